/*
 * Groups stage results and stage pages in two lists that are created once and have getters only.
 * SetFirstPageIsOpen passes the flag to the first page, which passes it to its first area, and
 * does nothing when there are no pages.
 */
using System.Collections.Generic;
using UnityEngine;

public class StageAreaInfoItem
{
	private List<StageResultItem> mStageResultItemList = new List<StageResultItem>();
	public List<StageResultItem> StageResultItemList
	{
		get
		{
		    return mStageResultItemList;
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
	
	
    public void SetFirstPageIsOpen (bool state)
    {
        if (mStagePageItemList.Count >= 1)
        {
            mStagePageItemList[0].SetFirstPageIsOpen (state);
        }
    }
}
