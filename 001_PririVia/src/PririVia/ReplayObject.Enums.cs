namespace PririVia
{
    public enum ReplayObjectType
    {
        SingleObject = 0,
        Fleet = 1,
        SnakeMonster = 2,
    }

	/// <summary>
	/// Num is 25, one past SetColor, so a table sized by Num covers every member including None.
	/// </summary>
	public enum ReplayType
    {
        None		= 0,
        CreateObject	= 1,	// int type, int objUid, int parentObjUid
        DestroyObject	= 2,	// int objUid
        Position		= 3,	// int objUid, Vector2
        /// <summary>
        /// Unlike Position, the float comes before objUid here; DirectionY and Scale follow the
        /// same order.
        /// </summary>
        PositionY		= 4,	// float view Y position, int objUid
        Direction		= 5,	// int objUid, Vector2
        DirectionY		= 6,	// float view Y direction, int objUid 
        Scale			= 7,	// float scale, int objUid
        Speed			= 8,	// int objUid, float speed
        ShowGameObject	= 9,
        IsMoving		= 10,
        FleetMembers		= 11,
        FleetMemberLookAtPosition = 12,
        FleetMemberVisible	= 13,
        PlayMusic				= 14,
        PlaySound				= 15,
        BattleScore				= 16,
        Star					= 17,
        GoldGrog				= 18,
        TurretTarget			= 19,
        PickUpObjectDrop		= 20,
        Follow					= 21,
        MoveToDestination		= 22,
        FollowSpeed				= 23,
        SetColor				= 24,
        Num						= 25,
    }
}
