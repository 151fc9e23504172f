// Stand-in for the Unity engine (UnityEngine): Component, Behaviour (enabled) and MonoBehaviour (print, the script base).
namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return (object)go == null ? null : go.transform; } }
        public string tag { get { return go.tag; } }

        public override string name
        {
            get { return (object)go == null ? base.name : go.name; }
            set { if ((object)go == null) base.name = value; else go.name = value; }
        }

        public T GetComponent<T>() { return go.GetComponent<T>(); }

        public Camera camera { get { return go.GetComponent<Camera>(); } }
        public Rigidbody rigidbody { get { return go.GetComponent<Rigidbody>(); } }
        public Renderer renderer { get { return go.GetComponent<Renderer>(); } }
        public Animation animation { get { return go.GetComponent<Animation>(); } }
    }

    public class Behaviour : Component
    {
        internal bool isEnabled = true;

        // A change on a living script calls OnEnable or OnDisable.
        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if ((object)mb != null && mb.awoken && !destroyed)
                    Engine.Call(mb, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public static void print(object message) { Debug.Log(message); }
    }
}
