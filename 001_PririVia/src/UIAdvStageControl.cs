/*
 * Drives the adventure stage list on the map: a start item plus a fixed set of stage item widgets
 * filled from a list of StageData records. Assigning PStageDataList runs InitData, which hands
 * each record to the widget at Index-1 and clears the data of the rest so they hide themselves.
 * SetStateListActivty shows or hides the list root. SetStateRegionActivity dims or restores the
 * start item, and also closes the list when dimming. Awake starts with the list closed.
 */
using UnityEngine;
using System.Collections.Generic;
using PririVia;

public class UIAdvStageControl : MonoBehaviour
{
    public delegate void ObjectCallBackDelegate(GameObject go);
    // 冒险关卡列表打开与关闭回调函数
    public ObjectCallBackDelegate _OpenAdvStageListDialogCallBack;
    public ObjectCallBackDelegate _CloseAdvStageListDialogCallBack;
    

    ///////////////// GameObject ////////// Start //////////
    // Stage Item
    public UIAdvStageItem mAdvStageStartItem;
    public List<UIAdvStageItem> mAdvStageItemList = new List<UIAdvStageItem>();
        
    public GameObject mAdventureItemListRoot;

    /// <summary>
    /// Mirrors the state last given to SetStateListActivty.
    /// </summary>
    public bool mTagAdvStateListState = false;
    ////////////////// GameObject ///////////////// End //////////

    private List<PririVia.StageData> mStageDataList = new List<PririVia.StageData>();                              // 区域界面的关卡数据列表
    public List<PririVia.StageData> PStageDataList
    {
        get
        {
            return mStageDataList;
        }
        set
        {
            mStageDataList = value;
            InitData();
        }
    }


    // Use this for initialization
    void Awake()
    {
        // After Awake the flag is false and the list root, if assigned, is hidden.
        mTagAdvStateListState = true;
        SetStateListActivty(false);
    }

    void Start()
    {
    }


    // Update is called once per frame
    void Update()
    {
    }


    void InitData()
    {
        if(mStageDataList != null)
        {
            if(mAdvStageStartItem != null)
            {
                mAdvStageStartItem.gameObject.SetActive(true);
            }

            // 在使用过程中值有添加或删除的时候重置ui列表
            // 先把新的关卡列表存到这个中，如果这个新列表中有活跃的成员，再在这个列表中添加进去
            List<UIAdvStageItem> tempAdvPvPItemList = new List<UIAdvStageItem>();

            foreach (PririVia.StageData tempStageData in mStageDataList)
            {
                // Same 1-based mapping as the PvP list: Index 1 maps to mAdvStageItemList[0], and
                // indexes outside 1..Count are ignored. A later record with a repeated Index
                // replaces the earlier one.
                if (tempStageData != null && tempStageData.Index > 0 && tempStageData.Index <= mAdvStageItemList.Count)
                {
                    // No SetActive here: the item's setter activates or hides the widget itself.
                    mAdvStageItemList[(int)tempStageData.Index - 1].PStageData = tempStageData;
                    tempAdvPvPItemList.Add(mAdvStageItemList[(int)tempStageData.Index - 1]);
                }
            }

            foreach (UIAdvStageItem tempAdvPvPItem in mAdvStageItemList)
            {
                if (tempAdvPvPItem != null)
                {
                    if (!tempAdvPvPItemList.Contains(tempAdvPvPItem))
                    {
                        // Clearing data makes the stage item deactivate itself, so leftover
                        // widgets are both hidden and emptied.
                        tempAdvPvPItem.PStageData = null;
                    }
                }
            }
         }
        else
        {
            // A null list hides only the start item; stage widgets keep whatever they showed
            // before.
            if(mAdvStageStartItem != null)
            {
                mAdvStageStartItem.gameObject.SetActive(false);
            }
        }
    }


    public void SetStateListActivty(bool state)
    {
        mTagAdvStateListState = state;

        if(mAdventureItemListRoot != null)
        {
            mAdventureItemListRoot.SetActive(mTagAdvStateListState); 
        }
    }


    public void SetStateRegionActivity(bool state)
    {
        // Enabling restores only the start item and leaves the list as it was; disabling also
        // closes the list.
        if(state)
        {
            if(mAdvStageStartItem != null)
            {
                mAdvStageStartItem.SetAdvStageActive(true);   
            }
        }
        else
        {
            if(mAdvStageStartItem != null)
            {
                mAdvStageStartItem.SetAdvStageActive(false); 
            }

            SetStateListActivty(false);
        }
    }
}
