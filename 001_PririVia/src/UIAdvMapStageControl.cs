/*
 * Gives every stage slot a StageData whenever PStageDataList is assigned, so each UIStageObject
 * always receives data. For slot i it looks for a list entry whose Index equals i + 1. If none is
 * found, it builds a new StageData with ID 999999. When the list is null, every slot gets a new
 * StageData, of attack type except for the last slot, which gets boss type. SetStateListActivty
 * shows or hides the item list root. SetStateRegionActivity acts only when passed false, and then
 * it closes that list.
 */
using UnityEngine;
using System.Collections.Generic;

using PririVia;

public class UIAdvMapStageControl : MonoBehaviour 
{
    public delegate void ObjectCallBackDelegate(GameObject go);
    public ObjectCallBackDelegate _OpenAdvStageListDialogCallBack = null;
    public ObjectCallBackDelegate _CloseAdvStageListDialogCallBack = null;

    public UIStageObject mAdvStageStartItem;

    public GameObject mAdventureItemListRoot;
    public bool mTagAdvStateListState;
    public List<UIStageObject> mAdvStageItemList = new List<UIStageObject>();
    
    private List<PririVia.StageData> mStageDataList = new List<PririVia.StageData>();
    public List<PririVia.StageData> PStageDataList
    {
        get { return mStageDataList; }
        set
        {
            mStageDataList = value;
            InitData();
        }
    }

	void Awake () 
    {
    }
	
	void Start () 
    {
	}
	
	void Update () 
    {
	}

    private void InitData()
    {
        if (mStageDataList != null)
        {
            for (int indexStageItem = 0; indexStageItem < mAdvStageItemList.Count; indexStageItem++)
            {
                UIStageObject siCurrent = mAdvStageItemList[indexStageItem];
                PririVia.StageData sdCurrent = null;
                // The scan has no break, so when several entries share the same Index, the last
                // one wins. Slot 0 matches Index 1, slot 1 matches Index 2, and so on.
                foreach (PririVia.StageData sdTmp in mStageDataList)
                {
                    if (sdTmp != null && sdTmp.Index == indexStageItem + 1)
                    {
                        sdCurrent = sdTmp;
                    }
                }

                if (sdCurrent != null)
                {
                    siCurrent.PStageData = sdCurrent;
                }
                else
                {
                    // A slot with no matching entry gets a new StageData with ID 999999 and
                    // ATTACK_STAGE type instead of being left without data.
                    sdCurrent = new PririVia.StageData();
                    sdCurrent.ID = 999999;
                    if (indexStageItem < mAdvStageItemList.Count - 1)
                    {
                        sdCurrent.StageType = STAGE_TYPE.ATTACK_STAGE;
                    }
                    else
                    {
                        sdCurrent.StageType = STAGE_TYPE.ATTACK_STAGE;
                    }
                    siCurrent.PStageData = sdCurrent;
                }
                
            }
        }
        else
        {
            // With a null list and 5 slots, slots 0 to 3 get ATTACK_STAGE and slot 4 gets
            // BOSS_STAGE, each with ID 999999.
            for (int indexStageItem = 0; indexStageItem < mAdvStageItemList.Count; indexStageItem++)
            {
                UIStageObject siCurrent = mAdvStageItemList[indexStageItem];
                PririVia.StageData sdCurrent = new PririVia.StageData();
                sdCurrent.ID = 999999;
                if (indexStageItem < mAdvStageItemList.Count - 1)
                {
                    sdCurrent.StageType = STAGE_TYPE.ATTACK_STAGE;
                }
                else
                {
                    sdCurrent.StageType = STAGE_TYPE.BOSS_STAGE;
                }
                siCurrent.PStageData = sdCurrent;
            }
        }
    }

    public void SetStateListActivty(bool state)
    {
        // The flag is updated even when no list root is assigned.
        mTagAdvStateListState = state;
        if (mAdventureItemListRoot != null)
        {
            mAdventureItemListRoot.SetActive(mTagAdvStateListState);
        }
    }

    public void SetStateRegionActivity(bool state)
    {
        // Passing true does nothing here. Passing false closes the list through
        // SetStateListActivty, which also clears mTagAdvStateListState.
        if (state)
        {
        }
        else
        {
            SetStateListActivty(false);
        }
    }
}
