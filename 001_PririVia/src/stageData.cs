/*
 * Data for one stage in a campaign's StageDataList: ids, stamina and level requirements, text,
 * coin and XP, star rating, time used, category, state, object type, rewards, position and an open
 * flag. Each is a property over a private field with no validation. Numbers start at 0 and strings
 * at null, except StageState, which starts at 1. SetFirstAreaIsOpen ends the chain started by
 * CompaginData.SetFirstPageIsOpen.
 */
using System;
using UnityEngine;

public class StageData
{
	private uint _id = 0u;
    public uint ID
    {
        get{return _id;}
        set{_id = value;}
    }

    private int _index = 0;
    public int Index
    {
        get{return _index;}
        set{_index = value;}
    }

    private uint _consume_stamina = 0u;
    public uint ConsumeStamina
    {
        get{return _consume_stamina;}
        set{_consume_stamina = value;}
    }

    private uint _require_level = 0u;
    public uint RequireLevel
    {
        get{return _require_level;}
        set{_require_level = value;}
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
        get{return _desc;}
        set{_desc = value;}
    }

    /// <summary>
    /// Coin and XP are signed int, while the reward fields are uint, so moving values between them
    /// needs casts.
    /// </summary>
    private int _coin = 0;
    public int Coin
    {
        get{return _coin;}
        set{_coin = value;}
    }

    private int _xp = 0;
    public int XP
    {
        get{return _xp;}
        set{_xp = value;}
    }

	private uint 		_star_rate;
    public uint StarRate
    {
        get{return _star_rate;}
        set{_star_rate = value;}
    }

    private uint _used_time = 0u;
    public uint UsedTime
    {
        get{return _used_time;}
        set{_used_time = value;}
    }

    private uint _category = 0u;
    public uint Category
    {
        get{return _category;}
        set{_category = value;}
    }

    /// <summary>
    /// A new instance reports 1 here until it is set, so a check for 0 will not match a fresh
    /// stage.
    /// </summary>
    private int mStageState = 1;
    public int StageState
    {
        get { return mStageState; }
        set { mStageState = value; }
    }

    private uint _object_type = 0u;
    public uint ObjectType
    {
        get{return _object_type;}
        set{_object_type = value;}
    }

    private uint _reward_player_exp = 0u;
    public uint RewardPlayerExp
    {
        get{return _reward_player_exp;}
        set{_reward_player_exp = value;}
    }

    private uint 		_reward_gold;
    public uint RewardGold
    {
        get{return _reward_gold;}
        set{_reward_gold = value;}
    }

    private uint 		_reward_max_ship;
    public uint RewardMaxShip
    {
        get{return _reward_max_ship;}
        set{_reward_max_ship = value;}
    }

    /// <summary>
    /// Returns a copy of the struct, so you must assign a whole Vector3 to change the position.
    /// </summary>
    private Vector3 _stagePos = Vector3.zero;
    public Vector3 StagePosition
    {
        get{return _stagePos;}
        set{_stagePos = value;}
    }

    private bool _openState = false;
    public bool OpenState
    {
        get{return _openState;}
        set{_openState = value;}
    }
	
	
	
	/// <summary>
	/// Only sets this stage's own flag; a stage has no child records to pass it to.
	/// </summary>
	public void SetFirstAreaIsOpen (bool state)
	{
	    OpenState = state;
	}
}
