// Stand-in for the Unity engine, written from the scripts' calls: objects, components and messages.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Unlike Unity, which also destroys components and defers destruction until after the
        /// current frame's Update, this stub acts at once and ignores anything that is not a
        /// GameObject.
        /// </summary>
        public static void Destroy(Object obj)
        {
            var go = obj as GameObject;
            if (go == null || go.destroyed) return;
            go.SetActive(false);
            go.destroyed = true;
            Engine.objects.Remove(go);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }
        public bool destroyed { get; internal set; }
        public bool activeSelf => active && !destroyed;

        public void SetActive(bool value)
        {
            active = value;
            if (!value) Engine.coroutines.RemoveAll(r => r.owner.gameObject == this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// An undefined tag gives an empty array here, where Unity throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            Engine.objects.Where(go => go.activeSelf && go.tag == tag).ToArray();

        /// <summary>
        /// A message that no behaviour handles passes silently here, while Unity's default logs an
        /// error.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            if (!activeSelf) return;
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
                behaviour.Send(methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public AudioSource audio => gameObject.GetComponent<AudioSource>();
        public Light light => gameObject.GetComponent<Light>();
        public Renderer renderer => gameObject.GetComponent<Renderer>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        internal bool live => enabled && gameObject.activeSelf;

        public void StartCoroutine(string methodName)
        {
            Send(methodName, null);
        }

        // Calls the method of that name, if this behaviour declares one; an IEnumerator it returns
        // runs as a coroutine.
        internal void Send(string methodName, object value)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return;
            var args = method.GetParameters().Length == 1 ? new[] { value } : null;
            if (method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator routine)
                Engine.Run(this, routine);
        }
    }
}
