#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace pxtemplate {
  #region Messages
  /// <summary>
  /// Every member except ship_id is marked IsRequired, so protobuf-net writes it even when it holds
  /// zero. For example, id = 0 still costs a one-byte key (1 &lt;&lt; 3 = 8) plus a one-byte varint
  /// 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClassTemplate")]
  public class ClassTemplate : pb::IExtensible
  {
    private uint _id;
    private uint _art;
    private uint _icon;
    private uint _inventory_image;
    private uint _icon_big;
    /// <summary>
    /// Initialised to default(uint), which is 0 and matches the DefaultValue on its property, so a
    /// fresh object and a message with no field 8 both read as 0.
    /// </summary>
    private uint _ship_id = default(uint);

    /// <summary>
    /// The empty public constructor lets protobuf-net create an instance before it assigns the
    /// decoded properties.
    /// </summary>
    public ClassTemplate() {}

    /// <summary>
    /// TwosComplement on a uint encodes as a plain varint. Values below 128 take one byte, and 300
    /// takes two (0xAC 0x02).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id { get { return _id; } set { _id = value; } }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint art { get { return _art; } set { _art = value; } }

    /// <summary>
    /// Field numbers jump from 2 to 5 here, so 3 and 4 are unused by this class. Readers match
    /// fields by number, so a new member must take a number no property here already uses.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon { get { return _icon; } set { _icon = value; } }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"inventory_image", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint inventory_image { get { return _inventory_image; } set { _inventory_image = value; } }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"icon_big", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon_big { get { return _icon_big; } set { _icon_big = value; } }

    /// <summary>
    /// IsRequired = false together with DefaultValue(0) makes protobuf-net skip field 8 whenever
    /// ship_id is 0. A reader therefore cannot tell an explicit 0 from an absent value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ship_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ship_id { get { return _ship_id; } set { _ship_id = value; } }

    #region Implementation of IExtensible
    /// <summary>
    /// Holds data for field numbers this contract does not declare. It stays null until
    /// protobuf-net requests it with createIfMissing set.
    /// </summary>
    private pb::IExtension extensionObject;

    /// <summary>
    /// Explicit interface implementation, so the extension storage is reachable only through
    /// IExtensible. Extensible.GetExtensionObject allocates into the ref field on demand and
    /// returns null when none exists and createIfMissing is false.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Wraps repeated field 1. Each DailyAchievementRewardTemplate is written as its own
  /// length-delimited entry under that same number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyAchievementRewardTemplateList")]
  public class DailyAchievementRewardTemplateList : pb::IExtensible
  {
    /// <summary>
    /// Readonly and getter-only, so protobuf-net adds decoded items to this existing list instead
    /// of assigning a new one. Deserializing into an instance that already holds items appends to
    /// them, and an empty list writes nothing.
    /// </summary>
    private readonly scg::List<DailyAchievementRewardTemplate> _daily_achievement_reward_templates = new scg::List<DailyAchievementRewardTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"daily_achievement_reward_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<DailyAchievementRewardTemplate> daily_achievement_reward_templates
    {
      get { return _daily_achievement_reward_templates; }
    }

    #region Implementation of IExtensible
    private pb::IExtension extensionObject;

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Holds four required varint fields numbered 1 to 4. With every value under 128, a fully
  /// populated row encodes in 8 bytes: four one-byte keys and four one-byte values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyAchievementRewardTemplate")]
  public class DailyAchievementRewardTemplate : pb::IExtensible
  {
    private uint _player_level_begin;
    private uint _player_level_end;
    private uint _gem_quality;
    private uint _gem_quantity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_level_begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint player_level_begin
    {
      get { return _player_level_begin; }
      set { _player_level_begin = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"player_level_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint player_level_end
    {
      get { return _player_level_end; }
      set { _player_level_end = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gem_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gem_quality
    {
      get { return _gem_quality; }
      set { _gem_quality = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gem_quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gem_quantity
    {
      get { return _gem_quantity; }
      set { _gem_quantity = value; }
    }

    #region Implementation of IExtensible
    private pb::IExtension extensionObject;

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Scalar fields are numbered from 3 to 39 with gaps, and nested LevelCurve rows travel in curves
  /// (field 18). Field numbers 16 and above need a two-byte key: width is field 19, and its key 19
  /// &lt;&lt; 3 = 152 is over 127, so it spills into a second varint byte.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DockTemplate")]
  public class DockTemplate : pb::IExtensible
  {
    /// <summary>
    /// Nested contract whose full name is DockTemplate.LevelCurve. Each instance is serialized as a
    /// sub-message inside one curves entry.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelCurve")]
    public class LevelCurve : pb::IExtensible
    {
      private uint _level;
      private uint _consume_gold;
      private uint _art;
      private uint _min_base_level;
      private uint _build_time;
      private uint _attack;
      private uint _defense;
      private uint _hp;
      /// <summary>
      /// All eight fields are required varints numbered 1 to 8, so every key fits in one byte (8
      /// &lt;&lt; 3 = 64).
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level
      {
        get { return _level; }
        set { _level = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consume_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint consume_gold
      {
        get { return _consume_gold; }
        set { _consume_gold = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint art
      {
        get { return _art; }
        set { _art = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"min_base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint min_base_level
      {
        get { return _min_base_level; }
        set { _min_base_level = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"build_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint build_time
      {
        get { return _build_time; }
        set { _build_time = value; }
      }

      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint attack
      {
        get { return _attack; }
        set { _attack = value; }
      }

      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint defense
      {
        get { return _defense; }
        set { _defense = value; }
      }

      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint hp
      {
        get { return _hp; }
        set { _hp = value; }
      }

      #region Implementation of IExtensible
      /// <summary>
      /// This LevelCurve's own unknown-field store, separate from the one on the enclosing
      /// DockTemplate.
      /// </summary>
      private pb::IExtension extensionObject;

      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
    }
  
    /// <summary>
    /// The order in which these fields and properties are declared does not affect the wire format;
    /// only the ProtoMember numbers do.
    /// </summary>
    private uint _normal_art;
    private float _init_hit_rate;
    private float _init_dodge_rate;
    /// <summary>
    /// Uses the same append-only pattern as the list wrappers: each decoded LevelCurve is added to
    /// this instance, and callers change the rows through the returned list.
    /// </summary>
    private readonly scg::List<LevelCurve> _curves = new scg::List<LevelCurve>();
    private float _increase_hit_rate_per_level;
    private float _increase_dodge_rate_per_level;
    private uint _width;
    private uint _length;
    private uint _ugc_type;
    private uint _battle_type;
    private uint _icon;
    private uint _attack_type_ui;
    private float _lose_blood_rate;
    private uint _category;
    private bool _can_fly;
    private uint _ability;
    private uint _icon_info;
    private uint _icon_unlock;
    /// <summary>
    /// A reference-typed message field that stays null until it is set or until field 33 is read.
    /// </summary>
    private PreferredDropPickupTemplate _preferred_drop_pickup;
    private float _drop_value_ratio;
    private uint _lose_blood_num;
    private uint _footprint_width;
    private uint _footprint_height;
    private uint _hit_score;
    private uint _kill_score;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"normal_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint normal_art
    {
      get { return _normal_art; }
      set { _normal_art = value; }
    }

    /// <summary>
    /// FixedSize on a float uses the 32-bit wire type, so each float costs its key plus exactly 4
    /// bytes. For field 10 the key is (10 &lt;&lt; 3) | 5 = 85, which fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"init_hit_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float init_hit_rate
    {
      get { return _init_hit_rate; }
      set { _init_hit_rate = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"init_dodge_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float init_dodge_rate
    {
      get { return _init_dodge_rate; }
      set { _init_dodge_rate = value; }
    }

    /// <summary>
    /// Declared between fields 11 and 15 but numbered 18. It has no IsRequired because an empty
    /// list simply emits no field 18 entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name=@"curves", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<LevelCurve> curves
    {
      get { return _curves; }
    }

    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"increase_hit_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase_hit_rate_per_level
    {
      get { return _increase_hit_rate_per_level; }
      set { _increase_hit_rate_per_level = value; }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"increase_dodge_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase_dodge_rate_per_level
    {
      get { return _increase_dodge_rate_per_level; }
      set { _increase_dodge_rate_per_level = value; }
    }

    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint width
    {
      get { return _width; }
      set { _width = value; }
    }

    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint length
    {
      get { return _length; }
      set { _length = value; }
    }

    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"ugc_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ugc_type
    {
      get { return _ugc_type; }
      set { _ugc_type = value; }
    }

    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_type
    {
      get { return _battle_type; }
      set { _battle_type = value; }
    }

    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"attack_type_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_type_ui
    {
      get { return _attack_type_ui; }
      set { _attack_type_ui = value; }
    }

    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"lose_blood_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float lose_blood_rate
    {
      get { return _lose_blood_rate; }
      set { _lose_blood_rate = value; }
    }

    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint category
    {
      get { return _category; }
      set { _category = value; }
    }

    /// <summary>
    /// A bool with DataFormat.Default is a varint 0 or 1. Because the field is required, false is
    /// still written as a key plus one zero byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"can_fly", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_fly
    {
      get { return _can_fly; }
      set { _can_fly = value; }
    }

    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ability
    {
      get { return _ability; }
      set { _ability = value; }
    }

    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"icon_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon_info
    {
      get { return _icon_info; }
      set { _icon_info = value; }
    }

    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"icon_unlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon_unlock
    {
      get { return _icon_unlock; }
      set { _icon_unlock = value; }
    }

    /// <summary>
    /// The PreferredDropPickupTemplate value is written as a length-delimited sub-message under
    /// field 33, so its own size is encoded ahead of its fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"preferred_drop_pickup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PreferredDropPickupTemplate preferred_drop_pickup
    {
      get { return _preferred_drop_pickup; }
      set { _preferred_drop_pickup = value; }
    }

    /// <summary>
    /// Another 32-bit fixed float. Field 34 with wire type 5 gives key 277, which needs two varint
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"drop_value_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float drop_value_ratio
    {
      get { return _drop_value_ratio; }
      set { _drop_value_ratio = value; }
    }

    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"lose_blood_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lose_blood_num
    {
      get { return _lose_blood_num; }
      set { _lose_blood_num = value; }
    }

    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"footprint_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint footprint_width
    {
      get { return _footprint_width; }
      set { _footprint_width = value; }
    }

    [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"footprint_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint footprint_height
    {
      get { return _footprint_height; }
      set { _footprint_height = value; }
    }

    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"hit_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hit_score
    {
      get { return _hit_score; }
      set { _hit_score = value; }
    }

    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"kill_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint kill_score
    {
      get { return _kill_score; }
      set { _kill_score = value; }
    }

    #region Implementation of IExtensible
    /// <summary>
    /// Works the same way as the other contracts' extension stores: it is created only when
    /// protobuf-net asks for it with createIfMissing set.
    /// </summary>
    private pb::IExtension extensionObject;

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// A flat record of seven required fields numbered 1 to 7. Six are varint uints, and can_absorb
  /// is a 0 or 1 varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DropPickupTemplate")]
  public class DropPickupTemplate : pb::IExtensible
  {
    private uint _id;
    private uint _type;
    private uint _probability;
    private uint _min_number;
    private uint _max_number;
    private bool _can_absorb;
    private uint _survive_second;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint probability
    {
      get { return _probability; }
      set { _probability = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"min_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint min_number
    {
      get { return _min_number; }
      set { _min_number = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"max_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_number
    {
      get { return _max_number; }
      set { _max_number = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"can_absorb", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_absorb
    {
      get { return _can_absorb; }
      set { _can_absorb = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"survive_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint survive_second
    {
      get { return _survive_second; }
      set { _survive_second = value; }
    }

    #region Implementation of IExtensible
    private pb::IExtension extensionObject;

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Has the same wrapper shape as DailyAchievementRewardTemplateList: a single repeated field 1
  /// that holds EventTemplate messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTemplateList")]
  public class EventTemplateList : pb::IExtensible
  {
    /// <summary>
    /// Filled by appending during deserialization. Since there is no setter, callers add or remove
    /// entries through the returned list.
    /// </summary>
    private readonly scg::List<EventTemplate> _event_templates = new scg::List<EventTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"event_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<EventTemplate> event_templates
    {
      get { return _event_templates; }
    }

    #region Implementation of IExtensible
    private pb::IExtension extensionObject;

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  #endregion
}

#endregion Designer generated code
