// Stand-in for the engine's object model: Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform and the plain components (Renderer, Material, BoxCollider, Camera,
// TextMesh, Font, Sprite). Lookup by name and tag sees active objects only; parenting keeps the
// world pose.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public virtual string name { get; set; }
        public static implicit operator bool(Object o) => o is not null && !o.destroyed;
        /// <summary>
        /// Gives the bare name, where Unity appends the type in parentheses.
        /// </summary>
        public override string ToString() => name;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        string tagValue = "Untagged";
        public int layer;
        public Transform transform { get; }

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.objects.Add(this);
        }

        public GameObject gameObject => this;
        /// <summary>
        /// Any string is taken as a tag here, where Unity throws for a tag not defined in the
        /// project.
        /// </summary>
        public string tag { get => tagValue; set => tagValue = value; }
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public bool CompareTag(string t) => tagValue == t;

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            if (value) Engine.AwakeUnder(this);
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(r.type) == null) AddComponent(r.type);
            var c = (Component)Activator.CreateInstance(type);
            Attach(c);
            Engine.components.Add(c);
            if (activeInHierarchy) Engine.AwakeUnder(this);
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public Component GetComponent(Type t) => components.FirstOrDefault(t.IsInstanceOfType);
        public T[] GetComponentsInChildren<T>() => transform.GetComponentsInChildren<T>();

        /// <summary>
        /// Compares the whole name, while Unity also reads a name containing '/' as a path down the
        /// hierarchy.
        /// </summary>
        public static GameObject Find(string name) =>
            Engine.objects.FirstOrDefault(o => !o.destroyed && o.name == name && o.activeInHierarchy);

        /// <summary>
        /// A tag that is not defined gives null here, where Unity throws.
        /// </summary>
        public static GameObject FindWithTag(string tag) =>
            Engine.objects.FirstOrDefault(o => !o.destroyed && o.tagValue == tag && o.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public bool CompareTag(string t) => gameObject.CompareTag(t);
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponentsInChildren<T>() => transform.GetComponentsInChildren<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal float wakeAt;
        internal bool done;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public enum Space { World, Self }

    public class Transform : Component, IEnumerable
    {
        Transform parentValue;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition { get; set; }
        Quaternion localRotationValue = Quaternion.identity;

        // Kept a unit quaternion, as the engine does: else float drift from each re-parenting
        // shrinks it until a turn's `rotation != target` loop never ends.
        public Quaternion localRotation
        {
            get => localRotationValue;
            set
            {
                float n = (float)Math.Sqrt(Quaternion.Dot(value, value));
                localRotationValue = new Quaternion(value.x / n, value.y / n, value.z / n, value.w / n);
            }
        }
        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent { get => parentValue; set => SetParent(value); }
        /// <summary>
        /// Looks only at direct children by exact name, while Unity also follows a '/' path.
        /// </summary>
        public Transform Find(string n) => children.FirstOrDefault(c => c.name == n);
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

        /// <summary>
        /// Multiplies scales axis by axis and ignores rotation. Under a rotated parent with uneven
        /// scale, this value and TransformPoint differ from Unity's, which come from the full
        /// matrix.
        /// </summary>
        public Vector3 lossyScale => parentValue == null ? localScale : Vector3.Scale(parentValue.lossyScale, localScale);

        public Vector3 position
        {
            get => parentValue == null ? localPosition : parentValue.TransformPoint(localPosition);
            set => localPosition = parentValue == null ? value : parentValue.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parentValue == null ? localRotation : parentValue.rotation * localRotation;
            set => localRotation = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value;
        }

        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }

        public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale;
            Vector3 v = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(v.x / s.x, v.y / s.y, v.z / s.z);
        }

        public void SetParent(Transform p)
        {
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            parentValue?.children.Remove(this);
            parentValue = p;
            p?.children.Add(this);
            position = pos;
            rotation = rot;
            Vector3 ps = p == null ? Vector3.one : p.lossyScale;
            localScale = new Vector3(scale.x / ps.x, scale.y / ps.y, scale.z / ps.z);
            if (p != null && gameObject.activeInHierarchy) Engine.AwakeUnder(gameObject);
        }

        public void DetachChildren()
        {
            foreach (var c in children.ToList()) c.SetParent(null);
        }

        /// <summary>
        /// Space.Self is treated as World here, while Unity would apply the turn about the object's
        /// own axes.
        /// </summary>
        public void Rotate(float x, float y, float z, Space relativeTo)
        {
            rotation = Quaternion.Euler(x, y, z) * rotation;   // the scripts turn in world space only
        }

        [Obsolete("the engine's old form: axis in world space, angle in radians")]
        public void RotateAround(Vector3 axis, float angle) =>
            rotation = Quaternion.AngleAxis(angle * Mathf.Rad2Deg, axis) * rotation;

        internal IEnumerable<Transform> ActiveSubtree()
        {
            yield return this;
            foreach (var c in children.ToList())
                if (c.gameObject.activeSelf)
                    foreach (var d in c.ActiveSubtree()) yield return d;
        }

        public new T[] GetComponentsInChildren<T>() =>
            ActiveSubtree().SelectMany(t => t.gameObject.components.OfType<T>()).ToArray();
    }

    public class RectTransform : Transform { }

    public class Material
    {
        public Color color = new Color(1, 1, 1);
        public Material() { }
        public Material(Material source) { color = source.color; }
    }

    public class Renderer : Component
    {
        Material own;
        public Material sharedMaterial { get; set; } = new Material();
        public Material material
        {
            get => own ??= new Material(sharedMaterial);
            // Assigning material leaves sharedMaterial unchanged here, whereas in Unity the
            // assigned material becomes the shared one too.
            set => own = value;
        }
    }

    public class MeshRenderer : Renderer { }

    /// <summary>
    /// Colliders have no enabled flag here, so a box cannot be switched off for raycasts as it can
    /// in Unity.
    /// </summary>
    public class Collider : Component { }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public class Sprite : Object { }

    public class Font : Object
    {
        public Material material { get; set; } = new Material();
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    [RequireComponent(typeof(MeshRenderer))]
    public class TextMesh : Component
    {
        public Font font { get; set; }
        public TextAnchor anchor { get; set; }
        public int fontSize { get; set; }
        public Color color { get; set; }
        public string text { get; set; }
    }

    public class Collision { }

    // VariableSetScript declares a field of this type and never uses it.
    public struct Cache { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public readonly Type type;
        public RequireComponent(Type type) { this.type = type; }
    }
}
