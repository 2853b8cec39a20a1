/*
 * Keeps one record per UI window name, tracking whether the window should be visible, its prefab
 * instance once loaded, the protocols and parameter object given to its handler, and any state
 * saved before unloading. ShowWithProtocol creates or updates a record and either reactivates the
 * existing instance or requests the asset. The load completes in OnLoadRes, which instantiates the
 * prefab under UIManager.Instance.uiRoot and attaches the handler component that Attach chooses.
 * Every half second Update destroys instances that have stayed hidden for more than ten seconds,
 * first saving the handler's OnSerialize result so the next load can pass it to OnDeSerialize.
 * Handlers report visibility changes back through OnShow and OnHide.
 */
using System.Collections.Generic;

using pxprotocol;

namespace PririVia
{
    public class AUIManagerBase : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// Pairs a command id with a server protocol object; lists of these pass through
        /// ShowWithProtocol and reach the handler as mProtocolList.
        /// </summary>
        public class Protocol
        {
            public COMMAND id;
            public pxprotocol.Server protocol;
        }

        /// <summary>
        /// Per-name record kept in mHandlerDic that outlives the loaded GameObject, so a window
        /// destroyed by Update keeps its show flag, protocols and serialized state until it is
        /// loaded again.
        /// </summary>
        private class HandlerInfo
        {
            public AUIObject paramView;
            public UnityEngine.GameObject go;
            public bool show;
            public List<Protocol> protocolList;
            /// <summary>
            /// Filled from the handler's OnSerialize just before Update destroys the instance, and
            /// passed to OnDeSerialize when OnLoadRes attaches the next instance.
            /// </summary>
            public object serializedData;
            /// <summary>
            /// Time.time of the last show or visibility report; Update measures the unload delay
            /// from this value.
            /// </summary>
            public float lastShowTime;
        }

        protected const float UPDATE_INTERVAL_SECONDS = .5f;
        /// <summary>
        /// Time.time at which the next unload sweep may run; it starts at 0, so the first Update
        /// sweeps at once.
        /// </summary>
        private float mNextUpdateTime = 0;
        /// <summary>
        /// A hidden window is destroyed once now minus lastShowTime exceeds this, but only at sweep
        /// ticks, so the real delay can be up to UPDATE_INTERVAL_SECONDS longer.
        /// </summary>
        protected const float UI_DESTROY_SECONDS = 10.0f;
        
        private System.Collections.Generic.Dictionary<string, HandlerInfo> mHandlerDic =
            new System.Collections.Generic.Dictionary<string, HandlerInfo>();

        /// <summary>
        /// Scratch list, cleared and refilled on each sweep, that holds the records to unload so
        /// instances are destroyed only after the dictionary enumeration ends.
        /// </summary>
        private List<HandlerInfo> mListInfo = new List<HandlerInfo>();
        /// <summary>
        /// Every Attach call sets this to whether the name matched a known window; Has reads it
        /// right after calling Attach.
        /// </summary>
        private bool mFindHandlerName = false;

        public virtual void Update()
        {
            float now = UnityEngine.Time.time;
            // UpdateInterval이 되기 전에는 업데이트를 진행하지 않음.
            if (mNextUpdateTime > now)
            {
                return;
            }
            // Example: a sweep at now = 12.0 sets the next sweep to 12.5, and calls in between
            // return at the check above.
            mNextUpdateTime = now + UPDATE_INTERVAL_SECONDS;

            mListInfo.Clear();
            foreach (var h in mHandlerDic)
            {
                HandlerInfo hInfo = h.Value;
                if (hInfo == null)
                {
                    continue;
                }
				// Only loaded, hidden windows qualify. Example: with lastShowTime 3.0 and now
				// 13.5, 10.5 > 10, so the window is collected; at now 13.0 the gap is exactly
				// 10.0, which is not over the limit.
				if (hInfo.go != null && hInfo.show == false && now - hInfo.lastShowTime > UI_DESTROY_SECONDS) {
					mListInfo.Add(hInfo);
				}
            }

            foreach (HandlerInfo h in mListInfo)
            {
                if (h.go != null)
                {
                    AUIHandler handler = h.go.GetComponent<AUIHandler>();
                    if (handler != null)
                    {
                        // State is captured before Destroy so that OnLoadRes can restore it with
                        // OnDeSerialize when the window is shown again.
                        h.serializedData = handler.OnSerialize();
                    }

                    // Destroy is deferred to the end of the frame. After that, Unity's overloaded
                    // equality makes hinfo.go compare equal to null, which makes a later show
                    // request load the asset again.
                    UnityEngine.Object.Destroy(h.go);
                }
            }
        }

        /// <summary>
        /// The base implementation ignores the request; HideAll and Switch go through this virtual
        /// method, so their effect depends on the override in a derived manager.
        /// </summary>
        public virtual void Show(string name, bool show, AUIObject paramobj = null)
        {
            //nothing to do
        }

