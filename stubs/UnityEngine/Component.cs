// Stand-in for the Unity engine: Component and Behaviour, the parts a GameObject is made of.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        private GameObject mGameObject;

        internal void Attach(GameObject go)
        {
            mGameObject = go;
        }

        public GameObject gameObject { get { return mGameObject; } }

        internal override void DestroyNow()
        {
            if (this is Transform) Debug.LogError("Destroying the transform component is not allowed.");
            else PlayerLoop.DestroyComponent(this);
        }
        public Transform transform { get { return mGameObject == null ? null : mGameObject.transform; } }

        public override string name
        {
            get { return mGameObject == null ? base.name : mGameObject.name; }
            set { if (mGameObject == null) base.name = value; else mGameObject.name = value; }
        }

        public string tag
        {
            get { return mGameObject.tag; }
            set { mGameObject.tag = value; }
        }

        public Component GetComponent(Type type) { return mGameObject.GetComponent(type); }
        public T GetComponent<T>() where T : Component { return mGameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return mGameObject.GetComponent(type); }
        public Component[] GetComponents(Type type) { return mGameObject.GetComponents(type); }
        public T[] GetComponents<T>() where T : Component { return mGameObject.GetComponents<T>(); }
        public Component GetComponentInChildren(Type type) { return mGameObject.GetComponentInChildren(type); }
        public T GetComponentInChildren<T>() where T : Component { return mGameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) where T : Component { return mGameObject.GetComponentInChildren<T>(includeInactive); }
        public Component GetComponentInParent(Type type) { return mGameObject.GetComponentInParent(type); }
        public T GetComponentInParent<T>() where T : Component { return mGameObject.GetComponentInParent<T>(); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return mGameObject.GetComponentsInChildren(type, includeInactive); }
        public T[] GetComponentsInChildren<T>() where T : Component { return mGameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component { return mGameObject.GetComponentsInChildren<T>(includeInactive); }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { mGameObject.SendMessage(methodName, value, options); }
        public void SendMessage(string methodName, SendMessageOptions options) { mGameObject.SendMessage(methodName, null, options); }

        // Unity 4 shortcut properties.
        public Camera camera { get { return mGameObject.camera; } }
        public Collider collider { get { return mGameObject.collider; } }
        public Renderer renderer { get { return mGameObject.renderer; } }
        public Animation animation { get { return mGameObject.animation; } }
        public ParticleSystem particleSystem { get { return mGameObject.particleSystem; } }
    }

    public class Behaviour : Component
    {
        private bool mEnabled = true;

        public bool enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value) return;
                mEnabled = value;
                PlayerLoop.EnabledChanged(this);
            }
        }
    }
}
