/*
 * Holds one level's settings as a protobuf-net message. Each public property wraps a private
 * backing field and carries a ProtoMember tag, so the library reads and writes instances by field
 * number rather than by member order. Deserializing builds the object through the parameterless
 * constructor and then calls the setters; serializing reads the getters. Tags that no property
 * claims are kept in the extension object at the end, so a round trip through this class carries
 * them along.
 */
using System;
using ProtoBuf;

namespace pxtemplate
{
  /// <summary>
  /// The ProtoContract name is the message name used when a schema is produced from this type.
  /// Serializable also lets the standard .NET runtime serializers handle the type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TestLevelTemplate")]
  public class TestLevelTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates an instance through this constructor before it applies the decoded
    /// fields. Every field therefore starts at 0, false or null, and keeps that value if the input
    /// lacks its tag.
    /// </summary>
    public TestLevelTemplate() {}
    private uint _id;
    /// <summary>
    /// Tag 1 with the varint wire type gives the key byte 0x08. TwosComplement on a uint means a
    /// plain varint, so ids below 128 take one byte and 300 takes two (0xAC 0x02). IsRequired makes
    /// the serializer write the field even when it holds 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name;
    /// <summary>
    /// The Default format for a string is length-delimited UTF-8: the key byte 0x12 (tag 2, wire
    /// type 2), then the byte length, then the bytes. For example, "ab" encodes as 12 02 61 62.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    
    private uint _random_reward_icon;
    /// <summary>
    /// Tag numbers are fixed in the wire format and need not be contiguous. Changing a number here
    /// makes data written earlier land in a different property, or in the extension object, when it
    /// is read back.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"random_reward_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint random_reward_icon
    {
      get { return _random_reward_icon; }
      set { _random_reward_icon = value; }
    }
    private bool _show_boss_flag;
    /// <summary>
    /// A bool in the Default format is a varint 0 or 1. Because of IsRequired, false is still
    /// written, as the key 0x40 followed by 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"show_boss_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool show_boss_flag
    {
      get { return _show_boss_flag; }
      set { _show_boss_flag = value; }
    }
    private uint _defeat_type;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"defeat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint defeat_type
    {
      get { return _defeat_type; }
      set { _defeat_type = value; }
    }
    private uint _boss_x_min;
    /// <summary>
    /// The four boss bounds, tags 10 to 13, are independent uints. Nothing in this class checks
    /// that a min value is below its max.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"boss_x_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint boss_x_min
    {
      get { return _boss_x_min; }
      set { _boss_x_min = value; }
    }
    private uint _boss_y_min;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"boss_y_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint boss_y_min
    {
      get { return _boss_y_min; }
      set { _boss_y_min = value; }
    }
    private uint _boss_x_max;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"boss_x_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint boss_x_max
    {
      get { return _boss_x_max; }
      set { _boss_x_max = value; }
    }
    private uint _boss_y_max;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"boss_y_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint boss_y_max
    {
      get { return _boss_y_max; }
      set { _boss_y_max = value; }
    }
    private uint _boss_icon;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"boss_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint boss_icon
    {
      get { return _boss_icon; }
      set { _boss_icon = value; }
    }
    private uint _gold_drop_times;
    /// <summary>
    /// Tag 15 is the last tag whose key fits in one byte, since 15 shifted left by 3 is 120.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"gold_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gold_drop_times
    {
      get { return _gold_drop_times; }
      set { _gold_drop_times = value; }
    }
    private uint _grog_drop_times;
    /// <summary>
    /// From tag 16 on, each key takes two bytes: 16 shifted left by 3 is 128, which encodes as 0x80
    /// 0x01. That adds one byte per field to every written message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"grog_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grog_drop_times
    {
      get { return _grog_drop_times; }
      set { _grog_drop_times = value; }
    }
    private uint _mana_drop_times;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"mana_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mana_drop_times
    {
      get { return _mana_drop_times; }
      set { _mana_drop_times = value; }
    }
    private uint _eventstar_drop_times;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"eventstar_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint eventstar_drop_times
    {
      get { return _eventstar_drop_times; }
      set { _eventstar_drop_times = value; }
    }
    private uint _speedboost_drop_times;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"speedboost_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint speedboost_drop_times
    {
      get { return _speedboost_drop_times; }
      set { _speedboost_drop_times = value; }
    }
    private uint _healitem_drop_times;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"healitem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint healitem_drop_times
    {
      get { return _healitem_drop_times; }
      set { _healitem_drop_times = value; }
    }
    private uint _rage_drop_times;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"rage_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rage_drop_times
    {
      get { return _rage_drop_times; }
      set { _rage_drop_times = value; }
    }
    private uint _invincibility_drop_times;
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"invincibility_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint invincibility_drop_times
    {
      get { return _invincibility_drop_times; }
      set { _invincibility_drop_times = value; }
    }
    private uint _extratime_drop_times;
    /// <summary>
    /// Every drop-times property uses the same unsigned varint encoding. The largest uint,
    /// 4294967295, takes five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"extratime_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint extratime_drop_times
    {
      get { return _extratime_drop_times; }
      set { _extratime_drop_times = value; }
    }
    
