/*
 * Declares three protobuf-net message contracts for data configuration rows: SHIP_PROGRESSION,
 * with every field required, and LEADERBOARD_FAKE_SCORE_STAGE and DAILY_TASK_REWARD, each with one
 * required key and optional fields that default to zero. Each class is a property bag over private
 * backing fields. protobuf-net reads and writes it through the ProtoContract and ProtoMember
 * attributes, matching fields by tag number. The classes share no state and need no call order.
 * The only behaviour beyond get and set is the IExtensible hook that keeps unrecognised fields.
 */
using System;
using System.ComponentModel;
namespace dataconfig
{
  /// <summary>
  /// Every member is IsRequired, so protobuf-net writes all 21 fields on each serialization, even
  /// when a value is zero. The contract Name is the message name used for schema output; it does
  /// not appear in the encoded bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SHIP_PROGRESSION")]
  public class SHIP_PROGRESSION : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net fills these backing fields through the public setters during deserialization,
    /// so the setters must stay plain assignments.
    /// </summary>
    private uint _explorer_id;
    /// <summary>
    /// The tag number, not the property name, identifies the field on the wire. Renaming the
    /// property leaves existing data readable, but changing tag 1 does not. Tags in this class run
    /// 1 to 21 without gaps.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"explorer_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint explorer_id
    {
      get { return _explorer_id; }
      set { _explorer_id = value; }
    }
    private uint _level;
    /// <summary>
    /// TwosComplement on a uint encodes a plain varint. A level of 5 costs one byte, and 300 costs
    /// two, since each byte carries seven bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _ID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private uint _xp;
    /// <summary>
    /// xp uses the same varint encoding as the other uint members, so large totals grow the message
    /// a byte at a time rather than at a fixed width.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint xp
    {
      get { return _xp; }
      set { _xp = value; }
    }
    private float _damage;
    /// <summary>
    /// FixedSize stores the float as exactly four bytes whatever its value, so 0.0 and 1000000.0
    /// take the same space.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    private float _healing;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"healing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float healing
    {
      get { return _healing; }
      set { _healing = value; }
    }
    private float _attack_rate;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"attack_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attack_rate
    {
      get { return _attack_rate; }
      set { _attack_rate = value; }
    }
    private float _health;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float health
    {
      get { return _health; }
      set { _health = value; }
    }
    /// <summary>
    /// Like every float member here, range sits at a fixed 32-bit width and keeps float precision
    /// through a round trip.
    /// </summary>
    private float _range;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float range
    {
      get { return _range; }
      set { _range = value; }
    }
    private float _move_speed;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"move_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float move_speed
    {
      get { return _move_speed; }
      set { _move_speed = value; }
    }
    private float _armor;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"armor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float armor
    {
      get { return _armor; }
      set { _armor = value; }
    }
    private float _explosion_radius;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"explosion_radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float explosion_radius
    {
      get { return _explosion_radius; }
      set { _explosion_radius = value; }
    }
    /// <summary>
    /// Passive upgrades come as amount and cost pairs: amount at odd tags 13 and 15 as a float,
    /// cost at even tags 14 and 16 as a uint.
    /// </summary>
    private float _passive_upgrade_1_amount;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"passive_upgrade_1_amount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float passive_upgrade_1_amount
    {
      get { return _passive_upgrade_1_amount; }
      set { _passive_upgrade_1_amount = value; }
    }
    private uint _passive_upgrade_1_cost;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"passive_upgrade_1_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint passive_upgrade_1_cost
    {
      get { return _passive_upgrade_1_cost; }
      set { _passive_upgrade_1_cost = value; }
    }
    private float _passive_upgrade_2_amount;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"passive_upgrade_2_amount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float passive_upgrade_2_amount
    {
      get { return _passive_upgrade_2_amount; }
      set { _passive_upgrade_2_amount = value; }
    }
    private uint _passive_upgrade_2_cost;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"passive_upgrade_2_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint passive_upgrade_2_cost
    {
      get { return _passive_upgrade_2_cost; }
      set { _passive_upgrade_2_cost = value; }
    }
    /// <summary>
    /// Skill upgrades carry only a cost, at tags 17 and 18; no amount field exists for them in this
    /// contract.
    /// </summary>
    private uint _skill_upgrade_1_cost;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"skill_upgrade_1_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint skill_upgrade_1_cost
    {
      get { return _skill_upgrade_1_cost; }
      set { _skill_upgrade_1_cost = value; }
    }
    private uint _skill_upgrade_2_cost;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"skill_upgrade_2_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint skill_upgrade_2_cost
    {
      get { return _skill_upgrade_2_cost; }
      set { _skill_upgrade_2_cost = value; }
    }
    /// <summary>
    /// model is stored as a uint number rather than a string, so whatever uses it must map that
    /// number itself.
    /// </summary>
    private uint _model;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint model
    {
      get { return _model; }
      set { _model = value; }
    }
    /// <summary>
    /// promo_target and promo_cost take the last two tags, 20 and 21, and are required like the
    /// rest.
    /// </summary>
    private uint _promo_target;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"promo_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint promo_target
    {
      get { return _promo_target; }
      set { _promo_target = value; }
    }
    private uint _promo_cost;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"promo_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint promo_cost
    {
      get { return _promo_cost; }
      set { _promo_cost = value; }
    }
    /// <summary>
    /// Holds any fields read from the stream whose tags match no member here, so they survive a
    /// read-then-write round trip. It stays null until protobuf-net asks for it with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the storage lazily through the ref parameter.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Only id is required. The ten score slots are optional, so a stage that defines fewer scores
  /// leaves the rest at zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LEADERBOARD_FAKE_SCORE_STAGE")]
  public class LEADERBOARD_FAKE_SCORE_STAGE : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Being required, id is always written, even when it is 0.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// An optional member with DefaultValue(0) is skipped on write when it equals 0, and an absent
    /// field leaves the initializer's 0 in place. A stored zero and a missing score therefore read
    /// back the same. The initializer and the DefaultValue must agree; otherwise an omitted value
    /// would come back different from what was written.
    /// </summary>
    private uint _score1 = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score1
    {
      get { return _score1; }
      set { _score1 = value; }
    }
    private uint _score2 = default(uint);
    /// <summary>
    /// Each score's tag is its number plus one because tag 1 belongs to id. For example, score2 is
    /// tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score2
    {
      get { return _score2; }
      set { _score2 = value; }
    }
    private uint _score3 = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score3
    {
      get { return _score3; }
      set { _score3 = value; }
    }
    private uint _score4 = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score4
    {
      get { return _score4; }
      set { _score4 = value; }
    }
    private uint _score5 = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score5
    {
      get { return _score5; }
      set { _score5 = value; }
    }
    private uint _score6 = default(uint);
    /// <summary>
    /// score6 sits at tag 7 under the same offset; reordering these properties in source does not
    /// change the encoding, because only the tag matters.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"score6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score6
    {
      get { return _score6; }
      set { _score6 = value; }
    }
    private uint _score7 = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"score7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score7
    {
      get { return _score7; }
      set { _score7 = value; }
    }
    private uint _score8 = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"score8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score8
    {
      get { return _score8; }
      set { _score8 = value; }
    }
    private uint _score9 = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"score9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score9
    {
      get { return _score9; }
      set { _score9 = value; }
    }
    private uint _score10 = default(uint);
    /// <summary>
    /// score10 at tag 11 is the final slot. A further score would need tag 12 or higher so existing
    /// tags keep their meaning.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"score10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score10
    {
      get { return _score10; }
      set { _score10 = value; }
    }
    /// <summary>
    /// Each instance keeps its own unknown-field storage; nothing is shared between instances or
    /// with the other classes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// base_level is the one required member. Both rewards are optional and read as 0 when absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DAILY_TASK_REWARD")]
  public class DAILY_TASK_REWARD : global::ProtoBuf.IExtensible
  {
    private uint _base_level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint base_level
    {
      get { return _base_level; }
      set { _base_level = value; }
    }
    /// <summary>
    /// With reward_gold at 0, nothing is written for tag 2, so a row granting only grog encodes
    /// just tags 1 and 3.
    /// </summary>
    private uint _reward_gold = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reward_gold
    {
      get { return _reward_gold; }
      set { _reward_gold = value; }
    }
    /// <summary>
    /// reward_grog follows the same omit-on-zero rule as reward_gold, at tag 3.
    /// </summary>
    private uint _reward_grog = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward_grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reward_grog
    {
      get { return _reward_grog; }
      set { _reward_grog = value; }
    }
    /// <summary>
    /// Keeps unrecognised tags from a DAILY_TASK_REWARD message, created on demand as in the
    /// classes above.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
