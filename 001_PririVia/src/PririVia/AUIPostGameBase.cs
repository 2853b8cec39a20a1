/*
 * Base for post-game UI panels that each wrap one GameObject. A panel is shown, hidden, moved and
 * destroyed through this class, and a derived class builds its view in InitView and may react to
 * moves, frame updates and state saving through the virtual hooks. The four-argument constructor
 * records the object's starting local position so that OnResetLocalPostiion can put it back later.
 * Children are found by name with GetCtrl. After OnDestroy the object reference is cleared, so the
 * null-guarded methods do nothing.
 */
using System;
using UnityEngine;

namespace PririVia
{
    public abstract class AUIPostGameBase
    {
        protected PostGameType mGameType;
        protected AUIHandler mUIHandle;
        protected string mStrUIName;
        protected GameObject mGameobj;
        protected Vector3 mOrgLocalPostion;
        protected Vector3 mOrgWorldPostion;
        /// <summary>
        /// Leaves every field empty and does not call InitView, so GameOject must be assigned
        /// before visible or localPosition are read.
        /// </summary>
        public AUIPostGameBase()
        {
            Initialization();
        }

        /// <summary>
        /// gameobj must not be null, because its transform is read at once. InitView runs inside
        /// this base constructor, before any derived constructor body.
        /// </summary>
        public AUIPostGameBase(PostGameType type, string name, AUIHandler handle, GameObject gameobj)
        {
            mGameType = type;
            mStrUIName = name;
            mUIHandle = handle;
            mGameobj = gameobj;
            // Taken before InitView, so any move InitView makes does not change the reset
            // position.
            mOrgLocalPostion = mGameobj.transform.localPosition;
            mOrgWorldPostion = mGameobj.transform.position;
            InitView();
        }

        public string AUIName
        {
            get { return mStrUIName; }
            set { mStrUIName = value; }
        }


        private void Initialization()
        {
            mGameType = PostGameType.POSTGAME_NONE;
            mUIHandle = null;
            mStrUIName = null;
            mGameobj = null;
        }
        public bool visible
        {
            get { return mGameobj.activeSelf; }
            set { mGameobj.SetActive(value); }
        }

        public Vector3 localPosition
        {
            get { return mGameobj.transform.localPosition; }
            set { mGameobj.transform.localPosition = value; }
        }

        /// <summary>
        /// Shifts the panel relative to where it is now, not to its start. From local (10,5,0),
        /// SetLocalOffset(2,-1) gives (12,4,0), and PostionChange receives (2,-1,0).
        /// </summary>
        public void SetLocalOffset(float x, float y)
        {
            if (mGameobj != null)
            {
                Vector3 offset = new Vector3(x, y, 0);
                mGameobj.transform.localPosition += offset;
                PostionChange(offset);
            }
        }

        /// <summary>
        /// Hook for derived panels to move dependent items by the same offset.
        /// </summary>
        protected virtual void PostionChange(Vector3 offset)
        {

        }



        protected GameObject GetCtrl(GameObject obj, string name)
        {
            if (obj != null && !string.IsNullOrEmpty(name))
            {
                // The search includes inactive children and obj itself, and the first match in
                // hierarchy order wins.
                Transform[] trans = obj.GetComponentsInChildren<Transform>(true);
                if (trans != null)
                {
                    foreach (Transform tran in trans)
                    {
                        if (tran.gameObject.name == name)
                            return tran.gameObject;
                    }
                }
            }
            return null;
        }

        /**
         *This Fun is Play current X_Moving_Object of a overall Object;
         *obj: the overall object;  e.g: xObject.transform.FindChild("X_Moving_Particle").gameObject;
         * **/
        protected void PlayParticleEffect(GameObject obj, bool bPlayLoop = false)
        {
            if (obj == null)
            {
                return;
            }
            if (obj.particleSystem != null)
            {
                obj.particleSystem.Play();
            }
        }

        protected GameObject GetCtrl(string name)
        {
            return GetCtrl(mGameobj, name);
        }
        
        public virtual void OnlyDisplayDataInfo()
        {
            if (mGameobj != null && !mGameobj.activeSelf)
                mGameobj.SetActive(true);
        }

        /// <summary>
        /// Restores the recorded start position, then calls PostionChange with a zero offset rather
        /// than the distance moved.
        /// </summary>
        public void OnResetLocalPostiion()
        {
            if (mGameobj != null)
            {
                mGameobj.transform.localPosition = mOrgLocalPostion;
                PostionChange(new Vector3(0, 0));
            }
        }

        public virtual void OnDisplayRefresh()
        {
            if (mGameobj != null && !mGameobj.activeSelf)
                mGameobj.SetActive(true);
        }

        public virtual void OnHideRefresh()
        {
            if (mGameobj != null)
                mGameobj.SetActive(false);
        }

        public virtual void OnUpdate()
        {

        }
        public virtual object OnSerialize()
        {
            return null;
        }
        public virtual void OnDeSerialize(object obj)
        {

        }
        public GameObject GameOject
        {
            get { return mGameobj; }
            set { mGameobj = value; }

        }

        /// <summary>
        /// The object is removed at Unity's next destroy pass. Clearing the reference makes later
        /// guarded calls no-ops.
        /// </summary>
        public virtual void OnDestroy()
        {
            try
            {
                      if (mGameobj != null)
                        GameObject.Destroy(mGameobj);
                      mGameobj = null;
            }
            catch(Exception e)
            {
               Debug.LogError("Destroy is bad!!!" + e.ToString());
            }
           
          
        }

        protected abstract void InitView();

    }
}
