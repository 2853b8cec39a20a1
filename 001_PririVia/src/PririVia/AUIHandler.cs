/*
 * Base behaviour for a UI window. On Awake it parents itself under the UI root, indexes every
 * object in its hierarchy by GameObject name in mItemDic, and gives each Animator a UIAnimation.
 * Helpers then look objects up by name to toggle them, set label text, fetch components, or read
 * and write ids. RegisterButtonClick remembers each click handler in mDicButtonClick, so InitList
 * can reapply it to list rows cloned from a template. InitList and DeleteAllChildren keep the
 * index in step with the objects they create and destroy, through AddItem and RemoveItem. Showing,
 * hiding and enable/disable events go to the AUIManager singleton under this object's name.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PririVia
{
    public class AUIHandler : MonoBehaviour
    {
        private AUIObject aui_objectParam_;
        public AUIObject ParamObject
        {
            get { return aui_objectParam_; }
            set { aui_objectParam_ = value; }
        }

        public List<AUIManagerBase.Protocol> mProtocolList;

        protected AUIObject ObjectInfo;
        public AUIObject ObjectDataInfo
        {
            get { return ObjectInfo; }
            set { ObjectInfo = value; }
        }

        /// <summary>
        /// Starts as top; SetViewMode accepts only top, loadingUI and AUIDebugUI.
        /// </summary>
        public ViewMode viewMode = ViewMode.top;

        /// <summary>
        /// Subclasses must call this before registering clicks or looking up items, because it
        /// clears both dictionaries and then fills mItemDic from the hierarchy.
        /// </summary>
        protected virtual void Awake()
        {
            mEnableLog = true;
            if (gameObject != null && gameObject.transform != null)
            {
                gameObject.transform.parent = UIManager.Instance.uiRoot;
            }

            // Both maps are emptied before the hierarchy is indexed, so any handler registered
            // before this point is lost.
            mItemDic.Clear();
            mDicButtonClick.Clear();
            // AddItem walks the whole hierarchy, inactive objects included, so later name lookups
            // can reach hidden parts of the window.
            AddItem(gameObject);

            // Every Animator, including those on inactive objects, gets a UIAnimation if it lacks
            // one, because PlayAnimation drives animators only through that component.
            Animator[] aListAnimator = null;
            if (gameObject != null)
            {
                aListAnimator = gameObject.GetComponentsInChildren<Animator>(true);
            }
            if (aListAnimator != null)
            {
                for (int i = 0; i < aListAnimator.Length; i++)
                {
                    if (aListAnimator[i] != null)
                    {
                        UIAnimation ani = aListAnimator[i].GetComponent<UIAnimation>();
                        if (ani == null)
                        {
                            aListAnimator[i].gameObject.AddComponent<UIAnimation>();
                        }
                    }
                }
            }
            
            // RecordClipInfo is called once here on every UIPanel in the hierarchy, inactive ones
            // included.
            UIPanel[] aListPanel = null;
            if (gameObject != null)
            {
                aListPanel = gameObject.GetComponentsInChildren<UIPanel>(true);
            }
            if (aListPanel != null)
            {
                for (int i = 0; i < aListPanel.Length; i++)
                {
                    if(aListPanel[i] != null)
                    {
                        aListPanel[i].RecordClipInfo();
                    }
                }
            }
        }

        protected virtual void Update()
        {

        }

        /// <summary>
        /// The manager is told each time the object is activated or deactivated, not only when Show
        /// is called.
        /// </summary>
        protected virtual void OnEnable()
        {
            AUIManager.Sington().OnShow(this);
         }
        protected virtual void OnDisable()
        {
            AUIManager.Sington().OnHide(this);
        }

        /// <summary>
        /// The base versions store and restore nothing.
        /// </summary>
        public virtual object OnSerialize()
        {
            return null;
        }
        public virtual void OnDeSerialize(object obj)
        {

        }

        /// <summary>
        /// Maps a GameObject name to every indexed object with that name. Keys are the names at
        /// indexing time, so renaming an object afterwards does not move its entry.
        /// </summary>
        private Dictionary<string, List<GameObject>> mItemDic = new Dictionary<string, List<GameObject>>();
        /// <summary>
        /// Click handlers by object name, kept so that InitList can apply them again to newly
        /// cloned rows.
        /// </summary>
        private Dictionary<string, UIEventListener.VoidDelegate> mDicButtonClick = new Dictionary<string, UIEventListener.VoidDelegate>();

        /// <summary>
        /// A null name or handler is ignored. The handler replaces onClick (it is not added to it)
        /// on every object currently indexed under the name. If none is indexed yet, GetAllItem
        /// logs an error, but the handler is still stored and takes effect on rows InitList creates
        /// later.
        /// </summary>
        protected void RegisterButtonClick(string name, UIEventListener.VoidDelegate func)
        {
            if (name == null || func == null)
            {
                return;
            }

            UIEventListener.VoidDelegate aPreFunc = null;
            // Whichever branch runs, the map ends up holding func for this name.
            if (mDicButtonClick.TryGetValue(name, out aPreFunc))
            {
                if (aPreFunc == func)
                {
                    //The same
                }
                else
                {
                    mDicButtonClick[name] = func;
                }
            }
            else
            {
                mDicButtonClick[name] = func;
            }

            List<GameObject> list = GetAllItem(name, false);
            if (list != null)
            {
                foreach (GameObject item in list)
                {
                    if (item != null)
                    {
                        UIEventListener aListener = UIEventListener.Get(item);
                        if (aListener != null)
                        {
                            aListener.onClick = func;
                        }
                    }
                }
            }
        }

        protected void SetViewMode(ViewMode mode)
        {
            // Any other mode is rejected with an error log, and viewMode keeps its previous value.
            if (mode == ViewMode.top || mode == ViewMode.loadingUI || mode == ViewMode.AUIDebugUI)
            {
                viewMode = mode;
            }
            else
            {
                Debug.LogError("Set AUIHandler view mode error, only Top/LoadingUI/AUIDebugUI mode valid for aui handler");
            }
        }

        /// <summary>
        /// Returns the first object indexed under the name, in the order AddItem added them, or
        /// null after GetAllItem has logged the miss.
        /// </summary>
        protected GameObject GetItem(string name)
        {
            List <GameObject> list = GetAllItem(name, false);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        
        public virtual void OnBeginWorkCallBack(AUIObject obj)
        {
            
        }
        public virtual void OnEndWorkCallBack()
        {
            
        }
       
        /// <summary>
        /// Searches the live hierarchy under root rather than the index. Recursive mode includes
        /// root itself and inactive descendants, and the first name match in the returned order
        /// wins. An empty name or null root returns null without logging; a failed search logs an
        /// error.
        /// </summary>
        protected GameObject GetItem(GameObject root, string name, bool recursive = false)
        {
            if (root == null || root.transform == null || name == null || name.Length == 0)
            {
                return null;
            }

            Transform[] list = null;
            if (recursive == true)
            {
                list = root.GetComponentsInChildren<Transform>(true);
            }
            else if (root.transform.childCount > 0)                 //非递归，进查找下一级
            {
                list = new Transform[root.transform.childCount];
                for (int i = 0; i < root.transform.childCount; i++ )
                {
                    list[i] = root.transform.GetChild(i).transform;
                }
            }

            if (list != null)
            {
                foreach (Transform item in list)
                {
                    if (item != null && item.gameObject != null && item.gameObject.name == name)
                    {
                        return item.gameObject;
                    }
                }
            }

            Debug.LogError("AUIHandler.GetItem: Can not find " + name + " in " + root.name);
            return null; ;
        }

        /// <summary>
        /// Flips activeSelf and returns the new value, or false if no object has the name.
        /// </summary>
        protected bool SwitchShowItem(string name)
        {
            GameObject item = GetItem(name);
            if (item != null)
            {
                item.SetActive(!item.activeSelf);
                return item.activeSelf;
            }
            return false;
        }
        /// <summary>
        /// Returns show when the object exists and false when it doesn't, so a hide request yields
        /// false in both cases.
        /// </summary>
        protected bool ShowItem(string name, bool show)
        {
            GameObject item = GetItem(name);
            if (item != null)
            {
                if (item.activeSelf != show)
                {
                    item.SetActive(show);
                }
            }
            return item != null ? show : false;
        }
        protected bool ShowItem(GameObject root, string name, bool show, bool recursive = false)
        {
            GameObject item = GetItem(root, name, recursive);
            if (item != null)
            {
                if (item.activeSelf != show)
                {
                    item.SetActive(show);
                }
            }
            return item != null ? show : false;
        }
        /// <summary>
        /// Uses activeInHierarchy, so an object whose own flag is on but whose parent is inactive
        /// reports false.
        /// </summary>
        protected bool IsItemShow(string name)
        {
            GameObject item = GetItem(name);
            if (item != null)
            {
                return item.activeInHierarchy;
            }
            return false;
        }

        protected bool IsItemShow(GameObject root, string name, bool recursive = false)
        {
            GameObject item = GetItem(root, name, recursive);
            if (item != null)
            {
                return item.activeInHierarchy;
            }
            return false;
        }

        /// <summary>
        /// Returns null when the named object isn't found or lacks the component.
        /// </summary>
        protected T GetComponent<T>(string name) where T : Component
        {
            GameObject item = GetItem(name);
            if (item != null)
            {
                return item.GetComponent<T>();
            }
            return null;
        }

        protected T GetComponent<T>(GameObject root, string name, bool recursive = false) where T : Component
        {
            GameObject item = GetItem(root, name, recursive);
            if (item != null)
            {
                return item.GetComponent<T>();
            }
            return null;
        }

        /// <summary>
        /// A null text is passed straight to the label here, whereas the root-based overload below
        /// substitutes an empty string.
        /// </summary>
        protected void SetItemText(string name, string text)
        {
            UILabel lb = GetComponent<UILabel>(name);
            if (lb != null)
            {
                lb.text = text;
            }
        }

        /// <summary>
        /// The number is turned into text by Global.GetFloatString before it reaches the label.
        /// </summary>
        protected void SetItemText(string name, float text)
        {
            SetItemText(name,Global.GetFloatString(text));
        }

        protected string GetItemText(string name)
        {
            UILabel lb = GetComponent<UILabel>(name);
            if (lb != null)
            {
                return lb.text;
            }
            return null;
        }

        protected void SetItemText(GameObject root, string name,float text, bool recursive = false)
        {
            SetItemText(root, name, Global.GetFloatString(text), recursive);
        }

        protected void SetItemText(GameObject root, string name, string text, bool recursive = false)
        {
            UILabel lb = GetComponent<UILabel>(root, name, recursive);
            if (lb != null)
            {
                lb.text = text != null ? text : string.Empty;
            }
        }

        /// <summary>
        /// With autoCreate set, a missing name gets a new empty list stored in the index, which is
        /// how AddItem builds it. Without it, a missing or empty entry logs an error unless
        /// mEnableLog is off. Null or empty names return null.
        /// </summary>
        protected List<GameObject> GetAllItem(string name, bool autoCreate = false)
        {
            if (name == null || name.Length == 0)
            {
                return null;
            }
            List<GameObject> list = null;
            mItemDic.TryGetValue(name, out list);
            if (list == null && autoCreate)
            {
                list = new List<GameObject>();
                mItemDic[name] = list;
            }
            if (mEnableLog == true)
            {
                if (list == null || list.Count == 0)
                {
                    if (autoCreate == false)
                    {
                        Debug.LogError("AUIHandler.GetAllItem: Can not find " + name);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Logging is switched off around the lookup, so removing an object that was never indexed
        /// stays silent. Every entry equal to go is removed, and i steps back after each removal so
        /// the element that shifts into slot i is checked too.
        /// </summary>
        private void _RemoveItem(GameObject go)
        {
            mEnableLog = false;
            List<GameObject> ll = GetAllItem(go.name, false);
            mEnableLog = true;

            if (ll != null)
            {
                for (int i = 0; i < ll.Count; ++i)
                {
                    if (ll[i] == go)
                    {
                        ll.RemoveAt(i);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Drops go and all its descendants from the index by name; the objects themselves are left
        /// untouched.
        /// </summary>
        protected void RemoveItem(GameObject go)
        {
            if(go ==null)
            {
                return;
            }

            _RemoveItem(go);

            Transform[] list = go.GetComponentsInChildren<Transform>(true);
            foreach (Transform item in list)
            {
                if (item != null && item.gameObject != null)
                {
                    _RemoveItem(item.gameObject);
                }
            }
        }

        /// <summary>
        /// Adds go and every descendant, inactive ones included, under each object's current name.
        /// A later rename isn't reflected in the index.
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

            Transform[] components = go.GetComponentsInChildren<Transform>(true);
            if (components != null)
            {
                foreach (Transform item in components)
                {
                    if (item != null && item.gameObject != null)
                    {
                        List<GameObject> _list = GetAllItem(item.gameObject.name, true);
                        if (_list != null)
                        {
                            _list.Add(item.gameObject);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only direct children are collected; their descendants are destroyed with them and are
        /// dropped from the index by RemoveItem.
        /// </summary>
        protected void DeleteAllChildren(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            // Children are gathered into a list first, because detaching them below changes
            // childCount and the child indices.
            List<GameObject> list = new List<GameObject>(go.transform.childCount);
            for (int i = 0; i < go.transform.childCount; ++i)
            {
                Transform child = go.transform.GetChild(i);
                if (child != null && child.gameObject != null)
                {
                    list.Add(child.gameObject);
                }
            }

            foreach (GameObject ch in list)
            {
                // Detaching takes the child out of the hierarchy at once, since DestroyObject only
                // destroys it at the end of the frame.
                ch.transform.parent = null;
                RemoveItem(ch);
                GameObject.DestroyObject(ch);
            }
        }


		/// <summary>
		/// Returns the list of GameObject, which generated from the prefab under the root osition.
		/// </summary>
		protected List<GameObject> InitList(GameObject root, int item_num)
        {
            // The template is root's first child. Returns null and changes nothing when root has
            // no children.
            if (root == null || root.transform == null || root.transform.childCount <= 0)
            {
                return null;
            }

            // A zero or negative count hides every existing child, template included, and returns
            // null without cloning.
            if (item_num <= 0)
            {
                for (int i = 0; i < root.transform.childCount; ++i)
                {
                    root.transform.GetChild(i).gameObject.SetActive(false);
                }
                return null;
            }

            Transform org_item_trans = root.transform.GetChild(0);
            if (org_item_trans == null || org_item_trans.gameObject == null)
            {
                return null;
            }

            List<GameObject> createItemList = new List<GameObject>(item_num);
            // The template's local transform is captured before it is detached, so the clones can
            // be placed at the same local position, rotation and scale.
            Vector3 lp = org_item_trans.localPosition;
            Quaternion lr = org_item_trans.localRotation;
            Vector3 ls = org_item_trans.localScale;
            // With the template detached, the loop below gathers only the other old children; the
            // template is put on the delete list separately.
            org_item_trans.parent = null;

            //create child items
            for (int i = 0; i < item_num; ++i)
            {
                GameObject go = Global.Instantiate(org_item_trans.gameObject) as GameObject;
                // The copy keeps the template's name (not "(Clone)"), so the clicks registered by
                // that name reach it below.
                go.name = org_item_trans.gameObject.name;
                go.SetActive(true);
                createItemList.Add(go);
            }

            //delete old items
            List<GameObject> deleteItemList = new List<GameObject>();
            deleteItemList.Add(org_item_trans.gameObject);
            // Old children are detached before DestroyObject so they leave root immediately.
            // Otherwise the deferred destroy would still leave them under root when the grid
            // repositions below.
            for (int i = 0; i < root.transform.childCount; ++i)
            {
                deleteItemList.Add(root.transform.GetChild(i).gameObject);
            }
            foreach (GameObject go in deleteItemList)
            {
                if (go != null)
                {
                    if (go.transform != null)
                    {
                        go.transform.parent = null;
                    }
                    RemoveItem(go);
                    GameObject.DestroyObject(go);
                }
            }
            deleteItemList.Clear();
            org_item_trans = null;

            // Clones are parented and indexed under the template's name only after the old entries
            // have been removed.
            for (int i = 0; i < createItemList.Count; ++i)
            {
                GameObject go = createItemList[i];
                if (go.transform != null)
                {
                    go.transform.parent = root.transform;
                    go.transform.localPosition = lp;
                    go.transform.localRotation = lr;
                    go.transform.localScale = ls;
                }
                AddItem(go);
            }

            // Reposition runs before sorting, so the world positions compared below reflect the
            // grid's layout. Horizontal grids are ordered by x, left to right. Others are sorted
            // by y ascending and then reversed, giving top to bottom: rows at y 0, -100 and -200
            // sort to -200, -100, 0 and reverse to 0, -100, -200.
            UIGrid aGrid = root.GetComponent<UIGrid>();
            if (aGrid != null)
            {
                aGrid.Reposition();
                if (aGrid.arrangement == UIGrid.Arrangement.Horizontal)     //水平方向排布
                {
                    createItemList.Sort(CompareX);
                }
                else
                {
                    createItemList.Sort(CompareY);
                    createItemList.Reverse();
                }
            }

            // Each stored handler is reapplied so the new clones, now indexed under the template
            // name, receive it. Because the same delegate is passed back, the dictionary itself
            // isn't written while it is enumerated.
            foreach (KeyValuePair<string, UIEventListener.VoidDelegate> pair in mDicButtonClick)
            {
                if (pair.Key != null && pair.Value != null)
                {
                    RegisterButtonClick(pair.Key, pair.Value);
                }
            }

            //防止插件的命名规则引起的名字重复
            for (int i = 1; i <= createItemList.Count; ++i)
            {
                if (createItemList[i - 1] != null)
                {
                    createItemList[i - 1].name = createItemList[i - 1].name + i;
                }
            }

            return createItemList;
        }

        /// <summary>
        /// Looks the root up in the index by name; an empty name returns null.
        /// </summary>
        protected List<GameObject> InitList(string root_name, int item_num)
        {
            if (string.IsNullOrEmpty(root_name))
            {
                return null;
            }
            return InitList(GetItem(root_name), item_num);
        }

        /// <summary>
        /// The window is identified to the manager by this GameObject's name.
        /// </summary>
        public void Show(bool show)
        {
            AUIManager.Sington().Show(this.name, show);
        }
        public void Hide()
        {
            Show(false);
        }
        public bool IsShow()
        {
            return AUIManager.Sington().IsShow(this.name);
        }

        /// <summary>
        /// Orders by world x. Null entries sort before any object, and equal x compares as 0.
        /// </summary>
        static private int CompareX(GameObject lhs, GameObject rhs)
        {
            if (lhs == null && rhs == null)
            {
                return 0;
            }
            else if (lhs == null)
            {
                return -1;
            }
            else if (rhs == null)
            {
                return 1;
            }
            else
            {
                if (lhs.transform.position.x == rhs.transform.position.x)
                {
                    return 0;
                }
                else if (lhs.transform.position.x < rhs.transform.position.x)
                {
                    return -1;
                }
                return 1;
            }
        }

        /// <summary>
        /// Same ordering on world y, used before the list is reversed for vertical grids.
        /// </summary>
        static private int CompareY(GameObject lhs, GameObject rhs)
        {
            if (lhs == null && rhs == null)
            {
                return 0;
            }
            else if (lhs == null)
            {
                return -1;
            }
            else if (rhs == null)
            {
                return 1;
            }
            else
            {
                if (lhs.transform.position.y == rhs.transform.position.y)
                {
                    return 0;
                }
                else if (lhs.transform.position.y < rhs.transform.position.y)
                {
                    return -1;
                }
                return 1;
            }
        }

        /// <summary>
        /// Every overload funnels into the last one, wrapping a single callback in an EventDelegate
        /// list and passing a null animator name to mean any animator.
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
        /// Uses the first Animator under this object, inactive ones included, whose name matches,
        /// or simply the first one when animatorName is null. It initialises that animator's
        /// UIAnimation with the finish callbacks and returns the play result. If the state name is
        /// empty or no animator matches, the callbacks run at once and false is returned, so a
        /// caller waiting on them still continues. A matching animator without a UIAnimation
        /// returns false without running them.
        /// </summary>
        public bool PlayAnimation(string animatorName, string stateName, List<EventDelegate> listOnFinishDelegate = null)
        {
            if (stateName != null && stateName.Length > 0)
            {
                Animator[] listAnimator = null;
                if (gameObject != null)
                {
                    listAnimator = gameObject.GetComponentsInChildren<Animator>(true);
                }

                if (listAnimator != null)
                {
                    for (int i = 0; i < listAnimator.Length; i++)
                    {
                        if (listAnimator[i] != null)
                        {
                            if (animatorName == null || listAnimator[i].name == animatorName)
                            {
                                UIAnimation ani = listAnimator[i].GetComponent<UIAnimation>();
                                if (ani != null)
                                {
                                    ani.Init(gameObject, listOnFinishDelegate, null, null);
                                    
                                    return ani.PlayAnimation(stateName, true);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            if (listOnFinishDelegate != null)
            {
                EventDelegate.Execute(listOnFinishDelegate);
            }
            return false;
        }

        /// <summary>
        /// Attaches an IDMonoBehaviour when one is missing, then stores the id on it.
        /// </summary>
        protected void SetID(GameObject go, ulong id)
        {
            if (go == null)
            {
                return;
            }
            IDMonoBehaviour idmono = go.GetComponent<IDMonoBehaviour>();
            if (idmono == null)
            {
                idmono = go.AddComponent<IDMonoBehaviour>();
            }
            if (idmono != null)
            {
                idmono.id = id;
            }
        }

        /// <summary>
        /// Returns 0 for a null object or one without IDMonoBehaviour, so 0 can't be told apart
        /// from a stored id of 0.
        /// </summary>
        protected ulong GetID(GameObject go)
        {
            if(go == null)
            {
                return 0;
            }
            IDMonoBehaviour idmono = go.GetComponent<IDMonoBehaviour>();
            if (idmono != null)
            {
                return idmono.id;
            }
            return 0;
        }

        /// <summary>
        /// Controls GetAllItem's error logging. It is switched off only inside _RemoveItem, for the
        /// span of a single lookup.
        /// </summary>
        bool mEnableLog = true;
    }
}