        /// <summary>
        /// Null or empty names are ignored. A request that matches the record's current show flag
        /// returns early, so showing an already shown window keeps its old protocol list and
        /// parameter object.
        /// </summary>
        protected void ShowWithProtocol(string name, bool show, List<Protocol> protocolList, AUIObject auiobj)
        {
            if (name == null || name.Length == 0)
            {
                return;
            }

            HandlerInfo hinfo = null;
            mHandlerDic.TryGetValue(name, out hinfo);

            if((hinfo != null) && (hinfo.show == show))
            {
                return;
            }
            
            if (show)
            {
                if (hinfo == null)
                {
                    hinfo = new HandlerInfo();
                    // The record is created before the asynchronous load so that OnLoadRes finds
                    // it and uses its show flag, protocols and parameter object.
                    mHandlerDic[name] = hinfo;
                }

                hinfo.show = true;
                hinfo.protocolList = protocolList;
                hinfo.paramView = auiobj;

                if (hinfo.go == null)
                {
                    // Loading completes in OnLoadRes. If Show(name, false) arrives first, the show
                    // flag is already false and OnLoadRes leaves the new instance inactive.
                    FireEngine.FireResMgr.Sington().GetAsset(name, OnLoadRes);
                }
                else
                {
                    AUIHandler handler = hinfo.go.GetComponent<AUIHandler>();
                    if (handler != null)
                    {
                        // A reused instance receives the new protocols and parameter object before
                        // its begin callback runs, and is activated only after that.
                        handler.mProtocolList = protocolList;
                        handler.ObjectDataInfo = auiobj;
                        handler.OnBeginWorkCallBack(auiobj);
                    }
                    
					hinfo.go.SetActive(true);
                }
				// Restarts the timer that Update measures from; the hide branch below does not
				// touch it.
				hinfo.lastShowTime = UnityEngine.Time.time;
            }
            else
            {
                // Hiding an unknown name does nothing. For a known name, the end callback runs
                // before the instance is deactivated, and the record stays so its state survives.
                if (hinfo != null)
                {
                    if (hinfo.go != null)
                    {
                        AUIHandler handler = hinfo.go.GetComponent<AUIHandler>();
                        if (handler != null)
                        {
                            handler.OnEndWorkCallBack();
                        }
                    }
                    
                    hinfo.show = false;

                    if (hinfo.go != null)
                    {
                        hinfo.go.SetActive(false);
                    }
                }
            }
        }

        public virtual void HideAll()
        {
            // Keys are copied first so that Show can change the dictionary without invalidating
            // this enumeration.
            var names = new List<string>(mHandlerDic.Count);
            foreach (string key in mHandlerDic.Keys)
            {
                names.Add(key);
            }

            foreach (string name in names)
            {
                Show(name, false);
            }
        }

        public virtual bool IsShow(string name)
        {
            HandlerInfo hinfo = null;
            mHandlerDic.TryGetValue(name, out hinfo);
            return (hinfo != null && hinfo.show);
        }

        public void Switch(string name)
        {
            // Asks Show for the opposite of the record's current flag; an unknown name counts as
            // hidden, so the call tries to show it.
            Show(name, !IsShow(name));
        }

        public bool Has(string name)
        {
            if (name == null || name.Length == 0)
            {
                return false;
            }

            // With a null GameObject, Attach adds no component and only sets mFindHandlerName, so
            // Has reports whether Attach knows the name, whether or not the window is loaded.
            Attach(name, null);

            return mFindHandlerName;
        }

        public AUIHandler Get(string name)
        {
            if (name == null || name.Length == 0)
            {
                return null;
            }

            HandlerInfo hinfo = null;
            mHandlerDic.TryGetValue(name, out hinfo);
            // Returns null while the asset is still loading or after Update has unloaded the
            // instance.
            if (hinfo != null && hinfo.go != null)
            {
                return hinfo.go.GetComponent<AUIHandler>();
            }

            return null;
        }

        /// <summary>
        /// Collects handlers only from instances that are loaded now, in dictionary order; pending
        /// or unloaded windows are left out.
        /// </summary>
        public System.Collections.Generic.List<AUIHandler> GetAll()
        {
            List<AUIHandler> var_List = new System.Collections.Generic.List<AUIHandler>();
            foreach (System.Collections.Generic.KeyValuePair<string, HandlerInfo> hinfo in mHandlerDic)
            {
                if (hinfo.Value != null && hinfo.Value.go != null)
                {
                    AUIHandler var_Handler = hinfo.Value.go.GetComponent<AUIHandler>();
                    if (var_Handler != null)
                    {
                        var_List.Add(var_Handler);
                    }
                }
            }
            return var_List;
        }

