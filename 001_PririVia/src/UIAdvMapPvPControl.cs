/*
 * Binds PvPData entries to a fixed list of PvP item slots by 1-based Index whenever PPvPDataList
 * is assigned. Matched slots are activated and given their data, and unmatched slots are
 * deactivated. A null list clears every slot's data but leaves each slot's active state unchanged.
 * SetPvPRegionActivty stores a flag and passes it on to every item.
 */
using UnityEngine;
using System.Collections.Generic;

using PririVia;

public class UIAdvMapPvPControl : MonoBehaviour 
{
    public delegate void ObjectCallBackDelegate(GameObject go);
    public ObjectCallBackDelegate _OpenAdvPvPListDialogCallBack = null;
    public ObjectCallBackDelegate _CloseAdvPvPListDialogCallBack = null;

    public bool mTagAdvPvPListState;
    public List<UIAdvPvPItem> mAdvPvPItemList = new List<UIAdvPvPItem>();
   
    private List<PvPData> mPvPDataList = new List<PvPData>();
    public List<PvPData> PPvPDataList
    {
        get { return mPvPDataList; }
        set
        {
            mPvPDataList = value;
            InitData();
        }
    }

	void Start () 
    {
	}
	
	void Update () 
    {
	}

    private void InitData()
    {
        if(mPvPDataList != null)
        {
            List<UIAdvPvPItem> uiAdvPvPItemList = new List<UIAdvPvPItem>();
            foreach (PvPData pd in mPvPDataList)
            {
                // Index 1 maps to slot 0. An Index of 0, a negative Index or one above the slot
                // count is skipped.
                if (pd != null && pd.Index > 0 && pd.Index <= mAdvPvPItemList.Count)
                {
                    mAdvPvPItemList[(int)pd.Index-1].gameObject.SetActive(true);
                    mAdvPvPItemList[(int)pd.Index-1].PPvPData = pd;
                    uiAdvPvPItemList.Add(mAdvPvPItemList[(int)pd.Index-1]);
                }
            }
            foreach (UIAdvPvPItem pvpItem in mAdvPvPItemList)
            {
                // Unmatched slots are hidden, but they keep any PPvPData they were given earlier.
                if (pvpItem != null && !uiAdvPvPItemList.Contains(pvpItem))
                {
                    pvpItem.gameObject.SetActive(false);
                }
            } 
        }
        else
        {
            foreach (UIAdvPvPItem pvpItem in mAdvPvPItemList)
            {
                if (pvpItem != null)
                {
                    pvpItem.PPvPData = null;
                }
            }
        }
    }

    public void SetPvPRegionActivty(bool state)
    {
        mTagAdvPvPListState = state;
        // The same state goes to every slot, including slots that InitData hid.
        foreach (UIAdvPvPItem si in mAdvPvPItemList)
        {
            si.SetAdvStageActive(mTagAdvPvPListState);
        }
    }
}
