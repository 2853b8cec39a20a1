//----------------------------------------------
// FileName: UIAdvContorl.cs
// Date:  2014.5.6
// Description: script of UIAdvContorl
//----------------------------------------------
using System.Collections.Generic;
using UnityEngine;
using PririVia;
//----------------------------------------------
// class: UIAdvEvent
// Desc:  AdvEvent
//----------------------------------------------
public class UIAdvEventControl : MonoBehaviour
{
    /// <summary>
    /// Signature of the two dialog callback fields below; each callback receives a GameObject.
    /// </summary>
    public delegate void ObjectCallBackDelegate(GameObject go);

    public ObjectCallBackDelegate _OpenAdvEventListDialogCallBack;
    public ObjectCallBackDelegate _CloseAdvEventListDialogCallBack;
    public GameObject mAdvEventListRoot;
    public UIAdvEventItem mAdvEventItemRoot;
    /// <summary>
    /// Page slots addressed by the one-based EventData.Index, so an event with Index 1 lands in
    /// element 0; the order of this list decides which slot shows which event.
    /// </summary>
    public List<UIAdvEventPageItem> mAdvEventItemList = new List<UIAdvEventPageItem>();
    
    private List<EventData> mEvEDataList;
    public bool mTagAdvEventListState;

    /// <summary>
    /// Setting the list hands each event to its page slot, then clears every slot that received no
    /// event in this call, so events from an earlier list don't stay visible.
    /// </summary>
    public List<EventData> PEvEDataList 
	{ 
		get {
			return mEvEDataList;}

		set {
			
			mEvEDataList = value;
            if (mEvEDataList != null)
            {
                // Records the slots filled in this pass; the second loop uses it to find the slots
                // to clear.
                List<UIAdvEventPageItem> mTArAdvEventItemList = new List<UIAdvEventPageItem>();
                foreach (PririVia.EventData data in mEvEDataList)
                {
                    // Events whose Index is 0 or above the slot count are skipped. Example: 5
                    // slots and events with Index 1, 3 and 7 fill slots 0 and 2, and slots 1, 3
                    // and 4 are cleared.
                    if (data != null && data.Index > 0 && data.Index <= mAdvEventItemList.Count)
                    {
                        // If two events share an Index, the later one overwrites the earlier in
                        // that slot.
                        mAdvEventItemList[(int)data.Index - 1].PEvEData = data;
                        mTArAdvEventItemList.Add(mAdvEventItemList[(int)data.Index - 1]);
                    }
                }

                foreach (UIAdvEventPageItem advStageItem in mAdvEventItemList)
                {
                    if (advStageItem != null)
                    {
                        if (!mTArAdvEventItemList.Contains(advStageItem))
                            advStageItem.PEvEData = null;
                             
                    }
                }
            }
            else
            {
                // A null list clears every slot; a slot's setter hides the slot when given null.
                foreach (UIAdvEventPageItem advStageItem in mAdvEventItemList)
                {
                    if (advStageItem != null)
                        advStageItem.PEvEData = null;
                }   
            }   
        }
	}
    // Use this for initialization
	void Awake () 
    {
        // This value is overwritten at once by the next call, so the list starts hidden.
        mTagAdvEventListState = true;
        SetEventListActivty(false);
	}
	
	// Update is called once per frame
	void Start(){}
    void Update () {}

    /// <summary>
    /// The flag is stored even when the root is unassigned, so it always holds the last requested
    /// state.
    /// </summary>
    public void SetEventListActivty(bool state)
    {
        mTagAdvEventListState = state;
        if(mAdvEventListRoot != null)
            mAdvEventListRoot.SetActive(mTagAdvEventListState);
    }

    /// <summary>
    /// Enabling only restores the stage button's full opacity and does not reopen the list;
    /// disabling also hides the list and dims the button.
    /// </summary>
    public void SetEventRegionActivity(bool state)
    {
        if (state)
        {
            if (mAdvEventItemRoot != null)
                mAdvEventItemRoot.SetAdvStageActive(true);
        
        }
        else
        {
            SetEventListActivty(false);
            if (mAdvEventItemRoot != null)
                mAdvEventItemRoot.SetAdvStageActive(false);
        }
    }
}
