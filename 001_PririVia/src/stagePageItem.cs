/*
 * One page of stage areas for a campaign. SetFirstPageIsOpen passes the flag to the first area,
 * which also opens that area's first record, and does nothing when the list is empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class StagePageItem
{
    public uint mCampaignId;
    public string mCampaignName;
	
    public List<StageAreaItem> mStageAreaItemList = new List<StageAreaItem>();

    public void SetFirstPageIsOpen(bool state)
    {
        if (mStageAreaItemList.Count >= 1)
        {
            mStageAreaItemList[0].SetFirstAreaIsOpen (state);
        }
    }
}
