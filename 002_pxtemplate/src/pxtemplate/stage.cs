/*
 * Describes a stage's settings as protobuf-net messages: entry costs, boss placement bounds,
 * per-item drop counters, star time thresholds and nested reward and drop-rule messages.
 * StageTemplate points to a StageReward, which holds three StageRewardShipDropTable messages, one
 * per star count. DropPickup and DropGem nest inside StageTemplate as repeated drop rules.
 * StageShipDropProbability is not referenced by the other types here. Every accessor stores or
 * returns its value with no checks, so any rule about ranges or meaning is left to the code that
 * reads these objects.
 */
namespace pxtemplate
{
  /// <summary>
  /// protobuf-net writes members in ascending tag order, so id (tag 1) goes first even though it is
  /// declared last. No member uses tags 2, 3 or 26, so data read under those tags goes to the
  /// extension object rather than being lost.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageTemplate")]
  public class StageTemplate : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Required members are written even when they are zero: a consume_stamina of 0 becomes the key
    /// byte 0x20 (tag 4 shifted left by 3, wire type 0) followed by the varint byte 0x00.
    /// </summary>
    private uint _consume_stamina;
    /// <summary>
    /// TwosComplement on a uint means a plain varint: values up to 127 take one byte, and 300 takes
    /// two, 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"consume_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint consume_stamina
    {
      get { return _consume_stamina; }
      set { _consume_stamina = value; }
    }
    private uint _require_level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint require_level
    {
      get { return _require_level; }
      set { _require_level = value; }
    }
    /// <summary>
    /// A nested StageReward, written as a length-delimited submessage under key 0x32 (tag 6, wire
    /// type 2). It stays null on a new template until it is assigned or decoded.
    /// </summary>
    private StageReward _reward;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public StageReward reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private uint _random_reward_icon;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"random_reward_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint random_reward_icon
    {
      get { return _random_reward_icon; }
      set { _random_reward_icon = value; }
    }
    /// <summary>
    /// A bool is encoded as a one-byte varint, 0 or 1; because the member is required, false is
    /// still written.
    /// </summary>
    private bool _show_boss_flag;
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
    /// <summary>
    /// The four boss bounds are independent unsigned values: nothing here makes a min stay at or
    /// below its max, and as uints they cannot hold negative coordinates.
    /// </summary>
    private uint _boss_x_min;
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
    /// <summary>
    /// The counters from here through extratime_drop_times each hold one item kind's count as a
    /// separate required field; they are stored apart from the list-based drop_pickups rules
    /// further down. gold_drop_times is tag 15, the last tag whose key fits in one byte (0x78).
    /// </summary>
    private uint _gold_drop_times;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"gold_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gold_drop_times
    {
      get { return _gold_drop_times; }
      set { _gold_drop_times = value; }
    }
    /// <summary>
    /// At tag 16, grog_drop_times is the first member whose key needs two bytes: 16 shifted left by
    /// 3 is 128, written as the varint 0x80 0x01.
    /// </summary>
    private uint _grog_drop_times;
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
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"extratime_drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint extratime_drop_times
    {
      get { return _extratime_drop_times; }
      set { _extratime_drop_times = value; }
    }
    /// <summary>
    /// unlock_id, unlock_star (tag 27) and unlock_type (tag 30) are not tied together by any code
    /// here; tag order, not declaration order, sets their place on the wire.
    /// </summary>
    private uint _unlock_id;
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"unlock_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint unlock_id
    {
      get { return _unlock_id; }
      set { _unlock_id = value; }
    }
    /// <summary>
    /// A plain uint reference stored as given; nothing here looks it up or validates it.
    /// </summary>
    private uint _ship_wake_captain_art_id;
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"ship_wake_captain_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ship_wake_captain_art_id
    {
      get { return _ship_wake_captain_art_id; }
      set { _ship_wake_captain_art_id = value; }
    }
    private uint _unlock_star;
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"unlock_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint unlock_star
    {
      get { return _unlock_star; }
      set { _unlock_star = value; }
    }
    /// <summary>
    /// The coin count and the per-coin value are stored separately and no total is kept. For
    /// example, 50 coins at 20 each gives 1000 only if a reader multiplies them.
    /// </summary>
    private uint _boss_battle_drop_coins_number;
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
    private uint _unlock_type;
    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"unlock_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint unlock_type
    {
      get { return _unlock_type; }
      set { _unlock_type = value; }
    }
    /// <summary>
    /// Twelve gem counters follow in pairs, sgem then lgem, for qualities 1 to 6 on consecutive
    /// tags 31 to 42. Each counter is independent and may be zero.
    /// </summary>
    private uint _qual1_sgem_drop_times;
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
    /// <summary>
    /// Repeated DropPickup rules under tag 43, each element written as its own length-delimited
    /// entry with key 0xDA 0x02. Decoding appends to this readonly list in wire order, and an
    /// absent field leaves it empty rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageTemplate.DropPickup> _drop_pickups = new global::System.Collections.Generic.List<StageTemplate.DropPickup>();
    [global::ProtoBuf.ProtoMember(43, Name=@"drop_pickups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageTemplate.DropPickup> drop_pickups
    {
      get { return _drop_pickups; }
    }
      
    /// <summary>
    /// Tag 44 repeats DropGem the same way. Entries with equal ids are kept as separate elements,
    /// not merged.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageTemplate.DropGem> _drop_gems = new global::System.Collections.Generic.List<StageTemplate.DropGem>();
    [global::ProtoBuf.ProtoMember(44, Name=@"drop_gems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageTemplate.DropGem> drop_gems
    {
      get { return _drop_gems; }
    }
      
    /// <summary>
    /// A nested HeadquarterDestroy message under tag 45; like reward, it is null until it is set or
    /// decoded.
    /// </summary>
    private HeadquarterDestroy _headquarter_destroy;
    [global::ProtoBuf.ProtoMember(45, IsRequired = true, Name=@"headquarter_destroy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public HeadquarterDestroy headquarter_destroy
    {
      get { return _headquarter_destroy; }
      set { _headquarter_destroy = value; }
    }
    /// <summary>
    /// The two star thresholds and time_limit are independent counts of seconds. The setters accept
    /// the three values in any relation, so any ordering between them must be checked by whatever
    /// reads them.
    /// </summary>
    private uint _three_star_need_seconds;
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
    /// Declared last but tagged 1, so it is serialized first, under the single key byte 0x08.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Created only when GetExtensionObject is called with createIfMissing true. It keeps
    /// unrecognised fields, such as those on tags 2, 3 or 26, so they survive a read-then-write
    /// cycle.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
      /// <summary>
      /// One pickup drop rule: an id and a type, a min_number to max_number count range, and a
      /// float probability. Nothing here checks that the range is ordered or that the probability
      /// lies in any bound.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DropPickup")]
    public class DropPickup : global::ProtoBuf.IExtensible
    {

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
          get { return _id; }
          set { _id = value; }
        }
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
          get { return _type; }
          set { _type = value; }
        }
        private uint _min_number;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"min_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint min_number
        {
          get { return _min_number; }
          set { _min_number = value; }
        }
        private uint _max_number;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"max_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_number
        {
          get { return _max_number; }
          set { _max_number = value; }
        }
        /// <summary>
        /// FixedSize floats are written as four little-endian bytes under key 0x2D (tag 5, wire
        /// type 5), so the encoded size never depends on the value.
        /// </summary>
        private float _probability;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float probability
        {
          get { return _probability; }
          set { _probability = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
      /// <summary>
      /// Uses the same tags 1 to 5, with the same names and encodings, as DropPickup, and adds
      /// min_value, max_value and total_max on tags 6 to 8. The two classes share no base type, so
      /// a change to one is not reflected in the other.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DropGem")]
    public class DropGem : global::ProtoBuf.IExtensible
    {

            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
            {
      get { return _id; }
      set { _id = value; }
    }
            private uint _type;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
            {
      get { return _type; }
      set { _type = value; }
    }
            private uint _min_number;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"min_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint min_number
            {
      get { return _min_number; }
      set { _min_number = value; }
    }
            private uint _max_number;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"max_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_number
            {
      get { return _max_number; }
      set { _max_number = value; }
    }
            /// <summary>
            /// Same four-byte fixed encoding as DropPickup's probability, so data written by either
            /// class decodes the same way on tags 1 to 5.
            /// </summary>
            private float _probability;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float probability
            {
      get { return _probability; }
      set { _probability = value; }
    }
            private uint _min_value;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"min_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint min_value
            {
      get { return _min_value; }
      set { _min_value = value; }
    }
            private uint _max_value;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"max_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_value
            {
      get { return _max_value; }
      set { _max_value = value; }
    }
            /// <summary>
            /// A separate cap stored beside the min/max ranges; no code here relates it to them or
            /// clamps either against the other.
            /// </summary>
            private uint _total_max;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"total_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint total_max
            {
      get { return _total_max; }
      set { _total_max = value; }
    }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }
            }
  
  /// <summary>
  /// Unlike DropPickup and DropGem, probability here is a uint varint rather than a fixed four-byte
  /// float, so the two probability fields differ in both type and wire format.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageShipDropProbability")]
  public class StageShipDropProbability : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Like every member of this type, probability is required and written even when 0.
    /// </summary>
    private uint _probability;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint probability
    {
      get { return _probability; }
      set { _probability = value; }
    }
    private uint _ship_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ship_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ship_id
    {
      get { return _ship_id; }
      set { _ship_id = value; }
    }
    private uint _tier;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"tier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tier
    {
      get { return _tier; }
      set { _tier = value; }
    }
    private uint _quality;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint quality
    {
      get { return _quality; }
      set { _quality = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// An id with a min/max pair, used by StageReward once per star count. Both bounds are stored
  /// exactly as given, with no check that min does not exceed max.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageRewardShipDropTable")]
  public class StageRewardShipDropTable : global::ProtoBuf.IExtensible
  {

    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _min;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint min
    {
      get { return _min; }
      set { _min = value; }
    }
    private uint _max;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max
    {
      get { return _max; }
      set { _max = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mixes optional and required members: player_exp and gold are optional with a default of 0,
  /// while skill_point and the three drop tables are required. No member uses tags 7 or 8, so data
  /// on those tags is kept in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageReward")]
  public class StageReward : global::ProtoBuf.IExtensible
    {

      /// <summary>
      /// With IsRequired false and DefaultValue 0, a zero player_exp is left off the wire entirely.
      /// A message without tag 1 decodes back to 0, so zero and absent cannot be told apart.
      /// </summary>
      private uint _player_exp = default(uint);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint player_exp
        {
        get { return _player_exp; }
        set { _player_exp = value; }
        }
      /// <summary>
      /// gold follows the same rule: a value of 0 costs no bytes, while 5 costs two, the key 0x10
      /// and the varint 0x05.
      /// </summary>
      private uint _gold = default(uint);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint gold
        {
        get { return _gold; }
        set { _gold = value; }
        }
      /// <summary>
      /// Required, so skill_point is written even at 0, unlike the two optional members above.
      /// </summary>
      private uint _skill_point;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"skill_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint skill_point
        {
        get { return _skill_point; }
        set { _skill_point = value; }
        }
      /// <summary>
      /// The three drop tables sit on tags 4 to 6 as separate nested messages; each one is null
      /// until it is assigned or decoded.
      /// </summary>
      private StageRewardShipDropTable _ship_drop_1_star;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ship_drop_1_star", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public StageRewardShipDropTable ship_drop_1_star
      {
        get { return _ship_drop_1_star; }
        set { _ship_drop_1_star = value; }
      }
      private StageRewardShipDropTable _ship_drop_2_stars;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ship_drop_2_stars", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public StageRewardShipDropTable ship_drop_2_stars
      {
        get { return _ship_drop_2_stars; }
        set { _ship_drop_2_stars = value; }
      }
      private StageRewardShipDropTable _ship_drop_3_stars;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ship_drop_3_stars", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public StageRewardShipDropTable ship_drop_3_stars
      {
        get { return _ship_drop_3_stars; }
        set { _ship_drop_3_stars = value; }
      }
      /// <summary>
      /// Repeated uints on tag 9 without IsPacked, so each value is written with its own key 0x48
      /// followed by its varint. Three counts therefore cost three keys, and decoding appends them
      /// in order to this readonly list.
      /// </summary>
      private readonly global::System.Collections.Generic.List<uint> _shell_counts = new global::System.Collections.Generic.List<uint>();
      [global::ProtoBuf.ProtoMember(9, Name=@"shell_counts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<uint> shell_counts
        {
        get { return _shell_counts; }
      }
  
      /// <summary>
      /// Holds any unrecognised reward fields so that reserializing keeps them.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }
