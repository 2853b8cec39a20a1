/*
 * Defines message classes that protobuf-net converts to and from Protocol Buffers wire data, where
 * each public property's ProtoMember tag identifies its field on the wire, not its name or
 * position. On write, integers and enums become varints, floats become 4-byte fixed values,
 * strings become length-prefixed UTF-8, and nested classes such as ServerReward.Objective or
 * BattleLog.FleetUI become length-delimited sub-messages. Optional scalars equal to their
 * DefaultValue and null optional sub-messages are left out, so the reading side sees zero or null
 * for them. Each class keeps its own extension store for fields whose tags it does not know. The
 * classes share no state and need no call order, but changing a tag or a DataFormat breaks
 * compatibility with peers that still use the old layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace pxprotocol
{
  /// <summary>
  /// Every field here is required, so all four are written even when zero. A reader of this message
  /// needs all four tags to rebuild a full position and identity.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Guard")]
  public class Guard : IExtensible
  {
    private ulong _monster_sid;
    /// <summary>
    /// The TwosComplement format on a ulong is a plain varint, 1 to 10 bytes long. Small ids stay
    /// short: sid 5 takes one byte after the key byte 0x08, which is (tag 1 &lt;&lt; 3) | wire type
    /// 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"monster_sid", DataFormat = DataFormat.TwosComplement)]
    public ulong monster_sid
    {
      get { return _monster_sid; }
      set { _monster_sid = value; }
    }
    private float _x;
    /// <summary>
    /// FixedSize on a float always takes 4 bytes after its key. For tag 2 the key is (2 &lt;&lt; 3)
    /// | 5 = 0x15, so x costs 5 bytes on the wire whatever its value.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = DataFormat.FixedSize)]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }
    private float _y;
    [ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = DataFormat.FixedSize)]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }
    private float _monster_tid;
    /// <summary>
    /// This float is written as a fixed 32-bit value like x and y. Any peer reading tag 4 of Guard
    /// must decode it as a float, not as the varint integer that monster_tid uses in
    /// ServerReward.Objective.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"monster_tid", DataFormat = DataFormat.FixedSize)]
    public float monster_tid
    {
      get { return _monster_tid; }
      set { _monster_tid = value; }
    }
    /// <summary>
    /// Starts null and is created lazily by Extensible.GetExtensionObject when protobuf-net asks
    /// with createIfMissing true. It holds unknown fields from incoming data so they are written
    /// back out when this object is serialized again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Every scalar here is optional with a zero default. A reward that grants only gold therefore
  /// puts just tag 2 on the wire, and the receiver reads exp, grog and pearl as 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ServerReward")]
  public class ServerReward : IExtensible
  {
    /// <summary>
    /// Both members are required, so a ship sub-message that is present always carries its template
    /// id and serial id.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Ship")]
    public class Ship : IExtensible
    {
      private uint _ship_tid;
      [ProtoMember(1, IsRequired = true, Name=@"ship_tid", DataFormat = DataFormat.TwosComplement)]
      public uint ship_tid
      {
        get { return _ship_tid; }
        set { _ship_tid = value; }
      }
      private ulong _ship_sid;
      [ProtoMember(2, IsRequired = true, Name=@"ship_sid", DataFormat = DataFormat.TwosComplement)]
      public ulong ship_sid
      {
        get { return _ship_sid; }
        set { _ship_sid = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Each count or id here defaults to zero and is skipped when zero. A sender that sets only
    /// monster_tid 7 and monster_num 3 writes just tags 1 and 2, and the reader gets 0 for the
    /// wisp, gold, grog and pearl values.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Objective")]
    public class Objective : IExtensible
    {
      private uint _monster_tid = default(uint);
      [ProtoMember(1, IsRequired = false, Name=@"monster_tid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint monster_tid
      {
        get { return _monster_tid; }
        set { _monster_tid = value; }
      }
      private uint _monster_num = default(uint);
      [ProtoMember(2, IsRequired = false, Name=@"monster_num", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint monster_num
      {
        get { return _monster_num; }
        set { _monster_num = value; }
      }
      private uint _wisp_tid = default(uint);
      [ProtoMember(3, IsRequired = false, Name=@"wisp_tid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint wisp_tid
      {
        get { return _wisp_tid; }
        set { _wisp_tid = value; }
      }
      private uint _wisp_num = default(uint);
      [ProtoMember(4, IsRequired = false, Name=@"wisp_num", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint wisp_num
      {
        get { return _wisp_num; }
        set { _wisp_num = value; }
      }
      private uint _gold_num = default(uint);
      [ProtoMember(5, IsRequired = false, Name=@"gold_num", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint gold_num
      {
        get { return _gold_num; }
        set { _gold_num = value; }
      }
      private uint _grog_num = default(uint);
      [ProtoMember(6, IsRequired = false, Name=@"grog_num", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint grog_num
      {
        get { return _grog_num; }
        set { _grog_num = value; }
      }
      private uint _pearl_num = default(uint);
      [ProtoMember(7, IsRequired = false, Name=@"pearl_num", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint pearl_num
      {
        get { return _pearl_num; }
        set { _pearl_num = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private uint _exp = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private uint _gold = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private uint _grog = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"grog", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint grog
    {
      get { return _grog; }
      set { _grog = value; }
    }
    /// <summary>
    /// Null means no ship is written. After reading data without tag 4 this stays null, so code
    /// that uses ship must check for null first.
    /// </summary>
    private ServerReward.Ship _ship = null;
    [ProtoMember(4, IsRequired = false, Name=@"ship", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ServerReward.Ship ship
    {
      get { return _ship; }
      set { _ship = value; }
    }
    private uint _pearl = default(uint);
    /// <summary>
    /// Tags 5 to 7 are not used in this message. Reusing them later only stays compatible if no
    /// peer still sends other meanings under those numbers.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"pearl", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint pearl
    {
      get { return _pearl; }
      set { _pearl = value; }
    }
    /// <summary>
    /// The list is read-only and created up front, so it is never null. Deserializing appends each
    /// incoming element in wire order and keeps duplicates. Without IsPacked, every entry is
    /// written with its own key, and an empty list writes nothing.
    /// </summary>
    private readonly List<uint> _explorer_exp = new List<uint>();
    [ProtoMember(9, Name=@"explorer_exp", DataFormat = DataFormat.TwosComplement)]
    public List<uint> explorer_exp
    {
      get { return _explorer_exp; }
    }

    /// <summary>
    /// The three objective slots are independent optional sub-messages under tags 10 to 12. Any of
    /// them can be null after reading, even when a later slot is set.
    /// </summary>
    private ServerReward.Objective _obj_1 = null;
    [ProtoMember(10, IsRequired = false, Name=@"obj_1", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ServerReward.Objective obj_1
    {
      get { return _obj_1; }
      set { _obj_1 = value; }
    }
    private ServerReward.Objective _obj_2 = null;
    [ProtoMember(11, IsRequired = false, Name=@"obj_2", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ServerReward.Objective obj_2
    {
      get { return _obj_2; }
      set { _obj_2 = value; }
    }
    private ServerReward.Objective _obj_3 = null;
    [ProtoMember(12, IsRequired = false, Name=@"obj_3", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ServerReward.Objective obj_3
    {
      get { return _obj_3; }
      set { _obj_3 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Unlike ServerReward, exp, gold and grog are required here and are written even when zero. The
  /// repeated fields may be empty, in which case they add no bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"EventReward")]
  public class EventReward : IExtensible
  {
    [Serializable, ProtoContract(Name=@"EventObject")]
    public class EventObject : IExtensible
    {
      /// <summary>
      /// The type code is required, while quantity and quality fall back to zero when absent. A
      /// receiver can always read the type, but it must treat a missing quantity as 0.
      /// </summary>
      private uint _type;
      [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      public uint type
      {
        get { return _type; }
        set { _type = value; }
      }
      private uint _quantity = default(uint);
      [ProtoMember(2, IsRequired = false, Name=@"quantity", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint quantity
      {
        get { return _quantity; }
        set { _quantity = value; }
      }
      /// <summary>
      /// Ship here resolves outside EventReward, because neither EventReward nor EventObject
      /// declares a nested Ship. It is therefore not ServerReward.Ship or ClientReward.Ship, and
      /// its layout comes from that outer type. Each element is written as its own length-delimited
      /// entry under tag 3.
      /// </summary>
      private readonly List<Ship> _ships = new List<Ship>();
      [ProtoMember(3, Name=@"ships", DataFormat = DataFormat.Default)]
      public List<Ship> ships
      {
        get { return _ships; }
      }

      /// <summary>
      /// Wisp entries are written one sub-message per element under tag 4, in list order. Like
      /// ships, the list is appended to when reading.
      /// </summary>
      private readonly List<Wisp> _wisps = new List<Wisp>();
      [ProtoMember(4, Name=@"wisps", DataFormat = DataFormat.Default)]
      public List<Wisp> wisps
      {
        get { return _wisps; }
      }

      private uint _quality = default(uint);
      [ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    private uint _exp;
    [ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private uint _gold;
    [ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private uint _grog;
    [ProtoMember(3, IsRequired = true, Name=@"grog", DataFormat = DataFormat.TwosComplement)]
    public uint grog
    {
      get { return _grog; }
      set { _grog = value; }
    }
    /// <summary>
    /// Holds one EventObject per rewarded item, in the order the sender added them. Items with the
    /// same type are kept as separate entries, not merged.
    /// </summary>
    private readonly List<EventReward.EventObject> _objects = new List<EventReward.EventObject>();
    [ProtoMember(4, Name=@"objects", DataFormat = DataFormat.Default)]
    public List<EventReward.EventObject> objects
    {
      get { return _objects; }
    }

    /// <summary>
    /// The counts are plain varints repeated under tag 5. For example, the values 2 and 300 are
    /// written as 0x28 0x02 and 0x28 0xAC 0x02.
    /// </summary>
    private readonly List<uint> _seashell_counts = new List<uint>();
    [ProtoMember(5, Name=@"seashell_counts", DataFormat = DataFormat.TwosComplement)]
    public List<uint> seashell_counts
    {
      get { return _seashell_counts; }
    }

    private readonly List<uint> _explorer_exp = new List<uint>();
    [ProtoMember(6, Name=@"explorer_exp", DataFormat = DataFormat.TwosComplement)]
    public List<uint> explorer_exp
    {
      get { return _explorer_exp; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Every scalar here, including each ship field, is required, so a full ClientReward always
  /// writes exp, gold and grog even when they are zero.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ClientReward")]
  public class ClientReward : IExtensible
  {
    /// <summary>
    /// All three members are required. Each ship entry therefore always carries tid, quality and
    /// level, each as a varint.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Ship")]
    public class Ship : IExtensible
    {
      private uint _tid;
      [ProtoMember(1, IsRequired = true, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
      public uint tid
      {
        get { return _tid; }
        set { _tid = value; }
      }
      private uint _quality;
      [ProtoMember(2, IsRequired = true, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
      public uint quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
      private uint _level;
      [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public uint level
      {
        get { return _level; }
        set { _level = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    private uint _exp;
    [ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private uint _gold;
    [ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private uint _grog;
    [ProtoMember(3, IsRequired = true, Name=@"grog", DataFormat = DataFormat.TwosComplement)]
    public uint grog
    {
      get { return _grog; }
      set { _grog = value; }
    }
    private readonly List<ClientReward.Ship> _ships = new List<ClientReward.Ship>();
    [ProtoMember(4, Name=@"ships", DataFormat = DataFormat.Default)]
    public List<ClientReward.Ship> ships
    {
      get { return _ships; }
    }

    /// <summary>
    /// Tag 6 carries seashell_counts in this message, while EventReward uses tag 5 for the field of
    /// the same name. Tags are scoped per message, so the two must not be assumed interchangeable
    /// on the wire.
    /// </summary>
    private readonly List<uint> _seashell_counts = new List<uint>();
    [ProtoMember(6, Name=@"seashell_counts", DataFormat = DataFormat.TwosComplement)]
    public List<uint> seashell_counts
    {
      get { return _seashell_counts; }
    }

    /// <summary>
    /// Monster ids are repeated varints in list order, and duplicates are kept. Tag 5 is unused in
    /// this message.
    /// </summary>
    private readonly List<uint> _monster_ids = new List<uint>();
    [ProtoMember(7, Name=@"monster_ids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> monster_ids
    {
      get { return _monster_ids; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Only id is required. The other fields default to zero and use tags 7 to 10, so a message with
  /// only an id set encodes as the key 0x08 plus the id varint.
  /// </summary>
  [Serializable, ProtoContract(Name=@"GuideMessage")]
  public class GuideMessage : IExtensible
  {
    private uint _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _event_id = default(uint);
    [ProtoMember(7, IsRequired = false, Name=@"event_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint event_id
    {
      get { return _event_id; }
      set { _event_id = value; }
    }
    private uint _wisp_id = default(uint);
    [ProtoMember(8, IsRequired = false, Name=@"wisp_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint wisp_id
    {
      get { return _wisp_id; }
      set { _wisp_id = value; }
    }
    private uint _level = default(uint);
    [ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _stage_id = default(uint);
    [ProtoMember(10, IsRequired = false, Name=@"stage_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint stage_id
    {
      get { return _stage_id; }
      set { _stage_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// All three fields are required varints, so a stored item always reports its market type, item
  /// code and current cooldown, even when the cooldown is 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"MarketItem")]
  public class MarketItem : IExtensible
  {
    private uint _market_type;
    [ProtoMember(1, IsRequired = true, Name=@"market_type", DataFormat = DataFormat.TwosComplement)]
    public uint market_type
    {
      get { return _market_type; }
      set { _market_type = value; }
    }
    private uint _item_enum;
    [ProtoMember(2, IsRequired = true, Name=@"item_enum", DataFormat = DataFormat.TwosComplement)]
    public uint item_enum
    {
      get { return _item_enum; }
      set { _item_enum = value; }
    }
    private uint _cur_cooldown;
    [ProtoMember(3, IsRequired = true, Name=@"cur_cooldown", DataFormat = DataFormat.TwosComplement)]
    public uint cur_cooldown
    {
      get { return _cur_cooldown; }
      set { _cur_cooldown = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"BattleLog")]
  public class BattleLog : IExtensible
  {
    /// <summary>
    /// An absent ship stays null after reading, while type is required and always written. Ship
    /// resolves to a type outside BattleLog, since BattleLog declares no nested Ship.
    /// </summary>
    [Serializable, ProtoContract(Name=@"UnitUI")]
    public class UnitUI : IExtensible
    {
      private Ship _ship = null;
      [ProtoMember(1, IsRequired = false, Name=@"ship", DataFormat = DataFormat.Default)]
      [DefaultValue(null)]
      public Ship ship
      {
        get { return _ship; }
        set { _ship = value; }
      }
      /// <summary>
      /// The enum is written as a varint of its underlying value. Adding or renumbering members of
      /// that enum changes what peers decode here.
      /// </summary>
      private BattleArray.Unit.Type _type;
      [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      public BattleArray.Unit.Type type
      {
        get { return _type; }
        set { _type = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// The only member is a list of unit entries in wire order. An empty fleet writes an empty
    /// sub-message, which is a key byte and a zero length.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FleetUI")]
    public class FleetUI : IExtensible
    {
      private readonly List<BattleLog.UnitUI> _unit_uis = new List<BattleLog.UnitUI>();
      [ProtoMember(1, Name=@"unit_uis", DataFormat = DataFormat.Default)]
      public List<BattleLog.UnitUI> unit_uis
      {
        get { return _unit_uis; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The declaration order here mixes tags from 1 to 17, but only the tag numbers decide each
    /// field's identity on the wire.
    /// </summary>
    private ulong _sid;
    [ProtoMember(1, IsRequired = true, Name=@"sid", DataFormat = DataFormat.TwosComplement)]
    public ulong sid
    {
      get { return _sid; }
      set { _sid = value; }
    }
    private ulong _attacker_uid = default(ulong);
    /// <summary>
    /// Tags 15 and 16 sit on either side of a key-size boundary. Tag 15 gives key 15 &lt;&lt; 3 =
    /// 120, which fits in one byte, while tag 16 gives 128, which needs two varint bytes. The same
    /// applies to detail_id at tag 17.
    /// </summary>
    [ProtoMember(15, IsRequired = false, Name=@"attacker_uid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
    public ulong attacker_uid
    {
      get { return _attacker_uid; }
      set { _attacker_uid = value; }
    }
    /// <summary>
    /// Required string, written as a length prefix followed by UTF-8 bytes. defender_name at tag 4
    /// uses the same encoding.
    /// </summary>
    private string _attacker_name;
    [ProtoMember(2, IsRequired = true, Name=@"attacker_name", DataFormat = DataFormat.Default)]
    public string attacker_name
    {
      get { return _attacker_name; }
      set { _attacker_name = value; }
    }
    private uint _attacker_level;
    [ProtoMember(3, IsRequired = true, Name=@"attacker_level", DataFormat = DataFormat.TwosComplement)]
    public uint attacker_level
    {
      get { return _attacker_level; }
      set { _attacker_level = value; }
    }
    private ulong _defender_uid = default(ulong);
    [ProtoMember(16, IsRequired = false, Name=@"defender_uid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
    public ulong defender_uid
    {
      get { return _defender_uid; }
      set { _defender_uid = value; }
    }
    private string _defender_name;
    [ProtoMember(4, IsRequired = true, Name=@"defender_name", DataFormat = DataFormat.Default)]
    public string defender_name
    {
      get { return _defender_name; }
      set { _defender_name = value; }
    }
    private uint _defender_level;
    [ProtoMember(5, IsRequired = true, Name=@"defender_level", DataFormat = DataFormat.TwosComplement)]
    public uint defender_level
    {
      get { return _defender_level; }
      set { _defender_level = value; }
    }
    private bool _is_attacker_win;
    /// <summary>
    /// Bools use the default format, a one-byte varint of 0 or 1, and because the field is required
    /// it is written even when false.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"is_attacker_win", DataFormat = DataFormat.Default)]
    public bool is_attacker_win
    {
      get { return _is_attacker_win; }
      set { _is_attacker_win = value; }
    }
    private uint _gold;
    [ProtoMember(7, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private uint _grog;
    [ProtoMember(8, IsRequired = true, Name=@"grog", DataFormat = DataFormat.TwosComplement)]
    public uint grog
    {
      get { return _grog; }
      set { _grog = value; }
    }
    private uint _star;
    [ProtoMember(9, IsRequired = true, Name=@"star", DataFormat = DataFormat.TwosComplement)]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    private bool _revenged;
    [ProtoMember(10, IsRequired = true, Name=@"revenged", DataFormat = DataFormat.Default)]
    public bool revenged
    {
      get { return _revenged; }
      set { _revenged = value; }
    }
    private uint _time;
    /// <summary>
    /// Required uint varint, and tags 11 and 12 are not used in this message.
    /// </summary>
    [ProtoMember(13, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// This required sub-message holds the per-unit display data. Readers get a FleetUI instance
    /// only when tag 14 was present in the data.
    /// </summary>
    private BattleLog.FleetUI _fleet_ui;
    [ProtoMember(14, IsRequired = true, Name=@"fleet_ui", DataFormat = DataFormat.Default)]
    public BattleLog.FleetUI fleet_ui
    {
      get { return _fleet_ui; }
      set { _fleet_ui = value; }
    }
    /// <summary>
    /// Defaults to 0 and is skipped when 0, so a reader cannot tell an unset detail id from one
    /// explicitly set to zero.
    /// </summary>
    private ulong _detail_id = default(ulong);
    [ProtoMember(17, IsRequired = false, Name=@"detail_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
    public ulong detail_id
    {
      get { return _detail_id; }
      set { _detail_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
