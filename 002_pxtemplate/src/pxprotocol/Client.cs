/*
 * Protobuf envelope whose properties are mostly optional nested messages, each a separate nested
 * type, alongside four scalars and three repeated lists. Every nested-message property starts null
 * and is written only when set. Nothing here limits how many are set at once, so a reader must
 * test each one for null. The nested classes hold data only: required fields are always written,
 * optional ones are skipped at their default, and each keeps unknown tags in its own extension
 * object. Tags run from 1 to 67, with gaps at 6, 9, 15, 21, 26 and 55, plus 266 for pvp_end.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Client")]
  public class Client : global::ProtoBuf.IExtensible {
    public Client() {}

    /// <summary>
    /// register is tag 1. A null value writes nothing, and reading bytes with no tag 1 leaves it
    /// null, so absence and an explicit null look the same after a round trip.
    /// </summary>
    private global::pxprotocol.Client.Register _register = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"register", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.Register register {
      get { return _register; }
      set { _register = value; }
    }
    /// <summary>
    /// login and register both start with a required AccountType at tag 1, so their first encoded
    /// field has the same shape; only the envelope tag, 2 here, keeps them apart.
    /// </summary>
    private global::pxprotocol.Client.Login _login = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"login", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.Login login {
      get { return _login; }
      set { _login = value; }
    }
    private global::pxprotocol.Client.CreateRole _create_role = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"create_role", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.CreateRole create_role {
      get { return _create_role; }
      set { _create_role = value; }
    }
    /// <summary>
    /// stage_begin (tag 4) and stage_end (tag 5) are independent fields, so one envelope may hold
    /// either, both or neither; nothing here ties them together.
    /// </summary>
    private global::pxprotocol.Client.StageBegin _stage_begin = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stage_begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.StageBegin stage_begin {
      get { return _stage_begin; }
      set { _stage_begin = value; }
    }
    private global::pxprotocol.Client.StageEnd _stage_end = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stage_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.StageEnd stage_end {
      get { return _stage_end; }
      set { _stage_end = value; }
    }
    /// <summary>
    /// Points to the top-level BattleArray message, not a nested type. Tag 6 is not declared in
    /// this class, so any tag-6 data read in goes to the extension object.
    /// </summary>
    private global::pxprotocol.BattleArray _battle_array = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"battle_array", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.BattleArray battle_array {
      get { return _battle_array; }
      set { _battle_array = value; }
    }
    /// <summary>
    /// A plain string on the envelope, separate from CreateRole.nickname and ImportBundle.nickname.
    /// With DefaultValue("") an empty value is not written, and a missing one reads back as empty
    /// rather than null.
    /// </summary>
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname {
      get { return _nickname; }
      set { _nickname = value; }
    }
    /// <summary>
    /// Tag 9 has no property here; lvlup_skill is tag 10. Its LvlupSkill payload is a single
    /// required uint, so a non-null value always encodes at least two payload bytes, even for
    /// skill_tid 0.
    /// </summary>
    private global::pxprotocol.Client.LvlupSkill _lvlup_skill = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lvlup_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.LvlupSkill lvlup_skill {
      get { return _lvlup_skill; }
      set { _lvlup_skill = value; }
    }
    /// <summary>
    /// move_build, collect_build and upgrade_build (tags 11 to 13) hold nested messages whose first
    /// field is a required ulong id at tag 1; only MoveBuild adds two required floats.
    /// </summary>
    private global::pxprotocol.Client.MoveBuild _move_build = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"move_build", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.MoveBuild move_build {
      get { return _move_build; }
      set { _move_build = value; }
    }
    private global::pxprotocol.Client.CollectBuild _collect_build = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"collect_build", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.CollectBuild collect_build {
      get { return _collect_build; }
      set { _collect_build = value; }
    }
    private global::pxprotocol.Client.UpgradeBuild _upgrade_build = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"upgrade_build", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.UpgradeBuild upgrade_build {
      get { return _upgrade_build; }
      set { _upgrade_build = value; }
    }
    /// <summary>
    /// Tag 14 holds a BattleBegin. Tag 15, the last one with a one-byte key, is unused, and set_sea
    /// below starts the two-byte keys.
    /// </summary>
    private global::pxprotocol.Client.BattleBegin _battle_begin = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"battle_begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.BattleBegin battle_begin {
      get { return _battle_begin; }
      set { _battle_begin = value; }
    }
    /// <summary>
    /// From tag 16 on, each key is two bytes: here (16 &lt;&lt; 3) | 2 = 130, encoded as 0x82 0x01.
    /// </summary>
    private global::pxprotocol.Client.SetSea _set_sea = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"set_sea", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.SetSea set_sea {
      get { return _set_sea; }
      set { _set_sea = value; }
    }
    /// <summary>
    /// event_begin, event_battle_begin and event_end (tags 17 to 19) each start with a required
    /// uint eid at tag 1.
    /// </summary>
    private global::pxprotocol.Client.EventBegin _event_begin = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"event_begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.EventBegin event_begin {
      get { return _event_begin; }
      set { _event_begin = value; }
    }
    private global::pxprotocol.Client.EventBattleBegin _event_battle_begin = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"event_battle_begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.EventBattleBegin event_battle_begin {
      get { return _event_battle_begin; }
      set { _event_battle_begin = value; }
    }
    private global::pxprotocol.Client.EventEnd _event_end = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"event_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.EventEnd event_end {
      get { return _event_end; }
      set { _event_end = value; }
    }
    /// <summary>
    /// guide_sync_stat is tag 20; tag 21 is unused in this class.
    /// </summary>
    private global::pxprotocol.Client.GuideSyncStat _guide_sync_stat = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"guide_sync_stat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.GuideSyncStat guide_sync_stat {
      get { return _guide_sync_stat; }
      set { _guide_sync_stat = value; }
    }
    /// <summary>
    /// A uint directly on the envelope, unlike the GM nested messages around it. With DefaultValue
    /// 0, setting 0 writes nothing, so a level of 0 and an absent field read back the same.
    /// </summary>
    private uint _gm_change_level = default(uint);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"gm_change_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gm_change_level {
      get { return _gm_change_level; }
      set { _gm_change_level = value; }
    }
    /// <summary>
    /// Tag 23. CreateBuild has the same three required fields and tags as MoveBuild, so their
    /// payload bytes are identical for equal values.
    /// </summary>
    private global::pxprotocol.Client.CreateBuild _create_build = null;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"create_build", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.CreateBuild create_build {
      get { return _create_build; }
      set { _create_build = value; }
    }
    /// <summary>
    /// pvp_match (24) and pvp_battle_begin (25) both wrap a single required uint pvp_id; only the
    /// envelope tag tells them apart.
    /// </summary>
    private global::pxprotocol.Client.PVPMatch _pvp_match = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"pvp_match", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.PVPMatch pvp_match {
      get { return _pvp_match; }
      set { _pvp_match = value; }
    }
    private global::pxprotocol.Client.PVPBattleBegin _pvp_battle_begin = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"pvp_battle_begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.PVPBattleBegin pvp_battle_begin {
      get { return _pvp_battle_begin; }
      set { _pvp_battle_begin = value; }
    }
    /// <summary>
    /// Repeated GMAddObject list at tag 27 (tag 26 is unused). It is created here and has no
    /// setter, so deserialization adds to this list. Writing emits one length-prefixed entry per
    /// element in list order, and an empty list emits nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::pxprotocol.Client.GMAddObject> _gm_add_objects = new global::System.Collections.Generic.List<global::pxprotocol.Client.GMAddObject>();
    [global::ProtoBuf.ProtoMember(27, Name=@"gm_add_objects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxprotocol.Client.GMAddObject> gm_add_objects {
      get { return _gm_add_objects; }
    }
    /// <summary>
    /// The same repeated pattern at tag 28, for GMChangeAttr entries; the order in the list is the
    /// order on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::pxprotocol.Client.GMChangeAttr> _gm_change_attrs = new global::System.Collections.Generic.List<global::pxprotocol.Client.GMChangeAttr>();
    [global::ProtoBuf.ProtoMember(28, Name=@"gm_change_attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxprotocol.Client.GMChangeAttr> gm_change_attrs {
      get { return _gm_change_attrs; }
    }
    /// <summary>
    /// The property is named kick_ack though its type is LoginKickAck. Only the tag number, 29, is
    /// carried in the encoded bytes, so renaming the property leaves the format unchanged, but
    /// renumbering it does not.
    /// </summary>
    private global::pxprotocol.Client.LoginKickAck _kick_ack = null;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"kick_ack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.LoginKickAck kick_ack {
      get { return _kick_ack; }
      set { _kick_ack = value; }
    }
    private global::pxprotocol.Client.Logout _logout = null;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"logout", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.Logout logout {
      get { return _logout; }
      set { _logout = value; }
    }
    /// <summary>
    /// place_guard, move_guard and remove_guard (tags 31 to 33): PlaceGuard names the monster with
    /// a uint monster_id, while MoveGuard and RemoveGuard use a ulong monster_sid.
    /// </summary>
    private global::pxprotocol.Client.PlaceGuard _place_guard = null;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"place_guard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.PlaceGuard place_guard {
      get { return _place_guard; }
      set { _place_guard = value; }
    }
    private global::pxprotocol.Client.MoveGuard _move_guard = null;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"move_guard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.MoveGuard move_guard {
      get { return _move_guard; }
      set { _move_guard = value; }
    }
    private global::pxprotocol.Client.RemoveGuard _remove_guard = null;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"remove_guard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.RemoveGuard remove_guard {
      get { return _remove_guard; }
      set { _remove_guard = value; }
    }
    /// <summary>
    /// bind_social carries one optional SocialId, while merge_social_info at tag 35 carries a list
    /// of them.
    /// </summary>
    private global::pxprotocol.Client.BindSocial _bind_social = null;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"bind_social", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.BindSocial bind_social {
      get { return _bind_social; }
      set { _bind_social = value; }
    }
    private global::pxprotocol.Client.MergeSocialInfo _merge_social_info = null;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"merge_social_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.MergeSocialInfo merge_social_info {
      get { return _merge_social_info; }
      set { _merge_social_info = value; }
    }
    /// <summary>
    /// send_friend_request (36) is a nested message with a required uid, while friend_request_seq
    /// (37) and friend_uid (38) sit directly on the envelope as optional ulongs; nothing here links
    /// them.
    /// </summary>
    private global::pxprotocol.Client.SendFriendRequest _send_friend_request = null;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"send_friend_request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.SendFriendRequest send_friend_request {
      get { return _send_friend_request; }
      set { _send_friend_request = value; }
    }
    /// <summary>
    /// Optional ulong with a default of 0: zero is never written, and any other value costs a
    /// two-byte key ((37 &lt;&lt; 3) | 0 = 296) plus 1 to 10 varint bytes.
    /// </summary>
    private ulong _friend_request_seq = default(ulong);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"friend_request_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong friend_request_seq {
      get { return _friend_request_seq; }
      set { _friend_request_seq = value; }
    }
    /// <summary>
    /// Like friend_request_seq, a zero friend_uid is omitted and reads back as 0.
    /// </summary>
    private ulong _friend_uid = default(ulong);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"friend_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong friend_uid {
      get { return _friend_uid; }
      set { _friend_uid = value; }
    }
    /// <summary>
    /// A repeated ulong written unpacked: no IsPacked is set, so each element gets its own two-byte
    /// key for tag 39 and its own varint. Three ids below 128 take 3 × (2 + 1) = 9 bytes. Like the
    /// other lists, it is readonly and filled through the getter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _pvp_accounts = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(39, Name=@"pvp_accounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> pvp_accounts {
      get { return _pvp_accounts; }
    }
    /// <summary>
    /// accelerate_bc, cancel_bc and stat_bc (tags 40 to 42) each wrap one required ulong id; for
    /// the same id, their payloads are byte-for-byte equal.
    /// </summary>
    private global::pxprotocol.Client.AccelerateBC _accelerate_bc = null;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"accelerate_bc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.AccelerateBC accelerate_bc {
      get { return _accelerate_bc; }
      set { _accelerate_bc = value; }
    }
    private global::pxprotocol.Client.CancelBC _cancel_bc = null;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"cancel_bc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.CancelBC cancel_bc {
      get { return _cancel_bc; }
      set { _cancel_bc = value; }
    }
    private global::pxprotocol.Client.StatBC _stat_bc = null;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"stat_bc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.StatBC stat_bc {
      get { return _stat_bc; }
      set { _stat_bc = value; }
    }
    /// <summary>
    /// Tag 43. GMRemoveBuilding has a required ulong id, unlike GMRemoveObject at tag 50, which
    /// adds an optional category string before its id.
    /// </summary>
    private global::pxprotocol.Client.GMRemoveBuilding _gm_remove_building = null;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"gm_remove_building", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.GMRemoveBuilding gm_remove_building {
      get { return _gm_remove_building; }
      set { _gm_remove_building = value; }
    }
    /// <summary>
    /// References the top-level Config message; the nested ClientConfig at tag 59 is a different
    /// type that holds raw bytes.
    /// </summary>
    private global::pxprotocol.Config _config = null;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"config", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Config config {
      get { return _config; }
      set { _config = value; }
    }
    /// <summary>
    /// Tag 45. Both ImportBundle fields are optional, so a non-null ImportBundle with nothing set
    /// still costs three bytes in the envelope: a two-byte key and a length of 0.
    /// </summary>
    private global::pxprotocol.Client.ImportBundle _import_bundle = null;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"import_bundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.ImportBundle import_bundle {
      get { return _import_bundle; }
      set { _import_bundle = value; }
    }
    /// <summary>
    /// Tags 46 and 47: BuyResumeStage holds one required uint tid, and BuyMarketItem holds two
    /// required uints.
    /// </summary>
    private global::pxprotocol.Client.BuyResumeStage _buy_resume_stage = null;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"buy_resume_stage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.BuyResumeStage buy_resume_stage {
      get { return _buy_resume_stage; }
      set { _buy_resume_stage = value; }
    }
    private global::pxprotocol.Client.BuyMarketItem _buy_market_item = null;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"buy_market_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.BuyMarketItem buy_market_item {
      get { return _buy_market_item; }
      set { _buy_market_item = value; }
    }
    /// <summary>
    /// set_wisp (48) needs two ulongs, sid and ship_sid, while levelup_wisp (49) needs only sid.
    /// Compare BattleArray.wisp, a ulong on a separate message.
    /// </summary>
    private global::pxprotocol.Client.SetWisp _set_wisp = null;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"set_wisp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.SetWisp set_wisp {
      get { return _set_wisp; }
      set { _set_wisp = value; }
    }
    private global::pxprotocol.Client.LevelupWisp _levelup_wisp = null;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"levelup_wisp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.LevelupWisp levelup_wisp {
      get { return _levelup_wisp; }
      set { _levelup_wisp = value; }
    }
    private global::pxprotocol.Client.GMRemoveObject _gm_remove_object = null;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"gm_remove_object", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.GMRemoveObject gm_remove_object {
      get { return _gm_remove_object; }
      set { _gm_remove_object = value; }
    }
    /// <summary>
    /// test_level_battle_begin, test_level_begin and test_level_end (tags 51 to 53) wrap three
    /// nested types with the same single optional string name, so their payloads encode alike.
    /// </summary>
    private global::pxprotocol.Client.TestLevelBattleBegin _test_level_battle_begin = null;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"test_level_battle_begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.TestLevelBattleBegin test_level_battle_begin {
      get { return _test_level_battle_begin; }
      set { _test_level_battle_begin = value; }
    }
    private global::pxprotocol.Client.TestLevelBegin _test_level_begin = null;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"test_level_begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.TestLevelBegin test_level_begin {
      get { return _test_level_begin; }
      set { _test_level_begin = value; }
    }
    private global::pxprotocol.Client.TestLevelEnd _test_level_end = null;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"test_level_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.TestLevelEnd test_level_end {
      get { return _test_level_end; }
      set { _test_level_end = value; }
    }
    /// <summary>
    /// revenge_scout is tag 54 and revenge_attack is tag 56; 55 is unused. PVPRevengeScout and
    /// PVPRevengeAttack each hold one required ulong sid.
    /// </summary>
    private global::pxprotocol.Client.PVPRevengeScout _revenge_scout = null;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"revenge_scout", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.PVPRevengeScout revenge_scout {
      get { return _revenge_scout; }
      set { _revenge_scout = value; }
    }
    private global::pxprotocol.Client.PVPRevengeAttack _revenge_attack = null;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"revenge_attack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.PVPRevengeAttack revenge_attack {
      get { return _revenge_attack; }
      set { _revenge_attack = value; }
    }
    /// <summary>
    /// PVPRevengeEnd mirrors PVPEnd tag for tag from 2 to 9; the two differ only in field 1.
    /// </summary>
    private global::pxprotocol.Client.PVPRevengeEnd _revenge_end = null;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"revenge_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.PVPRevengeEnd revenge_end {
      get { return _revenge_end; }
      set { _revenge_end = value; }
    }
    private global::pxprotocol.Client.BattleDetail _battle_detail = null;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"battle_detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.BattleDetail battle_detail {
      get { return _battle_detail; }
      set { _battle_detail = value; }
    }
    private global::pxprotocol.Client.ClientConfig _client_config = null;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"client_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.ClientConfig client_config {
      get { return _client_config; }
      set { _client_config = value; }
    }
    /// <summary>
    /// hiring_explorer, explorer_upgrade and explorer_promotion (tags 60 to 62) each start with a
    /// required ulong id at tag 1; only ExplorerUpgrade adds further fields.
    /// </summary>
    private global::pxprotocol.Client.HiringExplorer _hiring_explorer = null;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"hiring_explorer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.HiringExplorer hiring_explorer {
      get { return _hiring_explorer; }
      set { _hiring_explorer = value; }
    }
    private global::pxprotocol.Client.ExplorerUpgrade _explorer_upgrade = null;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"explorer_upgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.ExplorerUpgrade explorer_upgrade {
      get { return _explorer_upgrade; }
      set { _explorer_upgrade = value; }
    }
    private global::pxprotocol.Client.ExplorerPromotion _explorer_promotion = null;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"explorer_promotion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.ExplorerPromotion explorer_promotion {
      get { return _explorer_promotion; }
      set { _explorer_promotion = value; }
    }
    /// <summary>
    /// stage_friend_ranking (63) takes one required uint stage_tid, while event_friend_ranking (64)
    /// takes event_tid and difficulty, both required.
    /// </summary>
    private global::pxprotocol.Client.StageFriendRanking _stage_friend_ranking = null;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"stage_friend_ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.StageFriendRanking stage_friend_ranking {
      get { return _stage_friend_ranking; }
      set { _stage_friend_ranking = value; }
    }
    private global::pxprotocol.Client.EventFriendRanking _event_friend_ranking = null;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"event_friend_ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.EventFriendRanking event_friend_ranking {
      get { return _event_friend_ranking; }
      set { _event_friend_ranking = value; }
    }
    /// <summary>
    /// ClientZone.zone is the only signed int among the nested classes here; see that class for
    /// what negative values cost on the wire.
    /// </summary>
    private global::pxprotocol.Client.ClientZone _client_zone = null;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"client_zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.ClientZone client_zone {
      get { return _client_zone; }
      set { _client_zone = value; }
    }
    private global::pxprotocol.Client.CaptainSkill _captain_skill = null;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"captain_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.CaptainSkill captain_skill {
      get { return _captain_skill; }
      set { _captain_skill = value; }
    }
    private global::pxprotocol.Client.CheckMarketOrder _check_market_order = null;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"check_market_order", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.CheckMarketOrder check_market_order {
      get { return _check_market_order; }
      set { _check_market_order = value; }
    }
    /// <summary>
    /// Tag 266 stands apart from the 1 to 67 range. Its key is (266 &lt;&lt; 3) | 2 = 2130, still a
    /// two-byte varint (0xD2 0x10), because two bytes cover tags up to 2047.
    /// </summary>
    private global::pxprotocol.Client.PVPEnd _pvp_end = null;
    [global::ProtoBuf.ProtoMember(266, IsRequired = false, Name=@"pvp_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Client.PVPEnd pvp_end {
      get { return _pvp_end; }
      set { _pvp_end = value; }
    }

    /// <summary>
    /// One required ulong id at tag 1, always written. For id 1000 the payload is 08 E8 07: key
    /// 0x08, then 1000 as a two-byte varint. CancelBC and StatBC have the same shape, so their
    /// payloads match for equal ids.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccelerateBC")]
    public class AccelerateBC : global::ProtoBuf.IExtensible {
      public AccelerateBC() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only a required uint stage_id. StageBegin has the same field at the same tag plus an
    /// optional helper, so a StageBegin whose helper is 0 encodes to the same bytes as a
    /// BattleBegin with the same stage_id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleBegin")]
    public class BattleBegin : global::ProtoBuf.IExtensible {
      public BattleBegin() {}

      private uint _stage_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint stage_id {
        get { return _stage_id; }
        set { _stage_id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required ulong id. With id 0 the payload is still two bytes, 08 00, because
    /// required fields are written even at their default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleDetail")]
    public class BattleDetail : global::ProtoBuf.IExtensible {
      public BattleDetail() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds one optional SocialId. If social_id is null the payload is empty, yet the envelope
    /// still emits its bind_social entry: a two-byte key for tag 34 and a length byte of 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BindSocial")]
    public class BindSocial : global::ProtoBuf.IExtensible {
      public BindSocial() {}

      private global::pxprotocol.SocialId _social_id = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"social_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public global::pxprotocol.SocialId social_id {
        get { return _social_id; }
        set { _social_id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two required uints. item_enum is typed uint rather than an enum, so any value round-trips
    /// unchanged and no enum mapping applies. market_type 2 with item_enum 5 encodes as 08 02 10
    /// 05.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyMarketItem")]
    public class BuyMarketItem : global::ProtoBuf.IExtensible {
      public BuyMarketItem() {}

      private uint _market_type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"market_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint market_type {
        get { return _market_type; }
        set { _market_type = value; }
      }
      private uint _item_enum;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"item_enum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint item_enum {
        get { return _item_enum; }
        set { _item_enum = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required uint tid at tag 1; a tid of 0 is still written, as 08 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyResumeStage")]
    public class BuyResumeStage : global::ProtoBuf.IExtensible {
      public BuyResumeStage() {}

      private uint _tid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint tid {
        get { return _tid; }
        set { _tid = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as AccelerateBC: a required ulong id at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CancelBC")]
    public class CancelBC : global::ProtoBuf.IExtensible {
      public CancelBC() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ship_id and skill_id are required and always written; stage_id and event_id are optional and
    /// dropped when 0. For ship 5, skill 7, stage 0 and event 3 the payload is 08 05 10 07 20 03.
    /// Tag 3 is absent, so a reader gets stage_id 0 either way.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CaptainSkill")]
    public class CaptainSkill : global::ProtoBuf.IExtensible {
      public CaptainSkill() {}

      private uint _ship_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ship_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint ship_id {
        get { return _ship_id; }
        set { _ship_id = value; }
      }
      private uint _skill_id;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint skill_id {
        get { return _skill_id; }
        set { _skill_id = value; }
      }
      private uint _stage_id = default(uint);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint stage_id {
        get { return _stage_id; }
        set { _stage_id = value; }
      }
      private uint _event_id = default(uint);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint event_id {
        get { return _event_id; }
        set { _event_id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// order_sid is required. signature and receipt are optional strings defaulting to null, so
    /// either is left out when unset and reads back as null, not empty. Strings go on the wire as
    /// length-prefixed UTF-8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CheckMarketOrder")]
    public class CheckMarketOrder : global::ProtoBuf.IExtensible {
      public CheckMarketOrder() {}

      private ulong _order_sid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"order_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong order_sid {
        get { return _order_sid; }
        set { _order_sid = value; }
      }
      private string _signature = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public string signature {
        get { return _signature; }
        set { _signature = value; }
      }
      private string _receipt = null;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public string receipt {
        get { return _receipt; }
        set { _receipt = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps one opaque byte array at tag 1, and this class does not look inside it. A null config
    /// is not written, and a read without tag 1 leaves it null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClientConfig")]
    public class ClientConfig : global::ProtoBuf.IExtensible {
      public ClientConfig() {}

      private byte[] _config = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"config", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public byte[] config {
        get { return _config; }
        set { _config = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// zone is a signed int encoded with TwosComplement rather than zigzag: 0 to 127 take one byte,
    /// but -1 is sign-extended to 64 bits and takes ten bytes (nine 0xFF, then 0x01).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClientZone")]
    public class ClientZone : global::ProtoBuf.IExtensible {
      public ClientZone() {}

      private int _zone;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"zone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int zone {
        get { return _zone; }
        set { _zone = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required ulong id, the same shape as UpgradeBuild; only the envelope tag (12 versus
    /// 13) distinguishes them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CollectBuild")]
    public class CollectBuild : global::ProtoBuf.IExtensible {
      public CollectBuild() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A required id and two required floats. The tags and types match MoveBuild and MoveGuard, so
    /// for equal values the three payloads are identical: 2 to 11 bytes for the id entry plus 5
    /// bytes for each float.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateBuild")]
    public class CreateBuild : global::ProtoBuf.IExtensible {
      public CreateBuild() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      private float _x;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x {
        get { return _x; }
        set { _x = value; }
      }
      private float _y;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y {
        get { return _y; }
        set { _y = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// seaport_id and class_id are required, and nickname is optional with an empty default. With
    /// both ids at 0 and no nickname the payload is 08 00 10 00, four bytes, because required zeros
    /// are written and the empty string is skipped.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateRole")]
    public class CreateRole : global::ProtoBuf.IExtensible {
      public CreateRole() {}

      private uint _seaport_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaport_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint seaport_id {
        get { return _seaport_id; }
        set { _seaport_id = value; }
      }
      private uint _class_id;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"class_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint class_id {
        get { return _class_id; }
        set { _class_id = value; }
      }
      private string _nickname = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string nickname {
        get { return _nickname; }
        set { _nickname = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required uint eid. EventBegin adds a required difficulty at tag 2, and EventEnd also
    /// keeps eid at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBattleBegin")]
    public class EventBattleBegin : global::ProtoBuf.IExtensible {
      public EventBattleBegin() {}

      private uint _eid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint eid {
        get { return _eid; }
        set { _eid = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// eid and difficulty are both required, so both always appear even at 0; eid 4 with difficulty
    /// 2 encodes as 08 04 10 02.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBegin")]
    public class EventBegin : global::ProtoBuf.IExtensible {
      public EventBegin() {}

      private uint _eid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint eid {
        get { return _eid; }
        set { _eid = value; }
      }
      private uint _difficulty;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint difficulty {
        get { return _difficulty; }
        set { _difficulty = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mixes five required uints (eid, star_rate, result, score and obj_count at tags 1, 2, 3, 6
    /// and 7) with three optional fields: a content string at 4, replay bytes at 5 and a
    /// ClientReward at 8. Required fields are written even at 0, so the smallest payload is ten
    /// bytes: five one-byte keys, each followed by a one-byte 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventEnd")]
    public class EventEnd : global::ProtoBuf.IExtensible {
      public EventEnd() {}

      private uint _eid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint eid {
        get { return _eid; }
        set { _eid = value; }
      }
      private uint _star_rate;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"star_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint star_rate {
        get { return _star_rate; }
        set { _star_rate = value; }
      }
      private uint _result;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint result {
        get { return _result; }
        set { _result = value; }
      }
      /// <summary>
      /// An optional string with an empty default, so empty content is not sent; replay, by
      /// contrast, defaults to null.
      /// </summary>
      private string _content = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string content {
        get { return _content; }
        set { _content = value; }
      }
      /// <summary>
      /// Opaque bytes, skipped when null; this class does not decode the contents.
      /// </summary>
      private byte[] _replay = null;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"replay", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public byte[] replay {
        get { return _replay; }
        set { _replay = value; }
      }
      /// <summary>
      /// score and obj_count are required and written even at 0, although the fields at tags 4 and
      /// 5 before them are optional.
      /// </summary>
      private uint _score;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint score {
        get { return _score; }
        set { _score = value; }
      }
      private uint _obj_count;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"obj_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint obj_count {
        get { return _obj_count; }
        set { _obj_count = value; }
      }
      /// <summary>
      /// Embeds the top-level ClientReward message; StageEnd also carries one, at tag 5 instead of
      /// 8.
      /// </summary>
      private global::pxprotocol.ClientReward _reward = null;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public global::pxprotocol.ClientReward reward {
        get { return _reward; }
        set { _reward = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// event_tid and difficulty, both required uints. It uses event_tid where EventBegin uses eid,
    /// but both are tag 1 on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventFriendRanking")]
    public class EventFriendRanking : global::ProtoBuf.IExtensible {
      public EventFriendRanking() {}

      private uint _event_tid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"event_tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint event_tid {
        get { return _event_tid; }
        set { _event_tid = value; }
      }
      private uint _difficulty;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint difficulty {
        get { return _difficulty; }
        set { _difficulty = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required ulong id; HiringExplorer has the identical layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExplorerPromotion")]
    public class ExplorerPromotion : global::ProtoBuf.IExtensible {
      public ExplorerPromotion() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// id is required; passive_1_id, passive_2_id, skill_1 and skill_2 are optional uints
    /// defaulting to 0, so only non-zero ones are written. For id 9 with only passive_2_id 12 set,
    /// the payload is 08 09 18 0C; tags 2, 4 and 5 are absent and read back as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExplorerUpgrade")]
    public class ExplorerUpgrade : global::ProtoBuf.IExtensible {
      public ExplorerUpgrade() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      private uint _passive_1_id = default(uint);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"passive_1_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint passive_1_id {
        get { return _passive_1_id; }
        set { _passive_1_id = value; }
      }
      private uint _passive_2_id = default(uint);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"passive_2_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint passive_2_id {
        get { return _passive_2_id; }
        set { _passive_2_id = value; }
      }
      private uint _skill_1 = default(uint);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skill_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint skill_1 {
        get { return _skill_1; }
        set { _skill_1 = value; }
      }
      private uint _skill_2 = default(uint);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skill_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint skill_2 {
        get { return _skill_2; }
        set { _skill_2 = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All five fields are optional: category defaults to null, and tid, quantity, quality and
    /// level default to 0. Each is written only when it differs from its default, so a GMAddObject
    /// with nothing set encodes as an empty payload. Client.gm_add_objects holds a list of these.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GMAddObject")]
    public class GMAddObject : global::ProtoBuf.IExtensible {
      public GMAddObject() {}

      private string _category = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public string category {
        get { return _category; }
        set { _category = value; }
      }
      private uint _tid = default(uint);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint tid {
        get { return _tid; }
        set { _tid = value; }
      }
      private uint _quantity = default(uint);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint quantity {
        get { return _quantity; }
        set { _quantity = value; }
      }
      private uint _quality = default(uint);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint quality {
        get { return _quality; }
        set { _quality = value; }
      }
      private uint _level = default(uint);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint level {
        get { return _level; }
        set { _level = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A required ulong id and two optional strings (category and attr), then one optional slot per
    /// value kind: bool_value, int_value (uint), float_value, int64_value (ulong) and string_value
    /// (bytes). Nothing here requires exactly one slot to be set; several or none can be. Each slot
    /// is skipped at its default, so setting int_value to 0 or bool_value to false sends nothing
    /// and reads back the same as leaving it unset.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GMChangeAttr")]
    public class GMChangeAttr : global::ProtoBuf.IExtensible {
      public GMChangeAttr() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      private string _category = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public string category {
        get { return _category; }
        set { _category = value; }
      }
      private string _attr = null;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public string attr {
        get { return _attr; }
        set { _attr = value; }
      }
      /// <summary>
      /// Written as varint 1 only when true; false is the default and produces nothing.
      /// </summary>
      private bool _bool_value = default(bool);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bool_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool bool_value {
        get { return _bool_value; }
        set { _bool_value = value; }
      }
      /// <summary>
      /// An unsigned varint: 1 byte up to 127, at most 5 bytes.
      /// </summary>
      private uint _int_value = default(uint);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"int_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint int_value {
        get { return _int_value; }
        set { _int_value = value; }
      }
      /// <summary>
      /// float_value uses the 4-byte fixed form, so any non-zero float costs five bytes with its
      /// key.
      /// </summary>
      private float _float_value = default(float);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"float_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValue(default(float))]
      public float float_value {
        get { return _float_value; }
        set { _float_value = value; }
      }
      /// <summary>
      /// Typed ulong despite the name; TwosComplement writes it as an unsigned varint of 1 to 10
      /// bytes.
      /// </summary>
      private ulong _int64_value = default(ulong);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"int64_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(ulong))]
      public ulong int64_value {
        get { return _int64_value; }
        set { _int64_value = value; }
      }
      /// <summary>
      /// Typed byte[], so protobuf-net writes the raw bytes after a length prefix and applies no
      /// text encoding; this class does not decode them.
      /// </summary>
      private byte[] _string_value = null;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"string_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public byte[] string_value {
        get { return _string_value; }
        set { _string_value = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required ulong id, always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GMRemoveBuilding")]
    public class GMRemoveBuilding : global::ProtoBuf.IExtensible {
      public GMRemoveBuilding() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// category at tag 1 is optional and defaults to null, and id at tag 2 is required. The tag
    /// order is the reverse of GMChangeAttr, where id is tag 1 and category is tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GMRemoveObject")]
    public class GMRemoveObject : global::ProtoBuf.IExtensible {
      public GMRemoveObject() {}

      private string _category = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public string category {
        get { return _category; }
        set { _category = value; }
      }
      private ulong _id;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// guide_stat_id is a required uint; tutorial_completed is an optional bool written only when
    /// true, as varint 1 after key 0x10.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuideSyncStat")]
    public class GuideSyncStat : global::ProtoBuf.IExtensible {
      public GuideSyncStat() {}

      private uint _guide_stat_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guide_stat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint guide_stat_id {
        get { return _guide_stat_id; }
        set { _guide_stat_id = value; }
      }
      private bool _tutorial_completed = default(bool);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tutorial_completed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool tutorial_completed {
        get { return _tutorial_completed; }
        set { _tutorial_completed = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Required ulong id only; the same bytes as ExplorerPromotion for the same id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HiringExplorer")]
    public class HiringExplorer : global::ProtoBuf.IExtensible {
      public HiringExplorer() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// nickname (string) and bundle (bytes) are both optional and default to null, so a fresh
    /// ImportBundle encodes to zero bytes. Neither is parsed here; bundle is carried as opaque
    /// bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImportBundle")]
    public class ImportBundle : global::ProtoBuf.IExtensible {
      public ImportBundle() {}

      private string _nickname = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public string nickname {
        get { return _nickname; }
        set { _nickname = value; }
      }
      private byte[] _bundle = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public byte[] bundle {
        get { return _bundle; }
        set { _bundle = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A required ulong sid, the same field SetWisp uses at tag 1 alongside ship_sid.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelupWisp")]
    public class LevelupWisp : global::ProtoBuf.IExtensible {
      public LevelupWisp() {}

      private ulong _sid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong sid {
        get { return _sid; }
        set { _sid = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// type is a required AccountType; verify_token, account and google_uid are optional strings
    /// that default to empty and are written only when non-empty; cookie is an optional UUIDCOOKIE
    /// message, skipped when null. Tag 1 has the same type as in Register, but tags 2 and up hold
    /// different fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Login")]
    public class Login : global::ProtoBuf.IExtensible {
      public Login() {}

      /// <summary>
      /// protobuf-net writes the enum's numeric value as a varint, so the enum names never reach
      /// the wire.
      /// </summary>
      private global::pxprotocol.AccountType _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::pxprotocol.AccountType type {
        get { return _type; }
        set { _type = value; }
      }
      /// <summary>
      /// With DefaultValue("") an empty token is not written, and a read without tag 2 leaves it
      /// empty, not null.
      /// </summary>
      private string _verify_token = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"verify_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string verify_token {
        get { return _verify_token; }
        set { _verify_token = value; }
      }
      private string _account = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string account {
        get { return _account; }
        set { _account = value; }
      }
      /// <summary>
      /// A nested UUIDCOOKIE message; null leaves tag 4 out entirely rather than sending an empty
      /// message.
      /// </summary>
      private global::pxprotocol.UUIDCOOKIE _cookie = null;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cookie", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public global::pxprotocol.UUIDCOOKIE cookie {
        get { return _cookie; }
        set { _cookie = value; }
      }
      private string _google_uid = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"google_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string google_uid {
        get { return _google_uid; }
        set { _google_uid = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// uid and gateid are required and always written; cookie at tag 3 is optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginKickAck")]
    public class LoginKickAck : global::ProtoBuf.IExtensible {
      public LoginKickAck() {}

      private ulong _uid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong uid {
        get { return _uid; }
        set { _uid = value; }
      }
      private uint _gateid;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gateid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint gateid {
        get { return _gateid; }
        set { _gateid = value; }
      }
      private global::pxprotocol.UUIDCOOKIE _cookie = null;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cookie", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public global::pxprotocol.UUIDCOOKIE cookie {
        get { return _cookie; }
        set { _cookie = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A required uid at tag 1 and an optional cookie at tag 2, unlike LoginKickAck, which places
    /// gateid at tag 2 and its cookie at tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Logout")]
    public class Logout : global::ProtoBuf.IExtensible {
      public Logout() {}

      private ulong _uid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong uid {
        get { return _uid; }
        set { _uid = value; }
      }
      private global::pxprotocol.UUIDCOOKIE _cookie = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cookie", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public global::pxprotocol.UUIDCOOKIE cookie {
        get { return _cookie; }
        set { _cookie = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required uint skill_tid at tag 1, whereas CaptainSkill carries its skill_id at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LvlupSkill")]
    public class LvlupSkill : global::ProtoBuf.IExtensible {
      public LvlupSkill() {}

      private uint _skill_tid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skill_tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint skill_tid {
        get { return _skill_tid; }
        set { _skill_tid = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A repeated list of SocialId messages at tag 1, created here and filled through the getter;
    /// each element is a separate length-prefixed entry, and an empty list leaves the payload
    /// empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MergeSocialInfo")]
    public class MergeSocialInfo : global::ProtoBuf.IExtensible {
      public MergeSocialInfo() {}

      private readonly global::System.Collections.Generic.List<global::pxprotocol.SocialId> _social_ids = new global::System.Collections.Generic.List<global::pxprotocol.SocialId>();
      [global::ProtoBuf.ProtoMember(1, Name=@"social_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::pxprotocol.SocialId> social_ids {
        get { return _social_ids; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A required ulong id and two required floats at tags 2 and 3, always written. With all three
    /// at 0 the payload is 12 bytes: 08 00, then 15 followed by four zero bytes, then 1D followed
    /// by four zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoveBuild")]
    public class MoveBuild : global::ProtoBuf.IExtensible {
      public MoveBuild() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }
      private float _x;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x {
        get { return _x; }
        set { _x = value; }
      }
      private float _y;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y {
        get { return _y; }
        set { _y = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A ulong monster_sid plus floats x and y, all required; the same wire layout as MoveBuild.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoveGuard")]
    public class MoveGuard : global::ProtoBuf.IExtensible {
      public MoveGuard() {}

      private ulong _monster_sid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monster_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong monster_sid {
        get { return _monster_sid; }
        set { _monster_sid = value; }
      }
      private float _x;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x {
        get { return _x; }
        set { _x = value; }
      }
      private float _y;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y {
        get { return _y; }
        set { _y = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// monster_id here is a uint, while MoveGuard and RemoveGuard use a ulong monster_sid. On the
    /// wire both are varints at tag 1, so the bytes match for values that fit in 32 bits.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlaceGuard")]
    public class PlaceGuard : global::ProtoBuf.IExtensible {
      public PlaceGuard() {}

      private uint _monster_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint monster_id {
        get { return _monster_id; }
        set { _monster_id = value; }
      }
      private float _x;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x {
        get { return _x; }
        set { _x = value; }
      }
      private float _y;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y {
        get { return _y; }
        set { _y = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required uint pvp_id; PVPMatch has the identical layout, and PVPEnd starts with the same
    /// field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPBattleBegin")]
    public class PVPBattleBegin : global::ProtoBuf.IExtensible {
      public PVPBattleBegin() {}

      private uint _pvp_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pvp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pvp_id {
        get { return _pvp_id; }
        set { _pvp_id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// pvp_id, result and star_rate are required; result_factors is a repeated ResultFactor list;
    /// gold and grog are optional uints skipped at 0; summary and detail are opaque byte arrays
    /// skipped when null; monster_ids is a repeated uint list. From tag 2 to 9 the layout matches
    /// PVPRevengeEnd field for field, and tag 1 is a uint pvp_id here and a ulong sid there.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPEnd")]
    public class PVPEnd : global::ProtoBuf.IExtensible {
      public PVPEnd() {}

      private uint _pvp_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pvp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pvp_id {
        get { return _pvp_id; }
        set { _pvp_id = value; }
      }
      private uint _result;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint result {
        get { return _result; }
        set { _result = value; }
      }
      /// <summary>
      /// Each ResultFactor is a separate length-prefixed tag-3 entry. The readonly list is filled
      /// through the getter and stays empty, not null, when tag 3 is absent.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::pxprotocol.ResultFactor> _result_factors = new global::System.Collections.Generic.List<global::pxprotocol.ResultFactor>();
      [global::ProtoBuf.ProtoMember(3, Name=@"result_factors", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::pxprotocol.ResultFactor> result_factors {
        get { return _result_factors; }
      }
      private uint _star_rate;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"star_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint star_rate {
        get { return _star_rate; }
        set { _star_rate = value; }
      }
      /// <summary>
      /// gold and grog are optional; a 0 is not written, so after a read, 0 and absent look the
      /// same.
      /// </summary>
      private uint _gold = default(uint);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint gold {
        get { return _gold; }
        set { _gold = value; }
      }
      private uint _grog = default(uint);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint grog {
        get { return _grog; }
        set { _grog = value; }
      }
      /// <summary>
      /// summary and detail are opaque byte arrays; null is skipped, and this class decodes
      /// neither.
      /// </summary>
      private byte[] _summary = null;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public byte[] summary {
        get { return _summary; }
        set { _summary = value; }
      }
      private byte[] _detail = null;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public byte[] detail {
        get { return _detail; }
        set { _detail = value; }
      }
      /// <summary>
      /// An unpacked repeated uint: each element gets its own one-byte key (tag 9, 0x48) and a
      /// varint, so ids 3 and 200 take 2 and 3 bytes, five in all.
      /// </summary>
      private readonly global::System.Collections.Generic.List<uint> _monster_ids = new global::System.Collections.Generic.List<uint>();
      [global::ProtoBuf.ProtoMember(9, Name=@"monster_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<uint> monster_ids {
        get { return _monster_ids; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required uint pvp_id at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPMatch")]
    public class PVPMatch : global::ProtoBuf.IExtensible {
      public PVPMatch() {}

      private uint _pvp_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pvp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pvp_id {
        get { return _pvp_id; }
        set { _pvp_id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Required ulong sid only; PVPRevengeScout has the same layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPRevengeAttack")]
    public class PVPRevengeAttack : global::ProtoBuf.IExtensible {
      public PVPRevengeAttack() {}

      private ulong _sid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong sid {
        get { return _sid; }
        set { _sid = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The same fields and tags as PVPEnd except tag 1, a ulong sid instead of a uint pvp_id; a
    /// varint carries either, so values below 2^32 encode the same.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPRevengeEnd")]
    public class PVPRevengeEnd : global::ProtoBuf.IExtensible {
      public PVPRevengeEnd() {}

      private ulong _sid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong sid {
        get { return _sid; }
        set { _sid = value; }
      }
      private uint _result;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint result {
        get { return _result; }
        set { _result = value; }
      }
      private readonly global::System.Collections.Generic.List<global::pxprotocol.ResultFactor> _result_factors = new global::System.Collections.Generic.List<global::pxprotocol.ResultFactor>();
      [global::ProtoBuf.ProtoMember(3, Name=@"result_factors", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::pxprotocol.ResultFactor> result_factors {
        get { return _result_factors; }
      }
      private uint _star_rate;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"star_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint star_rate {
        get { return _star_rate; }
        set { _star_rate = value; }
      }
      /// <summary>
      /// The same optional gold and grog as PVPEnd, at the same tags 5 and 6.
      /// </summary>
      private uint _gold = default(uint);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint gold {
        get { return _gold; }
        set { _gold = value; }
      }
      private uint _grog = default(uint);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint grog {
        get { return _grog; }
        set { _grog = value; }
      }
      private byte[] _summary = null;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public byte[] summary {
        get { return _summary; }
        set { _summary = value; }
      }
      private byte[] _detail = null;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public byte[] detail {
        get { return _detail; }
        set { _detail = value; }
      }
      /// <summary>
      /// Unpacked like PVPEnd.monster_ids, so each id carries its own key.
      /// </summary>
      private readonly global::System.Collections.Generic.List<uint> _monster_ids = new global::System.Collections.Generic.List<uint>();
      [global::ProtoBuf.ProtoMember(9, Name=@"monster_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<uint> monster_ids {
        get { return _monster_ids; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A required ulong sid; for sid 1 the payload is 08 01.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPRevengeScout")]
    public class PVPRevengeScout : global::ProtoBuf.IExtensible {
      public PVPRevengeScout() {}

      private ulong _sid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong sid {
        get { return _sid; }
        set { _sid = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// type is a required AccountType written as a number. email, phone and password are optional
    /// strings that default to empty and are written only when non-empty, each as a length-prefixed
    /// UTF-8 string.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Register")]
    public class Register : global::ProtoBuf.IExtensible {
      public Register() {}

      private global::pxprotocol.AccountType _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::pxprotocol.AccountType type {
        get { return _type; }
        set { _type = value; }
      }
      private string _email = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string email {
        get { return _email; }
        set { _email = value; }
      }
      private string _phone = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"phone", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string phone {
        get { return _phone; }
        set { _phone = value; }
      }
      /// <summary>
      /// Like email and phone, written only when non-empty and otherwise left as the empty default
      /// on read.
      /// </summary>
      private string _password = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string password {
        get { return _password; }
        set { _password = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A required ulong monster_sid, matching the first field of MoveGuard.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemoveGuard")]
    public class RemoveGuard : global::ProtoBuf.IExtensible {
      public RemoveGuard() {}

      private ulong _monster_sid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monster_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong monster_sid {
        get { return _monster_sid; }
        set { _monster_sid = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required ulong uid at tag 1; Client.friend_uid and Client.friend_request_seq are
    /// separate plain fields on the envelope and are independent of this message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendFriendRequest")]
    public class SendFriendRequest : global::ProtoBuf.IExtensible {
      public SendFriendRequest() {}

      private ulong _uid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong uid {
        get { return _uid; }
        set { _uid = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A required uint sea; a sea of 3 encodes as 08 03.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetSea")]
    public class SetSea : global::ProtoBuf.IExtensible {
      public SetSea() {}

      private uint _sea;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint sea {
        get { return _sea; }
        set { _sea = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// sid and ship_sid are both required ulongs, always written, at tags 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetWisp")]
    public class SetWisp : global::ProtoBuf.IExtensible {
      public SetWisp() {}

      private ulong _sid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong sid {
        get { return _sid; }
        set { _sid = value; }
      }
      private ulong _ship_sid;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ship_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong ship_sid {
        get { return _ship_sid; }
        set { _ship_sid = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// stage_id is required; helper is an optional ulong defaulting to 0, so it is written only
    /// when non-zero. stage_id 7 with helper 0 encodes as 08 07; with helper 300 it becomes 08 07
    /// 10 AC 02.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBegin")]
    public class StageBegin : global::ProtoBuf.IExtensible {
      public StageBegin() {}

      private uint _stage_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint stage_id {
        get { return _stage_id; }
        set { _stage_id = value; }
      }
      private ulong _helper = default(ulong);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"helper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(ulong))]
      public ulong helper {
        get { return _helper; }
        set { _helper = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// stage_id, stage_result, star_rate and score are required uints at tags 1 to 4 and are always
    /// written; reward is an optional ClientReward at tag 5, left out when null. The smallest
    /// payload, with all four at 0 and no reward, is eight bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageEnd")]
    public class StageEnd : global::ProtoBuf.IExtensible {
      public StageEnd() {}

      private uint _stage_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint stage_id {
        get { return _stage_id; }
        set { _stage_id = value; }
      }
      private uint _stage_result;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stage_result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint stage_result {
        get { return _stage_result; }
        set { _stage_result = value; }
      }
      private uint _star_rate;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"star_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint star_rate {
        get { return _star_rate; }
        set { _star_rate = value; }
      }
      private uint _score;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint score {
        get { return _score; }
        set { _score = value; }
      }
      private global::pxprotocol.ClientReward _reward = null;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public global::pxprotocol.ClientReward reward {
        get { return _reward; }
        set { _reward = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required uint stage_tid at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageFriendRanking")]
    public class StageFriendRanking : global::ProtoBuf.IExtensible {
      public StageFriendRanking() {}

      private uint _stage_tid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stage_tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint stage_tid {
        get { return _stage_tid; }
        set { _stage_tid = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A required ulong id, the same layout as AccelerateBC and CancelBC.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StatBC")]
    public class StatBC : global::ProtoBuf.IExtensible {
      public StatBC() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// name is an optional string defaulting to null, so with no name the payload is empty.
    /// TestLevelBegin and TestLevelEnd have the same single field, so all three encode alike.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TestLevelBattleBegin")]
    public class TestLevelBattleBegin : global::ProtoBuf.IExtensible {
      public TestLevelBattleBegin() {}

      private string _name = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public string name {
        get { return _name; }
        set { _name = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The same single optional name as TestLevelBattleBegin.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TestLevelBegin")]
    public class TestLevelBegin : global::ProtoBuf.IExtensible {
      public TestLevelBegin() {}

      private string _name = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public string name {
        get { return _name; }
        set { _name = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The same single optional name; for name "a" the payload is 0A 01 61.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TestLevelEnd")]
    public class TestLevelEnd : global::ProtoBuf.IExtensible {
      public TestLevelEnd() {}

      private string _name = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public string name {
        get { return _name; }
        set { _name = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Required ulong id only; the same bytes as CollectBuild for the same id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeBuild")]
    public class UpgradeBuild : global::ProtoBuf.IExtensible {
      public UpgradeBuild() {}

      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id {
        get { return _id; }
        set { _id = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The envelope's own unknown-tag store, separate from the one in each nested class; unknown
    /// data inside a nested payload stays with that nested object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
