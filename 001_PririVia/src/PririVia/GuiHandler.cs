/*
 * Base handler for one UI frame, tying a FireGui frame to the logic event system and giving
 * subclasses name lookup, text setting, animation playback and visibility helpers. Frame events
 * registered in OnRegFrameEvent drive the lifecycle: OnLoadFrame runs first, then queued logic
 * events are replayed, and OnOpenFrame rebuilds a name-to-GameObject index that GetItem, ShowItem,
 * GetComponent and SetItemText read. Logic events reach UIHandleEvent only while a frame is
 * attached, and the base handles the hide and show hotkeys and the network timeout. StartNetData
 * and EndNetData bracket a server request, toggling flags and the timeout listener.
 */
using UnityEngine;
using System.Collections.Generic;
using FireGui;
using PririVia;
using System;

namespace PririVia
{
    /// <summary>
    /// Subclasses override the virtual hooks and should call the base OnOpenFrame and
    /// UIHandleEvent, since those build the item index and handle hotkeys and timeouts.
    /// </summary>
    class GuiHandler : EventHandler, FireGui.IGuiHandler
    {
        protected FireGui.FireFrame mFrame;
        protected string mGuiName;
        /// <summary>
        /// Set only when the hide hotkey hid a visible frame, so the show hotkey restores just
        /// those frames.
        /// </summary>
        protected bool mFrameHide;

        /// <summary>
        /// Starts as an empty ViewParam, so Param is non-null until a caller assigns null.
        /// </summary>
        private ViewParam mParam = new ViewParam();
        /// <summary>
        /// True once EndNetData has run, and read by UIHandleEvent to decide whether a timeout
        /// should drop the NET_TIMEOUT listener.
        /// </summary>
        private bool mUpdateData = false;
        public bool mCanUpdateSeverData = false;
        public float mTagViewOpenTime;
        private bool mPushSelf = true;
        /// <summary>
        /// Starts true and is set back to true by EndNetData; the setter is the only other way it
        /// changes.
        /// </summary>
        private bool mCanOpenView = true;

        public GuiHandler()
        {
            // mListEvent has no initializer and is private to this class, so it is null on entry
            // and created here before _OnLoadFrame iterates it.
            if (mListEvent == null)
            {
                mListEvent = new List<LogicEvent>();
            }
            // Every handler registers both hotkeys, so each attached frame reacts to hide and show
            // in UIHandleEvent.
            RegisterEvent(EventDef.HOTKEY_HIDE_FRAME);
            RegisterEvent(EventDef.HOTKEY_SHOW_FRAME);
        }
        public bool UpdateData
        {
            get { return mUpdateData; }
        }
        public ViewParam Param
        {
            get { return mParam; }
            set { mParam = value; }
        }
        public bool PushSelf
        {
            get { return mPushSelf; }
            set { mPushSelf = value; }
        }
        public bool CanOpenView
        {
            set { mCanOpenView = value; }
            get { return mCanOpenView; }
        }
        public string GuiName
        {
            get { return mGuiName; }
        }
        public FireGui.FireFrame Frame
        {
            get { return mFrame; }
            set { mFrame = value; }
        }
        public override void HandleEvent(EventDef ev, LogicEvent le)
        {
            // Events arriving before a frame is attached are dropped, which also keeps
            // UIHandleEvent from dereferencing a null mFrame.
            if (mFrame == null)
            {
                return;
            }
            UIHandleEvent(ev, le);
        }
        private List<LogicEvent> mListEvent;
        /// <summary>
        /// Registered as the OnLoadFrame frame event: the subclass hook runs first, then each
        /// queued event is replayed through UIHandleEvent in insertion order, and the queue is
        /// emptied so none is delivered twice.
        /// </summary>
        private void _OnLoadFrame()
        {
            OnLoadFrame();
            foreach (LogicEvent le in mListEvent)
            {
                UIHandleEvent(le.Event, le);
            }
            mListEvent.Clear();
        }

        // signal for getting response from server
        public virtual void StartNetData()
        {
            // Marks a request in flight and registers NET_TIMEOUT, so a timeout before EndNetData
            // reaches UIHandleEvent.
            mCanUpdateSeverData = true;
            mUpdateData = false;
            BindListener();
        }

