/*
 * Declares the protobuf-net message types for a set of template tables. CurDailyTaskTemplate,
 * BaseTemplate, BaseUnlockTemplate, BlockTemplate and BombTemplate hold scalar fields keyed by tag
 * numbers, and the four *List types each hold a single repeated field of entry messages. Data
 * moves only through the serializer. It creates each instance with the parameterless constructor,
 * fills fields through the setters and appends to the getter-only lists, then reads the same
 * properties back when writing. Nested types (BaseTemplate.LevelCurve,
 * BaseUnlockTemplate.UnlockBuildings) are separate messages embedded as length-prefixed fields of
 * their parents. Every class implements IExtensible, so fields with tags it does not declare are
 * kept per instance and written back out.
 */
namespace pxtemplate
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CurDailyTaskTemplate")]
  public partial class CurDailyTaskTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Pairs a repeated list of ids with one optional start value. The serializer needs this
    /// parameterless constructor to create an instance before filling it. Removing it, or replacing
    /// it with a constructor that takes parameters, stops deserialization of this type.
    /// </summary>
    public CurDailyTaskTemplate() {}
    
    /// <summary>
    /// Readonly and created up front, so the list is never null. An empty list writes nothing, and
    /// data without tag 1 leaves it empty. Deserializing into an existing instance adds to the
    /// entries already present rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _tids = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Without IsPacked, each uint is written as its own tag-1 varint entry. For example, ids 5 and
    /// 300 cost 1+1 and 1+2 bytes, 5 bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"tids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> tids
    {
      // Getter only: callers change the contents with Add or Clear, and the serializer fills this
      // same list instance.
      get { return _tids; }
    }
  
    /// <summary>
    /// Optional with default 0, so the serializer skips writing it while it is 0. A reader
    /// therefore cannot tell an explicit 0 from an absent field; both read back as 0 here.
    /// </summary>
    private uint _begin_timestamp = default(uint);
    /// <summary>
    /// The DefaultValue attribute must match the field initializer. If they differed, an instance
    /// that never saw tag 2 would hold one value while the serializer treated the other as the
    /// value to omit.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"begin_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint begin_timestamp
    {
      get { return _begin_timestamp; }
      set { _begin_timestamp = value; }
    }
    /// <summary>
    /// Holds fields read with tags this type does not declare, so they survive a read followed by a
    /// rewrite. It stays null until a store is first needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface method. The library passes createIfMissing true when it must store
    /// unknown data and false when only looking, so an instance with no unknown fields never
    /// allocates a store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseTemplate")]
  public partial class BaseTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every scalar member here is marked IsRequired, so each is written on every serialize even
    /// when 0 or false. The curves list writes one embedded LevelCurve per entry. Tags run 3, 10,
    /// 11, 15, 16, 18 and up with gaps, and incoming data under a skipped tag goes to the extension
    /// store instead of failing.
    /// </summary>
    public BaseTemplate() {}
    
    /// <summary>
    /// The key for tag 3 takes one byte. The value takes 1 to 5 varint bytes depending on size: 127
    /// fits in one byte, while 128 needs two.
    /// </summary>
    private uint _normal_art;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"normal_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint normal_art
    {
      get { return _normal_art; }
      set { _normal_art = value; }
    }
    private float _init_hit_rate;
    /// <summary>
    /// FixedSize floats always take four bytes after the key. The key for tag 10 is (10&lt;&lt;3)|5
    /// = 85, one byte, so this field costs five bytes even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"init_hit_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float init_hit_rate
    {
      get { return _init_hit_rate; }
      set { _init_hit_rate = value; }
    }
    /// <summary>
    /// Paired with init_hit_rate. Both are stored exactly as set with no range check, so negative
    /// values or values above one are kept as given.
    /// </summary>
    private float _init_dodge_rate;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"init_dodge_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float init_dodge_rate
    {
      get { return _init_dodge_rate; }
      set { _init_dodge_rate = value; }
    }
    private float _increase_hit_rate_per_level;
    /// <summary>
    /// Tag 15 is the last tag whose key fits in one byte ((15&lt;&lt;3)|5 = 125). The next field,
    /// tag 16, has key 133 and needs two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"increase_hit_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase_hit_rate_per_level
    {
      get { return _increase_hit_rate_per_level; }
      set { _increase_hit_rate_per_level = value; }
    }
    private float _increase_dodge_rate_per_level;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"increase_dodge_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase_dodge_rate_per_level
    {
      get { return _increase_dodge_rate_per_level; }
      set { _increase_dodge_rate_per_level = value; }
    }
    /// <summary>
    /// Written as one length-prefixed LevelCurve message per entry under tag 18, in list order, and
    /// read back in the same order. Nothing here sorts the entries or checks that their level
    /// values are unique.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LevelCurve> _curves = new global::System.Collections.Generic.List<LevelCurve>();
    [global::ProtoBuf.ProtoMember(18, Name=@"curves", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LevelCurve> curves
    {
      get { return _curves; }
    }
  
    private uint _width;
    /// <summary>
    /// width and length use tags 19 and 20 of BaseTemplate. BlockTemplate has its own width and
    /// length at tags 10 and 11; they share names but are unrelated fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint width
    {
      get { return _width; }
      set { _width = value; }
    }
    private uint _length;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint length
    {
      get { return _length; }
      set { _length = value; }
    }
    private uint _ugc_type;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"ugc_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ugc_type
    {
      get { return _ugc_type; }
      set { _ugc_type = value; }
    }
    private uint _battle_type;
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_type
    {
      get { return _battle_type; }
      set { _battle_type = value; }
    }
    private uint _icon;
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private uint _attack_type_ui;
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"attack_type_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_type_ui
    {
      get { return _attack_type_ui; }
      set { _attack_type_ui = value; }
    }
    /// <summary>
    /// Stored as a float under tag 27, separate from the whole-number lose_blood_num at tag 35.
    /// Neither value is derived from the other here.
    /// </summary>
    private float _lose_blood_rate;
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"lose_blood_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float lose_blood_rate
    {
      get { return _lose_blood_rate; }
      set { _lose_blood_rate = value; }
    }
    private uint _category;
    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint category
    {
      get { return _category; }
      set { _category = value; }
    }
    /// <summary>
    /// A bool with the Default format goes out as a varint 0 or 1. Because it is required, false is
    /// still written, costing three bytes: a two-byte key ((29&lt;&lt;3)|0 = 232) and one value
    /// byte.
    /// </summary>
    private bool _can_fly;
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"can_fly", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_fly
    {
      get { return _can_fly; }
      set { _can_fly = value; }
    }
    private uint _ability;
    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ability
    {
      get { return _ability; }
      set { _ability = value; }
    }
    private uint _icon_info;
    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"icon_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon_info
    {
      get { return _icon_info; }
      set { _icon_info = value; }
    }
    private uint _icon_unlock;
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"icon_unlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon_unlock
    {
      get { return _icon_unlock; }
      set { _icon_unlock = value; }
    }
    /// <summary>
    /// Starts null and stays null until assigned or filled from an embedded message under tag 33.
    /// Code reading it must allow for null on any instance built without that tag.
    /// </summary>
    private PreferredDropPickupTemplate _preferred_drop_pickup = null;
    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"preferred_drop_pickup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PreferredDropPickupTemplate preferred_drop_pickup
    {
      get { return _preferred_drop_pickup; }
      set { _preferred_drop_pickup = value; }
    }
    /// <summary>
    /// A four-byte float like the other rates. Nothing in this type clamps it or relates it to
    /// preferred_drop_pickup.
    /// </summary>
    private float _drop_value_ratio;
    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"drop_value_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float drop_value_ratio
    {
      get { return _drop_value_ratio; }
      set { _drop_value_ratio = value; }
    }
    private uint _lose_blood_num;
    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"lose_blood_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lose_blood_num
    {
      get { return _lose_blood_num; }
      set { _lose_blood_num = value; }
    }
    /// <summary>
    /// footprint_width and footprint_height are stored apart from width and length, and nothing
    /// here ties the two pairs together.
    /// </summary>
    private uint _footprint_width;
    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"footprint_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint footprint_width
    {
      get { return _footprint_width; }
      set { _footprint_width = value; }
    }
    private uint _footprint_height;
    [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"footprint_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint footprint_height
    {
      get { return _footprint_height; }
      set { _footprint_height = value; }
    }
    /// <summary>
    /// hit_score and kill_score are independent required varints. Neither is computed from the
    /// other or from the LevelCurve entries.
    /// </summary>
    private uint _hit_score;
    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"hit_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hit_score
    {
      get { return _hit_score; }
      set { _hit_score = value; }
    }
    private uint _kill_score;
    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"kill_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint kill_score
    {
      get { return _kill_score; }
      set { _kill_score = value; }
    }
    /// <summary>
    /// Each class keeps its own store, so BaseTemplate's is separate from those of the LevelCurve
    /// entries it holds.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelCurve")]
    public partial class LevelCurve : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Nested inside BaseTemplate, so outside code names it BaseTemplate.LevelCurve; on the wire
      /// it is an ordinary message embedded under tag 18. All ten fields are required uints at tags
      /// 1 to 10, so every entry writes all ten even when they are 0.
      /// </summary>
      public LevelCurve() {}

      /// <summary>
      /// level is a plain field. Finding the curve for a given level means searching the curves
      /// list, because nothing here indexes it.
      /// </summary>
      private uint _level;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level
      {
        get { return _level; }
        set { _level = value; }
      }

      private uint _min_player_level;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"min_player_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint min_player_level
      {
        get { return _min_player_level; }
        set { _min_player_level = value; }
      }

      /// <summary>
      /// Tags 1 to 10 all have one-byte keys. A LevelCurve of all zeros therefore encodes as 20
      /// bytes, and 23 bytes in the parent once the two-byte tag-18 key and the one-byte length
      /// prefix are added.
      /// </summary>
      private uint _consume_gold;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"consume_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint consume_gold
      {
        get { return _consume_gold; }
        set { _consume_gold = value; }
      }

      private uint _build_time;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"build_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint build_time
      {
        get { return _build_time; }
        set { _build_time = value; }
      }

      private uint _art;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint art
      {
        get { return _art; }
        set { _art = value; }
      }

      private uint _available_to_steal_gold;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"available_to_steal_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint available_to_steal_gold
      {
        get { return _available_to_steal_gold; }
        set { _available_to_steal_gold = value; }
      }

      private uint _available_to_steal_grog;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"available_to_steal_grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint available_to_steal_grog
      {
        get { return _available_to_steal_grog; }
        set { _available_to_steal_grog = value; }
      }

      private uint _attack;
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint attack
      {
        get { return _attack; }
        set { _attack = value; }
      }

      private uint _defense;
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint defense
      {
        get { return _defense; }
        set { _defense = value; }
      }

      /// <summary>
      /// attack, defense and hp are uints, so they cannot hold negative values. A signed value must
      /// be converted explicitly before it can be assigned.
      /// </summary>
      private uint _hp;
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint hp
      {
        get { return _hp; }
        set { _hp = value; }
      }
      /// <summary>
      /// This store belongs to a single LevelCurve entry; unknown tags inside one curve do not
      /// affect the others.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseUnlockTemplateList")]
  public partial class BaseUnlockTemplateList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Wraps a repeated BaseUnlockTemplate field, so the whole table can be read and written as one
    /// message.
    /// </summary>
    public BaseUnlockTemplateList() {}
    
    /// <summary>
    /// Entries are embedded messages under tag 1, kept in list order. Nothing here checks that
    /// their base_level values are unique or sorted.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BaseUnlockTemplate> _base_unlock_templates = new global::System.Collections.Generic.List<BaseUnlockTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"base_unlock_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BaseUnlockTemplate> base_unlock_templates
    {
      get { return _base_unlock_templates; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseUnlockTemplate")]
  public partial class BaseUnlockTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 3 is not declared, so any data carrying it goes to the extension store. base_level and
    /// guard_max are required varints, and unlock_buildings is a required embedded message.
    /// </summary>
    public BaseUnlockTemplate() {}
    
    private uint _base_level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint base_level
    {
      get { return _base_level; }
      set { _base_level = value; }
    }
    /// <summary>
    /// Starts null until assigned or read from tag 2. An instance made with new has no
    /// UnlockBuildings until one is set.
    /// </summary>
    private UnlockBuildings _unlock_buildings = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"unlock_buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public UnlockBuildings unlock_buildings
    {
      get { return _unlock_buildings; }
      set { _unlock_buildings = value; }
    }
    private uint _guard_max;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"guard_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guard_max
    {
      get { return _guard_max; }
      set { _guard_max = value; }
    }
    /// <summary>
    /// Unknown tags of a BaseUnlockTemplate are kept here, apart from those of its UnlockBuildings.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockBuildings")]
    public partial class UnlockBuildings : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Holds five fixed slots as type and count pairs at tags 1 to 10, instead of a repeated
      /// list. With every field required, all ten values are written even for unused slots, which
      /// then read back as 0. A sixth slot would need new tags above 10.
      /// </summary>
      public UnlockBuildings() {}

      /// <summary>
      /// Slot n stores its type at tag 2n-1 and its count at tag 2n. For example, slot 3 uses tags
      /// 5 and 6.
      /// </summary>
      private uint _ugc_building_1_type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ugc_building_1_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint ugc_building_1_type
      {
        get { return _ugc_building_1_type; }
        set { _ugc_building_1_type = value; }
      }

      private uint _ugc_building_1_num;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ugc_building_1_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint ugc_building_1_num
      {
        get { return _ugc_building_1_num; }
        set { _ugc_building_1_num = value; }
      }

      private uint _ugc_building_2_type;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ugc_building_2_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint ugc_building_2_type
      {
        get { return _ugc_building_2_type; }
        set { _ugc_building_2_type = value; }
      }

      private uint _ugc_building_2_num;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ugc_building_2_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint ugc_building_2_num
      {
        get { return _ugc_building_2_num; }
        set { _ugc_building_2_num = value; }
      }

      private uint _ugc_building_3_type;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ugc_building_3_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint ugc_building_3_type
      {
        get { return _ugc_building_3_type; }
        set { _ugc_building_3_type = value; }
      }

      private uint _ugc_building_3_num;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ugc_building_3_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint ugc_building_3_num
      {
        get { return _ugc_building_3_num; }
        set { _ugc_building_3_num = value; }
      }

      private uint _ugc_building_4_type;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ugc_building_4_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint ugc_building_4_type
      {
        get { return _ugc_building_4_type; }
        set { _ugc_building_4_type = value; }
      }

      private uint _ugc_building_4_num;
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"ugc_building_4_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint ugc_building_4_num
      {
        get { return _ugc_building_4_num; }
        set { _ugc_building_4_num = value; }
      }

      private uint _ugc_building_5_type;
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ugc_building_5_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint ugc_building_5_type
      {
        get { return _ugc_building_5_type; }
        set { _ugc_building_5_type = value; }
      }

      private uint _ugc_building_5_num;
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"ugc_building_5_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint ugc_building_5_num
      {
        get { return _ugc_building_5_num; }
        set { _ugc_building_5_num = value; }
      }
      /// <summary>
      /// Keeps unknown tags found inside the embedded UnlockBuildings message.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlockTemplateList")]
  public partial class BlockTemplateList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Wraps a repeated BlockTemplate field at tag 1, so a full block layout is read as one
    /// message.
    /// </summary>
    public BlockTemplateList() {}
    
    /// <summary>
    /// Entries keep the order they had in the data. parent values inside them are not resolved or
    /// checked here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BlockTemplate> _block_templates = new global::System.Collections.Generic.List<BlockTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"block_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BlockTemplate> block_templates
    {
      get { return _block_templates; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlockTemplate")]
  public partial class BlockTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The first five fields are required. Tags 6 to 12 are optional with default 0, so a block
    /// that leaves them at 0 writes only its asset id, position and rotation.
    /// </summary>
    public BlockTemplate() {}
    
    private uint _assetid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"assetid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint assetid
    {
      get { return _assetid; }
      set { _assetid = value; }
    }
    /// <summary>
    /// x, y and z are four-byte floats with one-byte keys, so a position always takes 15 bytes.
    /// </summary>
    private float _x;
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
    private float _z;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float z
    {
      get { return _z; }
      set { _z = value; }
    }
    /// <summary>
    /// rotation is a whole-number varint, unlike the float position fields beside it.
    /// </summary>
    private uint _rotation;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rotation
    {
      get { return _rotation; }
      set { _rotation = value; }
    }
    /// <summary>
    /// id and parent both default to 0 and are omitted when 0, so 0 cannot be told apart from unset
    /// for either. parent is a plain uint, and nothing here checks that it matches another block's
    /// id.
    /// </summary>
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _parent = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"parent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint parent
    {
      get { return _parent; }
      set { _parent = value; }
    }
    /// <summary>
    /// type, size, width and length follow the same rule: they are left out when 0 and read back as
    /// 0 when absent.
    /// </summary>
    private uint _type = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _size = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint size
    {
      get { return _size; }
      set { _size = value; }
    }
    private uint _width = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint width
    {
      get { return _width; }
      set { _width = value; }
    }
    private uint _length = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint length
    {
      get { return _length; }
      set { _length = value; }
    }
    /// <summary>
    /// An optional float defaulting to 0f. The serializer compares against that default to decide
    /// whether to write it, so a value of exactly 0 is omitted.
    /// </summary>
    private float _random_rang = default(float);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"random_rang", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float random_rang
    {
      get { return _random_rang; }
      set { _random_rang = value; }
    }
    /// <summary>
    /// Unknown tags of each block are kept per entry in this store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BombTemplateList")]
  public partial class BombTemplateList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Wraps repeated BombTemplate entries under tag 1.
    /// </summary>
    public BombTemplateList() {}
    
    private readonly global::System.Collections.Generic.List<BombTemplate> _bomb_templates = new global::System.Collections.Generic.List<BombTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"bomb_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BombTemplate> bomb_templates
    {
      get { return _bomb_templates; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BombTemplate")]
  public partial class BombTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nine required fields at tags 1 to 9, mixing varint ids with four-byte floats. Each field is
    /// written on every serialize.
    /// </summary>
    public BombTemplate() {}
    
    /// <summary>
    /// id is required but plain. Nothing here stops two entries in one BombTemplateList from
    /// sharing an id.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _asset_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint asset_id
    {
      get { return _asset_id; }
      set { _asset_id = value; }
    }
    private float _collision_radius;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"collision_radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float collision_radius
    {
      get { return _collision_radius; }
      set { _collision_radius = value; }
    }
    private uint _explosion_fx;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"explosion_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint explosion_fx
    {
      get { return _explosion_fx; }
      set { _explosion_fx = value; }
    }
    private uint _hit_fleet_fx;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"hit_fleet_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hit_fleet_fx
    {
      get { return _hit_fleet_fx; }
      set { _hit_fleet_fx = value; }
    }
    /// <summary>
    /// attack_damage_value and attack_damage_percent are two independent floats; this type does not
    /// decide how they combine.
    /// </summary>
    private float _attack_damage_value;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"attack_damage_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attack_damage_value
    {
      get { return _attack_damage_value; }
      set { _attack_damage_value = value; }
    }
    private float _attack_damage_percent;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"attack_damage_percent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attack_damage_percent
    {
      get { return _attack_damage_percent; }
      set { _attack_damage_percent = value; }
    }
    /// <summary>
    /// explosion_radius and collision_radius are separate floats, and nothing here requires one to
    /// exceed the other.
    /// </summary>
    private float _explosion_radius;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"explosion_radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float explosion_radius
    {
      get { return _explosion_radius; }
      set { _explosion_radius = value; }
    }
    private uint _sfx_asset_id;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"sfx_asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sfx_asset_id
    {
      get { return _sfx_asset_id; }
      set { _sfx_asset_id = value; }
    }
    /// <summary>
    /// Unknown tags of each bomb entry are kept here and written back unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BountyBadgeTemplateList")]
  public partial class BountyBadgeTemplateList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Wraps repeated BountyBadgeTemplate entries under tag 1, in the same way as the other list
    /// types here.
    /// </summary>
    public BountyBadgeTemplateList() {}
    
    /// <summary>
    /// Created empty and filled by appending during deserialization, so an absent tag 1 gives an
    /// empty list rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BountyBadgeTemplate> _bounty_badge_templates = new global::System.Collections.Generic.List<BountyBadgeTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"bounty_badge_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BountyBadgeTemplate> bounty_badge_templates
    {
      get { return _bounty_badge_templates; }
    }
  
    /// <summary>
    /// Keeps unknown tags at the list level; each entry keeps its own separately.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
