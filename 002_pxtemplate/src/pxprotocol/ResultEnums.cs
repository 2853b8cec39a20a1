/*
 * Declares three enums that the ProtoBuf library serializes by number: statuses for PVP revenge
 * requests, a broad Result table of numbered outcome codes, and a Version type holding one
 * constant. Each member carries a ProtoEnum attribute whose Name repeats the member name and whose
 * Value repeats the C# number, so the schema name, the number in code and the number on the wire
 * agree. None of the types hold state or methods. Whatever reads these numbers must use the same
 * table, so existing numbers should stay fixed and new members should take unused numbers.
 */
using System;
using ProtoBuf;

namespace pxprotocol
{
    /// <summary>
    /// Statuses run without gaps from 0 to 14, fifteen members. Because enum values are written as
    /// varints, every one of them fits in a single byte on the wire. For example, 14 is written as
    /// 0x0E.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PVPRevengeStatus")]
    public enum PVPRevengeStatus
    {
            
        /// <summary>
        /// Zero is the C# default for any enum, so a field of this type that is never assigned
        /// reads as kPVPRevengeOK.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeOK", Value=0)]
        kPVPRevengeOK = 0,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeOnline", Value=1)]
        kPVPRevengeOnline = 1,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeShield", Value=2)]
        kPVPRevengeShield = 2,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeAttacked", Value=3)]
        kPVPRevengeAttacked = 3,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeNotEnoughGold", Value=4)]
        kPVPRevengeNotEnoughGold = 4,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeExhaust", Value=5)]
        kPVPRevengeExhaust = 5,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeNoStar", Value=6)]
        kPVPRevengeNoStar = 6,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeInCooldown", Value=7)]
        kPVPRevengeInCooldown = 7,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeBattleLogNotFound", Value=8)]
        kPVPRevengeBattleLogNotFound = 8,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeSidNotMatch", Value=9)]
        kPVPRevengeSidNotMatch = 9,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeInvalidRevengeUID", Value=10)]
        kPVPRevengeInvalidRevengeUID = 10,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeBattleAttacking", Value=11)]
        kPVPRevengeBattleAttacking = 11,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeMatchError", Value=12)]
        kPVPRevengeMatchError = 12,
                
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeDataError", Value=13)]
        kPVPRevengeDataError = 13,
                
        /// <summary>
        /// kPVPRevengeTimeout holds the highest value. A new status would take 15, which leaves
        /// every existing number, and so every value already sent or stored, unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"kPVPRevengeTimeout", Value=14)]
        kPVPRevengeTimeout = 14
    }
        
    /// <summary>
    /// Codes sit in separate numeric blocks rather than one run. The negatives run from -41 to -36,
    /// from -11 to -1, plus the lone -100. Zero marks success. The positive blocks start at 1, 100,
    /// 200, 300, 400 and 500, with gaps between them. For example, 401 falls in the 400 block
    /// beside the other not-enough codes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
            
        /// <summary>
        /// -100 sits alone, well below the -41 to -36 block. Like every negative enum value, it is
        /// sign-extended to 64 bits by the varint encoding and takes ten bytes on the wire, where a
        /// small positive code takes one or two.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_UNDEFINED_ERROR", Value=-100)]
        RET_UNDEFINED_ERROR = -100,
                
        /// <summary>
        /// This block runs from -41 to -36 with no gaps. A new code here would go at -42 or -35,
        /// leaving existing numbers untouched.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_GID_NOT_FOUND", Value=-41)]
        RET_GID_NOT_FOUND = -41,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_GIDandUID_NOT_FOUND", Value=-40)]
        RET_GIDandUID_NOT_FOUND = -40,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_GUILD_NAME_NOT_FOUND", Value=-39)]
        RET_GUILD_NAME_NOT_FOUND = -39,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SQL_INNERERROR", Value=-38)]
        RET_SQL_INNERERROR = -38,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_MINE_FULL", Value=-37)]
        RET_MINE_FULL = -37,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_PEER_FULL", Value=-36)]
        RET_PEER_FULL = -36,
                
        /// <summary>
        /// This block runs from -11 up to -1 with no gaps, directly below RET_OK.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_TUTORIAL_STAGE_NOEQUAL", Value=-11)]
        RET_TUTORIAL_STAGE_NOEQUAL = -11,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_HAS_TUTORIAL", Value=-10)]
        RET_HAS_TUTORIAL = -10,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NOMORE_STRANGER", Value=-9)]
        RET_NOMORE_STRANGER = -9,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SERVER_ERROR", Value=-8)]
        RET_SERVER_ERROR = -8,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_MISSING_FIELD", Value=-7)]
        RET_MISSING_FIELD = -7,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_MAKE_FRIEND_UID_NOT_FOUND", Value=-6)]
        RET_MAKE_FRIEND_UID_NOT_FOUND = -6,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_UID_IN_BATTLE", Value=-5)]
        RET_UID_IN_BATTLE = -5,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_UID_EXIST", Value=-4)]
        RET_UID_EXIST = -4,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_UID_NOT_FOUND", Value=-3)]
        RET_UID_NOT_FOUND = -3,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_UNKOWN_COMMAND", Value=-2)]
        RET_UNKOWN_COMMAND = -2,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_OUT_OF_SYC", Value=-1)]
        RET_OUT_OF_SYC = -1,
                
