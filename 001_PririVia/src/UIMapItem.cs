/*
 * Builds one map page on screen from a StagePage: a node object per stage record, placed and named
 * by the record's Index, and a line sprite for each link whose two ends both exist. Setting
 * PStagePage flags a rebuild that the next Update runs once; Start also builds once. Each rebuild
 * destroys the previous lines and cloned nodes, reuses nodes already placed under UIStageListRoot
 * when their name matches, and clones the UIStageObject template for the rest.
 */
using UnityEngine;
using System.Collections.Generic;
using PririVia;

public class UIMapItem : MonoBehaviour
{
    public GameObject UIStageLineObject;
    public GameObject UIStageLineRoot;
    public GameObject UIStageListRoot;
    public GameObject UIStageObject;
    public ObjDelegate _OnClickStageItemCallBack;
    public int itemIndex = -1;
    bool mIsFirstUpdate;
    StagePage mStagePage;
    /// <summary>
    /// Maps an Index from 1 to 40 to its node object for the current build; links are resolved
    /// through it.
    /// </summary>
    Dictionary<int, GameObject> mStageRecDic = new Dictionary<int, GameObject>();
    /// <summary>
    /// Nodes cloned from the template, kept so the next build can destroy them; pre-placed nodes
    /// are reused and never destroyed.
    /// </summary>
    List<GameObject> mStageCloneList = new List<GameObject>();
    public StagePage PStagePage
    {
        set
        {
            this.mStagePage = value;
            mIsFirstUpdate = true;
        }
        get
        {
            return mStagePage;
        }
    }
    void Awake()
    {
        UIStageLineObject = FireGui.FireFrame.FindUIByName(this.gameObject, "UIStageLineObject");
        UIStageLineRoot = FireGui.FireFrame.FindUIByName(this.gameObject, "UIStageLineRoot");
        UIStageListRoot = FireGui.FireFrame.FindUIByName(this.gameObject, "UIStageListRoot");
        UIStageObject = FireGui.FireFrame.FindUIByName(this.gameObject, "UIStageObject");
    }
    void Start()
    {
        InitData();
    }
    void Update()
    {
        if (mIsFirstUpdate)
        {
            InitData();
            mIsFirstUpdate = false;
        }
    }

