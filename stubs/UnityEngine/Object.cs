// A plain stand-in for the Unity engine: its objects, components and behaviours, only as far as the game's scripts use them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>Copies the original's object with its components' field values and its children.</summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(object)original).gameObject;
            GameObject copy = Copy(source, source.name + "(Clone)");
            copy.transform.SetParent(parent);
            copy.transform.localPosition = source.transform.localPosition;
            return original is GameObject ? (T)(object)copy : (T)(object)copy.GetComponent(original.GetType());
        }

        static GameObject Copy(GameObject source, string name)
        {
            GameObject copy = new GameObject(name) { tag = source.tag };
            copy.SetActive(source.activeSelf);
            foreach (Component component in source.components.Skip(1))
            {
                Component added = copy.AddComponent(component.GetType());
                // Only public fields are copied, and references are copied as they are, so a field
                // pointing into the source's hierarchy still points there. Unity also copies
                // fields marked SerializeField and remaps such references to the clone.
                foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    field.SetValue(added, field.GetValue(component));
                if (component is Behaviour behaviour)
                    ((Behaviour)added).isEnabled = behaviour.isEnabled;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = Copy(child.gameObject, child.gameObject.name);
                childCopy.transform.SetParent(copy.transform);
                childCopy.transform.localPosition = child.localPosition;
            }
            return copy;
        }

        /// <summary>Destroys the object at the end of the frame, or after t seconds.</summary>
        public static void Destroy(Object obj, float t = 0f) => Engine.destroys.Add((Engine.now + t, (GameObject)obj));

        /// <summary>Every loaded, active object of that type (GameObject or component) in the active scene.</summary>
        public static Object[] FindObjectsOfType(Type type) =>
            Engine.Live().Where(o => o.activeInHierarchy)
                .SelectMany<GameObject, Object>(o => type == typeof(GameObject) ? new Object[] { o } : o.components.Where(type.IsInstanceOfType))
                .ToArray();

        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectsOfType(typeof(T)).FirstOrDefault();

        static bool Alive(Object o) => !(o is null) && !o.destroyed;
        public static bool operator ==(Object a, Object b) => Alive(a) || Alive(b) ? ReferenceEquals(a, b) : true;
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
    }

    public class Behaviour : Component
    {
        internal bool isEnabled = true;

        /// <summary>Enabling a behaviour of a loaded, active object calls its OnEnable at once.</summary>
        public bool enabled
        {
            get => isEnabled;
            set
            {
                bool wakes = value && !isEnabled && gameObject.live && gameObject.activeInHierarchy;
                // Disabling sends nothing here, where Unity calls OnDisable.
                isEnabled = value;
                if (wakes && this is MonoBehaviour behaviour)
                {
                    behaviour.enableSent = true;
                    behaviour.Send("OnEnable");
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started, enableSent;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, -1f);
        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Engine.invokes.Add(new Engine.Invocation { behaviour = this, method = methodName, due = Engine.now + time, rate = repeatRate });
        public void CancelInvoke(string methodName) => Engine.invokes.RemoveAll(c => c.behaviour == this && c.method == methodName);
        public static void print(object message) => Console.WriteLine(message);

        /// <summary>Calls the method of that name, private ones included, when this behaviour defines it.</summary>
        internal void Send(string message, params object[] args)
        {
            if (!methods.TryGetValue((GetType(), message), out MethodInfo method))
                methods[(GetType(), message)] = method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // A Start written as a coroutine is invoked but its enumerator is dropped here, where
            // Unity runs it as a coroutine.
            method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}
