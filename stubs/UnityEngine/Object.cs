// Stand-in for the Unity engine (not the engine): a small plain-C# replacement written only for
// what the SDK calls, so the SDK can be built and run off-device.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// No == overload here, so a destroyed object still differs from null, where Unity makes it
    /// compare equal to null.
    /// </summary>
    public class Object
    {
        public virtual string name { get; set; }

        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject;
            if (source == null)
            {
                throw new NotSupportedException("This stand-in can only instantiate a GameObject.");
            }

            // Unity clones the whole hierarchy with its field values and active state; here the
            // copy is active, has no children, and gets fresh components of the same types.
            GameObject copy = new GameObject(source.name + "(Clone)", true, source.fromResources);
            foreach (Component component in source.components.ToArray())
            {
                if (!(component is Transform))
                {
                    copy.AddComponent(component.GetType());
                }
            }
            return (T)(Object)copy;
        }

        public static void Destroy(Object obj)
        {
            GameObject gameObject = obj as GameObject;
            if (gameObject != null)
            {
                // Destruction happens at once here; Unity defers it to the end of the current
                // frame.
                Transform parent = gameObject.transform.parent;
                if (parent != null)
                {
                    parent.children.Remove(gameObject.transform);
                    gameObject.transform.parentTransform = null;
                }
                lock (GameObject.liveLock)
                {
                    GameObject.DestroyTree(gameObject);
                }
                return;
            }

            Component component = obj as Component;
            if (component != null && component.gameObject != null)
            {
                component.gameObject.components.Remove(component);
            }
        }

        public static void DontDestroyOnLoad(Object target)
        {
            // No scenes here: nothing to do.
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            T[] found = FindObjectsOfType<T>();
            return found.Length > 0 ? found[0] : null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject gameObject in GameObject.LiveActiveSnapshot())
            {
                if (gameObject is T)
                {
                    found.Add((T)(Object)gameObject);
                    continue;
                }
                foreach (Component component in gameObject.components.ToArray())
                {
                    if (component is T)
                    {
                        found.Add((T)(Object)component);
                    }
                }
            }
            return found.ToArray();
        }
    }

    public class GameObject : Object
    {
        internal static readonly object liveLock = new object();
        internal static readonly List<GameObject> liveObjects = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        internal readonly bool fromResources;
        internal bool live;

        public GameObject(string name, params Type[] components)
            : this(name, true, false)
        {
            foreach (Type type in components)
            {
                AddComponent(type);
            }
        }

        internal GameObject(string name, bool live, bool fromResources)
        {
            this.name = name;
            this.fromResources = fromResources;
            activeSelf = true;
            transform = new Transform();
            transform.gameObject = this;
            this.components.Add(transform);
            if (live)
            {
                lock (liveLock)
                {
                    this.live = true;
                    liveObjects.Add(this);
                }
            }
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get; private set; }

        public void SetActive(bool value)
        {
            // Only the flag changes; Unity also calls OnEnable or OnDisable on the components.
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            // Only the constructor runs; Unity calls Awake and OnEnable at once and Start before
            // the first Update, which this stub never calls.
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return (T)(object)component;
                }
            }
            if (fromResources && typeof(Component).IsAssignableFrom(typeof(T)))
            {
                return (T)(object)AddComponent(typeof(T));
            }
            return default(T);
        }

        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (Component component in components.ToArray())
            {
                // Only one-parameter methods receive the message here; Unity also calls a matching
                // method that takes no parameters.
                MethodInfo method = FindMethod(component.GetType(), methodName, 1);
                if (method != null)
                {
                    received = true;
                    method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, new object[] { value }, null);
                }
            }
            // Unity logs an error for a message with no receiver and carries on; this stub throws.
            if (!received)
            {
                throw new MissingMethodException("SendMessage " + methodName + " has no receiver on GameObject '" + name + "'.");
            }
        }

        // An instance method of that name and parameter count, public or not, declared on the
        // type or one of its bases.
        internal static MethodInfo FindMethod(Type type, string methodName, int parameterCount)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type current = type; current != null; current = current.BaseType)
            {
                foreach (MethodInfo method in current.GetMethods(flags))
                {
                    if (method.Name == methodName && method.GetParameters().Length == parameterCount)
                    {
                        return method;
                    }
                }
            }
            return null;
        }

        // The live GameObjects that are active, with their parents, in creation order.
        internal static List<GameObject> LiveActiveSnapshot()
        {
            List<GameObject> snapshot = new List<GameObject>();
            lock (liveLock)
            {
                foreach (GameObject gameObject in liveObjects)
                {
                    if (gameObject.IsActiveInHierarchy())
                    {
                        snapshot.Add(gameObject);
                    }
                }
            }
            return snapshot;
        }

        internal bool IsActiveInHierarchy()
        {
            for (Transform current = transform; current != null; current = current.parent)
            {
                if (!current.gameObject.activeSelf)
                {
                    return false;
                }
            }
            return true;
        }

        // Caller holds liveLock.
        internal static void DestroyTree(GameObject gameObject)
        {
            gameObject.live = false;
            gameObject.activeSelf = false;
            liveObjects.Remove(gameObject);
            foreach (Transform child in gameObject.transform.children.ToArray())
            {
                DestroyTree(child.gameObject);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Not engine API: a hook for the host program, which has no engine loop. Runs one frame:
        /// calls the parameterless instance method named Update (public or private, declared on
        /// the component type or its bases) on each MonoBehaviour of the live, active
        /// GameObjects, in creation order. Objects destroyed during the frame are skipped.
        /// </summary>
        public static void RunFrame()
        {
            foreach (GameObject gameObject in GameObject.LiveActiveSnapshot())
            {
                foreach (Component component in gameObject.components.ToArray())
                {
                    if (!(component is MonoBehaviour) || !gameObject.live || !gameObject.components.Contains(component))
                    {
                        continue;
                    }
                    MethodInfo update = GameObject.FindMethod(component.GetType(), "Update", 0);
                    if (update != null)
                    {
                        update.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
                    }
                }
            }
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        internal Transform parentTransform;

        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                {
                    parentTransform.children.Remove(this);
                }
                parentTransform = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
            }
        }

        public Transform Find(string name)
        {
            // Only direct children are matched by whole name; Unity also accepts a path such as
            // "a/b".
            foreach (Transform child in children)
            {
                if (child.gameObject.name == name)
                {
                    return child;
                }
            }
            if (gameObject.fromResources)
            {
                GameObject made = new GameObject(name, gameObject.live, true);
                made.transform.parent = this;
                return made.transform;
            }
            return null;
        }
    }
}
