//------------------------------------------------------------
// File : UIAdventureStageListControl.cs
// Desc : play control of stage list
// Date : 2013-6-27 10:20:13
//------------------------------------------------------------

using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PririVia;
#region UIAdventureStageListControl class
public class UIAdventureStageListControl : MonoBehaviour
{
    /// <summary>
    /// Must be assigned: OpenStageListDialog uses it with no null check.
    /// </summary>
    public LoopListManager mLoopListManager;
    public UILabel adventrue_stage_name_label;
	public UILabel adventure_all_star_count_label;
	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

	/// <summary>
	/// Counts stages with StageOpenStage, with a minimum of 1, and passes that count to the loop
	/// list with the full list, locked and null entries included. Example: 5 stages with 3 open
	/// gives 3; none open gives 1.
	/// </summary>
	public void OpenStageListDialog(List<PririVia.StageData> stageList,string stageName,uint allStar)
	{
        int index = 0;
        // A null stageList throws here, before any UI is touched.
        foreach (PririVia.StageData stage in stageList)
        {
            if (stage != null && stage.StageOpenStage)
                index++;
        }

        if (index <= 0)
            index = 1;

        // The stages are copied into a non-generic ArrayList, the form handed to ShowLoopList.
        ArrayList ls = new ArrayList();
        ls.AddRange(stageList);
        
        mLoopListManager.mCanGoCenter = true;
        mLoopListManager.ShowLoopList(ls, true, index);

        if (adventrue_stage_name_label != null)
            adventrue_stage_name_label.text = stageName;

		// Shows the star total passed in as its plain number.
		if(adventure_all_star_count_label != null)
			adventure_all_star_count_label.text = allStar.ToString();
	}
}
#endregion
