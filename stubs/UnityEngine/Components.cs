// Stand-in for UnityEngine's built-in components and small classes that need no real work here:
// camera, colliders, rigid bodies, renderers and meshes as plain data holders, materials (shader
// values are dropped: nothing reads them), lights, animation, particles, audio (silent), gizmos,
// ScriptableObject, the attributes, Android Java calls (they do nothing), Social.localUser, and
// placeholders for UnityEngine.UI/Events/Assertions.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public Ray ScreenPointToRay(Vector3 position) { return new Ray(new Vector3(position.x, position.y, 0f), Vector3.forward); }
    }

    public class Collider : Behaviour { }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
    }

    public class Rigidbody : Component
    {
        public void MovePosition(Vector3 position) { transform.position = position; }
        public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
    }

    public class Joint : Component
    {
        public Vector3 connectedAnchor;
    }

    public class Material : Object
    {
        public void SetColor(string propertyName, Color color) { }
        public void SetFloat(string propertyName, float value) { }
    }

    public class Renderer : Behaviour
    {
        public Material[] sharedMaterials = new Material[0];
        public Material sharedMaterial
        {
            get { return sharedMaterials.FirstOrDefault(); }
            set { sharedMaterials = new[] { value }; }
        }
        // Unity hands out per-renderer copies here; one holder per renderer is enough for the stand-in.
        public Material material { get { return sharedMaterial ?? (sharedMaterial = new Material()); } }
        public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones = new Transform[0];
        public Mesh sharedMesh;
    }

    public class Mesh : Object
    {
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices) { }
    }

    public struct CombineInstance
    {
        public Mesh mesh;
    }

    public class MeshFilter : Component { }
    public class Light : Behaviour { }
    public class Animation : Behaviour { }
    public class Animator : Behaviour { }
    public class ParticleSystem : Component { }
    public class AudioClip : Object
    {
        /// <summary>A blank clip of that name (no samples are kept).</summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name };
        }
    }

    /// <summary>Silent: Play only marks the clip as playing.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    public static class Gizmos
    {
        public static void DrawIcon(Vector3 center, string name) { }
    }

    public class ScriptableObject : Object { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public abstract class PropertyAttribute : Attribute { }

    /// <summary>AddComponent adds the named components first when they are missing.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenu : Attribute
    {
        public string menuName { get; set; }
    }

    /// <summary>Java calls reach no Android runtime: they do nothing and answer the default.</summary>
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { }
        public void Call(string methodName, params object[] args) { }
        // An object-typed answer is another inert Java object, so chained calls stay harmless.
        public T GetStatic<T>(string fieldName) { return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(fieldName) : default(T); }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public interface ILocalUser
    {
        string userName { get; }
    }

    public static class Social
    {
        private class LocalUser : ILocalUser
        {
            public string userName { get { return ""; } }
        }

        public static ILocalUser localUser { get; } = new LocalUser();
    }
}

namespace UnityEngine.UI
{
    // Placeholder: files import this namespace but use none of its types.
    internal static class Placeholder { }
}

namespace UnityEngine.Events
{
    // Placeholder: files import this namespace but use none of its types.
    internal static class Placeholder { }
}

namespace UnityEngine.Assertions
{
    // Placeholder: files import this namespace but use none of its types.
    internal static class Placeholder { }
}
