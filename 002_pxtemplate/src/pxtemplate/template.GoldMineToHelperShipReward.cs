#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
namespace pxtemplate {
  
  #region Messages
  /// <summary>
  /// The contract Name is the message name protobuf-net reports for this type, while the encoded
  /// bytes carry only field tags, so renaming the C# class leaves existing data readable;
  /// Serializable also lets .NET's own runtime serializers handle the type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoldMineTemplate")]
  public class GoldMineTemplate : pb::IExtensible {
    /// <summary>
    /// protobuf-net builds instances through a parameterless constructor and then fills fields from
    /// the stream; this one does nothing, so every scalar starts at its type default (0, 0f, false)
    /// and preferred_drop_pickup at null until read or assigned.
    /// </summary>
    public GoldMineTemplate() {}
    
    private uint _normal_art;
    /// <summary>
    /// Tag 3 is this field's identity on the wire, and tags 1 and 2 are declared nowhere in this
    /// class, so input carrying them lands in the extension object. IsRequired makes protobuf-net
    /// write the value even when it is 0. TwosComplement on a uint gives a plain varint: 5 takes
    /// one byte, 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"normal_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint normal_art {
      get { return _normal_art; }
      set { _normal_art = value; }
    }
    private uint _attack_art;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"attack_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_art {
      get { return _attack_art; }
      set { _attack_art = value; }
    }
    private uint _destroy_art;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"destroy_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint destroy_art {
      get { return _destroy_art; }
      set { _destroy_art = value; }
    }
    private uint _init_blood;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"init_blood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint init_blood {
      get { return _init_blood; }
      set { _init_blood = value; }
    }  
    
    private float _init_hit_rate;
    /// <summary>
    /// FixedSize stores the float in exactly four bytes whatever its value, so 0.5f and 1234.5f
    /// cost the same; the key for tag 10 is 10*8+5 = 85, which fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"init_hit_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float init_hit_rate {
      get { return _init_hit_rate; }
      set { _init_hit_rate = value; }
    }
    private float _init_dodge_rate;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"init_dodge_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float init_dodge_rate {
      get { return _init_dodge_rate; }
      set { _init_dodge_rate = value; }
    }
    private uint _increase_blood;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"increase_blood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint increase_blood {
      get { return _increase_blood; }
      set { _increase_blood = value; }
    }
    private float _increase_hit_rate_per_level;
    /// <summary>
    /// Tags 13, 14 and 17 are skipped in this class; renumbering any member would make previously
    /// encoded data land on the wrong property or in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"increase_hit_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase_hit_rate_per_level {
      get { return _increase_hit_rate_per_level; }
      set { _increase_hit_rate_per_level = value; }
    }
    private float _increase_dodge_rate_per_level;
    /// <summary>
    /// From tag 16 upward the field key itself needs two varint bytes: tag 16 with the fixed-size
    /// wire type gives key 16*8+5 = 133, which is above 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"increase_dodge_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase_dodge_rate_per_level {
      get { return _increase_dodge_rate_per_level; }
      set { _increase_dodge_rate_per_level = value; }
    }
    
    /// <summary>
    /// Created once and readonly, so protobuf-net adds each decoded LevelCurve to this same
    /// instance and the list is never null; a fresh object starts with an empty list. Deserializing
    /// into an already populated object, for example with Serializer.Merge, appends to the existing
    /// entries instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GoldMineTemplate.LevelCurve> _curves = new global::System.Collections.Generic.List<GoldMineTemplate.LevelCurve>();
    /// <summary>
    /// No IsRequired here: an empty list writes nothing for tag 18, and each entry is written as
    /// its own tag-18 nested message in list order, so positions after a read match the order in
    /// the encoded data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name=@"curves", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GoldMineTemplate.LevelCurve> curves {
      // There is no setter, so the list cannot be swapped out; callers change its contents with
      // Clear, Add and the like.
      get { return _curves; }
    }
  
    private uint _width;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint width {
      get { return _width; }
      set { _width = value; }
    } 
    private uint _length;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint length {
      get { return _length; }
      set { _length = value; }
    } 
    private uint _ugc_type;
    /// <summary>
    /// Like every uint here, values are varints whose size grows with magnitude: 127 fits in one
    /// byte, while 4294967295, the largest uint, takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"ugc_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ugc_type {
      get { return _ugc_type; }
      set { _ugc_type = value; }
    } 
    private uint _battle_type;
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_type {
      get { return _battle_type; }
      set { _battle_type = value; }
    } 
    private uint _create_time;
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint create_time {
      get { return _create_time; }
      set { _create_time = value; }
    }  
    private float _loot_factor;
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"loot_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float loot_factor {
      get { return _loot_factor; }
      set { _loot_factor = value; }
    } 
    private uint _icon;
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon {
      get { return _icon; }
      set { _icon = value; }
    }  
    private uint _attack_type_ui;
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"attack_type_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_type_ui {
      get { return _attack_type_ui; }
      set { _attack_type_ui = value; }
    } 
    private float _lose_blood_rate;
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"lose_blood_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float lose_blood_rate {
      get { return _lose_blood_rate; }
      set { _lose_blood_rate = value; }
    }   
    private uint _category;
    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint category {
      get { return _category; }
      set { _category = value; }
    }
    private bool _can_fly;
    /// <summary>
    /// A bool in Default format is written as a varint 0 or 1, and IsRequired makes false appear on
    /// the wire rather than being left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"can_fly", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_fly {
      get { return _can_fly; }
      set { _can_fly = value; }
    }
    private uint _ability;
    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ability {
      get { return _ability; }
      set { _ability = value; }
    }
    private uint _icon_info;
    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"icon_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon_info {
      get { return _icon_info; }
      set { _icon_info = value; }
    }
    private uint _icon_unlock;
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"icon_unlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon_unlock {
      get { return _icon_unlock; }
      set { _icon_unlock = value; }
    }
    /// <summary>
    /// Starts as null and stays null after deserialization when tag 33 is absent from the input, so
    /// code using preferred_drop_pickup has to test for null before touching its members.
    /// </summary>
    private PreferredDropPickupTemplate _preferred_drop_pickup = null;
    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"preferred_drop_pickup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PreferredDropPickupTemplate preferred_drop_pickup {
      get { return _preferred_drop_pickup; }
      set { _preferred_drop_pickup = value; }
    }
    private float _drop_value_ratio;
    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"drop_value_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float drop_value_ratio {
      get { return _drop_value_ratio; }
      set { _drop_value_ratio = value; }
    }
    private uint _lose_blood_num;
    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"lose_blood_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lose_blood_num {
      get { return _lose_blood_num; }
      set { _lose_blood_num = value; }
    }
    private uint _footprint_width;
    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"footprint_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint footprint_width {
      get { return _footprint_width; }
      set { _footprint_width = value; }
    }
    private uint _footprint_height;
    [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"footprint_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint footprint_height {
      get { return _footprint_height; }
      set { _footprint_height = value; }
    }
    private uint _hit_score;
    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"hit_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hit_score {
      get { return _hit_score; }
      set { _hit_score = value; }
    }
    private uint _kill_score;
    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"kill_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint kill_score {
      get { return _kill_score; }
      set { _kill_score = value; }
    }
  
    /// <summary>
    /// Holds fields whose tags this class does not declare; it stays null until protobuf-net meets
    /// such a field on read or a caller asks for it with createIfMissing set to true.
    /// </summary>
    private pb::IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, so it is reachable only through an IExtensible
    /// reference; Extensible.GetExtensionObject creates the store in extensionObject when
    /// createIfMissing is true and otherwise returns whatever is already there, which may be null.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
    /// <summary>
    /// LevelCurve is nested in GoldMineTemplate and reaches the wire only as an element of curves;
    /// its tags 1 to 12 are numbered separately from the outer message, so tag 3 here and tag 3 on
    /// the outer class do not collide.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelCurve")]
    public class LevelCurve : pb::IExtensible {
      private uint _level;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level {
        get { return _level; }
        set { _level = value; }
      }
      /// <summary>
      /// Default format leaves YieldSpeed's encoding to protobuf-net's rules for that type, so this
      /// member's wire form depends on how YieldSpeed itself is declared.
      /// </summary>
      private YieldSpeed _yield_speed;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"yield_speed", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public YieldSpeed yield_speed {
        get { return _yield_speed; }
        set { _yield_speed = value; }
      }
      private uint _tmp_store_max;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"tmp_store_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint tmp_store_max {
        get { return _tmp_store_max; }
        set { _tmp_store_max = value; }
      }
      private uint _consume_gold;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"consume_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint consume_gold {
        get { return _consume_gold; }
        set { _consume_gold = value; }
      }
      private uint _art;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint art {
        get { return _art; }
        set { _art = value; }
      }
      private uint _min_base_level;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"min_base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint min_base_level {
        get { return _min_base_level; }
        set { _min_base_level = value; }
      }
      private uint _build_time;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"build_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint build_time {
        get { return _build_time; }
        set { _build_time = value; }
      }
      /// <summary>
      /// One of only two floats in LevelCurve; it uses the fixed four-byte form, while every other
      /// member here is a varint uint.
      /// </summary>
      private float _available_to_steal;
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"available_to_steal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float available_to_steal {
        get { return _available_to_steal; }
        set { _available_to_steal = value; }
      }
      private uint _pvp_gold;
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"pvp_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pvp_gold {
        get { return _pvp_gold; }
        set { _pvp_gold = value; }
      }
      private uint _attack;
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint attack {
        get { return _attack; }
        set { _attack = value; }
      }
      private uint _defense;
      [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint defense {
        get { return _defense; }
        set { _defense = value; }
      }
      private uint _hp;
      [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint hp {
        get { return _hp; }
        set { _hp = value; }
      }
      /// <summary>
      /// Each LevelCurve keeps its own store for unknown fields, separate from the one on the
      /// enclosing GoldMineTemplate.
      /// </summary>
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
  /// <summary>
  /// Seven scalars under consecutive tags 1 to 7, all marked IsRequired, so every serialization
  /// writes all seven even when they are zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GroundTemplate")]
  public class GroundTemplate : pb::IExtensible {
    private uint _red_value;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"red_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint red_value {
      get { return _red_value; }
      set { _red_value = value; }
    } 
    /// <summary>
    /// The Name string and the property name match here; if the property is renamed, Name keeps the
    /// schema name unchanged and tag 2 keeps the encoded bytes unchanged.
    /// </summary>
    private uint _greed_value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"greed_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint greed_value {
      get { return _greed_value; }
      set { _greed_value = value; }
    } 
    private uint _blue_value;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"blue_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint blue_value {
      get { return _blue_value; }
      set { _blue_value = value; }
    } 
    private float _start_ratio;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"start_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float start_ratio {
      get { return _start_ratio; }
      set { _start_ratio = value; }
    }     
    private float _end_ratio;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"end_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float end_ratio {
      get { return _end_ratio; }
      set { _end_ratio = value; }
    }
    private float _gradient;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"gradient", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float gradient {
      get { return _gradient; }
      set { _gradient = value; }
    }  
    private float _start_distance;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"start_distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float start_distance {
      get { return _start_distance; }
      set { _start_distance = value; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two required floats, so without extension data a serialized point is always ten bytes: key
  /// 1*8+5 = 13 and key 2*8+5 = 21 take one byte each, plus four bytes per value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GroupSpawnPointTemplate")]
  public class GroupSpawnPointTemplate : pb::IExtensible {
    private float _x;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x {
      get { return _x; }
      set { _x = value; }
    }
    private float _y;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y {
      get { return _y; }
      set { _y = value; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wrapper whose only content is the repeated guard_cost_templates field, so a whole set of
  /// entries can be read or written as a single message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardCostTemplateList")]
  public class GuardCostTemplateList : pb::IExtensible {
    /// <summary>
    /// Readonly and created up front, so deserialization fills this instance, the list is never
    /// null, and entry order on the wire is kept.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuardCostTemplate> _guard_cost_templates = new global::System.Collections.Generic.List<GuardCostTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"guard_cost_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuardCostTemplate> guard_cost_templates {
      get { return _guard_cost_templates; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardCostTemplate")]
  public class GuardCostTemplate : pb::IExtensible {
    private uint _guard_level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guard_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guard_level {
      get { return _guard_level; }
      set { _guard_level = value; }
    }
    /// <summary>
    /// A repeated uint without IsPacked writes each value as its own key plus varint: key 2*8+0 =
    /// 16 takes one byte, so the list [1, 200] costs 1+1 for the first value and 1+2 for the
    /// second, 5 bytes in all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _cost_quality = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"cost_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> cost_quality {
      get { return _cost_quality; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same wrapper pattern as GuardCostTemplateList: one repeated nested-message field under tag 1
  /// and nothing else.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuideMessageTemplateList")]
  public class GuideMessageTemplateList : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<GuideMessageTemplate> _guide_message_templates = new global::System.Collections.Generic.List<GuideMessageTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"guide_message_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuideMessageTemplate> guide_message_templates {
      get { return _guide_message_templates; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All five members are required uints under tags 1 to 5; name is a number here, not text, so it
  /// is stored as a varint like the rest.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuideMessageTemplate")]
  public class GuideMessageTemplate : pb::IExtensible {
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }
    private uint _priority;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint priority {
      get { return _priority; }
      set { _priority = value; }
    }
    private uint _name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint name {
      get { return _name; }
      set { _name = value; }
    }
    private uint _duration;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint duration {
      get { return _duration; }
      set { _duration = value; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same wrapper pattern again, holding GuideTemplate entries under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuideTemplateList")]
  public class GuideTemplateList : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<GuideTemplate> _guide_templates = new global::System.Collections.Generic.List<GuideTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"guide_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuideTemplate> guide_templates {
      get { return _guide_templates; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Only two required uints; need_push is a uint rather than a bool, so values other than 0 and 1
  /// can be stored and round-trip unchanged.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuideTemplate")]
  public class GuideTemplate : pb::IExtensible {
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _need_push;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"need_push", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint need_push {
      get { return _need_push; }
      set { _need_push = value; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wrapper for HelperGoldRewardTemplate entries; list order is the order found in the encoded
  /// data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HelperGoldRewardTemplateList")]
  public class HelperGoldRewardTemplateList : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<HelperGoldRewardTemplate> _helper_gold_reward_templates = new global::System.Collections.Generic.List<HelperGoldRewardTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"helper_gold_reward_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HelperGoldRewardTemplate> helper_gold_reward_templates {
      get { return _helper_gold_reward_templates; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HelperGoldRewardTemplate")]
  public class HelperGoldRewardTemplate : pb::IExtensible {
    /// <summary>
    /// Each entry stores only the end value of its player level range under tag 1; the entry itself
    /// carries no start value.
    /// </summary>
    private uint _player_level_range_end;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_level_range_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint player_level_range_end {
      get { return _player_level_range_end; }
      set { _player_level_range_end = value; }
    }
    private uint _friend_gold_reward;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"friend_gold_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint friend_gold_reward {
      get { return _friend_gold_reward; }
      set { _friend_gold_reward = value; }
    }
    private uint _ally_gold_reward;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ally_gold_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ally_gold_reward {
      get { return _ally_gold_reward; }
      set { _ally_gold_reward = value; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wrapper for HelperShipRewardTemplate entries, built like the other list wrappers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HelperShipRewardTemplateList")]
  public class HelperShipRewardTemplateList : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<HelperShipRewardTemplate> _helper_ship_reward_templates = new global::System.Collections.Generic.List<HelperShipRewardTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"helper_ship_reward_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HelperShipRewardTemplate> helper_ship_reward_templates {
      get { return _helper_ship_reward_templates; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Uses the same tag-1 member, player_level_range_end, as HelperGoldRewardTemplate, followed by
  /// three more required uints under tags 2 to 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HelperShipRewardTemplate")]
  public class HelperShipRewardTemplate : pb::IExtensible {
    private uint _player_level_range_end;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_level_range_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint player_level_range_end {
      get { return _player_level_range_end; }
      set { _player_level_range_end = value; }
    }
    private uint _treasure_ship_quality;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"treasure_ship_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint treasure_ship_quality {
      get { return _treasure_ship_quality; }
      set { _treasure_ship_quality = value; }
    }
    private uint _friend_reward_number;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"friend_reward_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint friend_reward_number {
      get { return _friend_reward_number; }
      set { _friend_reward_number = value; }
    }
    private uint _ally_reward_number;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ally_reward_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ally_reward_number {
      get { return _ally_reward_number; }
      set { _ally_reward_number = value; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
  
}

#endregion