        /// <summary>
        /// RET_OK is 0, which is also what an unassigned Result field reads as in C#. When written,
        /// it is the single byte 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_OK", Value=0)]
        RET_OK = 0,
                
        /// <summary>
        /// Codes 1 to 6 all carry the RET_NICKNAME_ prefix. This block is the only use of positive
        /// values below 100.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NICKNAME_NAMETAKEN", Value=1)]
        RET_NICKNAME_NAMETAKEN = 1,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NICKNAME_INAPPROPRIATEWORD", Value=2)]
        RET_NICKNAME_INAPPROPRIATEWORD = 2,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NICKNAME_CANNOT_MODIFY", Value=3)]
        RET_NICKNAME_CANNOT_MODIFY = 3,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NICKNAME_NONAMEENTERED", Value=4)]
        RET_NICKNAME_NONAMEENTERED = 4,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NICKNAME_FORMATERROR", Value=5)]
        RET_NICKNAME_FORMATERROR = 5,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NICKNAME_MUSTBEGINWITHLETTER", Value=6)]
        RET_NICKNAME_MUSTBEGINWITHLETTER = 6,
                
        /// <summary>
        /// 100 and 101 form the RET_PROTO_ block. Both still fit in one varint byte, since anything
        /// from 128 up needs two. Every code from the 200 block onward therefore takes two bytes.
        /// For example, 524 becomes 0x8C 0x04: 12 plus the continuation bit, then 4, since 4 × 128
        /// + 12 = 524.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_PROTO_PARSE_ERROR", Value=100)]
        RET_PROTO_PARSE_ERROR = 100,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_PROTO_LENGTH_ERROR", Value=101)]
        RET_PROTO_LENGTH_ERROR = 101,
                
        /// <summary>
        /// This block runs from 200 to 212 with no gaps. Most names here start with RET_SHIP_ or
        /// RET_NO_SHIP_, and 212 is RET_NO_MONSTER_SID.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_SHIP_SID", Value=200)]
        RET_NO_SHIP_SID = 200,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_SHIP_BASE_TEMPLATE", Value=201)]
        RET_NO_SHIP_BASE_TEMPLATE = 201,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_SHIP_LEVEL_CURVE_TEMPLATE", Value=202)]
        RET_NO_SHIP_LEVEL_CURVE_TEMPLATE = 202,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_SHIP_PROGRESSION_TEMPLATE", Value=203)]
        RET_NO_SHIP_PROGRESSION_TEMPLATE = 203,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SHIP_NEET_PROMOTION", Value=204)]
        RET_SHIP_NEET_PROMOTION = 204,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SHIP_MAX_LEVEL", Value=205)]
        RET_SHIP_MAX_LEVEL = 205,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SHIP_NEED_LEVELUP", Value=206)]
        RET_SHIP_NEED_LEVELUP = 206,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SHIP_ALREADY_HIRED", Value=207)]
        RET_SHIP_ALREADY_HIRED = 207,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SHIP_PASSIVE_1_ID_ERROR", Value=208)]
        RET_SHIP_PASSIVE_1_ID_ERROR = 208,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SHIP_PASSIVE_2_ID_ERROR", Value=209)]
        RET_SHIP_PASSIVE_2_ID_ERROR = 209,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SHIP_SKILL_1_ID_ERROR", Value=210)]
        RET_SHIP_SKILL_1_ID_ERROR = 210,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SHIP_SKILL_2_ID_ERROR", Value=211)]
        RET_SHIP_SKILL_2_ID_ERROR = 211,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_MONSTER_SID", Value=212)]
        RET_NO_MONSTER_SID = 212,
                
        /// <summary>
        /// 300 and 301 hold the two RET_SKILL_ codes.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SKILL_CANNT_UNLOCK", Value=300)]
        RET_SKILL_CANNT_UNLOCK = 300,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SKILL_LOCKED", Value=301)]
        RET_SKILL_LOCKED = 301,
                
