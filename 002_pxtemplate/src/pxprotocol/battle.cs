/*
 * Declares protobuf-net message contracts for battle setup: id/value drop pickups, monster
 * generators that place a monster and list its drops, guards with float positions, snake monster
 * lists and generators, and a building record with stats, scores, skills and per-kind drop ratios.
 * DropPickup is the shared leaf type. BattleMonsterGenerator holds a list of DropPickup directly,
 * while BattleSnakeMonsterGenerator holds a list of SnakeDropPickup wrappers, each with its own
 * DropPickup list. BattleBuilding also holds Skill values and two pxtemplate types. Every class
 * keeps an extension object, so fields with undeclared tags survive re-serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pxprotocol
{
  #region Messages
  /// <summary>
  /// Both fields are required, so a pickup always writes two keys and two varints. For id 5 and
  /// value 300 that is 1+1 bytes plus 1+2 bytes, five bytes inside the entry that holds it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DropPickup")]
  public class DropPickup : global::ProtoBuf.IExtensible
  {
    public DropPickup() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint value
    {
      get { return _value; }
      set { _value = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Declares no fields, so an instance serializes to zero bytes unless its extension object kept
  /// unknown fields from an earlier read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleMonster")]
  public class BattleMonster : global::ProtoBuf.IExtensible
  {
    public BattleMonster() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleMonsterGenerator")]
  public class BattleMonsterGenerator : global::ProtoBuf.IExtensible
  {
    public BattleMonsterGenerator() {}
    
    /// <summary>
    /// This is the only required field here. A generator always carries a monster_id, even a zero
    /// one, while its position and drops may be absent.
    /// </summary>
    private uint _monster_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint monster_id
    {
      get { return _monster_id; }
      set { _monster_id = value; }
    }
    /// <summary>
    /// x and y are optional varints that default to 0. A generator at (0,0) writes neither tag, and
    /// a reader gets the same 0 from the initializers.
    /// </summary>
    private uint _x = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint x
    {
      get { return _x; }
      set { _x = value; }
    }
    private uint _y = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint y
    {
      get { return _y; }
      set { _y = value; }
    }
    /// <summary>
    /// Tag 14 with wire type 2 gives the one-byte key (14&lt;&lt;3)|2 = 114. Each DropPickup is
    /// written as its own length-prefixed entry and appended to this list on read, in the order it
    /// was written.
    /// </summary>
    private readonly List<global::pxprotocol.DropPickup> _drop_pickups = new List<global::pxprotocol.DropPickup>();
    [global::ProtoBuf.ProtoMember(14, Name=@"drop_pickups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::pxprotocol.DropPickup> drop_pickups
    {
      get { return _drop_pickups; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleGuard")]
  public class BattleGuard : global::ProtoBuf.IExtensible
  {
    public BattleGuard() {}
    
    /// <summary>
    /// The sid is a 64-bit varint while monster_tid (tag 4) is 32-bit. Both are required, so they
    /// are written even at 0.
    /// </summary>
    private ulong _monster_sid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monster_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong monster_sid
    {
      get { return _monster_sid; }
      set { _monster_sid = value; }
    }
    private float _x;
    /// <summary>
    /// FixedSize floats always take four bytes after a one-byte key: 21 for x ((2&lt;&lt;3)|5) and
    /// 29 for y. Because both are required, x and y together cost ten bytes whatever their values,
    /// zero included.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }
    private float _y;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }
    private uint _monster_tid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"monster_tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint monster_tid
    {
      get { return _monster_tid; }
      set { _monster_tid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSnakeMonster")]
  public class BattleSnakeMonster : global::ProtoBuf.IExtensible
  {
    public BattleSnakeMonster() {}
    
    /// <summary>
    /// This is a plain repeated uint list, not packed, with one key per element. An empty list
    /// writes nothing and reads back as an empty, non-null list.
    /// </summary>
    private readonly List<uint> _monster_ids = new List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"monster_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> monster_ids
    {
      get { return _monster_ids; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSnakeMonsterGenerator")]
  public class BattleSnakeMonsterGenerator : global::ProtoBuf.IExtensible
  {
    public BattleSnakeMonsterGenerator() {}
    
    /// <summary>
    /// Wraps a DropPickup list so that snake_drop_pickups can hold one list per entry. A repeated
    /// field cannot directly contain another repeated field, so each inner list becomes one nested
    /// message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeDropPickup")]
    public class SnakeDropPickup : global::ProtoBuf.IExtensible
    {
      public SnakeDropPickup() {}
      
      private readonly List<global::pxprotocol.DropPickup> _drop_pickups = new List<global::pxprotocol.DropPickup>();
      [global::ProtoBuf.ProtoMember(1, Name=@"drop_pickups", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<global::pxprotocol.DropPickup> drop_pickups
      {
        get { return _drop_pickups; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// This id is a required uint, unlike BattleBuilding's 64-bit id. It is written even when zero.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Unlike BattleGuard's coordinates, x and y here are optional. A value equal to the 0 default
    /// is not written, while any other value costs five bytes (key plus four-byte float).
    /// </summary>
    private float _x = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }
    private float _y = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }
    /// <summary>
    /// Tags are scoped per message, so tag 14 does not clash with BattleMonsterGenerator's
    /// drop_pickups. Two inner entries holding three and zero pickups encode as two entries, the
    /// second a zero-length message, and read back as two list items.
    /// </summary>
    private readonly List<global::pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup> _snake_drop_pickups = new List<global::pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup>();
    [global::ProtoBuf.ProtoMember(14, Name=@"snake_drop_pickups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::pxprotocol.BattleSnakeMonsterGenerator.SnakeDropPickup> snake_drop_pickups
    {
      get { return _snake_drop_pickups; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Apart from the required id, every field is optional, with a DefaultValue that matches its
  /// initializer. protobuf-net writes only the values that differ from their default, and a reader
  /// fills absent fields from the initializers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleBuilding")]
  public class BattleBuilding : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor before reading. The field initializers
    /// below are therefore what absent optional fields end up as.
    /// </summary>
    public BattleBuilding() {}
    
    private ulong _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Tags run 2 to 5 and then jump to 8. Data carrying tags 6 or 7 is not mapped to any property
    /// here and lands in the extension object.
    /// </summary>
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _width = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint width
    {
      get { return _width; }
      set { _width = value; }
    }
    private uint _length = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint length
    {
      get { return _length; }
      set { _length = value; }
    }
    private uint _normal_art = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"normal_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint normal_art
    {
      get { return _normal_art; }
      set { _normal_art = value; }
    }
    private uint _attack = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint attack
    {
      get { return _attack; }
      set { _attack = value; }
    }
    private uint _defence = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint defence
    {
      get { return _defence; }
      set { _defence = value; }
    }
    private uint _max_hp = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_hp
    {
      get { return _max_hp; }
      set { _max_hp = value; }
    }
    /// <summary>
    /// The rates and size are fixed four-byte floats. A value of exactly 0 is omitted, and any
    /// other value, however small, is written in full.
    /// </summary>
    private float _hit_rate = default(float);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hit_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float hit_rate
    {
      get { return _hit_rate; }
      set { _hit_rate = value; }
    }
    private float _dodge_rate = default(float);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"dodge_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float dodge_rate
    {
      get { return _dodge_rate; }
      set { _dodge_rate = value; }
    }
    private float _size = default(float);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float size
    {
      get { return _size; }
      set { _size = value; }
    }
    private float _lose_blood_rate = default(float);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"lose_blood_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float lose_blood_rate
    {
      get { return _lose_blood_rate; }
      set { _lose_blood_rate = value; }
    }
    private uint _category = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint category
    {
      get { return _category; }
      set { _category = value; }
    }
    /// <summary>
    /// From tag 16 on, each key needs two bytes. For can_fly, (16&lt;&lt;3)|0 = 128 is a two-byte
    /// varint, so a true can_fly costs three bytes while false is omitted.
    /// </summary>
    private bool _can_fly = default(bool);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"can_fly", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool can_fly
    {
      get { return _can_fly; }
      set { _can_fly = value; }
    }
    /// <summary>
    /// This is a 64-bit varint, so it can take up to ten bytes. It is written only when it differs
    /// from 0.
    /// </summary>
    private ulong _pvp_id = default(ulong);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"pvp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong pvp_id
    {
      get { return _pvp_id; }
      set { _pvp_id = value; }
    }
    /// <summary>
    /// normal_attack_skill and skill share the Skill type under tags 18 and 19. Swapping those tags
    /// would make readers of already-encoded data see each value in the other property.
    /// </summary>
    private global::pxprotocol.Skill _normal_attack_skill = default(global::pxprotocol.Skill);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"normal_attack_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::pxprotocol.Skill))]
    public global::pxprotocol.Skill normal_attack_skill
    {
      get { return _normal_attack_skill; }
      set { _normal_attack_skill = value; }
    }
    private global::pxprotocol.Skill _skill = default(global::pxprotocol.Skill);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::pxprotocol.Skill))]
    public global::pxprotocol.Skill skill
    {
      get { return _skill; }
      set { _skill = value; }
    }
    private uint _ability = default(uint);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ability
    {
      get { return _ability; }
      set { _ability = value; }
    }
    /// <summary>
    /// The three score counters and lose_blood_num (tags 21 to 24) are separate optional varints. A
    /// score of 0 writes nothing, and 200 costs two key bytes plus two value bytes.
    /// </summary>
    private uint _collide_score = default(uint);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"collide_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint collide_score
    {
      get { return _collide_score; }
      set { _collide_score = value; }
    }
    private uint _hit_score = default(uint);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"hit_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hit_score
    {
      get { return _hit_score; }
      set { _hit_score = value; }
    }
    private uint _kill_score = default(uint);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"kill_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_score
    {
      get { return _kill_score; }
      set { _kill_score = value; }
    }
    private uint _lose_blood_num = default(uint);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"lose_blood_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint lose_blood_num
    {
      get { return _lose_blood_num; }
      set { _lose_blood_num = value; }
    }
    /// <summary>
    /// The initializer matches the DefaultValue, so a read with no tag 25 leaves the initializer
    /// rather than null. A string equal to that default is not written.
    /// </summary>
    private string _monster_name = "";
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"monster_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string monster_name
    {
      get { return _monster_name; }
      set { _monster_name = value; }
    }
    private uint _monster_tid = default(uint);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"monster_tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint monster_tid
    {
      get { return _monster_tid; }
      set { _monster_tid = value; }
    }
    /// <summary>
    /// These two properties use pxtemplate types, so protobuf-net has to be able to serialize those
    /// types whenever they are set. Any change to their own member tags changes the bytes this
    /// message produces.
    /// </summary>
    private pxtemplate.MonsterTemplate.DropGem _drop_gems = default(pxtemplate.MonsterTemplate.DropGem);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"drop_gems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(pxtemplate.MonsterTemplate.DropGem))]
    public pxtemplate.MonsterTemplate.DropGem drop_gems
    {
      get { return _drop_gems; }
      set { _drop_gems = value; }
    }
    private pxtemplate.PreferredDropPickupTemplate _preferred_drop_pickup = default(pxtemplate.PreferredDropPickupTemplate);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"preferred_drop_pickup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(pxtemplate.PreferredDropPickupTemplate))]
    public pxtemplate.PreferredDropPickupTemplate preferred_drop_pickup
    {
      get { return _preferred_drop_pickup; }
      set { _preferred_drop_pickup = value; }
    }
    /// <summary>
    /// Eight independent float ratios use tags 29 to 36. Nothing in this class bounds them or ties
    /// them to a total; each is written only when non-zero and read back on its own.
    /// </summary>
    private float _drop_gold_ratio = default(float);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"drop_gold_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float drop_gold_ratio
    {
      get { return _drop_gold_ratio; }
      set { _drop_gold_ratio = value; }
    }
    private float _drop_grog_ratio = default(float);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"drop_grog_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float drop_grog_ratio
    {
      get { return _drop_grog_ratio; }
      set { _drop_grog_ratio = value; }
    }
    private float _drop_eventstar_ratio = default(float);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"drop_eventstar_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float drop_eventstar_ratio
    {
      get { return _drop_eventstar_ratio; }
      set { _drop_eventstar_ratio = value; }
    }
    private float _drop_speedboost_ratio = default(float);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"drop_speedboost_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float drop_speedboost_ratio
    {
      get { return _drop_speedboost_ratio; }
      set { _drop_speedboost_ratio = value; }
    }
    private float _drop_healitem_ratio = default(float);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"drop_healitem_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float drop_healitem_ratio
    {
      get { return _drop_healitem_ratio; }
      set { _drop_healitem_ratio = value; }
    }
    private float _drop_rage_ratio = default(float);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"drop_rage_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float drop_rage_ratio
    {
      get { return _drop_rage_ratio; }
      set { _drop_rage_ratio = value; }
    }
    private float _drop_invincibility_ratio = default(float);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"drop_invincibility_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float drop_invincibility_ratio
    {
      get { return _drop_invincibility_ratio; }
      set { _drop_invincibility_ratio = value; }
    }
    private float _drop_extratime_ratio = default(float);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"drop_extratime_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float drop_extratime_ratio
    {
      get { return _drop_extratime_ratio; }
      set { _drop_extratime_ratio = value; }
    }
  
    /// <summary>
    /// Collects any tag not declared above, such as 6, 7 or anything above 36, so re-serializing a
    /// building read from such data writes those fields back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
