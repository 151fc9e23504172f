// Stand-in for the Unity engine (UnityEngine): the built-in components and assets the scripts use, as plain state holders (nothing is drawn, played or simulated).
namespace UnityEngine
{
    public enum DepthTextureMode { None = 0, Depth = 1 }

    public class Camera : Behaviour
    {
        public DepthTextureMode depthTextureMode { get; set; }
    }

    public class Light : Behaviour { }

    public class AudioListener : Behaviour
    {
        public static bool pause { get; set; }
    }

    public class AudioSource : Behaviour
    {
        public bool mute { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying holds from Play to Stop; in Unity a clipless source never plays and a
        /// non-looping clip ends by itself.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Animator : Behaviour { }

    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }
        /// <summary>
        /// Unity's Play returns false when there is no clip.
        /// </summary>
        public bool Play() { isPlaying = true; return true; }
    }

    public class ParticleSystem : Component
    {
        public bool enableEmission { get; set; } = true;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MeshRenderer : Renderer { }

    public class TrailRenderer : Renderer { }

    public class Texture : Object { }

    public class Material : Object
    {
        public Texture mainTexture { get; set; }
    }

    public enum RigidbodyConstraints
    {
        None = 0
    }

    // No physics: it keeps what it is given; forces move nothing.
    public class Rigidbody : Component
    {
        public Vector3 centerOfMass { get; set; }
        public RigidbodyConstraints constraints { get; set; }

        public void AddForce(float x, float y, float z) { }
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius) { }
    }

    public class Collider : Component { }
}
