// Stand-in for the Unity engine (UnityEngine): Rect, Touch and the attributes the scripts carry.
using System;

namespace UnityEngine
{
    // Rect and Touch are only named in the project's ITouchable; nothing reads them.
    public struct Rect
    {
    }

    public struct Touch
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    // Marks for the engine's Flash export; they change nothing.
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NotConvertedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class NotRenamedAttribute : Attribute { }
}
