/*
 * Holds the list of campaigns and the list of stage pages. Each list is created once and exposed
 * only through a getter, so callers can change its contents but cannot replace it.
 */
using System.Collections.Generic;
using UnityEngine;

public class AdventrueData
{
    private List<CompaginData> mCompaginDataList = new List<CompaginData>();
    public List<CompaginData> CompaginDataList
    {
        get
        {
            return mCompaginDataList;
        }
    }

    private List<StagePageItem> mStagePageItemList = new List<StagePageItem>();
    public List<StagePageItem> StagePageItemList
    {
        get
        {
            return mStagePageItemList;
        }
    }
}
