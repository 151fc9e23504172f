// Stand-in for the Unity engine (UnityEngine): GameObject (components, Find, SendMessage, tag).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        readonly Transform tr;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            tag = "Untagged";
            tr = new Transform();
            tr.go = this;
            components.Add(tr);
            Engine.objects.Add(this);
        }

        public string tag { get; set; }
        public Transform transform { get { return tr; } }

        public Camera camera { get { return GetComponent<Camera>(); } }

        // Active objects by name; all living objects are active here.
        public static GameObject Find(string name)
        {
            foreach (GameObject g in Engine.objects)
                if (!g.destroyed && g.name == name) return g;
            return null;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (!c.destroyed && c is T) return (T)(object)c;
            return default(T);
        }

        internal Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponentInChildren<T>()
        {
            T found = GetComponent<T>();
            if (found != null) return found;
            foreach (Transform child in tr.children.ToArray())
            {
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        // Adds what RequireComponent asks for first; a script gets Awake and OnEnable at once.
        public Component AddComponent(Type type)
        {
            // The existing Transform comes back; Unity refuses a second Transform.
            if (type == typeof(Transform)) return tr;
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
            // No DisallowMultipleComponent check: a second such component is added, where Unity
            // refuses it.
            Component c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if ((object)mb != null) Engine.Wake(mb);
            return c;
        }

        // Calls the named method (public or private, no argument or one that fits value) on every script here, disabled ones too.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component c in components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if ((object)mb == null || mb.destroyed) continue;
                MethodInfo m = Engine.FindMessage(mb.GetType(), methodName, value);
                // Finding no method anywhere is silent here; Unity's default RequireReceiver logs
                // an error when no script on the object has it.
                if (m == null) continue;
                Engine.Invoke(m, mb, m.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }
}
