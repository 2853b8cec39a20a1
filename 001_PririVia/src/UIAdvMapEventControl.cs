/*
 * Binds a list of EventData to a fixed, inspector-filled list of event page items, using each
 * entry's 1-based Index. Assigning PEvEDataList performs the whole update. Non-null data shows the
 * item root, binds the matched items and clears the data on the rest. Null hides the root and
 * clears every item. The separate list root starts hidden in Awake and changes only through
 * SetEventListActivity.
 */
using UnityEngine;
using System.Collections.Generic;

using PririVia;

public class UIAdvMapEventControl : MonoBehaviour 
{
    public delegate void ObjectCallBackDelegate(GameObject go);
    public ObjectCallBackDelegate _OpenAdvEventListDialogCallBack = null;
    public ObjectCallBackDelegate _CloseAdvEventListDialogCallBack = null;

    public GameObject mAdvEventListRoot;
    public UIAdvEventItem mAdvEventItemRoot;

    public List<UIAdvEventPageItem> mAdvEventItemList = new List<UIAdvEventPageItem>();

    private List<EventData> mEvEDataList;
    public List<EventData> PEvEDataList
    {
        get { return mEvEDataList; }
        set
        {
            mEvEDataList = value;
            if (mEvEDataList != null)
            {
                if (mAdvEventItemRoot != null)
                {
                    mAdvEventItemRoot.gameObject.SetActive(true);
                }

                List<UIAdvEventPageItem> uiAdvEventPageItemList = new List<UIAdvEventPageItem>();
                
                foreach (EventData ed in mEvEDataList)
                {
                    // Index is 1-based: Index 1 goes to mAdvEventItemList[0]. Entries with Index 0
                    // or below, or above Count, are skipped, so with 3 items an Index of 4 is
                    // ignored. When two entries share an Index, the later one overwrites the slot.
                    if (ed != null && ed.Index > 0 && ed.Index <= mAdvEventItemList.Count)
                    {
                        mAdvEventItemList[(int)ed.Index-1].PEvEData = ed;
                        uiAdvEventPageItemList.Add(mAdvEventItemList[(int)ed.Index-1]);
                    }
                }

                // Items not claimed in the loop above get null data, so data left over from an
                // earlier assignment is cleared.
                foreach (UIAdvEventPageItem evPageItem in mAdvEventItemList)
                {
                    if (evPageItem != null && !uiAdvEventPageItemList.Contains(evPageItem))
                    {
                        evPageItem.PEvEData = null;
                    }
                }
            }
            else
            {
                if (mAdvEventItemRoot != null)
                {
                    mAdvEventItemRoot.gameObject.SetActive(false);
                }

                foreach (UIAdvEventPageItem evPageItem in mAdvEventItemList)
                {
                    if (evPageItem != null)
                    {
                        evPageItem.PEvEData = null;
                    }
                }
            }
        }
    }

    void Awake()
    {
        // The list root is hidden at startup, so the list appears only after
        // SetEventListActivity(true).
        if (mAdvEventListRoot != null)
            mAdvEventListRoot.SetActive(false);
    }

    void Start () 
    {
	}
	
	void Update () 
    {
	}

    public void SetEventListActivity(bool state)
    {
        if (state)
        {
            if (mAdvEventListRoot != null)
            {
                mAdvEventListRoot.gameObject.SetActive(true);
            }
        }
        else
        {
            if (mAdvEventListRoot != null)
            {
                mAdvEventListRoot.gameObject.SetActive(false);
            }
        }
    } 
}
