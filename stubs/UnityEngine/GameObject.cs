// Stand-in for the Unity engine: GameObject, the node of the scene tree that holds components.
// Objects built with `new` join the scene; prefab assets (Resources, AssetBundle) stay outside it
// until instantiated.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Every object built with new joins one static scene list, and activation, added components
    /// and destruction reach PlayerLoop only for objects marked as in that scene. FindWithTag and
    /// FindGameObjectsWithTag take any string as a tag.
    /// </summary>
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    public sealed class GameObject : Object
    {
        private static readonly List<GameObject> sScene = new List<GameObject>();

        internal readonly List<Component> ComponentList = new List<Component>();
        private readonly Transform mTransform;
        private bool mActiveSelf = true;
        internal bool mInScene;
        internal bool mDontDestroyOnLoad;

        public string tag = "Untagged";
        public int layer;
        public bool isStatic;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, true) { }

        // inScene false: an asset (prefab part), kept out of the scene and its messages.
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            mTransform = new Transform();
            mTransform.Attach(this);
            ComponentList.Add(mTransform);
            if (inScene)
            {
                mInScene = true;
                sScene.Add(this);
            }
        }

        internal static List<GameObject> SceneObjects()
        {
            List<GameObject> list = new List<GameObject>(sScene.Count);
            foreach (GameObject go in sScene) if (!go.mDestroyed) list.Add(go);
            return list;
        }

        // Puts a copied (asset) tree into the scene and wakes what is active.
        internal void EnterScene()
        {
            MarkInScene(this);
            if (activeInHierarchy) PlayerLoop.Activate(this);
        }

        private static void MarkInScene(GameObject go)
        {
            if (!go.mInScene)
            {
                go.mInScene = true;
                sScene.Add(go);
            }
            foreach (Transform child in go.transform.ChildList) MarkInScene(child.gameObject);
        }

        public Transform transform { get { return mTransform; } }
        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return mActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = mTransform; t != null; t = t.parent)
                    if (!t.gameObject.mActiveSelf) return false;
                return true;
            }
        }

        public bool active
        {
            get { return activeInHierarchy; }
            set { SetActive(value); }
        }

        public void SetActive(bool value)
        {
            if (mActiveSelf == value) return;
            bool before = activeInHierarchy;
            mActiveSelf = value;
            bool after = activeInHierarchy;
            if (!mInScene || before == after) return;
            if (after) PlayerLoop.Activate(this);
            else PlayerLoop.Deactivate(this);
        }

        // ---- components ----

        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform)) return mTransform;
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.Attach(this);
            ComponentList.Add(c);
            if (mInScene && activeInHierarchy) PlayerLoop.Activate(c);
            return c;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(string className)
        {
            Type t = FindType(className);
            if (t == null)
            {
                Debug.LogError("AddComponent: script '" + className + "' not found");
                return null;
            }
            return AddComponent(t);
        }

        private static readonly Dictionary<string, Type> sTypeCache = new Dictionary<string, Type>();

        // Scripts are looked up in every loaded assembly; as Unity loads all script assemblies at
        // start, the ones beside the program are loaded too when the name is not found.
        internal static Type FindType(string className)
        {
            Type found;
            if (sTypeCache.TryGetValue(className, out found) && found != null) return found;
            found = FindLoadedType(className);
            if (found != null) return found;
            foreach (string dll in System.IO.Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                try { Assembly.LoadFrom(dll); }
                catch (Exception) { }
            }
            return FindLoadedType(className);
        }

        private static Type FindLoadedType(string className)
        {
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type t in types)
                {
                    if (t == null || !typeof(Component).IsAssignableFrom(t)) continue;
                    if (t.Name == className || t.FullName == className)
                    {
                        sTypeCache[className] = t;
                        return t;
                    }
                }
            }
            return null;
        }

        private static bool Matches(Component c, Type type)
        {
            return c != null && !c.mDestroyed && type.IsInstanceOfType(c);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in ComponentList) if (Matches(c, type)) return c;
            return null;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in ComponentList)
                if (c != null && !c.mDestroyed && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
            return null;
        }

        public Component[] GetComponents(Type type)
        {
            List<Component> list = new List<Component>();
            foreach (Component c in ComponentList) if (Matches(c, type)) list.Add(c);
            return ToArray(list, type);
        }

        public T[] GetComponents<T>() where T : Component
        {
            return (T[])GetComponents(typeof(T));
        }

        public Component GetComponentInChildren(Type type)
        {
            return GetComponentInChildren(type, false);
        }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return null;
            Component c = GetComponent(type);
            if (c != null) return c;
            foreach (Transform child in mTransform.ChildList)
            {
                c = child.gameObject.GetComponentInChildren(type, includeInactive);
                if (c != null) return c;
            }
            return null;
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return (T)GetComponentInChildren(typeof(T), false);
        }

        public T GetComponentInChildren<T>(bool includeInactive) where T : Component
        {
            return (T)GetComponentInChildren(typeof(T), includeInactive);
        }

        public Component GetComponentInParent(Type type)
        {
            for (Transform t = mTransform; t != null; t = t.parent)
            {
                if (!t.gameObject.activeInHierarchy) continue;
                Component c = t.gameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        public T GetComponentInParent<T>() where T : Component
        {
            return (T)GetComponentInParent(typeof(T));
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
        {
            List<Component> list = new List<Component>();
            CollectInChildren(type, includeInactive, list);
            return ToArray(list, type);
        }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            return (T[])GetComponentsInChildren(typeof(T), false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
        {
            return (T[])GetComponentsInChildren(typeof(T), includeInactive);
        }

        internal void CollectInChildren(Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !mActiveSelf) return;
            foreach (Component c in ComponentList) if (Matches(c, type)) list.Add(c);
            foreach (Transform child in mTransform.ChildList) child.gameObject.CollectInChildren(type, includeInactive, list);
        }

        internal static Component[] ToArray(List<Component> list, Type type)
        {
            Array arr = Array.CreateInstance(typeof(Component).IsAssignableFrom(type) ? type : typeof(Component), list.Count);
            for (int i = 0; i < list.Count; i++) arr.SetValue(list[i], i);
            return (Component[])arr;
        }

        // Unity 4 shortcut properties.
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

        // ---- messages ----

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            if (!PlayerLoop.SendTo(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        // ---- finding ----

        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string path = name;
            bool fromRoot = path.StartsWith("/");
            if (fromRoot) path = path.Substring(1);
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            string rest = slash < 0 ? null : path.Substring(slash + 1);
            foreach (GameObject go in SceneObjects())
            {
                if (!go.activeInHierarchy || go.name != first) continue;
                if (fromRoot && go.transform.parent != null) continue;
                if (rest == null) return go;
                Transform t = go.transform.Find(rest);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        /// <summary>
        /// A tag that no object carries gives null in this stub, even when it is not defined,
        /// unlike Unity, which throws for a tag that is not defined.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            foreach (GameObject go in SceneObjects())
                if (go.activeInHierarchy && go.tag == tag) return go;
            return null;
        }

        /// <summary>
        /// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject go in SceneObjects())
                if (go.activeInHierarchy && go.tag == tag) list.Add(go);
            return list.ToArray();
        }

        // ---- destruction ----

        internal override void DestroyNow()
        {
            if (mDestroyed) return;
            foreach (Transform child in mTransform.ChildList.ToArray()) child.gameObject.DestroyNow();
            if (mInScene && activeInHierarchy) PlayerLoop.Deactivate(this);
            foreach (Component c in ComponentList.ToArray())
            {
                if (c.mDestroyed) continue;
                PlayerLoop.DestroyComponent(c);
            }
            mDestroyed = true;
            if (mTransform.parent != null) mTransform.parent.ChildList.Remove(mTransform);
            sScene.Remove(this);
        }

        // Level load: everything not kept by DontDestroyOnLoad goes.
        internal static void DestroySceneForLoad()
        {
            foreach (GameObject go in SceneObjects())
                if (!go.mDestroyed && go.transform.parent == null && !go.mDontDestroyOnLoad) go.DestroyNow();
        }
    }
}