    /// <summary>
    /// 页详细信息
    /// </summary>
    private void InitData()
    {
        if (mStagePage == null) { return; }
        if (UIStageLineRoot == null || UIStageListRoot == null) { return; }
        // Lines are placed using the nodes' local coordinates, so the line root is moved to where
        // the list root sits.
        UIStageLineRoot.transform.localPosition = UIStageListRoot.transform.localPosition;
        Transform UIStageLineRootTransform = UIStageLineRoot.transform;
        for (int childIndex = 0; childIndex < UIStageLineRootTransform.childCount; childIndex++)
        {
            Transform element = UIStageLineRootTransform.GetChild(childIndex);
            if (element != null)
            {
                // Unity defers Destroy until the end of the frame, so childCount does not shrink
                // while this loop runs.
                Destroy(element.gameObject);
            }
        }
        // Clones from the previous page are detached first so they do not count as children below.
        for (int cloneIndex = 0; cloneIndex < mStageCloneList.Count; cloneIndex++)
        {
            if (mStageCloneList[cloneIndex] != null)
            {
                mStageCloneList[cloneIndex].transform.parent = null;
                Destroy(mStageCloneList[cloneIndex]);
            }
        }
        mStageCloneList.Clear();
        Dictionary<string, Transform> UIStageChildDictionary = new Dictionary<string, Transform>();
        for (int childIndex = 0; childIndex < UIStageListRoot.transform.childCount; childIndex++)
        {
            Transform element = UIStageListRoot.transform.GetChild(childIndex);
            // Add throws on a duplicate name, so every child of UIStageListRoot needs a unique
            // name.
            UIStageChildDictionary.Add(element.name, element);
        }
        if (UIStageLineObject == null || UIStageObject == null) { return; }
        // These returns come after the old clones are gone, so a page with no records ends up with
        // no cloned nodes.
        if (mStagePage.stateAreaRecList.Count <= 0) { return; }
        mStageRecDic.Clear();
        List<GameObject> OpenStageObjList = new List<GameObject>();
        foreach (StageAreaRec element in mStagePage.stateAreaRecList)
        {
            if (element == null) { continue; }
            int stageIndex = (int)element.Index;
            string stageStr = "UIStageObject" + stageIndex.ToString();
            // Index is zero-padded to two digits: 5 gives UIStageObject05, while 12 gives
            // UIStageObject12.
            if (stageIndex < 10)
            {
                stageStr = "UIStageObject0" + stageIndex.ToString();
            }
            if (UIStageChildDictionary.ContainsKey(stageStr))
            {
                Transform child = UIStageChildDictionary[stageStr];
                UIStageRecItem item = child.GetComponent<UIStageRecItem>();
                if (item == null)
                {
                    item = child.gameObject.AddComponent<UIStageRecItem>();
                }
                if (item != null)
                {
                    item.PStageAreaRec = element;
                    item._OnClickStageItemCallBack = this._OnClickStageItemCallBack;
                    if (element.Index >= 1 && element.Index <= 40)
                    {
                        // Add throws if two records share an Index, and records outside 1..40 get
                        // no entry and therefore no links.
                        mStageRecDic.Add((int)element.Index, child.gameObject);
                    }
                    if (element.OpenState)
                    {
                        OpenStageObjList.Add(child.gameObject);
                    }
                }
            }
            else
            {
                // The spawn position is replaced below by the table position for Index 1..40; a
                // clone outside that range stays unparented and keeps its default clone name.
                GameObject tempGameObject = Global.Instantiate(UIStageObject, Vector3.one, Quaternion.identity) as GameObject;
                mStageCloneList.Add(tempGameObject);
                tempGameObject.SetActive(true);
                UIStageRecItem item = tempGameObject.AddComponent<UIStageRecItem>();
                if (item != null)
                {
                    item.PStageAreaRec = element;
                    item._OnClickStageItemCallBack = this._OnClickStageItemCallBack;
                    if (element.Index >= 1 && element.Index <= 40)
                    {
                        tempGameObject.transform.parent = UIStageListRoot.transform;
                        tempGameObject.transform.localScale = Vector3.one;
                        tempGameObject.name = stageStr;
                        // Index 1 reads entry 0, so the position table needs an entry for every
                        // Index up to 40.
                        tempGameObject.transform.localPosition = mStagePage.mStagePosList[(int)element.Index - 1];
                        mStageRecDic.Add((int)element.Index, tempGameObject);
                    }
                    if (element.OpenState)
                    {
                        OpenStageObjList.Add(tempGameObject);
                    }
                }
            }
        }
        for (int i = 0; i < mStagePage.mFromObjectList.Count; i++)
        {
            int localFromObjectIndex = mStagePage.mFromObjectList[i];
            int localToObjectIndex = mStagePage.mToObjectList[i];
            GameObject fromObj = null;
            GameObject toObj = null;
            if (mStageRecDic.ContainsKey(localFromObjectIndex))
            {
                fromObj = mStageRecDic[localFromObjectIndex];
            }
            if (mStageRecDic.ContainsKey(localToObjectIndex))
            {
                toObj = mStageRecDic[localToObjectIndex];
            }
            if (fromObj == null || toObj == null)
            {
                continue;
            }
            bool IsActivty = false;
            // A link is drawn at full strength only when both end nodes are open; otherwise
            // DrawLine dims it.
            if (OpenStageObjList.Contains(fromObj) && OpenStageObjList.Contains(toObj))
            {
                IsActivty = true;
            }
            DrawLine(fromObj, toObj, IsActivty);
        }
        // Templates stay hidden so only clones and pre-placed nodes show; clones are switched on
        // explicitly, so hiding the templates here does not affect later builds.
        if (UIStageObject != null)
        {
            UIStageObject.gameObject.SetActive(false);
        }
        if (UIStageLineObject != null)
        {
            UIStageLineObject.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Stretches a copy of the line template from fromObj toward toObj: its x axis is turned to
    /// point at toObj, its x scale is set to the distance plus 2 and its y scale to 4. For nodes at
    /// (0,0) and (3,4) the distance is 5, giving a scale of (7, 4, 1).
    /// </summary>
    void DrawLine(GameObject fromObj, GameObject toObj,bool isActivty = false)
    {
        if (UIStageLineObject == null)
        {
            return;
        }
        GameObject tempObj = Global.Instantiate(UIStageLineObject, fromObj.transform.localPosition, Quaternion.identity) as GameObject;
        tempObj.SetActive(true);
        tempObj.name = fromObj.name + "To" + toObj.name + "Line";
        tempObj.transform.parent = UIStageLineRoot.transform;
        tempObj.transform.localPosition = fromObj.transform.localPosition;
        tempObj.transform.right = (toObj.transform.localPosition - fromObj.transform.localPosition).normalized;
        float distance = Vector3.Distance(toObj.transform.localPosition, fromObj.transform.localPosition);
        tempObj.transform.localScale = new Vector3(distance + 2.0f, 4.0f, 1.0f);
        // Inactive links show the sprite at half alpha; a line with no UISprite is left unchanged.
        if (!isActivty)
        {
            UISprite tempUISprite = tempObj.GetComponent<UISprite>();
            if (tempUISprite != null)
            {
                tempUISprite.alpha = 0.5f;
            }
        }
    }
}