        //handle everything when we receive the server returned data 
        public virtual void EndNetData()
        {
            // The NET_TIMEOUT registration from BindListener stays in place here, and with
            // mUpdateData now true a later timeout no longer unregisters it.
            mCanUpdateSeverData = false;
            mUpdateData = true;
            //finish all update, bc the basic data from server is our core date. we could accept view changing now;
            mCanOpenView = true;
        }

        public virtual void OnLoadFrame()
        {
        }
        public virtual void OnFrameShow()
        {
        }

        public virtual void OnMoveForward()
        {
        }

        public virtual void OnOpenFrame()
        {
            // The index is rebuilt from scratch on each open, so objects created or renamed since
            // the last open are found and entries from before are dropped.
            mItemDic.Clear();
            AddItem(Frame.GameObject);

            // Every Animator under the frame, inactive ones included, gets a UIAnimation if it
            // lacks one, which is what PlayAnimation later looks for.
            Animator[] list_animator = null;
            if (Frame.GameObject != null)
            {
                list_animator = Frame.GameObject.GetComponentsInChildren<Animator>(true);
            }
            if (list_animator != null)
            {
                for (int i = 0; i < list_animator.Length; i++)
                {
                    if (list_animator[i] != null)
                    {
                        UIAnimation animation = list_animator[i].GetComponent<UIAnimation>();
                        if (animation == null)
                        {
                            animation = list_animator[i].gameObject.AddComponent<UIAnimation>();
                        }
                    }
                }
            }

            // Each UIPanel, active or not, records its clip info at open time.
            UIPanel[] list_panel = null;
            if (Frame.GameObject != null)
            {
                list_panel = Frame.GameObject.GetComponentsInChildren<UIPanel>(true);
            }
            if (list_panel != null)
            {
                for (int i = 0; i < list_panel.Length; i++)
                {
                    if (list_panel[i] != null)
                    {
                        list_panel[i].RecordClipInfo();
                    }
                }
            }
        }
        public bool IsLoading()
        {
            return UIManager.Instance.IsLoading(mGuiName);
        }

        public void Hide()
        {
            UIManager.Instance.HideView(mGuiName, null);
        }

        #region find item. support array.
        Dictionary<string, List<GameObject>> mItemDic = new Dictionary<string, List<GameObject>>();
        /// <summary>
        /// Returns the list of every indexed object with this name, and null or empty names give
        /// null. With autoCreate an empty list is inserted and returned without logging, which is
        /// how AddItem fills the index; without it a missing or empty entry logs an error.
        /// </summary>
        protected List<GameObject> GetAllItem(string name, bool autoCreate = false)
        {
            if (name == null || name.Length == 0)
            {
                return null;
            }
            List<GameObject> ret = null;
            mItemDic.TryGetValue(name, out ret);
            if (ret == null && autoCreate)
            {
                ret = new List<GameObject>();
                mItemDic[name] = ret;
            }
            if (ret == null || ret.Count == 0)
            {
                if (!autoCreate)
                {
                    Debug.LogError("GuiHandler.GetAllItem: Can not find " + name);
                }
            }
            return ret;
        }

