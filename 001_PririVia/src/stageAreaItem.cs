/*
 * One area in the stage hierarchy: id, text, a selection flag, an open flag and a list of
 * StageAreaRecItem records. SetFirstAreaIsOpen sets this area's OpenState and the first record's
 * in one step, but only when the list is not empty. With an empty list, even this area's flag
 * stays unchanged.
 */
using System.Collections.Generic;
using UnityEngine;

public class StageAreaItem
{
    private uint _id;
    public uint ID
    {
        get{return _id;}
        set{_id = value;}
    }
	
    private string _name;
    public string Name
    {
        get{return _name;}
        set{_name = value;}
    }
	private string _desc;
    public string Desc
    {
        get { return _desc; }
        set { _desc = value; }
    }

    private bool _selected = false;
    public bool Selected
    {
        get{return _selected;}
        set{_selected = value;}
    }

    private bool _openState = false;
    public bool OpenState
    {
        get{return _openState;}
        set{_openState = value;}
    }

    private List<StageAreaRecItem> mStageAreaRecItemList = new List<StageAreaRecItem>();
    /// <summary>
    /// Unlike the other list holders, this property has a setter, so the list can be replaced.
    /// Assigning null makes SetFirstAreaIsOpen throw.
    /// </summary>
    public List<StageAreaRecItem> StageAreaRecItemList
    {
        get { return mStageAreaRecItemList; }
        set { mStageAreaRecItemList = value; }
    }
	
	
	
    public void SetFirstAreaIsOpen (bool state)
    {
        if (mStageAreaRecItemList.Count >= 1)
        {
            OpenState = state;
            mStageAreaRecItemList[0].SetStateAreaIsOpen (state);
        }
    }
}
