/*
 * Keeps a fixed set of scene-placed PvP item widgets in step with a list of PvPData records.
 * Assigning PPvPDataList runs InitData, which maps each record to the widget at position Index-1,
 * hands the record to that widget and hides widgets left without a record. A null list clears
 * every widget's data instead. SetPvPRegionActivty dims or restores all widgets and switches their
 * colliders together.
 */
using UnityEngine;
using System.Collections.Generic;
using PririVia;

public class UIAdvPvPControl : MonoBehaviour
{
    public delegate void ObjectCallBackDelegate(GameObject go);
    // 冒险关卡列表打开与关闭回调函数
    public ObjectCallBackDelegate _OpenAdvPvPListDialogCallBack;
    public ObjectCallBackDelegate _CloseAdvPvPListDialogCallBack;


    ///////////////// GameObject ////////// Start //////////
    // Stage Item
    public List<UIAdvPvPItem> mAdvPvPItemList = new List<UIAdvPvPItem>();
        
    /// <summary>
    /// Holds the last state passed to SetPvPRegionActivty.
    /// </summary>
    public bool mTagAdvPvPListState = false;
    ////////////////// GameObject ///////////////// End //////////

    private List<PvPData> mPvPDataList = new List<PvPData>();                              // 区域界面的pvp数据列表
    public List<PvPData> PPvPDataList
    {
        get
        {
            return mPvPDataList;
        }
        set
        {
            // The setter always rebuilds the widgets, so reassigning the list after changing it is
            // how the UI is refreshed; editing the returned list alone changes nothing on screen.
            mPvPDataList = value;
            InitData();
        }
    }


    // Use this for initialization
    void Start()
    {
    }


    // Update is called once per frame
    void Update()
    {
    }


    void InitData()
    {
        if(mPvPDataList != null)
        {
            // 在使用过程中值有添加或删除的时候重置ui列表
                // 先把新的PvP列表存到这个中，如果这个新列表中有活跃的成员，再在这个列表中添加进去
            List<UIAdvPvPItem> tempAdvPvPItemList = new List<UIAdvPvPItem>();

            foreach(PvPData tempPvPData in mPvPDataList)
            {
                // Index is 1-based: with 5 widgets, a record with Index 3 drives
                // mAdvPvPItemList[2], while Index 0 or 6 is skipped. If two records share an
                // Index, the later one wins.
                if(tempPvPData != null && tempPvPData.Index > 0 && tempPvPData.Index <= mAdvPvPItemList.Count)
                {
                    // Activating first lets the widget's Awake run, if it has not yet, before its
                    // data arrives.
                    mAdvPvPItemList[(int)tempPvPData.Index-1].gameObject.SetActive(true);
                    mAdvPvPItemList[(int)tempPvPData.Index-1].PPvPData = tempPvPData;
                    tempAdvPvPItemList.Add(mAdvPvPItemList[(int)tempPvPData.Index-1]);    
                }
            }

            // Widgets that received no record are only hidden; their previous PPvPData stays
            // assigned.
            foreach(UIAdvPvPItem tempAdvPvPItem in mAdvPvPItemList)
            {
                if(tempAdvPvPItem != null )
                {
                    if(!tempAdvPvPItemList.Contains(tempAdvPvPItem))
                    {
                        tempAdvPvPItem.gameObject.SetActive(false);   
                    }
                }
            }
        }
        else
        {
            // Clearing the data makes each widget mark itself closed and hide itself through its
            // own setter.
            foreach(UIAdvPvPItem tempAdvPvPItem in mAdvPvPItemList)
            {
                if(tempAdvPvPItem != null)
                {
                    tempAdvPvPItem.PPvPData = null;
                }
            }
        }
    }


    public void SetPvPRegionActivty(bool state)
    {
        mTagAdvPvPListState = state;
        foreach(UIAdvPvPItem tempAdvStageItem in mAdvPvPItemList)
        {
            tempAdvStageItem.SetAdvStageActive(mTagAdvPvPListState);
        }
    }
}