        /// <summary>
        /// With duplicate names the first indexed object wins; AddItem adds in
        /// GetComponentsInChildren order, so for two children both named Label the one met first in
        /// that traversal is returned.
        /// </summary>
        protected GameObject GetItem(string name)
        {
            List<GameObject> list = GetAllItem(name);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// Searches the scene directly rather than the index. Recursive mode scans root and all
        /// descendants, inactive included, because GetComponentsInChildren also returns root's own
        /// Transform; otherwise only direct children are checked. A miss logs an error and returns
        /// null.
        /// </summary>
        protected GameObject GetItem(GameObject root, string name, bool recursive = false)
        {
            if (root == null || root.transform == null || name == null || name.Length == 0)
            {
                return null;
            }

            Transform[] childen = null;
            if (recursive)
            {
                childen = root.GetComponentsInChildren<Transform>(true);
            }
            else if (root.transform.childCount > 0)
            {
                childen = new Transform[root.transform.childCount];
                for (int i = 0; i < root.transform.childCount; ++i)
                {
                    childen[i] = root.transform.GetChild(i).transform;
                }
            }

            if (childen != null)
            {
                foreach (Transform child in childen)
                {
                    if (child != null && child.gameObject != null && child.gameObject.name == name)
                    {
                        return child.gameObject;
                    }
                }
            }
            Debug.LogError("AUIHandler.GetItem: Can not find " + name + " in " + root.name);
            return null;
        }

        protected bool ShowItem(string name, bool show)
        {
            GameObject go = GetItem(name);
            if (go != null && go.activeSelf != show)
            {
                go.SetActive(show);
            }
            // Returns the requested state only when the object exists, so ShowItem(name, false)
            // returns false whether it hid the object or found nothing.
            return go != null ? show : false;
        }

        protected bool ShowItem(GameObject root, string name, bool show, bool recursive = false)
        {
            GameObject go = GetItem(root, name, recursive);
            if (go != null && go.activeSelf != show)
            {
                go.SetActive(show);
            }
            return go != null ? show : false;
        }

        protected T GetComponent<T>(string name) where T : Component
        {
            GameObject go = GetItem(name);
            if (go != null)
            {
                return go.GetComponent<T>();
            }
            return null;
        }

        /// <summary>
        /// Indexes go under its own name, then every Transform from GetComponentsInChildren,
        /// inactive ones included. That call also returns go itself, so the root is listed twice
        /// under its name.
        /// </summary>
        protected void AddItem(GameObject go)
        {
            if (go == null || go.transform == null)
            {
                return;
            }

            List<GameObject> list = GetAllItem(go.name, true);
            if (list != null)
            {
                list.Add(go);
            }

            Transform[] childen = go.GetComponentsInChildren<Transform>(true);
            if (childen != null)
            {
                foreach (Transform child in childen)
                {
                    if (child != null && child.gameObject != null)
                    {
                        List<GameObject> list2 = GetAllItem(child.gameObject.name, true);
                        if (list2 != null)
                        {
                            list2.Add(child.gameObject);
                        }
                    }
                }
            }
        }
        #endregion

        #region UILabel
        protected void SetItemText(string name, string text)
        {
            UILabel label = GetComponent<UILabel>(name);
            if (label != null)
            {
                label.text = text;
            }
        }
        protected void SetItemText(string name, float text)
        {
            // The float is formatted by Global.GetFloatString before it reaches the label.
            SetItemText(name, Global.GetFloatString(text));
        }
        #endregion

        #region interface for Fire UI
        public virtual void OnRegFrameEvent()
        {
            // _OnLoadFrame is registered rather than OnLoadFrame, so queued events are replayed
            // after the subclass hook.
            Frame.RegEventHandler("OnLoadFrame", (_VoidDelegate)_OnLoadFrame);
            Frame.RegEventHandler("OnOpenFrame", (_VoidDelegate)OnOpenFrame);
        }

        public virtual void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            // Hiding only a visible frame and recording that keeps the show hotkey from reopening
            // frames already hidden another way.
            if (ev == EventDef.HOTKEY_HIDE_FRAME)
            {
                if (mFrame.IsVisible())
                {
                    mFrameHide = true;
                    mFrame.SetVisible(false);
                }
                return;
            }
            if (ev == EventDef.HOTKEY_SHOW_FRAME)
            {
                // mFrameHide is cleared after showing, so a later show hotkey does not reopen a
                // frame that was closed some other way.
                if (mFrameHide)
                {
                    mFrameHide = false;
                    mFrame.SetVisible(true);
                }
                return;
            }
            // There is no return here, so a subclass calling base still sees NET_TIMEOUT
            // afterwards. The listener is dropped only while no server data has arrived.
            if (ev == EventDef.NET_TIMEOUT)
            {
                if (!mUpdateData)
                {
                    UnBindListener();
                }                
            }
        }
        /// <summary>
        /// Static, so any code can request a frame without a handler instance. It only queues a
        /// TURN_SHOW_FRAME event carrying the frame name in StrParam0, and leaves the showing to
        /// whatever handles that event.
        /// </summary>
        public static void TurnShowFrame(string frame)
        {
            LogicEvent le = new LogicEvent();
            le.Event = EventDef.TURN_SHOW_FRAME;
            le.StrParam0 = frame;
            EventMgr.Sington().PushEvent(le);
        }
        public virtual void BindListener()
        {
            RegisterEvent(EventDef.NET_TIMEOUT);
        }
        public virtual void UnBindListener()
        {
            UnRegisterEvent(EventDef.NET_TIMEOUT);
        }
        public virtual void Update()
        {
        }
        public virtual void LateUpdate()
        {
        }
        /// <summary>
        /// All overloads funnel into the last one. A single callback is wrapped into a one-element
        /// EventDelegate list, and a null callback gives a null list.
        /// </summary>
        public bool PlayAnimation(string stateName)
        {
            return PlayAnimation(null, stateName, (EventDelegate)null);
        }
        public bool PlayAnimation(string stateName, EventDelegate.Callback onFinishCallback)
        {
            return PlayAnimation(null, stateName, onFinishCallback != null ? new EventDelegate(onFinishCallback) : null);
        }
        public bool PlayAnimation(string animatorName, string stateName, EventDelegate.Callback onFinishCallback)
        {
            return PlayAnimation(animatorName, stateName, onFinishCallback != null ? new EventDelegate(onFinishCallback) : null);
        }
        public bool PlayAnimation(string stateName, EventDelegate onFinishDelegate)
        {
            return PlayAnimation(null, stateName, onFinishDelegate);
        }
        public bool PlayAnimation(string animatorName, string stateName, EventDelegate onFinishDelegate)
        {
            List<EventDelegate> list = null;
            if (onFinishDelegate != null)
            {
                list = new List<EventDelegate>();
                list.Add(onFinishDelegate);
            }
            return PlayAnimation(animatorName, stateName, list);
        }
        public bool PlayAnimation(string stateName, List<EventDelegate> listOnFinishDelegate)
        {
            return PlayAnimation(null, stateName, listOnFinishDelegate);
        }
        /// <summary>
        /// Searches Animators under the frame, inactive included, and a null animatorName takes the
        /// first one found. The first matching Animator decides the result: with a UIAnimation it
        /// is initialised with the frame root and the callbacks and plays stateName; without one
        /// the method returns false and the callbacks are not run.
        /// </summary>
        public bool PlayAnimation(string animatorName, string stateName, List<EventDelegate> listOnFinishDelegate = null)
        {
            if (stateName != null && stateName.Length > 0)
            {
                Animator[] list_animator = null;
                if (Frame != null && Frame.GameObject != null)
                {
                    list_animator = Frame.GameObject.GetComponentsInChildren<Animator>(true);
                }
                if (list_animator != null)
                {
                    for (int i = 0; i < list_animator.Length; i++)
                    {
                        if (list_animator[i] != null)
                        {
                            if (animatorName == null || list_animator[i].name == animatorName)
                            {
                                UIAnimation animation = list_animator[i].GetComponent<UIAnimation>();
                                if (animation != null)
                                {
                                    animation.Init(Frame != null ? Frame.GameObject : null, listOnFinishDelegate, null, null);
                                    return animation.PlayAnimation(stateName, true);
                                }
                                return false;
                            }
                        }
                    }
                }
            }

            // An empty stateName or no matching Animator runs the callbacks at once and returns
            // false, so callers waiting on completion still continue.
            if (listOnFinishDelegate != null)
            {
                EventDelegate.Execute(listOnFinishDelegate);
            }
            return false;
        }
        /// <summary>
        /// Both setter and getter use activeSelf, so visible can be true while a parent is
        /// inactive; IsShow below checks activeInHierarchy instead.
        /// </summary>
        public bool visible
        {
            set
            {
                if (mFrame != null && mFrame.GameObject != null)
                {
                    mFrame.GameObject.SetActive(value);
                }
            }
            get
            {
                if (mFrame != null && mFrame.GameObject != null)
                {
                    return mFrame.GameObject.activeSelf;
                }
                return false;
            }
        }
        // interface for check window opened or not
        public bool IsShow()
        {
            // activeInHierarchy is false if the frame or any of its parents is inactive.
            if (mFrame != null && mFrame.GameObject != null && mFrame.GameObject.activeInHierarchy)
                return true;
            return false;
        }
        #endregion
    }
}
