// Stand-in for the Unity engine (UnityEngine): Transform (hierarchy, local and world position and rotation, Translate, Rotate, LookAt). Scale is not kept.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        Vector3 localPos;
        Quaternion localRot = Quaternion.identity;
        Transform par;
        internal readonly List<Transform> children = new List<Transform>();

        internal Transform() { }

        public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
        public Quaternion localRotation { get { return localRot; } set { localRot = Quaternion.Normalize(value); } }

        public Vector3 position
        {
            // World position uses only the parents' rotation and position, whereas Unity also
            // applies their scale.
            get { return (object)par == null ? localPos : par.rotation * localPos + par.position; }
            set { localPos = (object)par == null ? value : Quaternion.Inverse(par.rotation) * (value - par.position); }
        }

        public Quaternion rotation
        {
            get { return (object)par == null ? localRot : par.rotation * localRot; }
            set { localRotation = (object)par == null ? value : Quaternion.Inverse(par.rotation) * value; }
        }

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 localEulerAngles { get { return localRot.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

        public Vector3 forward { get { return rotation * Vector3.forward; } }
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }

        // Setting the parent keeps the world position and rotation.
        public Transform parent
        {
            get { return par; }
            set
            {
                if ((object)value == this) return;
                Vector3 p = position;
                Quaternion r = rotation;
                Attach(value);
                position = p;
                rotation = r;
            }
        }

        internal void Attach(Transform newParent)
        {
            if ((object)par != null) par.children.Remove(this);
            par = newParent;
            if ((object)par != null) par.children.Add(this);
        }

        internal Transform Root()
        {
            Transform t = this;
            while ((object)t.par != null) t = t.par;
            return t;
        }

        public int childCount { get { return children.Count; } }
        /// <summary>
        /// An index out of range throws the list's ArgumentOutOfRangeException here, whereas Unity
        /// throws a UnityException.
        /// </summary>
        public Transform GetChild(int index) { return children[index]; }

        // A direct child by name.
        public Transform FindChild(string name)
        {
            foreach (Transform c in children)
                if (c.name == name) return c;
            return null;
        }

        // In the object's own axes.
        public void Translate(Vector3 translation) { position = position + rotation * translation; }
        public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }

        // In the object's own axes: local rotation times Euler(x, y, z).
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            localRotation = localRot * Quaternion.Euler(xAngle, yAngle, zAngle);
        }

        public void LookAt(Transform target) { LookAt(target.position); }

        public void LookAt(Vector3 worldPosition)
        {
            Vector3 dir = worldPosition - position;
            if (dir.sqrMagnitude < 1e-12f) return;
            rotation = Quaternion.LookRotation(dir, Vector3.up);
        }
    }
}