        /// <summary>
        /// 400 to 402 hold the three codes ending in _NOT_ENOUGH, one per resource name.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_GROG_NOT_ENOUGH", Value=400)]
        RET_GROG_NOT_ENOUGH = 400,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_GOLD_NOT_ENOUGH", Value=401)]
        RET_GOLD_NOT_ENOUGH = 401,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_PEARL_NOT_ENOUGH", Value=402)]
        RET_PEARL_NOT_ENOUGH = 402,
                
        /// <summary>
        /// The 500 block runs from 500 to 524 with no gaps. It mixes task, event, zone time,
        /// friend, profile, fleet, order, market, platform and social-binding codes, so the subject
        /// cannot be read from the number and the name is the only guide.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_TASK_ALREADY_REWARD", Value=500)]
        RET_TASK_ALREADY_REWARD = 500,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_TASK_TEMPLATE", Value=501)]
        RET_NO_TASK_TEMPLATE = 501,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_TASK_TID", Value=502)]
        RET_NO_TASK_TID = 502,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_TASK_REWARD", Value=503)]
        RET_NO_TASK_REWARD = 503,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_TASK_REWARD_TEMPLATE", Value=504)]
        RET_NO_TASK_REWARD_TEMPLATE = 504,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_CUR_EVENT_ID_ERROR", Value=505)]
        RET_CUR_EVENT_ID_ERROR = 505,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SET_ZONE_TIME_LESS_DAYS", Value=506)]
        RET_SET_ZONE_TIME_LESS_DAYS = 506,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SOCIAL_FRIEND_ERROR", Value=507)]
        RET_SOCIAL_FRIEND_ERROR = 507,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_LOAD_PROFILE_ERROR", Value=508)]
        RET_LOAD_PROFILE_ERROR = 508,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_CLIENT_FLEET_CAPTAIN_NUM_ERROR", Value=509)]
        RET_CLIENT_FLEET_CAPTAIN_NUM_ERROR = 509,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_TASK_TUTORIAL_TEMPLATE", Value=510)]
        RET_NO_TASK_TUTORIAL_TEMPLATE = 510,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_GOOGLE_CHECK_ORDER_FAIL", Value=511)]
        RET_GOOGLE_CHECK_ORDER_FAIL = 511,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_MARKET_ITEM_TID_ERROR", Value=512)]
        RET_MARKET_ITEM_TID_ERROR = 512,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_MARKET_SID", Value=513)]
        RET_NO_MARKET_SID = 513,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_PLATFORM_ERROR", Value=514)]
        RET_PLATFORM_ERROR = 514,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_NO_MARKET_TEMPLATE", Value=515)]
        RET_NO_MARKET_TEMPLATE = 515,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_MARKET_ORDER_ALREADY_FINISHED", Value=516)]
        RET_MARKET_ORDER_ALREADY_FINISHED = 516,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_MARKET_ORDER_RECEIPT_ERROR", Value=517)]
        RET_MARKET_ORDER_RECEIPT_ERROR = 517,
                
        /// <summary>
        /// 518 through 524 all carry the RET_SOCIAL_BINDING_ prefix and sit together at the end of
        /// the block.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SOCIAL_BINDING_IDTAKEN_ERROR", Value=518)]
        RET_SOCIAL_BINDING_IDTAKEN_ERROR = 518,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SOCIAL_BINDING_ID_VERIFY_ERROR", Value=519)]
        RET_SOCIAL_BINDING_ID_VERIFY_ERROR = 519,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SOCIAL_BINDING_ID_NOTFOUND_ERROR", Value=520)]
        RET_SOCIAL_BINDING_ID_NOTFOUND_ERROR = 520,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SOCIAL_BINDING_REDIS_ERROR", Value=521)]
        RET_SOCIAL_BINDING_REDIS_ERROR = 521,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SOCIAL_BINDING_DELETE_FRIEND_ERROR", Value=522)]
        RET_SOCIAL_BINDING_DELETE_FRIEND_ERROR = 522,
                
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SOCIAL_BINDING_ADD_FRIEND_ERROR", Value=523)]
        RET_SOCIAL_BINDING_ADD_FRIEND_ERROR = 523,
                
        /// <summary>
        /// 524 is the highest Result value, so a new code placed after it keeps every existing
        /// number intact.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SOCIAL_BINDING_EXITS_ERROR", Value=524)]
        RET_SOCIAL_BINDING_EXITS_ERROR = 524
    }
        
    /// <summary>
    /// Version holds a single constant rather than a set of alternatives, so it serves as a named
    /// number for any field typed as this enum.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Version")]
    public enum Version
    {
            
        /// <summary>
        /// 10102 takes two varint bytes, 0xF6 0x4E: 118 with the continuation bit, then 78, since
        /// 78 × 128 + 118 = 10102. Editing this value changes the only number this type carries by
        /// name, while the member name stays the same.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PROTOVERSION", Value=10102)]
        PROTOVERSION = 10102
    }
    
}