        /// <summary>
        /// Callback for the asset load that ShowWithProtocol starts through GetAsset.
        /// </summary>
        private void OnLoadRes(string name, UnityEngine.Object obj)
        {
            UnityEngine.GameObject go = NGUITools.AddChild(UIManager.Instance.uiRoot.gameObject, obj as UnityEngine.GameObject);
            // If instantiation under the UI root yields null, the failure is logged and the record
            // keeps no instance.
            if (go == null)
            {
                UnityEngine.Debug.LogError("Failed to load UI: " + name);
                return;
            }

            // The GameObject name equals the dictionary key, because OnShow and OnHide look up
            // records by handler.name.
            go.name = name;

            HandlerInfo hinfo = null;
            mHandlerDic.TryGetValue(name, out hinfo);

            if (hinfo == null)
            {
                // A load that arrives with no record is treated as a show request.
                hinfo = new HandlerInfo();
                hinfo.show = true;
                mHandlerDic[name] = hinfo;
            }
            else
            {
                if(hinfo.go != null)
                {
                    // A second load for the same name replaces the earlier instance, so only one
                    // copy remains.
                    UnityEngine.Object.Destroy(hinfo.go);
                    hinfo.go = null;
                }
            }

            hinfo.go = go;
            // The active state follows the record, so a hide issued during loading leaves the
            // instance inactive.
            go.SetActive(hinfo.show);
            AUIHandler handler = Attach(name, go);
            if (handler != null)
            {
                handler.mProtocolList = hinfo.protocolList;
                // The begin callback gets the stored parameter object, then any state saved before
                // the last unload is restored; on a first load serializedData is still null.
                handler.OnBeginWorkCallBack(hinfo.paramView);
                handler.OnDeSerialize(hinfo.serializedData);
            }
        }


        /// <summary>
        /// Lets a handler report that it became visible: updates the record's flag and timer, then
        /// forwards to UIManager.Instance. A name with no record changes nothing here but is still
        /// forwarded.
        /// </summary>
        public void OnShow(AUIHandler handler)
        {
            if(handler == null)
            {
                return;
            }

            HandlerInfo hinfo = null;
            mHandlerDic.TryGetValue(handler.name, out hinfo);

            if(hinfo != null)
            {
                hinfo.show = true;
            }
            UpdateShowTime(handler);
            UIManager.Instance.OnShow(handler);
        }

        public void OnHide(AUIHandler handler)
        {
            if(handler == null)
            {
                return;
            }

            HandlerInfo hinfo = null;
            mHandlerDic.TryGetValue(handler.name, out hinfo);

            if(hinfo != null)
            {
                hinfo.show = false;
            }
            UpdateShowTime(handler);
            UIManager.Instance.OnHide(handler);
        }

        /// <summary>
        /// Refreshes lastShowTime on every visibility report, so a window hidden through OnHide is
        /// kept for more than UI_DESTROY_SECONDS from that moment.
        /// </summary>
        private void UpdateShowTime(AUIHandler handler)
        {
            if(handler != null && handler.name != null && handler.name != string.Empty)
            {
                HandlerInfo hinfo = null;
                mHandlerDic.TryGetValue(handler.name, out hinfo);
                
                if(hinfo != null)
                {
                    hinfo.lastShowTime = UnityEngine.Time.time;
                }
            }
        }

        /// <summary>
        /// Maps a window name, compared with FrameDefine constants, to the AUIHandler subclass to
        /// add to its instance. An unmatched or empty name clears mFindHandlerName and returns
        /// null. With a null go nothing is added, so the call only tests the name.
        /// </summary>
        private AUIHandler Attach(string name, UnityEngine.GameObject go)
        {
            if (name == null || name.Length <= 0)
            {
                mFindHandlerName = false;
                return null;
            }
            mFindHandlerName = true;

            AUIHandler handler = null;
            if (name == FrameDefine.UIAdviser)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIAdviser>();
                }
            }
            else if (name == FrameDefine.UIDebugEntrance)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIDebugEntrance>();
                }
            }
            else if (name == FrameDefine.UIDebugCommand)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIDebugCommand>();
                }
            }
            else if (name == FrameDefine.UIPerformanceIndicator)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIPerformanceIndicator>();
                }
            }
            else if (name == FrameDefine.UILog)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUILog>();
                }
            }
            else if (name == FrameDefine.UIFriendShipReward)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIFriendShipReward>();
                }
            }
            else if (name == FrameDefine.UIPauseView)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIPause>();
                }
            }
            else if (name == FrameDefine.UIGameReplay)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIGameReplay>();
                }
            }
            else if (name == FrameDefine.UIBeingAttacked)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIBeingAttacked>();
                }
            }
            else if (name == FrameDefine.UICharacterUpgradeView)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUICharacterUpgradeView>();
                }
            }
            else if (name == FrameDefine.UIAdventurePlaySelectView)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIAdventurePlaySelectView>();
                }
            }
            else if (name == FrameDefine.UIGlobalBountyPop)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIGlobalBountyPop>();
                }
            }
            else if (name == FrameDefine.UIDailyBountyPop)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIDailyBountyPop>();
                }
            }
            else if (name == FrameDefine.UISettingView)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUISetting>();
                }
            }
            else if (name == FrameDefine.UIGameRewardsView)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIPostGameHandle>();
                }
            }
            else if (name == FrameDefine.UIGuideConnectFacebook)
            {
                if (go != null)
                {
                    handler = go.AddComponent<AUIGuideConnectFacebookView>();
                }
            }
            else
            {
                mFindHandlerName = false;
            }

            if (handler != null)
            {
                // Setting Component.name renames the GameObject, which keeps it equal to the
                // dictionary key.
                handler.name = name;
            }
            return handler;
        }
    }

}
