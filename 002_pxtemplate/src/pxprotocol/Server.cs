#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace pxprotocol {
  /// <summary>
  /// Root contract named "Server". Encoding depends only on the tag numbers, not on member names.
  /// Renaming a C# property is harmless on the wire, but changing a tag number breaks compatibility
  /// with any peer that reads or writes this message. No member enforces that only one payload is
  /// set, so a single message can carry any mix of slots. Readers have to test each reference slot
  /// for null and each list for emptiness rather than assume exactly one is filled.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Server")]
  public class Server : pb::IExtensible {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor when reading and then
    /// assigns decoded fields. Field initializers run first, so every list property is already a
    /// non-null empty list and every optional reference slot is null before any wire data is
    /// applied.
    /// </summary>
    public Server() {}
    
    /// <summary>
    /// Required signed status code, written on every serialization even when it is 0, as a varint
    /// keyed by tag 1. TwosComplement sign-extends negatives to 64 bits. A result of 1 encodes as
    /// the two bytes 0x08 0x01, but -1 encodes as the one-byte key followed by a ten-byte varint,
    /// eleven bytes in all.
    /// </summary>
    private int _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Optional payload slots like this one start null. protobuf-net writes nothing for a null
    /// reference, so an unset slot costs no bytes and reads back as null. When set, tag 2 as a
    /// length-delimited field has the key (2&lt;&lt;3)|2 = 18, a single byte, followed by the
    /// nested Login's length and bytes.
    /// </summary>
    private Server.Login _login = null;

    /// <summary>
    /// The order of the DefaultValue and ProtoMember attributes changes from member to member
    /// throughout this file and has no effect. Only the number given to ProtoMember decides where
    /// the value sits on the wire, and DefaultValue only decides which value counts as "not worth
    /// writing".
    /// </summary>
    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"login", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.Login login {
      get { return _login; }
      set { _login = value; }
    }
    /// <summary>
    /// role_info wraps a single Role inside RoleInfo instead of carrying Role directly. A reader
    /// reaches the role through two steps, role_info and then role_info.role, and has to check
    /// role_info for null before the second step.
    /// </summary>
    private Server.RoleInfo _role_info = null;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"role_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.RoleInfo role_info {
      get { return _role_info; }
      set { _role_info = value; }
    }
    /// <summary>
    /// ShipInfo holds its own ships and guards lists. Its guards list is separate from the
    /// top-level guards list under tag 79, so filling one on a message does not touch the other.
    /// </summary>
    private Server.ShipInfo _ship_info = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ship_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.ShipInfo ship_info {
      get { return _ship_info; }
      set { _ship_info = value; }
    }
    private Server.ClassInfo _class_info = null;

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"class_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.ClassInfo class_info {
      get { return _class_info; }
      set { _class_info = value; }
    }
    private Server.AchievementInfo _achievement_info = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"achievement_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.AchievementInfo achievement_info {
      get { return _achievement_info; }
      set { _achievement_info = value; }
    }
    private Server.FriendInfo _friend_info = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"friend_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.FriendInfo friend_info {
      get { return _friend_info; }
      set { _friend_info = value; }
    }
    /// <summary>
    /// Tag 9 follows tag 7, and no member is declared at tag 8. If a peer sends field 8,
    /// protobuf-net has no property for it and stores the raw bytes in extensionObject instead of
    /// failing the read. They are written back out if this same instance is serialized again.
    /// </summary>
    private Server.StageInfo _stage_info = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"stage_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.StageInfo stage_info {
      get { return _stage_info; }
      set { _stage_info = value; }
    }
    /// <summary>
    /// BattleArray is not qualified with Server., and Server has no nested class of that name, so
    /// it resolves to the namespace-level type. BattleArrayInfo at tag 32 wraps another BattleArray
    /// together with its two limit counts, and the two slots are independent.
    /// </summary>
    private BattleArray _battle_array = null;

    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"battle_array", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public BattleArray battle_array {
      get { return _battle_array; }
      set { _battle_array = value; }
    }
    private Server.StageBegin _stage_begin = null;

    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"stage_begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.StageBegin stage_begin {
      get { return _stage_begin; }
      set { _stage_begin = value; }
    }
    private Server.StageEnd _stage_end = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"stage_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.StageEnd stage_end {
      get { return _stage_end; }
      set { _stage_end = value; }
    }
    /// <summary>
    /// Tag 14 skips 13, and the next slot jumps from 14 to 21, so tags 13 and 15 to 20 are
    /// undeclared here. As with tag 8, such fields arriving from a peer end up in the extension
    /// object rather than in a property.
    /// </summary>
    private Server.EatShips _eat_ships = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"eat_ships", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.EatShips eat_ships {
      get { return _eat_ships; }
      set { _eat_ships = value; }
    }
    /// <summary>
    /// From tag 16 upward the field key needs two varint bytes instead of one. For tag 21,
    /// length-delimited, the key is (21&lt;&lt;3)|2 = 170, encoded as 0xAA 0x01, so this slot costs
    /// at least three bytes when present, even with an empty payload.
    /// </summary>
    private Server.StageAreaInfo _stage_area_info = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"stage_area_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.StageAreaInfo stage_area_info {
      get { return _stage_area_info; }
      set { _stage_area_info = value; }
    }
    /// <summary>
    /// skill_tree carries the full category and node layout, while lvlup_skill at tag 23 carries a
    /// single Skill plus the remaining grog. The two slots are unrelated in this code, and a
    /// message may hold either, both or neither.
    /// </summary>
    private Server.SkillTree _skill_tree = null;

    [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"skill_tree", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.SkillTree skill_tree {
      get { return _skill_tree; }
      set { _skill_tree = value; }
    }
    private Server.LvlupSkill _lvlup_skill = null;

    [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"lvlup_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.LvlupSkill lvlup_skill {
      get { return _lvlup_skill; }
      set { _lvlup_skill = value; }
    }
    /// <summary>
    /// build_info is the only Server slot through which BuildUnlock entries arrive, via
    /// BuildInfo.build_unlocks. BuildStat arrives both here and inside collect_build at tag 26,
    /// each time as a separate object.
    /// </summary>
    private Server.BuildInfo _build_info = null;

    [global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"build_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.BuildInfo build_info {
      get { return _build_info; }
      set { _build_info = value; }
    }
    private Server.MoveBuild _move_build = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name=@"move_build", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.MoveBuild move_build {
      get { return _move_build; }
      set { _move_build = value; }
    }
    private Server.CollectBuild _collect_build = null;

    [global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name=@"collect_build", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.CollectBuild collect_build {
      get { return _collect_build; }
      set { _collect_build = value; }
    }
    private Server.UpgradeBuild _upgrade_build = null;

    [global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name=@"upgrade_build", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.UpgradeBuild upgrade_build {
      get { return _upgrade_build; }
      set { _upgrade_build = value; }
    }
    private Server.EventBegin _event_begin = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name=@"event_begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.EventBegin event_begin {
      get { return _event_begin; }
      set { _event_begin = value; }
    }
    private Server.EventEnd _event_end = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name=@"event_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.EventEnd event_end {
      get { return _event_end; }
      set { _event_end = value; }
    }
    private Server.EventInfo _event_info = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = false, Name=@"event_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.EventInfo event_info {
      get { return _event_info; }
      set { _event_info = value; }
    }
    private Server.BattleArrayInfo _battle_array_info = null;

    [global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = false, Name=@"battle_array_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.BattleArrayInfo battle_array_info {
      get { return _battle_array_info; }
      set { _battle_array_info = value; }
    }
    /// <summary>
    /// create_build sits at tag 33. combine_ship then jumps to tag 434, and pvp_match resumes at
    /// 35, so no member is declared at tag 34.
    /// </summary>
    private Server.CreateBuild _create_build = null;

    [global::ProtoBuf.ProtoMemberAttribute(33, IsRequired = false, Name=@"create_build", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.CreateBuild create_build {
      get { return _create_build; }
      set { _create_build = value; }
    }
    /// <summary>
    /// Tag 434 for combine_ship gives the key (434&lt;&lt;3)|2 = 3474. That is still a two-byte
    /// varint, 0x92 0x1B, because it is below 16384. A peer must use 434 exactly for this payload.
    /// A peer that uses another number would have the payload placed in the extension object here,
    /// and combine_ship would read as null.
    /// </summary>
    private Server.CombineShip _combine_ship = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(434, IsRequired = false, Name=@"combine_ship", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.CombineShip combine_ship {
      get { return _combine_ship; }
      set { _combine_ship = value; }
    }
    private Server.PVPMatch _pvp_match = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = false, Name=@"pvp_match", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.PVPMatch pvp_match {
      get { return _pvp_match; }
      set { _pvp_match = value; }
    }
    private Server.PVPEnd _pvp_end = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(36, IsRequired = false, Name=@"pvp_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.PVPEnd pvp_end {
      get { return _pvp_end; }
      set { _pvp_end = value; }
    }
    /// <summary>
    /// KickFromGate declares all four of its fields as required. Every field of that payload is
    /// therefore written whenever this slot is non-null.
    /// </summary>
    private Server.KickFromGate _kick_from_gate = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(37, IsRequired = false, Name=@"kick_from_gate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.KickFromGate kick_from_gate {
      get { return _kick_from_gate; }
      set { _kick_from_gate = value; }
    }
    /// <summary>
    /// Optional count with a DefaultValue of 0. protobuf-net omits it when it is 0, so a reader
    /// cannot tell "zero" from "not sent", and both read back as 0. Nothing here ties this value to
    /// friend_requests.Count: the two travel separately and are not checked against each other.
    /// </summary>
    private uint _current_friend_requests_size = default(uint);

    [global::ProtoBuf.ProtoMemberAttribute(38, IsRequired = false, Name=@"current_friend_requests_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint current_friend_requests_size {
      get { return _current_friend_requests_size; }
      set { _current_friend_requests_size = value; }
    }
    /// <summary>
    /// Repeated fields are exposed as readonly, getter-only lists created in the initializer.
    /// protobuf-net fills them by calling Add on the existing instance, so they are never null.
    /// Reading into an object that already holds items appends the decoded items after them rather
    /// than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxprotocol.FriendRequest> _friend_requests = new global::System.Collections.Generic.List<pxprotocol.FriendRequest>();
    /// <summary>
    /// There is no IsRequired and no IsPacked. Each FriendRequest is written as its own tag-39
    /// length-delimited entry, in list order, and an empty list writes nothing at all. On reading,
    /// entries are added in the order they appear in the stream.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(39, Name=@"friend_requests", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxprotocol.FriendRequest> friend_requests {
      get { return _friend_requests; }
    }
  
    /// <summary>
    /// Inside Server, the bare name Friend resolves to pxprotocol.Friend, not to
    /// Server.FriendRankingList.Friend, which is nested one level deeper and only reachable by
    /// qualifying it. The same outer Friend type fills FriendInfo.friends and
    /// EventBegin.friend_or_enemy.
    /// </summary>
    private Friend _new_friend = null;

    [global::ProtoBuf.ProtoMemberAttribute(40, IsRequired = false, Name=@"new_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Friend new_friend {
      get { return _new_friend; }
      set { _new_friend = value; }
    }
    /// <summary>
    /// login_info carries a LoginInfo whose required login_status uses the LoginStatus enum nested
    /// there, plus an optional attacked_start_time that is omitted when 0.
    /// </summary>
    private Server.LoginInfo _login_info = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(41, IsRequired = false, Name=@"login_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.LoginInfo login_info {
      get { return _login_info; }
      set { _login_info = value; }
    }
    private Server.HelperShipRecommend _helper_ship_recommend = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(42, IsRequired = false, Name=@"helper_ship_recommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.HelperShipRecommend helper_ship_recommend {
      get { return _helper_ship_recommend; }
      set { _helper_ship_recommend = value; }
    }
    private Server.RewardAsHelperInfo _reward_as_helper_info = null;

    [global::ProtoBuf.ProtoMemberAttribute(43, IsRequired = false, Name=@"reward_as_helper_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.RewardAsHelperInfo reward_as_helper_info {
      get { return _reward_as_helper_info; }
      set { _reward_as_helper_info = value; }
    }
    /// <summary>
    /// Repeated ulong without packing: each account is its own tag-44 varint entry. The key
    /// (44&lt;&lt;3)|0 = 352 takes two bytes, so an account id of 300 costs four bytes: 0xE0 0x02
    /// for the key, then 0xAC 0x02. Any id of 2^63 or above needs the full ten-byte varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _pvp_accounts = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMemberAttribute(44, Name=@"pvp_accounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> pvp_accounts {
      get { return _pvp_accounts; }
    }
  
    private Server.AccelerateBC _accelerate_bc = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(45, IsRequired = false, Name=@"accelerate_bc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.AccelerateBC accelerate_bc {
      get { return _accelerate_bc; }
      set { _accelerate_bc = value; }
    }
    private Server.StatBC _stat_bc = null;

    [global::ProtoBuf.ProtoMemberAttribute(46, IsRequired = false, Name=@"stat_bc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.StatBC stat_bc {
      get { return _stat_bc; }
      set { _stat_bc = value; }
    }
    private Server.GuideMessageInfo _guide_message_info = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(47, IsRequired = false, Name=@"guide_message_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.GuideMessageInfo guide_message_info {
      get { return _guide_message_info; }
      set { _guide_message_info = value; }
    }
    private Server.BuyToolkit _buy_toolkit = null;

    [global::ProtoBuf.ProtoMemberAttribute(48, IsRequired = false, Name=@"buy_toolkit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.BuyToolkit buy_toolkit {
      get { return _buy_toolkit; }
      set { _buy_toolkit = value; }
    }
    /// <summary>
    /// Config here is the namespace-level type, carried as a nested message. It is separate from
    /// client_config at tag 73, whose ClientConfig holds only an opaque byte array named config.
    /// </summary>
    private Config _config = null;

    [global::ProtoBuf.ProtoMemberAttribute(49, IsRequired = false, Name=@"config", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Config config {
      get { return _config; }
      set { _config = value; }
    }
    private Server.ImportBundle _import_bundle = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(50, IsRequired = false, Name=@"import_bundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.ImportBundle import_bundle {
      get { return _import_bundle; }
      set { _import_bundle = value; }
    }
    private Server.ExportBundle _export_bundle = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(51, IsRequired = false, Name=@"export_bundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.ExportBundle export_bundle {
      get { return _export_bundle; }
      set { _export_bundle = value; }
    }
    /// <summary>
    /// market carries a Market object. BuyMarketItem entries arrive separately, through
    /// buy_market_item at tag 56 and through the unfinished_market_orders list at tag 83.
    /// </summary>
    private Market _market = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(52, IsRequired = false, Name=@"market", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Market market {
      get { return _market; }
      set { _market = value; }
    }
    private Server.BuyRechargeStamina _buy_recharge_stamina = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(53, IsRequired = false, Name=@"buy_recharge_stamina", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.BuyRechargeStamina buy_recharge_stamina {
      get { return _buy_recharge_stamina; }
      set { _buy_recharge_stamina = value; }
    }
    private Server.BuyResumeStage _buy_resume_stage = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(54, IsRequired = false, Name=@"buy_resume_stage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.BuyResumeStage buy_resume_stage {
      get { return _buy_resume_stage; }
      set { _buy_resume_stage = value; }
    }
    private Server.BuyFriendShip _buy_friend_ship = null;

    [global::ProtoBuf.ProtoMemberAttribute(55, IsRequired = false, Name=@"buy_friend_ship", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.BuyFriendShip buy_friend_ship {
      get { return _buy_friend_ship; }
      set { _buy_friend_ship = value; }
    }
    private Server.BuyMarketItem _buy_market_item = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(56, IsRequired = false, Name=@"buy_market_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.BuyMarketItem buy_market_item {
      get { return _buy_market_item; }
      set { _buy_market_item = value; }
    }
    private Server.BuyMonsterSlot _buy_monster_slot = null;

    [global::ProtoBuf.ProtoMemberAttribute(57, IsRequired = false, Name=@"buy_monster_slot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.BuyMonsterSlot buy_monster_slot {
      get { return _buy_monster_slot; }
      set { _buy_monster_slot = value; }
    }
    private Server.BuyWispSlot _buy_wisp_slot = null;

    [global::ProtoBuf.ProtoMemberAttribute(58, IsRequired = false, Name=@"buy_wisp_slot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.BuyWispSlot buy_wisp_slot {
      get { return _buy_wisp_slot; }
      set { _buy_wisp_slot = value; }
    }
    private Server.FriendShipStatus _friend_ship_status = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(59, IsRequired = false, Name=@"friend_ship_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.FriendShipStatus friend_ship_status {
      get { return _friend_ship_status; }
      set { _friend_ship_status = value; }
    }
    private Server.WispInfo _wisp_info = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(60, IsRequired = false, Name=@"wisp_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.WispInfo wisp_info {
      get { return _wisp_info; }
      set { _wisp_info = value; }
    }
    private Server.LevelupWisp _levelup_wisp = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(61, IsRequired = false, Name=@"levelup_wisp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.LevelupWisp levelup_wisp {
      get { return _levelup_wisp; }
      set { _levelup_wisp = value; }
    }
    private Server.PVPStatus _pvp_status = null;

    [global::ProtoBuf.ProtoMemberAttribute(62, IsRequired = false, Name=@"pvp_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.PVPStatus pvp_status {
      get { return _pvp_status; }
      set { _pvp_status = value; }
    }
    private Server.TestLevelBegin _test_level_begin = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(63, IsRequired = false, Name=@"test_level_begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.TestLevelBegin test_level_begin {
      get { return _test_level_begin; }
      set { _test_level_begin = value; }
    }
    private Server.TestLevelEnd _test_level_end = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(64, IsRequired = false, Name=@"test_level_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.TestLevelEnd test_level_end {
      get { return _test_level_end; }
      set { _test_level_end = value; }
    }
    private Server.BattleLogInfo _battle_log_info = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(65, IsRequired = false, Name=@"battle_log_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.BattleLogInfo battle_log_info {
      get { return _battle_log_info; }
      set { _battle_log_info = value; }
    }
    private Server.PVPRevengeScout _revenge_scout = null;

    [global::ProtoBuf.ProtoMemberAttribute(66, IsRequired = false, Name=@"revenge_scout", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.PVPRevengeScout revenge_scout {
      get { return _revenge_scout; }
      set { _revenge_scout = value; }
    }
    private Server.PVPRevengeAttack _revenge_attack = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(67, IsRequired = false, Name=@"revenge_attack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.PVPRevengeAttack revenge_attack {
      get { return _revenge_attack; }
      set { _revenge_attack = value; }
    }
    private Server.PVPRevengeEnd _revenge_end = null;

    [global::ProtoBuf.ProtoMemberAttribute(68, IsRequired = false, Name=@"revenge_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.PVPRevengeEnd revenge_end {
      get { return _revenge_end; }
      set { _revenge_end = value; }
    }
    private Server.RecieveRewardAsHelper _recieve_reward_as_helper = null;

    [global::ProtoBuf.ProtoMemberAttribute(69, IsRequired = false, Name=@"recieve_reward_as_helper", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.RecieveRewardAsHelper recieve_reward_as_helper {
      get { return _recieve_reward_as_helper; }
      set { _recieve_reward_as_helper = value; }
    }
    private Server.BattleDetail _battle_detail = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(70, IsRequired = false, Name=@"battle_detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.BattleDetail battle_detail {
      get { return _battle_detail; }
      set { _battle_detail = value; }
    }
    private Server.CurTimeStamp _cur_timestamp = null;

    [global::ProtoBuf.ProtoMemberAttribute(71, IsRequired = false, Name=@"cur_timestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.CurTimeStamp cur_timestamp {
      get { return _cur_timestamp; }
      set { _cur_timestamp = value; }
    }
    private Server.CancelBC _cancel_bc = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(72, IsRequired = false, Name=@"cancel_bc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.CancelBC cancel_bc {
      get { return _cancel_bc; }
      set { _cancel_bc = value; }
    }
    private Server.ClientConfig _client_config = null;

    [global::ProtoBuf.ProtoMemberAttribute(73, IsRequired = false, Name=@"client_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.ClientConfig client_config {
      get { return _client_config; }
      set { _client_config = value; }
    }
    private Server.ProfileStatus _profile_status = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(74, IsRequired = false, Name=@"profile_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.ProfileStatus profile_status {
      get { return _profile_status; }
      set { _profile_status = value; }
    }
    private Server.CurStamina _cur_stamina = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(75, IsRequired = false, Name=@"cur_stamina", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.CurStamina cur_stamina {
      get { return _cur_stamina; }
      set { _cur_stamina = value; }
    }
    private Server.CurGold _cur_gold = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(76, IsRequired = false, Name=@"cur_gold", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.CurGold cur_gold {
      get { return _cur_gold; }
      set { _cur_gold = value; }
    }
    private Server.CurGrog _cur_grog = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(77, IsRequired = false, Name=@"cur_grog", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.CurGrog cur_grog {
      get { return _cur_grog; }
      set { _cur_grog = value; }
    }
    /// <summary>
    /// Each Server.Monster pairs a monster_id with a monster_num. The list does no merging, so two
    /// entries with the same monster_id stay as two entries in wire order, and any summing is up to
    /// the caller.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Server.Monster> _monsters = new global::System.Collections.Generic.List<Server.Monster>();
    [global::ProtoBuf.ProtoMemberAttribute(78, Name=@"monsters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Server.Monster> monsters {
      get { return _monsters; }
    }
  
    /// <summary>
    /// Top-level guards under tag 79, typed pxprotocol.Guard like ShipInfo.guards but stored in a
    /// different list. Reading one message can fill both lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxprotocol.Guard> _guards = new global::System.Collections.Generic.List<pxprotocol.Guard>();
    [global::ProtoBuf.ProtoMemberAttribute(79, Name=@"guards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxprotocol.Guard> guards {
      get { return _guards; }
    }
  
    private Server.FriendRankingList _friend_ranking_list = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(80, IsRequired = false, Name=@"friend_ranking_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.FriendRankingList friend_ranking_list {
      get { return _friend_ranking_list; }
      set { _friend_ranking_list = value; }
    }
    private Server.CurPearl _cur_pearl = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(81, IsRequired = false, Name=@"cur_pearl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.CurPearl cur_pearl {
      get { return _cur_pearl; }
      set { _cur_pearl = value; }
    }
    private Server.ClientZone _client_zone = null;

    [global::ProtoBuf.ProtoMemberAttribute(82, IsRequired = false, Name=@"client_zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.ClientZone client_zone {
      get { return _client_zone; }
      set { _client_zone = value; }
    }
    /// <summary>
    /// Reuses BuyMarketItem as the element type, so each pending order has the same fields as a
    /// single buy_market_item result, including server_order_sid and product_id. Entries are
    /// appended in the order they are read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Server.BuyMarketItem> _unfinished_market_orders = new global::System.Collections.Generic.List<Server.BuyMarketItem>();
    [global::ProtoBuf.ProtoMemberAttribute(83, Name=@"unfinished_market_orders", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Server.BuyMarketItem> unfinished_market_orders {
      get { return _unfinished_market_orders; }
    }
  
    /// <summary>
    /// Optional string whose DefaultValue matches its initializer. protobuf-net skips writing it
    /// when it equals that default, so an unset nickname and one equal to the initializer read back
    /// the same. When written, the string goes out as length-prefixed UTF-8 under tag 84.
    /// </summary>
    private string _nickname = "";

    [global::ProtoBuf.ProtoMemberAttribute(84, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string nickname {
      get { return _nickname; }
      set { _nickname = value; }
    }
    private Server.CreateRoleTimestamp _create_role_timestamp = null;

    [global::ProtoBuf.ProtoMemberAttribute(85, IsRequired = false, Name=@"create_role_timestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Server.CreateRoleTimestamp create_role_timestamp {
      get { return _create_role_timestamp; }
      set { _create_role_timestamp = value; }
    }
    /// <summary>
    /// Wrapping one required uint in ProtoVersion keeps presence explicit. A null proto_version
    /// writes nothing, while a wrapper holding version 0 is still sent. A bare optional uint with
    /// default 0 could not make that distinction.
    /// </summary>
    private Server.ProtoVersion _proto_version = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(86, IsRequired = false, Name=@"proto_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.ProtoVersion proto_version {
      get { return _proto_version; }
      set { _proto_version = value; }
    }
    /// <summary>
    /// social_uid wraps a ulong in SocialUid, so as with proto_version a uid of 0 can be sent and
    /// told apart from "not sent". The wider type differs from FriendRankingList.Friend.uid, which
    /// is a uint.
    /// </summary>
    private Server.SocialUid _social_uid = null;

    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(87, IsRequired = false, Name=@"social_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Server.SocialUid social_uid {
      get { return _social_uid; }
      set { _social_uid = value; }
    }
    /// <summary>
    /// Store for fields that this class does not declare, created on demand. It stays null until
    /// protobuf-net meets an unknown tag while reading, or until a caller asks for it with
    /// createIfMissing set to true.
    /// </summary>
    private pb::IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference,
    /// not through a Server variable. Extensible.GetExtensionObject allocates into the ref field
    /// when asked to create and otherwise returns what is stored, which may be null. Every nested
    /// class below repeats this field-and-method pair with its own private store.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Every field of Login is optional, so a Login left at its defaults has an empty payload. On
    /// Server that still differs from a null login slot, because the tag-2 key and a zero length
    /// are written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Login")]
    public class Login : pb::IExtensible {
      public Login() {}
      
      /// <summary>
      /// Optional ulong with default 0. A uid of 0 is omitted on write and reads back the same as
      /// an absent uid.
      /// </summary>
      private ulong _uid = default(ulong);
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(ulong))]
      public ulong uid {
        get { return _uid; }
        set { _uid = value; }
      }
      private UUIDCOOKIE _cookie = null;

      [DefaultValue(null)]
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"cookie", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public UUIDCOOKIE cookie {
        get { return _cookie; }
        set { _cookie = value; }
      }
      /// <summary>
      /// Optional string defaulting to empty, omitted when it equals that default. Together with
      /// uid and cookie, any subset of the three may be present in one Login.
      /// </summary>
      private string _uuid = "";

      [DefaultValue("")]
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string uuid {
        get { return _uuid; }
        set { _uuid = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Every field here is required, so protobuf-net writes all four on each serialization. The two
    /// cookie fields have no initializer and start null, so a caller constructing this payload has
    /// to assign both before writing it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"KickFromGate")]
    public class KickFromGate : pb::IExtensible {
      public KickFromGate() {}
      
      private ulong _uid;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong uid {
        get { return _uid; }
        set { _uid = value; }
      }
      /// <summary>
      /// gateid is a 32-bit unsigned varint, while uid in the same class is 64-bit. A gateid up to
      /// 127 costs one byte after its key.
      /// </summary>
      private uint _gateid;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"gateid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint gateid {
        get { return _gateid; }
        set { _gateid = value; }
      }
      /// <summary>
      /// logined_cookie and try_cookie share the UUIDCOOKIE type under tags 3 and 4. Nothing in
      /// this class compares or links them, and swapping the two assignments would not be caught by
      /// any check here.
      /// </summary>
      private UUIDCOOKIE _logined_cookie;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"logined_cookie", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public UUIDCOOKIE logined_cookie {
        get { return _logined_cookie; }
        set { _logined_cookie = value; }
      }
      private UUIDCOOKIE _try_cookie;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"try_cookie", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public UUIDCOOKIE try_cookie {
        get { return _try_cookie; }
        set { _try_cookie = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// RoleInfo carries exactly one required Role under tag 1, written as a nested length-delimited
    /// message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RoleInfo")]
    public class RoleInfo : pb::IExtensible {
      public RoleInfo() {}
      
      private Role _role;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Role role {
        get { return _role; }
        set { _role = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// ClassInfo pairs a class id and level, both uint varints, with a full template object. All
    /// three are required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ClassInfo")]
    public class ClassInfo : pb::IExtensible {
      public ClassInfo() {}
      
      private uint _class_id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"class_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint class_id {
        get { return _class_id; }
        set { _class_id = value; }
      }
      private uint _class_level;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"class_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint class_level {
        get { return _class_level; }
        set { _class_level = value; }
      }
      /// <summary>
      /// class_info is typed from the pxtemplate namespace rather than pxprotocol, so serializing
      /// this contract also requires pxtemplate.ClassTemplate to be serializable by protobuf-net.
      /// It is written as a nested length-delimited message under tag 3.
      /// </summary>
      private pxtemplate.ClassTemplate _class_info;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"class_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public pxtemplate.ClassTemplate class_info {
        get { return _class_info; }
        set { _class_info = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// ShipInfo uses tags 1 and 10 with nothing declared between them. Fields 2 to 9 from a peer
    /// are kept in its own extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ShipInfo")]
    public class ShipInfo : pb::IExtensible {
      public ShipInfo() {}
      
      private readonly global::System.Collections.Generic.List<pxprotocol.Ship> _ships = new global::System.Collections.Generic.List<pxprotocol.Ship>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"ships", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Ship> ships {
        get { return _ships; }
      }
    
      private readonly global::System.Collections.Generic.List<pxprotocol.Guard> _guards = new global::System.Collections.Generic.List<pxprotocol.Guard>();
      [global::ProtoBuf.ProtoMemberAttribute(10, Name=@"guards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Guard> guards {
        get { return _guards; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// AchievementInfo keeps two lists of different element types, Achievement and
    /// DailyAchievement. GuideMessageInfo also carries an Achievement list under its own tag 2,
    /// filled independently.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AchievementInfo")]
    public class AchievementInfo : pb::IExtensible {
      public AchievementInfo() {}
      
      private readonly global::System.Collections.Generic.List<pxprotocol.Achievement> _achievements = new global::System.Collections.Generic.List<pxprotocol.Achievement>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"achievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Achievement> achievements {
        get { return _achievements; }
      }
    
      private readonly global::System.Collections.Generic.List<pxprotocol.DailyAchievement> _daily_achievements = new global::System.Collections.Generic.List<pxprotocol.DailyAchievement>();
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"daily_achievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.DailyAchievement> daily_achievements {
        get { return _daily_achievements; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// FriendInfo holds only a list of pxprotocol.Friend. An empty but non-null friend_info on
    /// Server still writes its tag with a zero length.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FriendInfo")]
    public class FriendInfo : pb::IExtensible {
      public FriendInfo() {}
      
      private readonly global::System.Collections.Generic.List<pxprotocol.Friend> _friends = new global::System.Collections.Generic.List<pxprotocol.Friend>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Friend> friends {
        get { return _friends; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// The list property is named in the singular, stage, but holds any number of Stage entries,
    /// each one a separate tag-1 entry on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"StageInfo")]
    public class StageInfo : pb::IExtensible {
      public StageInfo() {}
      
      private readonly global::System.Collections.Generic.List<pxprotocol.Stage> _stage = new global::System.Collections.Generic.List<pxprotocol.Stage>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Stage> stage {
        get { return _stage; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// StageAreaInfo carries a list of StageList entries under tag 1 and nothing else.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"StageAreaInfo")]
    public class StageAreaInfo : pb::IExtensible {
      public StageAreaInfo() {}
      
      private readonly global::System.Collections.Generic.List<pxprotocol.StageList> _stage_lists = new global::System.Collections.Generic.List<pxprotocol.StageList>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"stage_lists", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.StageList> stage_lists {
        get { return _stage_lists; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// StageBegin requires both a stage id and a Battle. EventBegin has the same two fields plus an
    /// optional friend_or_enemy, and TestLevelBegin carries a Battle with a name and an id under
    /// tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"StageBegin")]
    public class StageBegin : pb::IExtensible {
      public StageBegin() {}
      
      private uint _id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id {
        get { return _id; }
        set { _id = value; }
      }
      private Battle _battle;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Battle battle {
        get { return _battle; }
        set { _battle = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// StageEnd requires four fields: the updated Role, a nested Result, a ServerReward and
    /// helpee_gold. Each is written whenever the slot is non-null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"StageEnd")]
    public class StageEnd : pb::IExtensible {
      public StageEnd() {}
      
      private Role _role;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Role role {
        get { return _role; }
        set { _role = value; }
      }
      /// <summary>
      /// Inside StageEnd the bare name Result binds to StageEnd.Result below. That is a different
      /// class from EventEnd.Result, and unrelated to the int property named result on Server.
      /// </summary>
      private Result _result;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Result result {
        get { return _result; }
        set { _result = value; }
      }
      private ServerReward _reward;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public ServerReward reward {
        get { return _reward; }
        set { _reward = value; }
      }
      /// <summary>
      /// Required uint, written even when 0. Unlike the optional counters elsewhere in this file, a
      /// reader always finds a value for it.
      /// </summary>
      private uint _helpee_gold;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"helpee_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint helpee_gold {
        get { return _helpee_gold; }
        set { _helpee_gold = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      /// <summary>
      /// StageEnd.Result reports used_time, star_rate and score as required uints, plus an optional
      /// is_highest_score flag.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Result")]
      public class Result : pb::IExtensible {
        public Result() {}
        
        private uint _used_time;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"used_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint used_time {
          get { return _used_time; }
          set { _used_time = value; }
        }
        private uint _star_rate;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"star_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint star_rate {
          get { return _star_rate; }
          set { _star_rate = value; }
        }
        /// <summary>
        /// Declared before score although its tag is 4. protobuf-net writes members in tag order,
        /// so score (tag 3) goes out first. As an optional bool defaulting to false, false is
        /// omitted and only true costs bytes: key 0x20, then 0x01.
        /// </summary>
        private bool _is_highest_score = false;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"is_highest_score", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(false)]
        public bool is_highest_score {
          get { return _is_highest_score; }
          set { _is_highest_score = value; }
        }
        /// <summary>
        /// score is required here, but EventEnd.Result.score is optional with default 0. Code that
        /// reads both kinds of result cannot rely on the same presence rule for the two fields.
        /// </summary>
        private uint _score;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint score {
          get { return _score; }
          set { _score = value; }
        }
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
  
    /// <summary>
    /// EatShips returns remain_gold, level and exp, all required. Each is written as a varint even
    /// when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EatShips")]
    public class EatShips : pb::IExtensible {
      public EatShips() {}
      
      private uint _remain_gold;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"remain_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint remain_gold {
        get { return _remain_gold; }
        set { _remain_gold = value; }
      }
      private uint _level;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level {
        get { return _level; }
        set { _level = value; }
      }
      private uint _exp;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint exp {
        get { return _exp; }
        set { _exp = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// LevelupWisp carries only the resulting level as a required uint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"LevelupWisp")]
    public class LevelupWisp : pb::IExtensible {
      public LevelupWisp() {}
      
      private uint _level;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level {
        get { return _level; }
        set { _level = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// SkillTree is a list of Category entries. Each Category holds a class_id and two Node slots,
    /// and each Node pairs a Skill with an unlocked flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SkillTree")]
    public class SkillTree : pb::IExtensible {
      public SkillTree() {}
      
      private readonly global::System.Collections.Generic.List<Server.SkillTree.Category> _category = new global::System.Collections.Generic.List<Server.SkillTree.Category>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Server.SkillTree.Category> category {
        get { return _category; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      /// <summary>
      /// Node uses tags 1 and 4. Tags 2 and 3 from a peer are kept in its extension object.
      /// has_unlocked is required, so false is still written, as key 0x20 followed by 0x00.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Node")]
      public class Node : pb::IExtensible {
        public Node() {}
        
        private Skill _skill;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Skill skill {
          get { return _skill; }
          set { _skill = value; }
        }
        private bool _has_unlocked;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"has_unlocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool has_unlocked {
          get { return _has_unlocked; }
          set { _has_unlocked = value; }
        }
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
      /// <summary>
      /// Each Category has exactly two node slots, global_skill_1 and global_skill_2, so this shape
      /// allows two nodes per class_id. Any further node a peer sends under another tag would land
      /// in the extension object rather than in a property.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Category")]
      public class Category : pb::IExtensible {
        public Category() {}
        
        private uint _class_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"class_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint class_id {
          get { return _class_id; }
          set { _class_id = value; }
        }
        /// <summary>
        /// Required node with no initializer, so it starts null on a freshly built Category until
        /// it is assigned or read.
        /// </summary>
        private Server.SkillTree.Node _global_skill_1;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"global_skill_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Server.SkillTree.Node global_skill_1 {
          get { return _global_skill_1; }
          set { _global_skill_1 = value; }
        }
        private Server.SkillTree.Node _global_skill_2;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"global_skill_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Server.SkillTree.Node global_skill_2 {
          get { return _global_skill_2; }
          set { _global_skill_2 = value; }
        }
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
    }
  
    /// <summary>
    /// LvlupSkill returns the remaining grog together with the Skill after the level-up. Both are
    /// required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"LvlupSkill")]
    public class LvlupSkill : pb::IExtensible {
      public LvlupSkill() {}
      
      private uint _remain_grog;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"remain_grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint remain_grog {
        get { return _remain_grog; }
        set { _remain_grog = value; }
      }
      private Skill _skill;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Skill skill {
        get { return _skill; }
        set { _skill = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// No Server slot has this type. It appears only as elements of BuildInfo.build_unlocks, with
    /// five required uint counters, a required fake_building and an optional new_buildings.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuildUnlock")]
    public class BuildUnlock : pb::IExtensible {
      public BuildUnlock() {}
      
      private uint _type;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint type {
        get { return _type; }
        set { _type = value; }
      }
      /// <summary>
      /// builded_count, unlocked_count and max_unlocked_count are separate required fields. Nothing
      /// here checks their relative order; for example, unlocked_count 5 with max_unlocked_count 3
      /// would serialize without complaint.
      /// </summary>
      private uint _builded_count;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"builded_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint builded_count {
        get { return _builded_count; }
        set { _builded_count = value; }
      }
      private uint _min_base_level;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"min_base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint min_base_level {
        get { return _min_base_level; }
        set { _min_base_level = value; }
      }
      private uint _unlocked_count;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"unlocked_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint unlocked_count {
        get { return _unlocked_count; }
        set { _unlocked_count = value; }
      }
      private uint _max_unlocked_count;
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"max_unlocked_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint max_unlocked_count {
        get { return _max_unlocked_count; }
        set { _max_unlocked_count = value; }
      }
      /// <summary>
      /// Declared before fake_building although its tag is 7. Output follows tag order, so
      /// fake_building (tag 6) is written first. When null, new_buildings is omitted entirely.
      /// </summary>
      private Server.BuildUnlock.NewBuildings _new_buildings = null;

      [DefaultValue(null)]
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"new_buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Server.BuildUnlock.NewBuildings new_buildings {
        get { return _new_buildings; }
        set { _new_buildings = value; }
      }
      /// <summary>
      /// Required, with no initializer, so it starts null. Its own seven building slots are all
      /// optional.
      /// </summary>
      private Server.BuildUnlock.FakeBuilding _fake_building;
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"fake_building", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Server.BuildUnlock.FakeBuilding fake_building {
        get { return _fake_building; }
        set { _fake_building = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      /// <summary>
      /// NewBuildings holds five lists with the same names and element types as BuildInfo's lists,
      /// but under tags 1 to 5 instead of 4 to 8. Copying between the two classes has to go by
      /// property, not by tag number.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NewBuildings")]
      public class NewBuildings : pb::IExtensible {
        public NewBuildings() {}
        
        private readonly global::System.Collections.Generic.List<pxprotocol.Vault> _vaults = new global::System.Collections.Generic.List<pxprotocol.Vault>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"vaults", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pxprotocol.Vault> vaults {
          get { return _vaults; }
        }
      
        private readonly global::System.Collections.Generic.List<pxprotocol.GoldMine> _goldmines = new global::System.Collections.Generic.List<pxprotocol.GoldMine>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"goldmines", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pxprotocol.GoldMine> goldmines {
          get { return _goldmines; }
        }
      
        private readonly global::System.Collections.Generic.List<pxprotocol.Cellar> _cellars = new global::System.Collections.Generic.List<pxprotocol.Cellar>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"cellars", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pxprotocol.Cellar> cellars {
          get { return _cellars; }
        }
      
        private readonly global::System.Collections.Generic.List<pxprotocol.Winery> _wineries = new global::System.Collections.Generic.List<pxprotocol.Winery>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"wineries", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pxprotocol.Winery> wineries {
          get { return _wineries; }
        }
      
        private readonly global::System.Collections.Generic.List<pxprotocol.Building> _buildings = new global::System.Collections.Generic.List<pxprotocol.Building>();
        [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pxprotocol.Building> buildings {
          get { return _buildings; }
        }
      
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
      /// <summary>
      /// FakeBuilding has seven optional slots, one per building type, all null by default. Nothing
      /// here limits how many are set at once, and each unset slot costs nothing on the wire.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FakeBuilding")]
      public class FakeBuilding : pb::IExtensible {
        public FakeBuilding() {}
        
        /// <summary>
        /// The property name baz is used as it stands and is typed Base. The same name and type
        /// appear in BuildInfo, StatBC and AccelerateBC.
        /// </summary>
        private Base _baz = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"baz", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Base baz {
          get { return _baz; }
          set { _baz = value; }
        }
        private Dock _dock = null;

        [DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"dock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Dock dock {
          get { return _dock; }
          set { _dock = value; }
        }
        private Vault _vault = null;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"vault", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Vault vault {
          get { return _vault; }
          set { _vault = value; }
        }
        private Cellar _cellar = null;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"cellar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Cellar cellar {
          get { return _cellar; }
          set { _cellar = value; }
        }
        private GoldMine _goldmine = null;

        [DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"goldmine", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GoldMine goldmine {
          get { return _goldmine; }
          set { _goldmine = value; }
        }
        private Winery _winery = null;

        [DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"winery", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Winery winery {
          get { return _winery; }
          set { _winery = value; }
        }
        private Building _building = null;

        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Building building {
          get { return _building; }
          set { _building = value; }
        }
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
    }
  
    /// <summary>
    /// BuildStat carries two required totals plus four per-type stat lists under tags 5 to 8. Tags
    /// 3 and 4 are undeclared. It reaches callers through BuildInfo.build_stat and
    /// CollectBuild.build_stat.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuildStat")]
    public class BuildStat : pb::IExtensible {
      public BuildStat() {}
      
      /// <summary>
      /// The totals are uint varints, while the per-building amounts in the nested stat classes
      /// below are floats. Adding those floats and comparing the sum with these totals can differ
      /// through rounding.
      /// </summary>
      private uint _total_grog;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"total_grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint total_grog {
        get { return _total_grog; }
        set { _total_grog = value; }
      }
      private uint _total_gold;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"total_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint total_gold {
        get { return _total_gold; }
        set { _total_gold = value; }
      }
      private readonly global::System.Collections.Generic.List<Server.BuildStat.WineryStat> _winery_stats = new global::System.Collections.Generic.List<Server.BuildStat.WineryStat>();
      [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"winery_stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Server.BuildStat.WineryStat> winery_stats {
        get { return _winery_stats; }
      }
    
      private readonly global::System.Collections.Generic.List<Server.BuildStat.GoldMineStat> _goldmine_stats = new global::System.Collections.Generic.List<Server.BuildStat.GoldMineStat>();
      [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"goldmine_stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Server.BuildStat.GoldMineStat> goldmine_stats {
        get { return _goldmine_stats; }
      }
    
      private readonly global::System.Collections.Generic.List<Server.BuildStat.VaultStat> _vault_stats = new global::System.Collections.Generic.List<Server.BuildStat.VaultStat>();
      [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"vault_stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Server.BuildStat.VaultStat> vault_stats {
        get { return _vault_stats; }
      }
    
      private readonly global::System.Collections.Generic.List<Server.BuildStat.CellarStat> _cellar_stats = new global::System.Collections.Generic.List<Server.BuildStat.CellarStat>();
      [global::ProtoBuf.ProtoMemberAttribute(8, Name=@"cellar_stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Server.BuildStat.CellarStat> cellar_stats {
        get { return _cellar_stats; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      /// <summary>
      /// WineryStat pairs a ulong building id with its grog amount and a cycle_balance counter, all
      /// required.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"WineryStat")]
      public class WineryStat : pb::IExtensible {
        public WineryStat() {}
        
        private ulong _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id {
          get { return _id; }
          set { _id = value; }
        }
        /// <summary>
        /// FixedSize float: always four bytes on the wire after its key, regardless of value. A
        /// float holds whole numbers exactly only up to 16,777,216, so 16,777,217 stored here reads
        /// back as 16,777,216.
        /// </summary>
        private float _grog;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"grog", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float grog {
          get { return _grog; }
          set { _grog = value; }
        }
        /// <summary>
        /// cycle_balance is required here and in GoldMineStat. VaultStat and CellarStat have no
        /// such field, only an id and an amount.
        /// </summary>
        private uint _cycle_balance;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"cycle_balance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cycle_balance {
          get { return _cycle_balance; }
          set { _cycle_balance = value; }
        }
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
      /// <summary>
      /// GoldMineStat mirrors WineryStat field for field, with gold in place of grog at tag 2.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GoldMineStat")]
      public class GoldMineStat : pb::IExtensible {
        public GoldMineStat() {}
        
        private ulong _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id {
          get { return _id; }
          set { _id = value; }
        }
        private float _gold;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float gold {
          get { return _gold; }
          set { _gold = value; }
        }
        private uint _cycle_balance;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"cycle_balance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cycle_balance {
          get { return _cycle_balance; }
          set { _cycle_balance = value; }
        }
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
      /// <summary>
      /// VaultStat keeps only an id and a float gold amount. CellarStat below has the same shape
      /// with grog.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VaultStat")]
      public class VaultStat : pb::IExtensible {
        public VaultStat() {}
        
        private ulong _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id {
          get { return _id; }
          set { _id = value; }
        }
        private float _gold;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float gold {
          get { return _gold; }
          set { _gold = value; }
        }
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CellarStat")]
      public class CellarStat : pb::IExtensible {
        public CellarStat() {}
        
        private ulong _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id {
          get { return _id; }
          set { _id = value; }
        }
        private float _grog;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"grog", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float grog {
          get { return _grog; }
          set { _grog = value; }
        }
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
    }
  
    /// <summary>
    /// BuildInfo sends single required baz and dock objects, then lists for the building types that
    /// can repeat. It also carries the unlock rules and a required BuildStat.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuildInfo")]
    public class BuildInfo : pb::IExtensible {
      public BuildInfo() {}
      
      /// <summary>
      /// current_toolkit_count is also reported by BuyToolkit.current_toolkit_count. The two are
      /// separate fields in separate payloads, and each is required in its own class.
      /// </summary>
      private uint _current_toolkit_count;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"current_toolkit_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint current_toolkit_count {
        get { return _current_toolkit_count; }
        set { _current_toolkit_count = value; }
      }
      /// <summary>
      /// Required and uninitialized, so a new BuildInfo has null baz and dock until they are
      /// assigned or read. The lists below start empty instead.
      /// </summary>
      private Base _baz;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"baz", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Base baz {
        get { return _baz; }
        set { _baz = value; }
      }
      private Dock _dock;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"dock", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Dock dock {
        get { return _dock; }
        set { _dock = value; }
      }
      private readonly global::System.Collections.Generic.List<pxprotocol.Cellar> _cellars = new global::System.Collections.Generic.List<pxprotocol.Cellar>();
      [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"cellars", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Cellar> cellars {
        get { return _cellars; }
      }
    
      private readonly global::System.Collections.Generic.List<pxprotocol.Vault> _vaults = new global::System.Collections.Generic.List<pxprotocol.Vault>();
      [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"vaults", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Vault> vaults {
        get { return _vaults; }
      }
    
      private readonly global::System.Collections.Generic.List<pxprotocol.GoldMine> _goldmines = new global::System.Collections.Generic.List<pxprotocol.GoldMine>();
      [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"goldmines", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.GoldMine> goldmines {
        get { return _goldmines; }
      }
    
      private readonly global::System.Collections.Generic.List<pxprotocol.Winery> _wineries = new global::System.Collections.Generic.List<pxprotocol.Winery>();
      [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"wineries", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Winery> wineries {
        get { return _wineries; }
      }
    
      private readonly global::System.Collections.Generic.List<pxprotocol.Building> _buildings = new global::System.Collections.Generic.List<pxprotocol.Building>();
      [global::ProtoBuf.ProtoMemberAttribute(8, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Building> buildings {
        get { return _buildings; }
      }
    
      /// <summary>
      /// Each BuildUnlock describes one building type's counts and example building. Several
      /// entries with the same type value are kept side by side, because the list does no
      /// deduplication.
      /// </summary>
      private readonly global::System.Collections.Generic.List<Server.BuildUnlock> _build_unlocks = new global::System.Collections.Generic.List<Server.BuildUnlock>();
      [global::ProtoBuf.ProtoMemberAttribute(9, Name=@"build_unlocks", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Server.BuildUnlock> build_unlocks {
        get { return _build_unlocks; }
      }
    
      /// <summary>
      /// Required BuildStat, so a BuildInfo being written has to hold one. CollectBuild uses the
      /// same type for the stats after a collection.
      /// </summary>
      private BuildStat _build_stat;
      [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"build_stat", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public BuildStat build_stat {
        get { return _build_stat; }
        set { _build_stat = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// MoveBuild carries an id, status and position. CreateBuild below has the same first four
    /// fields plus create_time at tag 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MoveBuild")]
    public class MoveBuild : pb::IExtensible {
      public MoveBuild() {}
      
      private ulong _id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      private uint _status;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint status {
        get { return _status; }
        set { _status = value; }
      }
      /// <summary>
      /// FixedSize floats use wire type 5. The key for x is (3&lt;&lt;3)|5 = 29 (0x1D) and for y is
      /// (4&lt;&lt;3)|5 = 37 (0x25), each followed by exactly four bytes.
      /// </summary>
      private float _x;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x {
        get { return _x; }
        set { _x = value; }
      }
      private float _y;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y {
        get { return _y; }
        set { _y = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// CollectBuild returns the building id together with a full required BuildStat, not just the
    /// amount collected.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CollectBuild")]
    public class CollectBuild : pb::IExtensible {
      public CollectBuild() {}
      
      private ulong _id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      private BuildStat _build_stat;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"build_stat", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public BuildStat build_stat {
        get { return _build_stat; }
        set { _build_stat = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// CreateBuild adds a required create_time to the id, status and position fields that MoveBuild
    /// also has.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CreateBuild")]
    public class CreateBuild : pb::IExtensible {
      public CreateBuild() {}
      
      private ulong _id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      private uint _status;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint status {
        get { return _status; }
        set { _status = value; }
      }
      private float _x;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x {
        get { return _x; }
        set { _x = value; }
      }
      private float _y;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y {
        get { return _y; }
        set { _y = value; }
      }
      /// <summary>
      /// uint varint: values up to 268,435,455 fit in four bytes after the key, and 268,435,456
      /// (2^28) and above need five.
      /// </summary>
      private uint _create_time;
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint create_time {
        get { return _create_time; }
        set { _create_time = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// UpgradeBuild returns an id, a status and upgrade_time, all required varints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpgradeBuild")]
    public class UpgradeBuild : pb::IExtensible {
      public UpgradeBuild() {}
      
      private ulong _id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      private uint _status;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint status {
        get { return _status; }
        set { _status = value; }
      }
      private uint _upgrade_time;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"upgrade_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint upgrade_time {
        get { return _upgrade_time; }
        set { _upgrade_time = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// StatBC has required id and type fields, then seven optional building slots under tags 3 to
    /// 9, required construction_time and status, and two optional counters. Its slot order (cellar,
    /// goldmine, vault) differs from FakeBuilding's (vault, cellar, goldmine), so the tags do not
    /// line up between the two.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"StatBC")]
    public class StatBC : pb::IExtensible {
      public StatBC() {}
      
      private ulong _id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      private uint _type;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint type {
        get { return _type; }
        set { _type = value; }
      }
      private Base _baz = null;

      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"baz", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public Base baz {
        get { return _baz; }
        set { _baz = value; }
      }
      private Dock _dock = null;

      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"dock", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public Dock dock {
        get { return _dock; }
        set { _dock = value; }
      }
      private Cellar _cellar = null;

      [DefaultValue(null)]
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"cellar", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Cellar cellar {
        get { return _cellar; }
        set { _cellar = value; }
      }
      private GoldMine _goldmine = null;

      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"goldmine", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public GoldMine goldmine {
        get { return _goldmine; }
        set { _goldmine = value; }
      }
      private Vault _vault = null;

      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"vault", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public Vault vault {
        get { return _vault; }
        set { _vault = value; }
      }
      private Winery _winery = null;

      [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"winery", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public Winery winery {
        get { return _winery; }
        set { _winery = value; }
      }
      private Building _building = null;

      [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public Building building {
        get { return _building; }
        set { _building = value; }
      }
      /// <summary>
      /// Required, so construction_time is written even when 0. The same applies to status at tag
      /// 11.
      /// </summary>
      private uint _construction_time;
      [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"construction_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint construction_time {
        get { return _construction_time; }
        set { _construction_time = value; }
      }
      private uint _status;
      [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint status {
        get { return _status; }
        set { _status = value; }
      }
      /// <summary>
      /// cur_store and cycle_balance are optional with default 0. A 0 is omitted on write, so
      /// reading 0 means either "zero" or "not sent".
      /// </summary>
      private uint _cur_store = default(uint);
      [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"cur_store", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint cur_store {
        get { return _cur_store; }
        set { _cur_store = value; }
      }
      private uint _cycle_balance = default(uint);
      [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"cycle_balance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint cycle_balance {
        get { return _cycle_balance; }
        set { _cycle_balance = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// EventInfo holds only a list of Event entries under tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EventInfo")]
    public class EventInfo : pb::IExtensible {
      public EventInfo() {}
      
      private readonly global::System.Collections.Generic.List<pxprotocol.Event> _events = new global::System.Collections.Generic.List<pxprotocol.Event>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Event> events {
        get { return _events; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// EventBegin has the same required id and battle as StageBegin, plus an optional
    /// friend_or_enemy typed pxprotocol.Friend.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EventBegin")]
    public class EventBegin : pb::IExtensible {
      public EventBegin() {}
      
      private uint _id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id {
        get { return _id; }
        set { _id = value; }
      }
      private Battle _battle;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Battle battle {
        get { return _battle; }
        set { _battle = value; }
      }
      /// <summary>
      /// Null by default and then omitted from the wire. A reader gets null unless the peer
      /// included tag 3.
      /// </summary>
      private Friend _friend_or_enemy = null;

      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"friend_or_enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public Friend friend_or_enemy {
        get { return _friend_or_enemy; }
        set { _friend_or_enemy = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// EventEnd has the same required role, result and reward as StageEnd, but no helpee_gold
    /// field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EventEnd")]
    public class EventEnd : pb::IExtensible {
      public EventEnd() {}
      
      private Role _role;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Role role {
        get { return _role; }
        set { _role = value; }
      }
      /// <summary>
      /// Inside EventEnd the bare name Result binds to EventEnd.Result below, not to
      /// StageEnd.Result.
      /// </summary>
      private Result _result;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Result result {
        get { return _result; }
        set { _result = value; }
      }
      private ServerReward _reward;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public ServerReward reward {
        get { return _reward; }
        set { _reward = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      /// <summary>
      /// The fields mirror StageEnd.Result, but the time field is named time_used here rather than
      /// used_time, and score is optional rather than required.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Result")]
      public class Result : pb::IExtensible {
        public Result() {}
        
        private uint _time_used;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"time_used", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time_used {
          get { return _time_used; }
          set { _time_used = value; }
        }
        private uint _star_rate;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"star_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint star_rate {
          get { return _star_rate; }
          set { _star_rate = value; }
        }
        /// <summary>
        /// Optional with default 0, so a score of 0 is not written and reads back the same as a
        /// missing score.
        /// </summary>
        private uint _score = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint score {
          get { return _score; }
          set { _score = value; }
        }
        private bool _is_highest_score = false;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"is_highest_score", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(false)]
        public bool is_highest_score {
          get { return _is_highest_score; }
          set { _is_highest_score = value; }
        }
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
  
    /// <summary>
    /// BattleArrayInfo sends cur_limit and max_limit next to a required BattleArray. Nothing here
    /// checks cur_limit against max_limit or against the array's contents.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BattleArrayInfo")]
    public class BattleArrayInfo : pb::IExtensible {
      public BattleArrayInfo() {}
      
      private uint _cur_limit;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"cur_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint cur_limit {
        get { return _cur_limit; }
        set { _cur_limit = value; }
      }
      private uint _max_limit;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"max_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint max_limit {
        get { return _max_limit; }
        set { _max_limit = value; }
      }
      private BattleArray _battle_array;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"battle_array", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public BattleArray battle_array {
        get { return _battle_array; }
        set { _battle_array = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// CombineShip returns only the remaining gold, as a required uint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CombineShip")]
    public class CombineShip : pb::IExtensible {
      public CombineShip() {}
      
      private uint _remain_gold;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"remain_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint remain_gold {
        get { return _remain_gold; }
        set { _remain_gold = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// PVPMatch carries a match id, gold and grog amounts, and the Battle to fight. All four are
    /// required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PVPMatch")]
    public class PVPMatch : pb::IExtensible {
      public PVPMatch() {}
      
      private uint _pvp_id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pvp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pvp_id {
        get { return _pvp_id; }
        set { _pvp_id = value; }
      }
      private uint _gold;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint gold {
        get { return _gold; }
        set { _gold = value; }
      }
      private uint _grog;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint grog {
        get { return _grog; }
        set { _grog = value; }
      }
      private Battle _battle;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Battle battle {
        get { return _battle; }
        set { _battle = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// PVPEnd requires pvp_id, reward and role. detail_id (tag 4) and star_rate (tag 5) are
    /// optional, and output follows tag order, not declaration order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PVPEnd")]
    public class PVPEnd : pb::IExtensible {
      public PVPEnd() {}
      
      private uint _pvp_id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pvp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pvp_id {
        get { return _pvp_id; }
        set { _pvp_id = value; }
      }
      /// <summary>
      /// Optional ulong with default 0. A detail_id of 0 is omitted and reads back as "not sent".
      /// BattleDetail.id at tag 70 is likewise a ulong.
      /// </summary>
      private ulong _detail_id = default(ulong);
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"detail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(ulong))]
      public ulong detail_id {
        get { return _detail_id; }
        set { _detail_id = value; }
      }
      private ServerReward _reward;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public ServerReward reward {
        get { return _reward; }
        set { _reward = value; }
      }
      private Role _role;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Role role {
        get { return _role; }
        set { _role = value; }
      }
      /// <summary>
      /// star_rate is optional here with default 0, whereas StageEnd.Result and EventEnd.Result
      /// both require it.
      /// </summary>
      private uint _star_rate = default(uint);
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"star_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint star_rate {
        get { return _star_rate; }
        set { _star_rate = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// LoginInfo reports a login outcome through the nested enum, plus an optional
    /// attacked_start_time.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"LoginInfo")]
    public class LoginInfo : pb::IExtensible {
      public LoginInfo() {}
      
      /// <summary>
      /// Enum written with TwosComplement, as the varint of its numeric value. A fresh instance
      /// holds 0, which matches none of kOK, kNotExist or kAttacked, so the status has to be
      /// assigned before the payload is sent.
      /// </summary>
      private Server.LoginInfo.LoginStatus _login_status;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"login_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public Server.LoginInfo.LoginStatus login_status {
        get { return _login_status; }
        set { _login_status = value; }
      }
      /// <summary>
      /// Optional uint with default 0, so it is omitted unless set to a non-zero value.
      /// </summary>
      private uint _attacked_start_time = default(uint);
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"attacked_start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint attacked_start_time {
        get { return _attacked_start_time; }
        set { _attacked_start_time = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      /// <summary>
      /// Numbering starts at 1, and each name is bound to its wire number explicitly through
      /// ProtoEnum. Reordering the members in source does not change the encoding: kAttacked stays
      /// varint 3.
      /// </summary>
      [global::ProtoBuf.ProtoContractAttribute(Name=@"LoginStatus")]
      public enum LoginStatus {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"kOK", Value=1)]
        kOK = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"kNotExist", Value=2)]
        kNotExist = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"kAttacked", Value=3)]
        kAttacked = 3
      }
    
    }
  
    /// <summary>
    /// HelperShipRecommend carries a helper list plus a required cooldown. BuyFriendShip embeds a
    /// whole copy of it under its own tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HelperShipRecommend")]
    public class HelperShipRecommend : pb::IExtensible {
      public HelperShipRecommend() {}
      
      private readonly global::System.Collections.Generic.List<pxprotocol.Helper> _helpers = new global::System.Collections.Generic.List<pxprotocol.Helper>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"helpers", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Helper> helpers {
        get { return _helpers; }
      }
    
      private uint _cooldown;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint cooldown {
        get { return _cooldown; }
        set { _cooldown = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// rewards uses tag 4, and tags 1 to 3 are undeclared. The three counters at tags 5 to 7 are
    /// optional and omitted when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RewardAsHelperInfo")]
    public class RewardAsHelperInfo : pb::IExtensible {
      public RewardAsHelperInfo() {}
      
      private readonly global::System.Collections.Generic.List<Server.RewardAsHelperInfo.Reward> _rewards = new global::System.Collections.Generic.List<Server.RewardAsHelperInfo.Reward>();
      [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Server.RewardAsHelperInfo.Reward> rewards {
        get { return _rewards; }
      }
    
      private uint _friend_count = default(uint);
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"friend_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint friend_count {
        get { return _friend_count; }
        set { _friend_count = value; }
      }
      private uint _ally_count = default(uint);
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"ally_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint ally_count {
        get { return _ally_count; }
        set { _ally_count = value; }
      }
      private uint _cooldown = default(uint);
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint cooldown {
        get { return _cooldown; }
        set { _cooldown = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      /// <summary>
      /// Each Reward names a Helpee, a time and a reward_type, all required, with a list of ships
      /// and an optional gold amount.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Reward")]
      public class Reward : pb::IExtensible {
        public Reward() {}
        
        private Helpee _helpee;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"helpee", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Helpee helpee {
          get { return _helpee; }
          set { _helpee = value; }
        }
        private uint _time;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time {
          get { return _time; }
          set { _time = value; }
        }
        /// <summary>
        /// Ships appear here as repeated tag-3 entries. An empty list writes nothing, so a reward
        /// with no ships is just helpee, time and reward_type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pxprotocol.Ship> _treasure_ships = new global::System.Collections.Generic.List<pxprotocol.Ship>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"treasure_ships", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pxprotocol.Ship> treasure_ships {
          get { return _treasure_ships; }
        }
      
        /// <summary>
        /// reward_type is required and gold is optional with default 0. Nothing in this class ties
        /// the presence of gold to a particular reward_type value.
        /// </summary>
        private uint _reward_type;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"reward_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reward_type {
          get { return _reward_type; }
          set { _reward_type = value; }
        }
        private uint _gold = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint gold {
          get { return _gold; }
          set { _gold = value; }
        }
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
    }
  
    /// <summary>
    /// The class name keeps its spelling as declared, and it is bound to the property
    /// recieve_reward_as_helper at tag 69. It returns a single required gold amount.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RecieveRewardAsHelper")]
    public class RecieveRewardAsHelper : pb::IExtensible {
      public RecieveRewardAsHelper() {}
      
      private uint _gold;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint gold {
        get { return _gold; }
        set { _gold = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// AccelerateBC uses the same seven optional building slots as StatBC, under the same tags 3 to
    /// 9 in the same order. Its required status sits at tag 10 rather than StatBC's 11, and it has
    /// no construction_time or counters.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AccelerateBC")]
    public class AccelerateBC : pb::IExtensible {
      public AccelerateBC() {}
      
      private ulong _id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      private uint _type;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint type {
        get { return _type; }
        set { _type = value; }
      }
      private Base _baz = null;

      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"baz", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public Base baz {
        get { return _baz; }
        set { _baz = value; }
      }
      private Dock _dock = null;

      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"dock", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public Dock dock {
        get { return _dock; }
        set { _dock = value; }
      }
      private Cellar _cellar = null;

      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"cellar", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public Cellar cellar {
        get { return _cellar; }
        set { _cellar = value; }
      }
      private GoldMine _goldmine = null;

      [DefaultValue(null)]
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"goldmine", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public GoldMine goldmine {
        get { return _goldmine; }
        set { _goldmine = value; }
      }
      private Vault _vault = null;

      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"vault", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public Vault vault {
        get { return _vault; }
        set { _vault = value; }
      }
      private Winery _winery = null;

      [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"winery", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public Winery winery {
        get { return _winery; }
        set { _winery = value; }
      }
      private Building _building = null;

      [DefaultValue(null)]
      [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Building building {
        get { return _building; }
        set { _building = value; }
      }
      private uint _status;
      [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint status {
        get { return _status; }
        set { _status = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// GuideMessageInfo sends guide entries, an Achievement list and a required is_attacked flag.
    /// The flag is written even when false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GuideMessageInfo")]
    public class GuideMessageInfo : pb::IExtensible {
      public GuideMessageInfo() {}
      
      private readonly global::System.Collections.Generic.List<pxprotocol.GuideMessage> _guides = new global::System.Collections.Generic.List<pxprotocol.GuideMessage>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"guides", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.GuideMessage> guides {
        get { return _guides; }
      }
    
      private readonly global::System.Collections.Generic.List<pxprotocol.Achievement> _achievements = new global::System.Collections.Generic.List<pxprotocol.Achievement>();
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"achievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Achievement> achievements {
        get { return _achievements; }
      }
    
      private bool _is_attacked;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"is_attacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool is_attacked {
        get { return _is_attacked; }
        set { _is_attacked = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// BuyToolkit returns the new toolkit count and current_zen, both required uints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuyToolkit")]
    public class BuyToolkit : pb::IExtensible {
      public BuyToolkit() {}
      
      private uint _current_toolkit_count;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"current_toolkit_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint current_toolkit_count {
        get { return _current_toolkit_count; }
        set { _current_toolkit_count = value; }
      }
      private uint _current_zen;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"current_zen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint current_zen {
        get { return _current_zen; }
        set { _current_zen = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// ImportBundle carries a structured Role. ExportBundle below instead carries raw bytes, so the
    /// two payloads are not symmetric in shape.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ImportBundle")]
    public class ImportBundle : pb::IExtensible {
      public ImportBundle() {}
      
      private Role _role;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Role role {
        get { return _role; }
        set { _role = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ExportBundle")]
    public class ExportBundle : pb::IExtensible {
      public ExportBundle() {}
      
      /// <summary>
      /// Required byte array with no initializer, so it starts null. When set, it is written as
      /// length-delimited bytes under tag 1, and this class does not interpret its contents.
      /// </summary>
      private byte[] _bundle;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"bundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public byte[] bundle {
        get { return _bundle; }
        set { _bundle = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// BuyRechargeStamina returns the stamina value and a pearl amount, both required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuyRechargeStamina")]
    public class BuyRechargeStamina : pb::IExtensible {
      public BuyRechargeStamina() {}
      
      private uint _stamina;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint stamina {
        get { return _stamina; }
        set { _stamina = value; }
      }
      private uint _pearl;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pearl {
        get { return _pearl; }
        set { _pearl = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// BuyResumeStage carries only a required pearl amount.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuyResumeStage")]
    public class BuyResumeStage : pb::IExtensible {
      public BuyResumeStage() {}
      
      private uint _pearl;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pearl {
        get { return _pearl; }
        set { _pearl = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// BuyFriendShip returns a pearl amount together with a full required HelperShipRecommend,
    /// including its helper list and cooldown.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuyFriendShip")]
    public class BuyFriendShip : pb::IExtensible {
      public BuyFriendShip() {}
      
      private uint _pearl;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pearl {
        get { return _pearl; }
        set { _pearl = value; }
      }
      private Server.HelperShipRecommend _helper_ship_recommend;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"helper_ship_recommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Server.HelperShipRecommend helper_ship_recommend {
        get { return _helper_ship_recommend; }
        set { _helper_ship_recommend = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// BuyMarketItem requires market_type and item_enum. value, pearl, server_order_sid and
    /// product_id are optional and omitted when left at their defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuyMarketItem")]
    public class BuyMarketItem : pb::IExtensible {
      public BuyMarketItem() {}
      
      private uint _market_type;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"market_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint market_type {
        get { return _market_type; }
        set { _market_type = value; }
      }
      private uint _item_enum;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"item_enum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint item_enum {
        get { return _item_enum; }
        set { _item_enum = value; }
      }
      /// <summary>
      /// Inside this property's setter, value is the C# setter parameter, not the property itself,
      /// so _value = value stores the incoming argument. Renaming the property would not change
      /// that line's meaning.
      /// </summary>
      private uint _value = default(uint);
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint value {
        get { return _value; }
        set { _value = value; }
      }
      private uint _pearl = default(uint);
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint pearl {
        get { return _pearl; }
        set { _pearl = value; }
      }
      /// <summary>
      /// Optional ulong with default 0. An order id of 0 is not written and reads back as absent.
      /// </summary>
      private ulong _server_order_sid = default(ulong);
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"server_order_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(ulong))]
      public ulong server_order_sid {
        get { return _server_order_sid; }
        set { _server_order_sid = value; }
      }
      /// <summary>
      /// Optional string whose DefaultValue matches its initializer, so it is not written while it
      /// still holds that default.
      /// </summary>
      private string _product_id = "";
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"product_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public string product_id {
        get { return _product_id; }
        set { _product_id = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// BuyMonsterSlot returns the monster_slot count and a pearl amount. BuyWispSlot below has the
    /// same shape for wisp slots.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuyMonsterSlot")]
    public class BuyMonsterSlot : pb::IExtensible {
      public BuyMonsterSlot() {}
      
      private uint _monster_slot;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"monster_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint monster_slot {
        get { return _monster_slot; }
        set { _monster_slot = value; }
      }
      private uint _pearl;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pearl {
        get { return _pearl; }
        set { _pearl = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuyWispSlot")]
    public class BuyWispSlot : pb::IExtensible {
      public BuyWispSlot() {}
      
      private uint _wisp_slot;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"wisp_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint wisp_slot {
        get { return _wisp_slot; }
        set { _wisp_slot = value; }
      }
      private uint _pearl;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pearl {
        get { return _pearl; }
        set { _pearl = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Uses tags 1, 2 and 4, leaving 3 undeclared. friend_ship_exhaust is a required bool, so false
    /// is still sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FriendShipStatus")]
    public class FriendShipStatus : pb::IExtensible {
      public FriendShipStatus() {}
      
      private bool _friend_ship_exhaust;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"friend_ship_exhaust", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool friend_ship_exhaust {
        get { return _friend_ship_exhaust; }
        set { _friend_ship_exhaust = value; }
      }
      private uint _cur_friend_ship;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"cur_friend_ship", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint cur_friend_ship {
        get { return _cur_friend_ship; }
        set { _cur_friend_ship = value; }
      }
      private uint _cooldown;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint cooldown {
        get { return _cooldown; }
        set { _cooldown = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// WispInfo holds only a list of Wisp entries under tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"WispInfo")]
    public class WispInfo : pb::IExtensible {
      public WispInfo() {}
      
      private readonly global::System.Collections.Generic.List<pxprotocol.Wisp> _wisps = new global::System.Collections.Generic.List<pxprotocol.Wisp>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"wisps", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.Wisp> wisps {
        get { return _wisps; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// PVPStatus carries one required available_pvp_count.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PVPStatus")]
    public class PVPStatus : pb::IExtensible {
      public PVPStatus() {}
      
      private uint _available_pvp_count;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"available_pvp_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint available_pvp_count {
        get { return _available_pvp_count; }
        set { _available_pvp_count = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// name is a required string with no initializer, so it starts null. id is declared last and
    /// has tag 3, after battle at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TestLevelBegin")]
    public class TestLevelBegin : pb::IExtensible {
      public TestLevelBegin() {}
      
      private string _name;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name {
        get { return _name; }
        set { _name = value; }
      }
      private Battle _battle;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Battle battle {
        get { return _battle; }
        set { _battle = value; }
      }
      private uint _id;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id {
        get { return _id; }
        set { _id = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// No fields of its own, so a non-null test_level_end signals only by being present. It is
    /// written as key (64&lt;&lt;3)|2 = 514 (0x82 0x04) plus a zero length byte, three bytes in
    /// all.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TestLevelEnd")]
    public class TestLevelEnd : pb::IExtensible {
      public TestLevelEnd() {}
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// attack_logs and defend_logs share the BattleLog element type. Only their tags, 1 and 2, tell
    /// the two lists apart on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BattleLogInfo")]
    public class BattleLogInfo : pb::IExtensible {
      public BattleLogInfo() {}
      
      private readonly global::System.Collections.Generic.List<pxprotocol.BattleLog> _attack_logs = new global::System.Collections.Generic.List<pxprotocol.BattleLog>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"attack_logs", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.BattleLog> attack_logs {
        get { return _attack_logs; }
      }
    
      private readonly global::System.Collections.Generic.List<pxprotocol.BattleLog> _defend_logs = new global::System.Collections.Generic.List<pxprotocol.BattleLog>();
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"defend_logs", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<pxprotocol.BattleLog> defend_logs {
        get { return _defend_logs; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// The status is a PVPRevengeStatus enum written with TwosComplement. The Battle is optional,
    /// so a scout reply can carry a sid and status with no battle.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PVPRevengeScout")]
    public class PVPRevengeScout : pb::IExtensible {
      public PVPRevengeScout() {}
      
      private ulong _sid;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong sid {
        get { return _sid; }
        set { _sid = value; }
      }
      private PVPRevengeStatus _status;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public PVPRevengeStatus status {
        get { return _status; }
        set { _status = value; }
      }
      private Battle _battle = null;

      [DefaultValue(null)]
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Battle battle {
        get { return _battle; }
        set { _battle = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Both ratings are optional doubles with a DefaultValue of 0.0. The required sid and status
    /// come first under tags 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PVPRevengeAttack")]
    public class PVPRevengeAttack : pb::IExtensible {
      public PVPRevengeAttack() {}
      
      private ulong _sid;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong sid {
        get { return _sid; }
        set { _sid = value; }
      }
      private PVPRevengeStatus _status;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public PVPRevengeStatus status {
        get { return _status; }
        set { _status = value; }
      }
      private double _attacker_rating = default(double);
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"attacker_rating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(double))]
      public double attacker_rating {
        get { return _attacker_rating; }
        set { _attacker_rating = value; }
      }
      private double _defender_rating = default(double);
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"defender_rating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(double))]
      public double defender_rating {
        get { return _defender_rating; }
        set { _defender_rating = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// PVPRevengeEnd has the same layout as PVPEnd, except that it is keyed by a ulong sid instead
    /// of a uint pvp_id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PVPRevengeEnd")]
    public class PVPRevengeEnd : pb::IExtensible {
      public PVPRevengeEnd() {}
      
      private ulong _sid;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong sid {
        get { return _sid; }
        set { _sid = value; }
      }
      private ulong _detail_id = default(ulong);
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"detail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(ulong))]
      public ulong detail_id {
        get { return _detail_id; }
        set { _detail_id = value; }
      }
      private ServerReward _reward;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public ServerReward reward {
        get { return _reward; }
        set { _reward = value; }
      }
      private Role _role;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Role role {
        get { return _role; }
        set { _role = value; }
      }
      private uint _star_rate = default(uint);
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"star_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint star_rate {
        get { return _star_rate; }
        set { _star_rate = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// BattleDetail has a required ulong id and an optional byte array that is null by default and
    /// omitted when null. A reader has to check detail for null before using it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BattleDetail")]
    public class BattleDetail : pb::IExtensible {
      public BattleDetail() {}
      
      private ulong _id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      private byte[] _detail = null;

      [DefaultValue(null)]
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public byte[] detail {
        get { return _detail; }
        set { _detail = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// CancelBC returns a single required total_gold.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CancelBC")]
    public class CancelBC : pb::IExtensible {
      public CancelBC() {}
      
      private uint _total_gold;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"total_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint total_gold {
        get { return _total_gold; }
        set { _total_gold = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// CurTimeStamp wraps a single required uint timestamp.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CurTimeStamp")]
    public class CurTimeStamp : pb::IExtensible {
      public CurTimeStamp() {}
      
      private uint _timestamp;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint timestamp {
        get { return _timestamp; }
        set { _timestamp = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Opaque configuration bytes, null by default and omitted when null. The Config slot on Server
    /// at tag 49 is a different, structured type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ClientConfig")]
    public class ClientConfig : pb::IExtensible {
      public ClientConfig() {}
      
      private byte[] _config = null;

      [DefaultValue(null)]
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"config", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public byte[] config {
        get { return _config; }
        set { _config = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// ProfileStatus wraps a single required uint status.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ProfileStatus")]
    public class ProfileStatus : pb::IExtensible {
      public ProfileStatus() {}
      
      private uint _status;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint status {
        get { return _status; }
        set { _status = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// CurStamina, CurGold, CurGrog and CurPearl each wrap one required uint, so a zero balance can
    /// still be sent. For example, cur_stamina holding 0 costs five bytes: key (75&lt;&lt;3)|2 =
    /// 602 (two bytes), length 2, then 0x08 0x00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CurStamina")]
    public class CurStamina : pb::IExtensible {
      public CurStamina() {}
      
      private uint _stamina;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint stamina {
        get { return _stamina; }
        set { _stamina = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CurGold")]
    public class CurGold : pb::IExtensible {
      public CurGold() {}
      
      private uint _gold;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint gold {
        get { return _gold; }
        set { _gold = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CurGrog")]
    public class CurGrog : pb::IExtensible {
      public CurGrog() {}
      
      private uint _grog;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint grog {
        get { return _grog; }
        set { _grog = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// pearl amounts also come back in several purchase payloads, such as BuyRechargeStamina and
    /// BuyResumeStage. Nothing here keeps those values in step with cur_pearl.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CurPearl")]
    public class CurPearl : pb::IExtensible {
      public CurPearl() {}
      
      private uint _pearl;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pearl {
        get { return _pearl; }
        set { _pearl = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Each Monster pairs a monster_id with a monster_num count. Both are required and written even
    /// when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Monster")]
    public class Monster : pb::IExtensible {
      public Monster() {}
      
      private uint _monster_id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint monster_id {
        get { return _monster_id; }
        set { _monster_id = value; }
      }
      private uint _monster_num;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"monster_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint monster_num {
        get { return _monster_num; }
        set { _monster_num = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// FriendRankingList holds a list of its own nested Friend type, fully qualified in the
    /// declaration so that it cannot be confused with pxprotocol.Friend.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FriendRankingList")]
    public class FriendRankingList : pb::IExtensible {
      public FriendRankingList() {}
      
      private readonly global::System.Collections.Generic.List<Server.FriendRankingList.Friend> _friends = new global::System.Collections.Generic.List<Server.FriendRankingList.Friend>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Server.FriendRankingList.Friend> friends {
        get { return _friends; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      /// <summary>
      /// This nested Friend carries only a uid and a score, unlike pxprotocol.Friend. Inside
      /// FriendRankingList, the bare name Friend refers to this nested class.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Friend")]
      public class Friend : pb::IExtensible {
        public Friend() {}
        
        /// <summary>
        /// uid here is a 32-bit uint, max 4,294,967,295, while Login.uid and SocialUid.uid are
        /// ulong. An id above that maximum cannot be stored in this field.
        /// </summary>
        private uint _uid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid {
          get { return _uid; }
          set { _uid = value; }
        }
        private uint _score;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint score {
          get { return _score; }
          set { _score = value; }
        }
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
    }
  
    /// <summary>
    /// zone is a signed int with TwosComplement, so a negative zone such as -5 costs a ten-byte
    /// varint, while 5 costs one byte. mtime is a required uint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ClientZone")]
    public class ClientZone : pb::IExtensible {
      public ClientZone() {}
      
      private int _zone;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"zone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int zone {
        get { return _zone; }
        set { _zone = value; }
      }
      private uint _mtime;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"mtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint mtime {
        get { return _mtime; }
        set { _mtime = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// CreateRoleTimestamp wraps one required uint, so a timestamp of 0 is still sent when the
    /// wrapper is present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CreateRoleTimestamp")]
    public class CreateRoleTimestamp : pb::IExtensible {
      public CreateRoleTimestamp() {}
      
      private uint _timestamp;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint timestamp {
        get { return _timestamp; }
        set { _timestamp = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// ProtoVersion wraps one required uint version. Only the wrapper's presence decides whether a
    /// version is sent at all.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ProtoVersion")]
    public class ProtoVersion : pb::IExtensible {
      public ProtoVersion() {}
      
      private uint _version;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint version {
        get { return _version; }
        set { _version = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// SocialUid wraps one required ulong uid under tag 1, written as a varint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SocialUid")]
    public class SocialUid : pb::IExtensible {
      public SocialUid() {}
      
      private ulong _uid;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong uid {
        get { return _uid; }
        set { _uid = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }
  
}

#endregion
