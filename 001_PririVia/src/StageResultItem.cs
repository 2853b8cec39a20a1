/*
 * One stage result stored as four uint properties over private fields. They all start at 0, and no
 * setter validates its value.
 */
using UnityEngine;

public class StageResultItem
{
    private uint _id;
    public uint ID
    {
        get{return _id;}
        set{_id = value;}
    }

    private uint _used_time;

    public uint UsedTime
    {
        get{return _used_time;}
        set{_used_time = value;}
    }

	
    private uint _star_rate;

    public uint StarRate
    {
        get{return _star_rate;}
        set{_star_rate = value;}
    }

    private uint _update_time;

    public uint UpdateTime
    {
        get{return _update_time;}
        set{_update_time = value;}
    }
}
