/*
 * Declares protobuf-net message contracts for a ship template and for skill tree data, as plain
 * properties with no logic of their own. ShipTemplate holds scalar stats and two nested messages:
 * MonsterShip, and Upgrade, which chains down through lists of Quality, Tier and MonsterShipCost.
 * SkillTreeNode holds a list of SkillTreeLevelupConsume rows. The serializer reads and writes
 * these classes from their ProtoContract and ProtoMember attributes and matches each field by its
 * tag number, so tags and data formats fix the wire layout while property names only supply schema
 * names. Every class implements IExtensible, so fields with tags it does not declare are kept
 * through a read and a rewrite.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace pxtemplate {
  
  /// <summary>
  /// Serializable lets the runtime's own serializers handle the type as well. The ProtoContract
  /// Name is the message name protobuf-net uses for this type, whatever its C# namespace.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"ShipTemplate")]
  public class ShipTemplate : pb::IExtensible {
    /// <summary>
    /// protobuf-net calls this parameterless constructor before filling fields on read. It leaves
    /// every number at zero and both nested messages null.
    /// </summary>
    public ShipTemplate() {}
    
    private uint _id;
    /// <summary>
    /// Tag 3, not the declaration order, ties stored bytes to this property. Tags in this class run
    /// 3, 4, 7, 23 and upward with gaps. IsRequired makes the value be written even when it is
    /// zero, so an id of 0 still costs a key byte plus one value byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }

    private uint _cost;
    /// <summary>
    /// TwosComplement stores the uint as a varint. A cost of 300 takes two value bytes (0xAC 0x02)
    /// after a one-byte key, while any value below 128 takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cost {
      get { return _cost; }
      set { _cost = value; }
    }
    
    private uint _ship_class;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ship_class", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ship_class {
      get { return _ship_class; }
      set { _ship_class = value; }
    }
    
    private float _move_speed;
    /// <summary>
    /// FixedSize floats always take four bytes. Because the tag is 23, above 15, the key (23
    /// &lt;&lt; 3 | 5 = 189) no longer fits in one varint byte and takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"move_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float move_speed {
      get { return _move_speed; }
      set { _move_speed = value; }
    }

    private uint _merge_consume_rank_factor;
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"merge_consume_rank_factor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint merge_consume_rank_factor {
      get { return _merge_consume_rank_factor; }
      set { _merge_consume_rank_factor = value; }
    }

    private uint _normal_attack_skill_id;
    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"normal_attack_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint normal_attack_skill_id {
      get { return _normal_attack_skill_id; }
      set { _normal_attack_skill_id = value; }
    }

    private uint _normal_attack_skill_level;
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"normal_attack_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint normal_attack_skill_level {
      get { return _normal_attack_skill_level; }
      set { _normal_attack_skill_level = value; }
    }

    private uint _inventory_image;
    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"inventory_image", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint inventory_image {
      get { return _inventory_image; }
      set { _inventory_image = value; }
    }

    private uint _ship_level_curve;
    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"ship_level_curve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ship_level_curve {
      get { return _ship_level_curve; }
      set { _ship_level_curve = value; }
    }

    private uint _attack_range_ui;
    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"attack_range_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_range_ui {
      get { return _attack_range_ui; }
      set { _attack_range_ui = value; }
    }

    private uint _attack_speed_ui;
    [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"attack_speed_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_speed_ui {
      get { return _attack_speed_ui; }
      set { _attack_speed_ui = value; }
    }

    private uint _move_speed_ui;
    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"move_speed_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint move_speed_ui {
      get { return _move_speed_ui; }
      set { _move_speed_ui = value; }
    }

    private uint _attack_type_ui;
    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"attack_type_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_type_ui {
      get { return _attack_type_ui; }
      set { _attack_type_ui = value; }
    }

    private uint _category;
    [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint category {
      get { return _category; }
      set { _category = value; }
    }

    private bool _can_fly;
    /// <summary>
    /// A bool is written as a varint 0 or 1. Since it is required, false is written too rather than
    /// left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"can_fly", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_fly {
      get { return _can_fly; }
      set { _can_fly = value; }
    }

    private uint _ability;
    [global::ProtoBuf.ProtoMember(42, IsRequired = true, Name=@"ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ability {
      get { return _ability; }
      set { _ability = value; }
    }

    /// <summary>
    /// There is no initializer, so upgrade stays null until it is assigned or read from data. Code
    /// that walks into Upgrade.qualities on a freshly built ShipTemplate meets that null.
    /// </summary>
    private global::pxtemplate.ShipTemplate.Upgrade _upgrade;
    /// <summary>
    /// DataFormat.Default on a message-typed member writes the nested Upgrade as a length-prefixed
    /// submessage under tag 43.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = true, Name=@"upgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::pxtemplate.ShipTemplate.Upgrade upgrade {
      get { return _upgrade; }
      set { _upgrade = value; }
    }

    private uint _ship_type;
    [global::ProtoBuf.ProtoMember(44, IsRequired = true, Name=@"ship_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ship_type {
      get { return _ship_type; }
      set { _ship_type = value; }
    }

    private uint _ugc_roam_radius;
    [global::ProtoBuf.ProtoMember(45, IsRequired = true, Name=@"ugc_roam_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ugc_roam_radius {
      get { return _ugc_roam_radius; }
      set { _ugc_roam_radius = value; }
    }

    private uint _guard_type;
    [global::ProtoBuf.ProtoMember(46, IsRequired = true, Name=@"guard_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guard_type {
      get { return _guard_type; }
      set { _guard_type = value; }
    }

    /// <summary>
    /// Like upgrade, monster_ship starts null and is only created by assignment or by reading tag
    /// 47 from data.
    /// </summary>
    private global::pxtemplate.ShipTemplate.MonsterShip _monster_ship;
    [global::ProtoBuf.ProtoMember(47, IsRequired = true, Name=@"monster_ship", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::pxtemplate.ShipTemplate.MonsterShip monster_ship {
      get { return _monster_ship; }
      set { _monster_ship = value; }
    }

    private uint _behavior_ui;
    [global::ProtoBuf.ProtoMember(48, IsRequired = true, Name=@"behavior_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint behavior_ui {
      get { return _behavior_ui; }
      set { _behavior_ui = value; }
    }

    /// <summary>
    /// Holds data for any tags this contract does not declare. It stays null until protobuf-net
    /// asks for it to be created.
    /// </summary>
    private pb::IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this with createIfMissing true while reading an unknown tag, so those
    /// bytes are kept and written back on the next serialization. With false it only looks up what
    /// is stored and may get null.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, pb::ProtoContract(Name=@"Upgrade")]
    public class Upgrade : pb::IExtensible {
      public Upgrade() {}
      
      /// <summary>
      /// The list is created once and the property has no setter, so protobuf-net fills it by
      /// adding to this same instance. Reading into an object that already holds qualities appends
      /// to them rather than replacing them.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::pxtemplate.ShipTemplate.Upgrade.Quality> _qualities = new global::System.Collections.Generic.List<global::pxtemplate.ShipTemplate.Upgrade.Quality>();
      /// <summary>
      /// A repeated message field carries no IsRequired flag. An empty list writes nothing under
      /// tag 1, and each Quality is written as its own length-prefixed entry in list order, which
      /// reading keeps.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, Name=@"qualities", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::pxtemplate.ShipTemplate.Upgrade.Quality> qualities {
        get { return _qualities; }
      }
    
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
      [global::System.Serializable, pb::ProtoContract(Name=@"Quality")]
      public class Quality : pb::IExtensible {
        public Quality() {}
        
        private uint _tier_num;
        /// <summary>
        /// tier_num is stored separately from the tiers list. Nothing here keeps it equal to
        /// tiers.Count, so neither can be assumed to match the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tier_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tier_num {
          get { return _tier_num; }
          set { _tier_num = value; }
        }

        private readonly global::System.Collections.Generic.List<global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier> _tiers = new global::System.Collections.Generic.List<global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tiers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier> tiers {
          // Tiers get the same append-on-read behavior as Upgrade.qualities, and their order is
          // the order they appear in the data.
          get { return _tiers; }
        }
        
        /// <summary>
        /// Optional with a null default: when it is null nothing is written for tag 3, and when tag
        /// 3 is absent on read the field keeps this null. Its type is Tier, like the elements of
        /// tiers, but it is a separate object.
        /// </summary>
        private global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier _tier_quality = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tier_quality", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier tier_quality {
          get { return _tier_quality; }
          set { _tier_quality = value; }
        }

        private uint _quality_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"quality_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint quality_id {
          get { return _quality_id; }
          set { _quality_id = value; }
        }

        private float _hp;
        /// <summary>
        /// hp and the other stat floats use FixedSize, so each takes exactly four bytes whatever
        /// its value. Being required, 0.0 is written too.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float hp {
          get { return _hp; }
          set { _hp = value; }
        }

        private float _hp_increase_per_level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"hp_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float hp_increase_per_level {
          get { return _hp_increase_per_level; }
          set { _hp_increase_per_level = value; }
        }

        private float _attack;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float attack {
          get { return _attack; }
          set { _attack = value; }
        }

        private float _attack_increase_per_level;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"attack_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float attack_increase_per_level {
          get { return _attack_increase_per_level; }
          set { _attack_increase_per_level = value; }
        }

        private float _defence;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float defence {
          get { return _defence; }
          set { _defence = value; }
        }

        private float _defence_increase_per_level;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"defence_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float defence_increase_per_level {
          get { return _defence_increase_per_level; }
          set { _defence_increase_per_level = value; }
        }

        private float _hit_rate;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"hit_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float hit_rate {
          get { return _hit_rate; }
          set { _hit_rate = value; }
        }

        private float _hit_rate_increase_per_level;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"hit_rate_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float hit_rate_increase_per_level {
          get { return _hit_rate_increase_per_level; }
          set { _hit_rate_increase_per_level = value; }
        }

        private float _dodge_rate;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"dodge_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float dodge_rate {
          get { return _dodge_rate; }
          set { _dodge_rate = value; }
        }

        private float _dodge_rate_increase_per_level;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"dodge_rate_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float dodge_rate_increase_per_level {
          get { return _dodge_rate_increase_per_level; }
          set { _dodge_rate_increase_per_level = value; }
        }

        private float _cri_rate;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"cri_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cri_rate {
          get { return _cri_rate; }
          set { _cri_rate = value; }
        }

        private float _cri_rate_increase_per_level;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"cri_rate_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cri_rate_increase_per_level {
          get { return _cri_rate_increase_per_level; }
          set { _cri_rate_increase_per_level = value; }
        }

        private float _cri_damage;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"cri_damage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cri_damage {
          get { return _cri_damage; }
          set { _cri_damage = value; }
        }

        private float _cri_damage_increase_per_level;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"cri_damage_increase_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cri_damage_increase_per_level {
          get { return _cri_damage_increase_per_level; }
          set { _cri_damage_increase_per_level = value; }
        }

        private uint _art;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint art {
          get { return _art; }
          set { _art = value; }
        }

        private float _init_exp_value;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"init_exp_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float init_exp_value {
          get { return _init_exp_value; }
          set { _init_exp_value = value; }
        }

        private float _increase_exp_value;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"increase_exp_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float increase_exp_value {
          get { return _increase_exp_value; }
          set { _increase_exp_value = value; }
        }

        private bool _has_tier_quality_;
        /// <summary>
        /// This is a required bool of its own under tag 22, written even when false. Setting
        /// tier_quality does not change it, and setting it does not create tier_quality; this class
        /// leaves keeping the two consistent to its callers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"has_tier_quality_", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool has_tier_quality_ {
          get { return _has_tier_quality_; }
          set { _has_tier_quality_ = value; }
        }
        
        private pb::IExtension extensionObject;
        /// <summary>
        /// Each nested message has its own extension store, so unknown tags found inside a Quality
        /// stay with that Quality rather than moving up to Upgrade.
        /// </summary>
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::System.Serializable, pb::ProtoContract(Name=@"Tier")]
        public class Tier : pb::IExtensible {
          public Tier() {}
          
          private uint _ship_max_level;
          [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ship_max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint ship_max_level {
            get { return _ship_max_level; }
            set { _ship_max_level = value; }
          }

          /// <summary>
          /// Each MonsterShipCost is written as its own submessage under tag 2, and on read entries
          /// are added to this existing list in the order they appear.
          /// </summary>
          private readonly global::System.Collections.Generic.List<global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost> _monster_ship_costs = new global::System.Collections.Generic.List<global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost>();
          [global::ProtoBuf.ProtoMember(2, Name=@"monster_ship_costs", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public global::System.Collections.Generic.List<global::pxtemplate.ShipTemplate.Upgrade.Quality.Tier.MonsterShipCost> monster_ship_costs {
            get { return _monster_ship_costs; }
          }

          private readonly global::System.Collections.Generic.List<uint> _shell_costs = new global::System.Collections.Generic.List<uint>();
          /// <summary>
          /// shell_costs is a repeated uint with no IsPacked setting, so each element is written
          /// with its own key. Three costs under tag 3 produce three key bytes and three varints,
          /// read back in that order.
          /// </summary>
          [global::ProtoBuf.ProtoMember(3, Name=@"shell_costs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public global::System.Collections.Generic.List<uint> shell_costs {
            get { return _shell_costs; }
          }

          private uint _gold_cost;
          /// <summary>
          /// gold_cost and combine_cost are required, so a Tier with both at zero still writes two
          /// keys and two zero bytes.
          /// </summary>
          [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gold_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint gold_cost {
            get { return _gold_cost; }
            set { _gold_cost = value; }
          }

          private uint _combine_cost;
          [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"combine_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint combine_cost {
            get { return _combine_cost; }
            set { _combine_cost = value; }
          }
          
          private pb::IExtension extensionObject;
          pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

          [global::System.Serializable, pb::ProtoContract(Name=@"MonsterShipCost")]
          public class MonsterShipCost : pb::IExtensible {
            public MonsterShipCost() {}
            
            private uint _ship_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ship_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint ship_id {
              get { return _ship_id; }
              set { _ship_id = value; }
            }

            private uint _min_level;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"min_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint min_level {
              get { return _min_level; }
              set { _min_level = value; }
            }

            private uint _ship_quality;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ship_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint ship_quality {
              get { return _ship_quality; }
              set { _ship_quality = value; }
            }
            
            private pb::IExtension extensionObject;
            pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

          }

        }

      }

    }

    [global::System.Serializable, pb::ProtoContract(Name=@"MonsterShip")]
    public class MonsterShip : pb::IExtensible {
      /// <summary>
      /// Like the other contracts, construction leaves every field at zero or false, and the
      /// serializer overwrites them from data.
      /// </summary>
      public MonsterShip() {}
      
      private float _rand_move_speed;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rand_move_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float rand_move_speed {
        get { return _rand_move_speed; }
        set { _rand_move_speed = value; }
      }

      private uint _init_move_state;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"init_move_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint init_move_state {
        get { return _init_move_state; }
        set { _init_move_state = value; }
      }

      private bool _can_pursue;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"can_pursue", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool can_pursue {
        get { return _can_pursue; }
        set { _can_pursue = value; }
      }

      private uint _pursue_distance;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pursue_distance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pursue_distance {
        get { return _pursue_distance; }
        set { _pursue_distance = value; }
      }

      private float _pursue_follow_distance;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pursue_follow_distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float pursue_follow_distance {
        get { return _pursue_follow_distance; }
        set { _pursue_follow_distance = value; }
      }

      private uint _min_random_turn_sec;
      /// <summary>
      /// min_random_turn_sec and max_random_turn_sec are independent uints. This class enforces no
      /// ordering between them, and the same holds for the pursue pair below.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"min_random_turn_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint min_random_turn_sec {
        get { return _min_random_turn_sec; }
        set { _min_random_turn_sec = value; }
      }

      private uint _max_random_turn_sec;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"max_random_turn_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint max_random_turn_sec {
        get { return _max_random_turn_sec; }
        set { _max_random_turn_sec = value; }
      }

      private float _random_turn_to_fleet_probability;
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"random_turn_to_fleet_probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float random_turn_to_fleet_probability {
        get { return _random_turn_to_fleet_probability; }
        set { _random_turn_to_fleet_probability = value; }
      }

      private uint _min_pursue_turn_sec;
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"min_pursue_turn_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint min_pursue_turn_sec {
        get { return _min_pursue_turn_sec; }
        set { _min_pursue_turn_sec = value; }
      }

      private uint _max_pursue_turn_sec;
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"max_pursue_turn_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint max_pursue_turn_sec {
        get { return _max_pursue_turn_sec; }
        set { _max_pursue_turn_sec = value; }
      }

      private float _pursue_turn_to_fleet_probability;
      [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"pursue_turn_to_fleet_probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float pursue_turn_to_fleet_probability {
        get { return _pursue_turn_to_fleet_probability; }
        set { _pursue_turn_to_fleet_probability = value; }
      }

      private float _enrage_blood_percent;
      /// <summary>
      /// Tags here jump from 11 to 13. Data written under tag 12 is not read into any property and
      /// lands in extensionObject instead.
      /// </summary>
      [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"enrage_blood_percent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float enrage_blood_percent {
        get { return _enrage_blood_percent; }
        set { _enrage_blood_percent = value; }
      }

      private uint _enrage_skill_id;
      [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"enrage_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint enrage_skill_id {
        get { return _enrage_skill_id; }
        set { _enrage_skill_id = value; }
      }

      private int _hit_monster;
      /// <summary>
      /// A signed int written as TwosComplement rather than ZigZag is sign-extended to 64 bits when
      /// negative. So -1 encodes as nine 0xFF bytes and a 0x01, ten bytes in all, while 5 takes one
      /// byte.
      /// </summary>
      [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"hit_monster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int hit_monster {
        get { return _hit_monster; }
        set { _hit_monster = value; }
      }

      private int _kill_monster;
      /// <summary>
      /// Same encoding as hit_monster: any negative value costs ten value bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"kill_monster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int kill_monster {
        get { return _kill_monster; }
        set { _kill_monster = value; }
      }

      private uint _combine_cost;
      /// <summary>
      /// This combine_cost is separate from Tier.combine_cost. They are fields of different
      /// messages and share only a name.
      /// </summary>
      [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"combine_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint combine_cost {
        get { return _combine_cost; }
        set { _combine_cost = value; }
      }

      private uint _first_get_from_battle_type;
      [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"first_get_from_battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint first_get_from_battle_type {
        get { return _first_get_from_battle_type; }
        set { _first_get_from_battle_type = value; }
      }

      private uint _first_get_from_battle_id;
      [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"first_get_from_battle_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint first_get_from_battle_id {
        get { return _first_get_from_battle_id; }
        set { _first_get_from_battle_id = value; }
      }
      
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

  }

  /// <summary>
  /// A cost row of a skill tree node: three required uints under tags 1 to 3, each written even
  /// when zero. Rows are held in SkillTreeNode.levelup_consume in the order read.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SkillTreeLevelupConsume")]
  public class SkillTreeLevelupConsume : pb::IExtensible {
    public SkillTreeLevelupConsume() {}
    
    private uint _level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }

    private uint _consume_sp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint consume_sp {
      get { return _consume_sp; }
      set { _consume_sp = value; }
    }

    private uint _mana;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mana {
      get { return _mana; }
      set { _mana = value; }
    }
    
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"SkillTreeNode")]
  public class SkillTreeNode : pb::IExtensible {
    public SkillTreeNode() {}
    
    /// <summary>
    /// index and id are both required, so both are written even when zero, unlike preskill_id
    /// below.
    /// </summary>
    private uint _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index {
      get { return _index; }
      set { _index = value; }
    }

    private uint _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Optional with a default of 0: protobuf-net skips writing the value when it equals the
    /// DefaultValue, so a node with preskill_id 0 has no tag 3 on the wire. Reading such data
    /// leaves the 0 from this initializer. The initializer and the attribute must stay equal, or an
    /// omitted 0 would read back as the initializer's value.
    /// </summary>
    private uint _preskill_id = (uint)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"preskill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint preskill_id {
      get { return _preskill_id; }
      set { _preskill_id = value; }
    }

    /// <summary>
    /// The list is neither indexed nor sorted by level. Duplicate or missing levels are kept
    /// exactly as read, and reading into a used node appends to earlier rows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::pxtemplate.SkillTreeLevelupConsume> _levelup_consume = new global::System.Collections.Generic.List<global::pxtemplate.SkillTreeLevelupConsume>();
    [global::ProtoBuf.ProtoMember(4, Name=@"levelup_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxtemplate.SkillTreeLevelupConsume> levelup_consume {
      get { return _levelup_consume; }
    }
    
    private pb::IExtension extensionObject;
    /// <summary>
    /// Unknown tags inside a SkillTreeNode are kept here, apart from those of its
    /// SkillTreeLevelupConsume rows, which keep their own.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore 1591, 0612, 3021
