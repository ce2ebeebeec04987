// Stand-in for Unity's GameObject and component model (UnityEngine): only the members that the
// scripts call, kept plain. Unity itself is the host and is not rebuilt.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;
        /// <summary>An inactive parent hides its children too.</summary>
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public Transform transform { get; }
        public Renderer renderer => GetComponent<Renderer>();

        /// <summary>
        /// Only the flag changes in this stub; Unity also calls OnEnable or OnDisable on the
        /// object's behaviours when it is activated or deactivated.
        /// </summary>
        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            // This stub calls no Awake here and leaves it to Engine.Frame, while Unity runs Awake
            // inside AddComponent on an active object.
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() where T : Component => components.OfType<T>().ToArray();

        /// <summary>Calls the named method, private ones too, on each MonoBehaviour of this object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // This stub writes a plain log line, where Unity logs an error for a message with no
            // receiver.
            if (!Receive(methodName, value)) Debug.Log("SendMessage " + methodName + " has no receiver!");
        }

        /// <summary>As SendMessage, on this object and then on each parent.</summary>
        public void SendMessageUpwards(string methodName, object value = null)
        {
            bool received = false;
            for (var t = transform; t != null; t = t.parent) received |= t.gameObject.Receive(methodName, value);
            if (!received) Debug.Log("SendMessage " + methodName + " has no receiver!");
        }

        internal bool Receive(string methodName, object value)
        {
            if (!activeInHierarchy) return false;
            bool received = false;
            foreach (var behaviour in GetComponents<MonoBehaviour>()) received |= behaviour.Call(methodName, value);
            return received;
        }

        /// <summary>The active object with this name, or at this "parent/child" path.</summary>
        public static GameObject Find(string name)
        {
            var path = name.Split('/');
            return Engine.objects.FirstOrDefault(o => o.activeInHierarchy && o.At(path, path.Length - 1));
        }

        bool At(string[] path, int i) => name == path[i] && (i == 0 || transform.parent != null && transform.parent.gameObject.At(path, i - 1));

        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindWithTag(string tag) => Engine.objects.FirstOrDefault(o => o.activeInHierarchy && o.tag == tag);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string name => gameObject.name;
        public Renderer renderer => gameObject.renderer;
        public Collider collider => GetComponent<Collider>();
        public AudioSource audio => GetComponent<AudioSource>();

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        /// <summary>This object's T and those of its active children, depth first.</summary>
        public T[] GetComponentsInChildren<T>() where T : Component =>
            GetComponents<T>().Concat(transform.children.Where(c => c.gameObject.activeInHierarchy).SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();

        public T[] GetComponents<T>() where T : Component => gameObject.GetComponents<T>();
        public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);
        public void SendMessageUpwards(string methodName, object value = null) => gameObject.SendMessageUpwards(methodName, value);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake, started;

        public static void print(object message) => Debug.Log(message);

        /// <summary>Runs the named method up to its first yield; the frame loop resumes it.</summary>
        public Coroutine StartCoroutine(string methodName)
        {
            var routine = new Coroutine(this, (System.Collections.IEnumerator)Method(methodName).Invoke(this, null));
            if (routine.Resume()) Engine.coroutines.Add(routine);
            return routine;
        }

        MethodInfo Method(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

        internal bool Call(string name, object value = null)
        {
            var method = Method(name);
            if (method == null) return false;
            var parameters = method.GetParameters();
            method.Invoke(this, parameters.Length == 0 ? null
                : new[] { value ?? (parameters[0].ParameterType.IsValueType ? Activator.CreateInstance(parameters[0].ParameterType) : null) });
            return true;
        }
    }

    public class Coroutine
    {
        readonly MonoBehaviour owner;
        readonly System.Collections.IEnumerator routine;
        float wait;

        internal Coroutine(MonoBehaviour owner, System.Collections.IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        /// <summary>Runs to the next yield; false once the routine has ended.</summary>
        internal bool Resume()
        {
            if (!routine.MoveNext()) return false;
            wait = routine.Current is WaitForSeconds w ? w.seconds : 0f;
            return true;
        }

        /// <summary>One frame: false once the routine has ended or its object was deactivated.</summary>
        internal bool Step()
        {
            if (!owner.gameObject.activeInHierarchy) return false;
            wait -= Time.deltaTime;
            return wait > 0f || Resume();
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Transform : Component
    {
        /// <summary>
        /// Position is a plain field in this stub, so a child does not move with its parent, unlike
        /// Unity.
        /// </summary>
        public Vector3 position;
        public Quaternion rotation;
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo = Space.Self)
        {
            // relativeTo is ignored and the angles are added to the Euler angles, where Unity
            // turns about local or world axes as asked.
            rotation.eulerAngles = rotation.eulerAngles + new Vector3(xAngle, yAngle, zAngle);
        }

        /// <summary>Turns to face target: pitch about X, yaw about Y.</summary>
        public void LookAt(Transform target)
        {
            var d = target.position - position;
            rotation.eulerAngles = new Vector3(-(float)(Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * 180 / Math.PI),
                (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI), 0f);
        }
    }
}
