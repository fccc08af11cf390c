// Stand-in for the Unity engine's object model (Object, GameObject, Component, MonoBehaviour,
// Transform) and its player loop (Host): scenes, Awake/Start/Update/LateUpdate, Invoke,
// coroutines, Instantiate and Destroy. Unity itself can't be had here; this is only what the
// game's scripts use and what a host needs to build scenes and run frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;
        internal bool destroyed;

        public virtual string name { get => objectName; set => objectName = value; }

        public static void Destroy(Object obj) => Host.Destroy(obj);

        /// <summary>
        /// Only a GameObject original works here, and the rotation is dropped. Unity also copies
        /// from a component original, returning the copy's component, and applies the rotation.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
            => (T)(Object)Host.Instantiate(original as GameObject, position);

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : other is null && destroyed;

        public override int GetHashCode() => base.GetHashCode();

        public override string ToString() => name;
    }

    public sealed class GameObject : Object
    {
        private bool active = true;
        internal readonly List<Component> components = new List<Component>();
        public Scene scene { get; internal set; }

        /// <summary>
        /// Any string is accepted as a tag here, whereas Unity throws when the tag is not defined
        /// in the project.
        /// </summary>
        public string tag = "Untagged";

        public Transform transform { get; }

        public GameObject(string name) : this(name, Host.current) { }

        internal GameObject(string name, Scene inScene)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            scene = inScene;
            scene?.roots.Add(this);
        }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// Activating only wakes the object, and deactivating only clears the flag. Unity also
        /// calls OnEnable and OnDisable on the object's scripts; this stub calls neither.
        /// </summary>
        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            if (value) Host.Wake(this);
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>Looks at this object first, then its active children, depth first.</summary>
        public T GetComponentInChildren<T>()
        {
            T found = GetComponent<T>();
            if (found != null) return found;
            foreach (Transform child in transform.children)
            {
                if (!child.gameObject.activeSelf) continue;
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            // Unity's serializer leaves no public list or array of a script null.
            foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.GetValue(component) != null) continue;
                if (f.FieldType.IsArray) f.SetValue(component, Array.CreateInstance(f.FieldType.GetElementType(), 0));
                else if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(component, Activator.CreateInstance(f.FieldType));
            }
            components.Add(component);
            if (scene != null && !Host.building && activeInHierarchy) Host.Wake(this);
            return component;
        }

        public IEnumerable<Component> GetComponents() => components;

        public static GameObject FindGameObjectWithTag(string tag)
            => Host.current?.All().FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
    }

    public class Component : Object
    {
        internal bool awoken, started;

        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field, so switching a script on or off calls no OnEnable or OnDisable, unlike
        /// Unity's enabled property.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time) => Host.invokes.Add(new Host.Pending(this, methodName, time));

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(this, routine);
            if (coroutine.Step()) Host.coroutines.Add(coroutine);
            return coroutine;
        }

        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Transform parent { get; private set; }
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>World position: the parent's position plus the local offset, scaled by the parent.</summary>
        public Vector3 position
        {
            // Rotation plays no part here, unlike Unity, where the parent's rotation also turns
            // the offset.
            get => parent == null ? localPosition : parent.position + Vector3.Scale(parent.localScale, localPosition);
            set => localPosition = parent == null ? value : Vector3.Unscale(value - parent.position, parent.localScale);
        }

        /// <summary>
        /// The local position is kept, so the world position shifts to follow the new parent,
        /// whereas Unity's SetParent keeps the world position. A null parent throws here; Unity
        /// makes the object a root instead.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            gameObject.scene?.roots.Remove(gameObject);
            parent = newParent;
            newParent.children.Add(this);
            gameObject.SetScene(newParent.gameObject.scene);
        }
    }

    public class RectTransform : Transform { }

    public sealed class Coroutine
    {
        private readonly MonoBehaviour owner;
        private readonly IEnumerator routine;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal bool Alive => !owner.destroyed && owner.gameObject.activeInHierarchy;

        /// <summary>Runs to the next yield; false once the routine has ended.</summary>
        internal bool Step()
        {
            // Any yielded value except an unfinished AsyncOperation resumes the routine on the
            // next frame. A WaitForSeconds therefore lasts one frame here, while Unity waits the
            // seconds given.
            if (routine.Current is AsyncOperation wait && !wait.isDone) return true;
            return routine.MoveNext();
        }
    }

    public sealed class Scene
    {
        internal readonly List<GameObject> roots = new List<GameObject>();

        public string name { get; internal set; }

        public int buildIndex { get; internal set; }

        /// <summary>Every object of the scene, parents before their children.</summary>
        public IEnumerable<GameObject> All() => roots.ToList().SelectMany(Walk);

        private static IEnumerable<GameObject> Walk(GameObject o)
            => new[] { o }.Concat(o.transform.children.ToList().SelectMany(c => Walk(c.gameObject)));
    }

    internal static class GameObjectScene
    {
        internal static void SetScene(this GameObject o, Scene scene)
        {
            o.scene = scene;
            foreach (Transform child in o.transform.children) child.gameObject.SetScene(scene);
        }
    }

    /// <summary>
    /// The player loop that Unity runs: the host registers scenes, loads one and steps frames.
    /// </summary>
    public static class Host
    {
        internal sealed class Pending
        {
            public readonly MonoBehaviour target;
            public readonly string method;
            public float time;

            public Pending(MonoBehaviour target, string method, float time)
            {
                this.target = target;
                this.method = method;
                this.time = time;
            }
        }

        internal static Scene current;
        internal static bool building;
        internal static readonly List<Pending> invokes = new List<Pending>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<Object> destroys = new List<Object>();
        private static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        private static int? pendingLoad;
        private static AsyncOperation pendingOperation;
        internal static float frameTime;

        public static Scene Scene => current;

        /// <summary>Adds a scene to the build list; its index is its place in the list.</summary>
        public static void AddScene(string name, Action build) => scenes.Add((name, build));

        /// <summary>Forgets every scene, object, timer and saved value, as a fresh start of the player.</summary>
        public static void Reset()
        {
            if (current != null) foreach (GameObject o in current.All()) Kill(o);
            current = null;
            scenes.Clear();
            invokes.Clear();
            coroutines.Clear();
            destroys.Clear();
            pendingLoad = null;
            pendingOperation = null;
            Time.timeScale = 1;
            Resources.registered.Clear();
            Advertisements.Advertisement.nextResult = Advertisements.ShowResult.Finished;
            Purchasing.UnityPurchasing.paidByTest = false;
        }

        internal static int IndexOf(string name) => scenes.FindIndex(s => s.name == name);

        internal static void RequestLoad(int index, AsyncOperation operation = null)
        {
            if (index < 0 || index >= scenes.Count) throw new ArgumentException("Scene " + index + " is not in the build list");
            pendingLoad = index;
            pendingOperation = operation;
        }

        /// <summary>Replaces the current scene with a fresh build of the given one, then wakes it.</summary>
        public static void Load(int index)
        {
            if (current != null) foreach (GameObject o in current.All()) Kill(o);
            invokes.Clear();
            coroutines.Clear();
            current = new Scene { name = scenes[index].name, buildIndex = index };
            building = true;
            try { scenes[index].build(); }
            finally { building = false; }
            foreach (GameObject o in current.All().ToList()) Wake(o);
            SceneManagement.SceneManager.OnLoaded(current);
            FlushDestroys();
        }

        /// <summary>Creates an object outside every scene, such as a prefab.</summary>
        public static GameObject CreatePrefab(string name) => new GameObject(name, null);

        /// <summary>Runs Awake once on each component of an object that is active in a loaded scene.</summary>
        internal static void Wake(GameObject o)
        {
            if (building || o.scene == null || o.destroyed || !o.activeInHierarchy) return;
            foreach (Component c in o.components.ToList())
            {
                if (c.awoken) continue;
                c.awoken = true;
                Call(c, "Awake");
            }
            foreach (Transform child in o.transform.children.ToList()) Wake(child.gameObject);
        }

        private static void Call(Component c, string method, params object[] args)
        {
            if (c.destroyed) return;
            MethodInfo m = FindMethod(c.GetType(), method, args.Length);
            if (m == null) return;
            try { m.Invoke(c, args); }
            catch (TargetInvocationException e) { throw new Exception(c.GetType().Name + "." + method + ": " + e.InnerException.Message, e.InnerException); }
        }

        private static MethodInfo FindMethod(Type type, string method, int argCount)
        {
            for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo m = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == argCount);
                if (m != null) return m;
            }
            return null;
        }

        /// <summary>Delivers a trigger contact: OnTriggerEnter2D runs on each script of the object.</summary>
        public static void Trigger(GameObject target, Collider2D other)
        {
            if (!target.activeInHierarchy) return;
            foreach (MonoBehaviour c in target.components.OfType<MonoBehaviour>().ToList()) Call(c, "OnTriggerEnter2D", other);
            FlushDestroys();
        }

        /// <summary>One frame of the given length: Start, Update, LateUpdate, due Invokes and coroutines.</summary>
        public static void Frame(float seconds)
        {
            frameTime = seconds;
            StartPending();
            foreach (MonoBehaviour b in Behaviours().ToList()) if (b.started && Runs(b)) Call(b, "Update");
            foreach (MonoBehaviour b in Behaviours().ToList()) if (b.started && Runs(b)) Call(b, "LateUpdate");
            foreach (Pending p in invokes.ToList())
            {
                p.time -= Time.deltaTime;
                if (p.time > 0) continue;
                invokes.Remove(p);
                Call(p.target, p.method);
            }
            foreach (Coroutine co in coroutines.ToList())
            {
                if (!co.Alive || !co.Step()) coroutines.Remove(co);
            }
            FlushDestroys();
            if (pendingLoad is int index)
            {
                AsyncOperation operation = pendingOperation;
                pendingLoad = null;
                pendingOperation = null;
                Load(index);
                if (operation != null) operation.isDone = true;
            }
        }

        /// <summary>Runs Start on each awake behaviour that has not started: a frame's first step.</summary>
        public static void StartPending()
        {
            for (List<MonoBehaviour> fresh; (fresh = Behaviours().Where(b => !b.started).ToList()).Count > 0;)
            {
                foreach (MonoBehaviour b in fresh)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            }
        }

        private static bool Runs(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;

        private static IEnumerable<MonoBehaviour> Behaviours()
            => current == null ? Enumerable.Empty<MonoBehaviour>()
                : current.All().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.awoken && b.enabled);

        internal static void Destroy(Object obj)
        {
            if (!(obj is null)) destroys.Add(obj);
        }

        private static void FlushDestroys()
        {
            foreach (Object obj in destroys.ToList())
            {
                if (obj is GameObject o)
                {
                    if (o.transform.parent != null) o.transform.parent.children.Remove(o.transform);
                    o.scene?.roots.Remove(o);
                    Kill(o);
                }
                else obj.destroyed = true;
            }
            destroys.Clear();
        }

        private static void Kill(GameObject o)
        {
            o.destroyed = true;
            foreach (Component c in o.components) c.destroyed = true;
            foreach (Transform child in o.transform.children) Kill(child.gameObject);
        }

        /// <summary>
        /// Copies an object with its children. Each component is a new instance of its type that
        /// takes the original's serialized fields; references inside the copied tree are remapped.
        /// </summary>
        internal static GameObject Instantiate(GameObject original, Vector3 position)
        {
            var map = new Dictionary<object, object>();
            GameObject copy = CloneTree(original, map);
            copy.name = original.name + "(Clone)";
            foreach (KeyValuePair<object, object> pair in map.ToList())
            {
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            }
            copy.transform.localPosition = position;
            if (current != null)
            {
                copy.SetScene(current);
                current.roots.Add(copy);
                Wake(copy);
            }
            return copy;
        }

        private static GameObject CloneTree(GameObject source, Dictionary<object, object> map)
        {
            var copy = new GameObject(source.name, null) { tag = source.tag };
            if (!source.activeSelf) copy.SetActive(false);
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components.Where(c => !(c is Transform)))
            {
                var clone = (Component)Activator.CreateInstance(c.GetType(), true);
                clone.gameObject = copy;
                copy.components.Add(clone);
                map[c] = clone;
            }
            foreach (Transform child in source.transform.children) CloneTree(child.gameObject, map).transform.SetParent(copy.transform);
            return copy;
        }

        /// <summary>
        /// Only public fields of game scripts are copied, so a private field marked SerializeField
        /// starts at its default in the copy. A plain class value is also shared by reference.
        /// Unity copies serialized private fields and gives the copy new instances of serializable
        /// class values.
        /// </summary>
        private static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            bool engine = false;
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                engine = t.Assembly == typeof(Host).Assembly;
                BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly | (engine ? BindingFlags.NonPublic : 0);
                foreach (FieldInfo f in t.GetFields(flags)) f.SetValue(to, Remap(f.GetValue(from), map));
            }
        }

        private static object Remap(object value, Dictionary<object, object> map)
        {
            switch (value)
            {
                case null:
                    return null;
                case Object o:
                    return map.TryGetValue(o, out object mapped) ? mapped : o;
                case Array array:
                    var copy = (Array)array.Clone();
                    for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(array.GetValue(i), map), i);
                    return copy;
                case IList list when value.GetType().IsGenericType:
                    var newList = (IList)Activator.CreateInstance(value.GetType());
                    foreach (object item in list) newList.Add(Remap(item, map));
                    return newList;
                case IDictionary dictionary:
                    var newDictionary = (IDictionary)Activator.CreateInstance(value.GetType());
                    foreach (DictionaryEntry e in dictionary) newDictionary[e.Key] = e.Value;
                    return newDictionary;
                default:
                    return value;
            }
        }
    }
}