    private uint _ship_wake_captain_art_id;
    /// <summary>
    /// Tag 25 follows the same required uint pattern. A negative value cannot be held here, so
    /// inputs must already be unsigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"ship_wake_captain_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ship_wake_captain_art_id
    {
      get { return _ship_wake_captain_art_id; }
      set { _ship_wake_captain_art_id = value; }
    }
    
    
    private uint _boss_battle_drop_coins_number;
    /// <summary>
    /// The coin count and the per-coin value, tags 28 and 29, are stored exactly as given. This
    /// class derives no total from them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"boss_battle_drop_coins_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint boss_battle_drop_coins_number
    {
      get { return _boss_battle_drop_coins_number; }
      set { _boss_battle_drop_coins_number = value; }
    }
    private uint _boss_battle_value_for_each_coin;
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"boss_battle_value_for_each_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint boss_battle_value_for_each_coin
    {
      get { return _boss_battle_value_for_each_coin; }
      set { _boss_battle_value_for_each_coin = value; }
    }
    
    private uint _qual1_sgem_drop_times;
    /// <summary>
    /// The gem drop counts come in pairs, a small and a large value for each quality level 1 to 6.
    /// They take tags 31 to 42 in that order, two tags per level.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"qual1_sgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual1_sgem_drop_times
    {
      get { return _qual1_sgem_drop_times; }
      set { _qual1_sgem_drop_times = value; }
    }
    private uint _qual1_lgem_drop_times;
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"qual1_lgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual1_lgem_drop_times
    {
      get { return _qual1_lgem_drop_times; }
      set { _qual1_lgem_drop_times = value; }
    }
    private uint _qual2_sgem_drop_times;
    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"qual2_sgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual2_sgem_drop_times
    {
      get { return _qual2_sgem_drop_times; }
      set { _qual2_sgem_drop_times = value; }
    }
    private uint _qual2_lgem_drop_times;
    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"qual2_lgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual2_lgem_drop_times
    {
      get { return _qual2_lgem_drop_times; }
      set { _qual2_lgem_drop_times = value; }
    }
    private uint _qual3_sgem_drop_times;
    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"qual3_sgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual3_sgem_drop_times
    {
      get { return _qual3_sgem_drop_times; }
      set { _qual3_sgem_drop_times = value; }
    }
    private uint _qual3_lgem_drop_times;
    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"qual3_lgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual3_lgem_drop_times
    {
      get { return _qual3_lgem_drop_times; }
      set { _qual3_lgem_drop_times = value; }
    }
    private uint _qual4_sgem_drop_times;
    [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"qual4_sgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual4_sgem_drop_times
    {
      get { return _qual4_sgem_drop_times; }
      set { _qual4_sgem_drop_times = value; }
    }
    private uint _qual4_lgem_drop_times;
    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"qual4_lgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual4_lgem_drop_times
    {
      get { return _qual4_lgem_drop_times; }
      set { _qual4_lgem_drop_times = value; }
    }
    private uint _qual5_sgem_drop_times;
    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"qual5_sgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual5_sgem_drop_times
    {
      get { return _qual5_sgem_drop_times; }
      set { _qual5_sgem_drop_times = value; }
    }
    private uint _qual5_lgem_drop_times;
    [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"qual5_lgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual5_lgem_drop_times
    {
      get { return _qual5_lgem_drop_times; }
      set { _qual5_lgem_drop_times = value; }
    }
    private uint _qual6_sgem_drop_times;
    [global::ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"qual6_sgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual6_sgem_drop_times
    {
      get { return _qual6_sgem_drop_times; }
      set { _qual6_sgem_drop_times = value; }
    }
    private uint _qual6_lgem_drop_times;
    [global::ProtoBuf.ProtoMember(42, IsRequired = true, Name=@"qual6_lgem_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qual6_lgem_drop_times
    {
      get { return _qual6_lgem_drop_times; }
      set { _qual6_lgem_drop_times = value; }
    }
    
    private HeadquarterDestroy _headquarter_destroy;
    /// <summary>
    /// Default lets protobuf-net choose the encoding from the HeadquarterDestroy type's own
    /// contract. The field stays null after construction until it is set or decoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = true, Name=@"headquarter_destroy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public HeadquarterDestroy headquarter_destroy
    {
      get { return _headquarter_destroy; }
      set { _headquarter_destroy = value; }
    }
    private uint _three_star_need_seconds;
    /// <summary>
    /// Tags 46 to 48 are read as unrelated uints. Nothing here orders three_star_need_seconds,
    /// two_star_need_seconds and time_limit against each other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(46, IsRequired = true, Name=@"three_star_need_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint three_star_need_seconds
    {
      get { return _three_star_need_seconds; }
      set { _three_star_need_seconds = value; }
    }
    private uint _two_star_need_seconds;
    [global::ProtoBuf.ProtoMember(47, IsRequired = true, Name=@"two_star_need_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint two_star_need_seconds
    {
      get { return _two_star_need_seconds; }
      set { _two_star_need_seconds = value; }
    }
    private uint _time_limit;
    [global::ProtoBuf.ProtoMember(48, IsRequired = true, Name=@"time_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time_limit
    {
      get { return _time_limit; }
      set { _time_limit = value; }
    }
    
    /// <summary>
    /// Stays null until the library asks for it with createIfMissing set to true. It then holds the
    /// data for tags that this class does not declare, so that data is written back out on
    /// serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this method off the public surface of the class.
    /// Extensible.GetExtensionObject takes the field by ref, so it can create and store the object
    /// on the first request. It returns null when no object exists and createIfMissing is false.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
