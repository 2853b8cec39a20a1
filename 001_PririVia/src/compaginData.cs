/*
 * One campaign with its stages. SetFirstPageIsOpen sets the open flag of the first stage only, and
 * does nothing when the list is empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class CompaginData
{
    public uint mCampaignId;
    public string mCampaignName;

    public List<StageData> StageDataList = new List<StageData>();
	
	public void SetFirstPageIsOpen(bool state)
	{
	    if (StageDataList.Count >= 1)
		{
		    StageDataList[0].SetFirstAreaIsOpen (state);
		}
	}
}
