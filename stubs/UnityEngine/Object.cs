// Stand-in for the Unity engine (UnityEngine): Object (name, Instantiate, DestroyImmediate, DontDestroyOnLoad, null when destroyed).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        internal static bool IsNull(Object o) { return (object)o == null || o.destroyed; }

        public static implicit operator bool(Object o) { return !IsNull(o); }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (other != null && (object)o == null) return false;
            return this == o;
        }

        public override int GetHashCode() { return base.GetHashCode(); }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        // A registered prefab builds a fresh tree; a GameObject is deep-copied with its children,
        // public fields copied and references into the copied tree pointed at the copies.
        public static Object Instantiate(Object original)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            Prefab prefab = original as Prefab;
            if (prefab != null)
            {
                GameObject built = prefab.build();
                if ((object)built != null) built.name = built.name + "(Clone)";
                return built;
            }
            // A Component or any other Object besides a Prefab or GameObject fails this cast,
            // where Unity clones the component's whole object and returns the copied component.
            return CloneTree((GameObject)original)[original];
        }

        public static void DestroyImmediate(Object obj)
        {
            // A component fails this cast too; Unity's DestroyImmediate removes just that
            // component.
            if (!IsNull(obj)) Engine.DestroyTree((GameObject)obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            Component comp = target as Component;
            if ((object)comp != null) go = comp.gameObject;
            if (IsNull(go)) return;
            go.transform.Root().gameObject.keep = true;
        }

        static Dictionary<object, Object> CloneTree(GameObject root)
        {
            var map = new Dictionary<object, Object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<Component[]>();
            GameObject copy = CopyObject(root, null, map, pairs);
            copy.name = root.name + "(Clone)";
            copy.transform.localPosition = root.transform.position;
            copy.transform.localRotation = root.transform.rotation;
            foreach (Component[] p in pairs) CopyFields(p[0], p[1], map);
            foreach (Component[] p in pairs)
            {
                MonoBehaviour mb = p[1] as MonoBehaviour;
                if ((object)mb != null && !mb.destroyed) Engine.Wake(mb);
            }
            return map;
        }

        static GameObject CopyObject(GameObject src, Transform parent, Dictionary<object, Object> map, List<Component[]> pairs)
        {
            GameObject dst = new GameObject(src.name);
            dst.tag = src.tag;
            map[src] = dst;
            map[src.transform] = dst.transform;
            dst.transform.Attach(parent);
            dst.transform.localPosition = src.transform.localPosition;
            dst.transform.localRotation = src.transform.localRotation;
            foreach (Component c in src.components)
            {
                if (c is Transform) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.go = dst;
                dst.components.Add(n);
                map[c] = n;
                pairs.Add(new[] { c, n });
            }
            foreach (Transform child in src.transform.children.ToArray())
                CopyObject(child.gameObject, dst.transform, map, pairs);
            return dst;
        }

        // Engine components keep all their state; scripts copy their public fields, as the engine serializes them.
        static void CopyFields(Component from, Component to, Dictionary<object, Object> map)
        {
            Behaviour bf = from as Behaviour;
            if ((object)bf != null) ((Behaviour)to).isEnabled = bf.isEnabled;
            Assembly engine = typeof(Object).Assembly;
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    // Private fields marked SerializeField stay at their defaults, which Unity
                    // would copy; a List or other class held in a public field stays shared with
                    // the original, where Unity's serialization gives the clone its own.
                    if (t.Assembly != engine && !f.IsPublic) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        static object Remap(object v, Dictionary<object, Object> map)
        {
            if (v == null) return null;
            Object o = v as Object;
            if ((object)o != null)
            {
                Object m;
                return map.TryGetValue(o, out m) ? m : o;
            }
            Array a = v as Array;
            if (a != null)
            {
                Array c = (Array)a.Clone();
                if (a.Rank == 1 && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
                    for (int i = 0; i < c.Length; i++) c.SetValue(Remap(c.GetValue(i), map), i);
                return c;
            }
            return v;
        }
    }

    // What Resources.Load gives for a registered prefab: inert until Instantiate runs its builder.
    internal sealed class Prefab : Object
    {
        internal Func<GameObject> build;
    }
}
