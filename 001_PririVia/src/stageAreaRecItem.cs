/*
 * Record for one stage entry inside an area: identity, stamina cost, level requirement, text, star
 * rating, time used, rewards, layout position and an open flag, each a property over a private
 * field. Numbers start at 0, strings at null, the position at Vector3.zero and OpenState at false.
 * SetStateAreaIsOpen is the last step of the open-flag chain called from StageAreaItem.
 */
using System;
using UnityEngine;

public class StageAreaRecItem
{
	private uint _id;
    public uint ID
    {
        get{return _id;}
        set{_id = value;}
    }

    private int _index;
    public int Index
    {
        get{return _index;}
        set{_index = value;}
    }

    private uint _consume_stamina;
    public uint ConsumeStamina
    {
        get{return _consume_stamina;}
        set{_consume_stamina = value;}
    }

    private uint _require_level;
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

	private uint 		_star_rate;
    public uint StarRate
    {
        get{return _star_rate;}
        set{_star_rate = value;}
    }

    private uint _used_time;
    public uint UsedTime
    {
        get{return _used_time;}
        set{_used_time = value;}
    }

    private uint _reward_player_exp;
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
    /// Vector3 is a struct, so the getter returns a copy. Changing x on the returned value leaves
    /// the stored position as it was; assign a whole new Vector3 instead.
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
	/// Only sets this record's flag; nothing further down is affected.
	/// </summary>
	public void SetStateAreaIsOpen(bool state)
	{
	    OpenState = state;
	}
}
