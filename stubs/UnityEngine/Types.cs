// Stand-in for the Unity engine (UnityEngine): Rect, Touch and the attributes the scripts carry.
using System;

namespace UnityEngine
{
    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

        public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
    }

    // Only named in the project's ITouchable; nothing reads it.
    public struct Touch
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0, m_Type1, m_Type2;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2) { m_Type0 = requiredComponent; m_Type1 = requiredComponent2; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2, Type requiredComponent3) { m_Type0 = requiredComponent; m_Type1 = requiredComponent2; m_Type2 = requiredComponent3; }
    }

    // Marks for the engine's Flash export; they change nothing.
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NotConvertedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class NotRenamedAttribute : Attribute { }
}
