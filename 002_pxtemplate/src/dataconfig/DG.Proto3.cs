/*
 * Holds one flat block of game-wide tuning numbers, asset ids and timings as a protobuf-net
 * contract, so a single message can be read into this object or written out from it. Each scalar
 * member pairs a private backing field, which starts at its type's zero or at an empty string,
 * with a public property; the property's ProtoMember attribute fixes the wire tag, and tags run
 * from 1 to 346 in declaration order. The two List<uint> members have no setter, so protobuf-net
 * fills them through their getters. Tags this class does not declare go into the extension store
 * reached through IExtensible, which lets them survive a read followed by a write.
 */
namespace dataconfig
{
  /// <summary>
  /// The contract name only labels the message when protobuf-net describes this type, for example
  /// in schema text. It is never written into the binary stream, because the wire format identifies
  /// members by tag number alone.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"UNIVERSAL")]
  [global::System.Serializable]
  public class UNIVERSAL : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null. protobuf-net asks for it with createIfMissing set to true when a read meets a
    /// tag that no member below declares, and the bytes it keeps there are written out again on
    /// serialization. Unknown tags therefore pass through this object without being lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Starts at zero. The attribute below declares that same zero as the DefaultValue, so
    /// protobuf-net does not write a 0, and a message without tag 1 leaves the field at 0. A reader
    /// of the object cannot tell a missing value from an explicit zero.
    /// </summary>
    private uint _init_max_stamina = default(uint);
    /// <summary>
    /// On a uint, TwosComplement gives a plain varint. The key is 1*8 + 0 = 8 in a single byte, a
    /// value of 120 adds one more byte, and 300 needs two bytes because it is above 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"init_max_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint init_max_stamina
    {
      // A plain field read with no lazy loading or range check, so callers see exactly what was
      // deserialized or last assigned.
      get { return _init_max_stamina; }
      // Accepts any uint without clamping. Assigning 0 removes the member from the next serialized
      // output, because 0 matches the declared default.
      set { _init_max_stamina = value; }
    }
    /// <summary>
    /// Stored independently of init_max_stamina. This class does no arithmetic on the two, so any
    /// rule that combines them lives outside this type.
    /// </summary>
    private uint _increase_max_stamina_per_level = default(uint);
    /// <summary>
    /// Tag 2 gives key byte 2*8 = 16. A small value such as 5 makes the whole entry two bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"increase_max_stamina_per_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint increase_max_stamina_per_level
    {
      get { return _increase_max_stamina_per_level; }
      set { _increase_max_stamina_per_level = value; }
    }
    /// <summary>
    /// A third stamina-related uint with no link in code to tags 1 and 2. Any of the three can be
    /// set while the others stay at 0.
    /// </summary>
    private uint _increase_max_stamina_per_campaign = default(uint);
    /// <summary>
    /// Tag 3 gives key byte 24, and the value follows as an unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"increase_max_stamina_per_campaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint increase_max_stamina_per_campaign
    {
      get { return _increase_max_stamina_per_campaign; }
      set { _increase_max_stamina_per_campaign = value; }
    }
    /// <summary>
    /// Kept as a separate count next to the period in tag 5. The class accepts 0 for either one and
    /// does not check them against each other.
    /// </summary>
    private uint _recover_stamina_per_period = default(uint);
    /// <summary>
    /// Tag 4 gives key byte 32. A value of 0 is not written, because it equals the DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"recover_stamina_per_period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint recover_stamina_per_period
    {
      get { return _recover_stamina_per_period; }
      set { _recover_stamina_per_period = value; }
    }
    /// <summary>
    /// Unsigned, so a negative period cannot be stored. The largest storable value, 4294967295,
    /// takes five varint payload bytes.
    /// </summary>
    private uint _recover_stamina_period_second = default(uint);
    /// <summary>
    /// Tag 5 gives key byte 40. Seconds up to 127 fit in one payload byte, and values up to 16383
    /// fit in two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"recover_stamina_period_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint recover_stamina_period_second
    {
      get { return _recover_stamina_period_second; }
      set { _recover_stamina_period_second = value; }
    }
    /// <summary>
    /// Tag 6, key byte 48. Like the other init_ members it only holds a number; it assigns nothing
    /// to any other object.
    /// </summary>
    private uint _init_leadership = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"init_leadership", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint init_leadership
    {
      get { return _init_leadership; }
      set { _init_leadership = value; }
    }
    /// <summary>
    /// Tag 7, key byte 56. It is stored apart from init_leadership, so an increment of 0 is legal
    /// and stays off the wire.
    /// </summary>
    private uint _increase_leadership = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"increase_leadership", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint increase_leadership
    {
      get { return _increase_leadership; }
      set { _increase_leadership = value; }
    }
    /// <summary>
    /// Tag 8, key byte 64. It is a bare uint id; this class does not look anything up with it.
    /// </summary>
    private uint _ugc_scene = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ugc_scene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ugc_scene
    {
      get { return _ugc_scene; }
      set { _ugc_scene = value; }
    }
    /// <summary>
    /// The mixed-case name appears the same way in the property and in the Name string, so schema
    /// text produced from this contract keeps that casing. Tag 9 gives key byte 72.
    /// </summary>
    private uint _VFX_eat_mana = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"VFX_eat_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint VFX_eat_mana
    {
      get { return _VFX_eat_mana; }
      set { _VFX_eat_mana = value; }
    }
    /// <summary>
    /// Tag 10, key byte 80. Zero and absence look the same here, as with every defaulted uint in
    /// this class.
    /// </summary>
    private uint _init_gold = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"init_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint init_gold
    {
      get { return _init_gold; }
      set { _init_gold = value; }
    }
    /// <summary>
    /// Tag 11, key byte 88. Paired by name with init_gold, but the two fields have no shared logic.
    /// </summary>
    private uint _init_grog = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"init_grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint init_grog
    {
      get { return _init_grog; }
      set { _init_grog = value; }
    }
    /// <summary>
    /// Opens twenty groups of four buff members laid out by tag. For group N, max_num has tag 12 +
    /// 4*(N-1), and art, attach_node and buff_sfx_id follow at one, two and three above that. For N
    /// = 20 this gives 88, 89, 90 and 91, which matches the last group.
    /// </summary>
    private uint _buffs_buff_1_max_num = default(uint);
    /// <summary>
    /// Tag 12 gives key byte 96. Groups live only in member names, not in an array, so a 21st group
    /// would need new members with tags above 346, because 92 and up are already taken.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"buffs_buff_1_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_1_max_num
    {
      get { return _buffs_buff_1_max_num; }
      set { _buffs_buff_1_max_num = value; }
    }
    /// <summary>
    /// Tag 13, key byte 104. The art id and max_num of a group are separate fields, and setting one
    /// leaves the others at their current values.
    /// </summary>
    private uint _buffs_buff_1_art = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"buffs_buff_1_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_1_art
    {
      get { return _buffs_buff_1_art; }
      set { _buffs_buff_1_art = value; }
    }
    /// <summary>
    /// Tag 14, key byte 112. Stored as a bare uint with no link to any node table in this class.
    /// </summary>
    private uint _buffs_buff_1_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"buffs_buff_1_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_1_attach_node
    {
      get { return _buffs_buff_1_attach_node; }
      set { _buffs_buff_1_attach_node = value; }
    }
    /// <summary>
    /// Tag 15 is the last tag whose key fits in one byte, since 15*8 = 120 is below 128. Every
    /// member from tag 16 onward spends two bytes on its key.
    /// </summary>
    private uint _buffs_buff_1_buff_sfx_id = default(uint);
    /// <summary>
    /// Renaming the property would not change the wire format, because readers match tag 15, not
    /// the name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"buffs_buff_1_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_1_buff_sfx_id
    {
      get { return _buffs_buff_1_buff_sfx_id; }
      set { _buffs_buff_1_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 2 starts at 12 + 4*1 = 16. Its key is 128, the first two-byte key, written as varint
    /// bytes 0x80 0x01.
    /// </summary>
    private uint _buffs_buff_2_max_num = default(uint);
    /// <summary>
    /// Changing this tag would break reading data written with the old tag. The old value would
    /// land in the extension store instead of in this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"buffs_buff_2_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_2_max_num
    {
      get { return _buffs_buff_2_max_num; }
      set { _buffs_buff_2_max_num = value; }
    }
    /// <summary>
    /// Tag 17 gives key 136, which takes two bytes. Like the group-1 art id, it is stored without
    /// any check.
    /// </summary>
    private uint _buffs_buff_2_art = default(uint);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"buffs_buff_2_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_2_art
    {
      get { return _buffs_buff_2_art; }
      set { _buffs_buff_2_art = value; }
    }
    /// <summary>
    /// Tag 18 gives key 144. A group can hold a non-zero attach_node while its art stays 0, because
    /// nothing couples the four fields.
    /// </summary>
    private uint _buffs_buff_2_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"buffs_buff_2_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_2_attach_node
    {
      get { return _buffs_buff_2_attach_node; }
      set { _buffs_buff_2_attach_node = value; }
    }
    /// <summary>
    /// Tag 19 gives key 152. It closes group 2, and the next tag, 20, opens group 3.
    /// </summary>
    private uint _buffs_buff_2_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"buffs_buff_2_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_2_buff_sfx_id
    {
      get { return _buffs_buff_2_buff_sfx_id; }
      set { _buffs_buff_2_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 3 starts at 12 + 4*2 = 20, with key 160. The max_num value is unsigned and unbounded
    /// here, so any limit it implies is applied outside this type.
    /// </summary>
    private uint _buffs_buff_3_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"buffs_buff_3_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_3_max_num
    {
      get { return _buffs_buff_3_max_num; }
      set { _buffs_buff_3_max_num = value; }
    }
    /// <summary>
    /// Tag 21 gives key 168. A zero id is omitted on write and reads back as 0.
    /// </summary>
    private uint _buffs_buff_3_art = default(uint);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"buffs_buff_3_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_3_art
    {
      get { return _buffs_buff_3_art; }
      set { _buffs_buff_3_art = value; }
    }
    /// <summary>
    /// Tag 22 gives key 176, stored as a plain varint.
    /// </summary>
    private uint _buffs_buff_3_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"buffs_buff_3_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_3_attach_node
    {
      get { return _buffs_buff_3_attach_node; }
      set { _buffs_buff_3_attach_node = value; }
    }
    /// <summary>
    /// Tag 23 gives key 184, the last member of group 3.
    /// </summary>
    private uint _buffs_buff_3_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"buffs_buff_3_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_3_buff_sfx_id
    {
      get { return _buffs_buff_3_buff_sfx_id; }
      set { _buffs_buff_3_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 4 starts at 12 + 4*3 = 24, with key 192 written as 0xC0 0x01.
    /// </summary>
    private uint _buffs_buff_4_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"buffs_buff_4_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_4_max_num
    {
      get { return _buffs_buff_4_max_num; }
      set { _buffs_buff_4_max_num = value; }
    }
    /// <summary>
    /// Tag 25 gives key 200. It holds an id number only; this class loads no asset.
    /// </summary>
    private uint _buffs_buff_4_art = default(uint);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"buffs_buff_4_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_4_art
    {
      get { return _buffs_buff_4_art; }
      set { _buffs_buff_4_art = value; }
    }
    /// <summary>
    /// Tag 26 gives key 208.
    /// </summary>
    private uint _buffs_buff_4_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"buffs_buff_4_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_4_attach_node
    {
      get { return _buffs_buff_4_attach_node; }
      set { _buffs_buff_4_attach_node = value; }
    }
    /// <summary>
    /// Tag 27 gives key 216, which ends group 4.
    /// </summary>
    private uint _buffs_buff_4_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"buffs_buff_4_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_4_buff_sfx_id
    {
      get { return _buffs_buff_4_buff_sfx_id; }
      set { _buffs_buff_4_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 5 starts at 12 + 4*4 = 28, with key 224. Values from 128 upward add a second payload
    /// byte after the key.
    /// </summary>
    private uint _buffs_buff_5_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"buffs_buff_5_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_5_max_num
    {
      get { return _buffs_buff_5_max_num; }
      set { _buffs_buff_5_max_num = value; }
    }
    /// <summary>
    /// Tag 29 gives key 232.
    /// </summary>
    private uint _buffs_buff_5_art = default(uint);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"buffs_buff_5_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_5_art
    {
      get { return _buffs_buff_5_art; }
      set { _buffs_buff_5_art = value; }
    }
    /// <summary>
    /// Tag 30 gives key 240.
    /// </summary>
    private uint _buffs_buff_5_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"buffs_buff_5_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_5_attach_node
    {
      get { return _buffs_buff_5_attach_node; }
      set { _buffs_buff_5_attach_node = value; }
    }
    /// <summary>
    /// Tag 31 gives key 248, the last member of group 5.
    /// </summary>
    private uint _buffs_buff_5_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"buffs_buff_5_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_5_buff_sfx_id
    {
      get { return _buffs_buff_5_buff_sfx_id; }
      set { _buffs_buff_5_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 6 starts at 12 + 4*5 = 32, with key 256 written as 0x80 0x02.
    /// </summary>
    private uint _buffs_buff_6_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"buffs_buff_6_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_6_max_num
    {
      get { return _buffs_buff_6_max_num; }
      set { _buffs_buff_6_max_num = value; }
    }
    /// <summary>
    /// Tag 33 gives key 264. Reordering these declarations would not change the wire format,
    /// because only the tag numbers matter.
    /// </summary>
    private uint _buffs_buff_6_art = default(uint);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"buffs_buff_6_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_6_art
    {
      get { return _buffs_buff_6_art; }
      set { _buffs_buff_6_art = value; }
    }
    /// <summary>
    /// Tag 34 gives key 272.
    /// </summary>
    private uint _buffs_buff_6_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"buffs_buff_6_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_6_attach_node
    {
      get { return _buffs_buff_6_attach_node; }
      set { _buffs_buff_6_attach_node = value; }
    }
    /// <summary>
    /// Tag 35 gives key 280.
    /// </summary>
    private uint _buffs_buff_6_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"buffs_buff_6_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_6_buff_sfx_id
    {
      get { return _buffs_buff_6_buff_sfx_id; }
      set { _buffs_buff_6_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 7 starts at 12 + 4*6 = 36, with key 288.
    /// </summary>
    private uint _buffs_buff_7_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"buffs_buff_7_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_7_max_num
    {
      get { return _buffs_buff_7_max_num; }
      set { _buffs_buff_7_max_num = value; }
    }
    /// <summary>
    /// Tag 37 gives key 296.
    /// </summary>
    private uint _buffs_buff_7_art = default(uint);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"buffs_buff_7_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_7_art
    {
      get { return _buffs_buff_7_art; }
      set { _buffs_buff_7_art = value; }
    }
    /// <summary>
    /// Tag 38 gives key 304.
    /// </summary>
    private uint _buffs_buff_7_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"buffs_buff_7_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_7_attach_node
    {
      get { return _buffs_buff_7_attach_node; }
      set { _buffs_buff_7_attach_node = value; }
    }
    /// <summary>
    /// Tag 39 gives key 312.
    /// </summary>
    private uint _buffs_buff_7_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"buffs_buff_7_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_7_buff_sfx_id
    {
      get { return _buffs_buff_7_buff_sfx_id; }
      set { _buffs_buff_7_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 8 starts at 12 + 4*7 = 40, with key 320.
    /// </summary>
    private uint _buffs_buff_8_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"buffs_buff_8_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_8_max_num
    {
      get { return _buffs_buff_8_max_num; }
      set { _buffs_buff_8_max_num = value; }
    }
    /// <summary>
    /// Tag 41 gives key 328.
    /// </summary>
    private uint _buffs_buff_8_art = default(uint);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"buffs_buff_8_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_8_art
    {
      get { return _buffs_buff_8_art; }
      set { _buffs_buff_8_art = value; }
    }
    /// <summary>
    /// Tag 42 gives key 336.
    /// </summary>
    private uint _buffs_buff_8_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"buffs_buff_8_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_8_attach_node
    {
      get { return _buffs_buff_8_attach_node; }
      set { _buffs_buff_8_attach_node = value; }
    }
    /// <summary>
    /// Tag 43 gives key 344.
    /// </summary>
    private uint _buffs_buff_8_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"buffs_buff_8_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_8_buff_sfx_id
    {
      get { return _buffs_buff_8_buff_sfx_id; }
      set { _buffs_buff_8_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 9 starts at 12 + 4*8 = 44, with key 352. Its max_num has the same unsigned, unchecked
    /// storage as in the groups above.
    /// </summary>
    private uint _buffs_buff_9_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"buffs_buff_9_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_9_max_num
    {
      get { return _buffs_buff_9_max_num; }
      set { _buffs_buff_9_max_num = value; }
    }
    /// <summary>
    /// Tag 45 gives key 360.
    /// </summary>
    private uint _buffs_buff_9_art = default(uint);
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"buffs_buff_9_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_9_art
    {
      get { return _buffs_buff_9_art; }
      set { _buffs_buff_9_art = value; }
    }
    /// <summary>
    /// Tag 46 gives key 368.
    /// </summary>
    private uint _buffs_buff_9_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"buffs_buff_9_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_9_attach_node
    {
      get { return _buffs_buff_9_attach_node; }
      set { _buffs_buff_9_attach_node = value; }
    }
    /// <summary>
    /// Tag 47 gives key 376.
    /// </summary>
    private uint _buffs_buff_9_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"buffs_buff_9_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_9_buff_sfx_id
    {
      get { return _buffs_buff_9_buff_sfx_id; }
      set { _buffs_buff_9_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 10 starts at 12 + 4*9 = 48, with key 384 written as 0x80 0x03.
    /// </summary>
    private uint _buffs_buff_10_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"buffs_buff_10_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_10_max_num
    {
      get { return _buffs_buff_10_max_num; }
      set { _buffs_buff_10_max_num = value; }
    }
    /// <summary>
    /// Tag 49 gives key 392.
    /// </summary>
    private uint _buffs_buff_10_art = default(uint);
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"buffs_buff_10_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_10_art
    {
      get { return _buffs_buff_10_art; }
      set { _buffs_buff_10_art = value; }
    }
    /// <summary>
    /// Tag 50 gives key 400.
    /// </summary>
    private uint _buffs_buff_10_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"buffs_buff_10_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_10_attach_node
    {
      get { return _buffs_buff_10_attach_node; }
      set { _buffs_buff_10_attach_node = value; }
    }
    /// <summary>
    /// Tag 51 gives key 408, which ends group 10, the halfway point of the twenty groups.
    /// </summary>
    private uint _buffs_buff_10_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"buffs_buff_10_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_10_buff_sfx_id
    {
      get { return _buffs_buff_10_buff_sfx_id; }
      set { _buffs_buff_10_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 11 starts at 12 + 4*10 = 52, with key 416.
    /// </summary>
    private uint _buffs_buff_11_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"buffs_buff_11_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_11_max_num
    {
      get { return _buffs_buff_11_max_num; }
      set { _buffs_buff_11_max_num = value; }
    }
    /// <summary>
    /// Tag 53 gives key 424.
    /// </summary>
    private uint _buffs_buff_11_art = default(uint);
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"buffs_buff_11_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_11_art
    {
      get { return _buffs_buff_11_art; }
      set { _buffs_buff_11_art = value; }
    }
    /// <summary>
    /// Tag 54 gives key 432.
    /// </summary>
    private uint _buffs_buff_11_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"buffs_buff_11_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_11_attach_node
    {
      get { return _buffs_buff_11_attach_node; }
      set { _buffs_buff_11_attach_node = value; }
    }
    /// <summary>
    /// Tag 55 gives key 440.
    /// </summary>
    private uint _buffs_buff_11_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"buffs_buff_11_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_11_buff_sfx_id
    {
      get { return _buffs_buff_11_buff_sfx_id; }
      set { _buffs_buff_11_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 12 starts at 12 + 4*11 = 56, with key 448.
    /// </summary>
    private uint _buffs_buff_12_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"buffs_buff_12_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_12_max_num
    {
      get { return _buffs_buff_12_max_num; }
      set { _buffs_buff_12_max_num = value; }
    }
    /// <summary>
    /// Tag 57 gives key 456.
    /// </summary>
    private uint _buffs_buff_12_art = default(uint);
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"buffs_buff_12_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_12_art
    {
      get { return _buffs_buff_12_art; }
      set { _buffs_buff_12_art = value; }
    }
    /// <summary>
    /// Tag 58 gives key 464.
    /// </summary>
    private uint _buffs_buff_12_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"buffs_buff_12_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_12_attach_node
    {
      get { return _buffs_buff_12_attach_node; }
      set { _buffs_buff_12_attach_node = value; }
    }
    /// <summary>
    /// Tag 59 gives key 472.
    /// </summary>
    private uint _buffs_buff_12_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"buffs_buff_12_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_12_buff_sfx_id
    {
      get { return _buffs_buff_12_buff_sfx_id; }
      set { _buffs_buff_12_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 13 starts at 12 + 4*12 = 60, with key 480.
    /// </summary>
    private uint _buffs_buff_13_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"buffs_buff_13_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_13_max_num
    {
      get { return _buffs_buff_13_max_num; }
      set { _buffs_buff_13_max_num = value; }
    }
    /// <summary>
    /// Tag 61 gives key 488.
    /// </summary>
    private uint _buffs_buff_13_art = default(uint);
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"buffs_buff_13_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_13_art
    {
      get { return _buffs_buff_13_art; }
      set { _buffs_buff_13_art = value; }
    }
    /// <summary>
    /// Tag 62 gives key 496.
    /// </summary>
    private uint _buffs_buff_13_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"buffs_buff_13_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_13_attach_node
    {
      get { return _buffs_buff_13_attach_node; }
      set { _buffs_buff_13_attach_node = value; }
    }
    /// <summary>
    /// Tag 63 gives key 504.
    /// </summary>
    private uint _buffs_buff_13_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"buffs_buff_13_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_13_buff_sfx_id
    {
      get { return _buffs_buff_13_buff_sfx_id; }
      set { _buffs_buff_13_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 14 starts at 12 + 4*13 = 64, with key 512 written as 0x80 0x04.
    /// </summary>
    private uint _buffs_buff_14_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"buffs_buff_14_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_14_max_num
    {
      get { return _buffs_buff_14_max_num; }
      set { _buffs_buff_14_max_num = value; }
    }
    /// <summary>
    /// Tag 65 gives key 520.
    /// </summary>
    private uint _buffs_buff_14_art = default(uint);
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"buffs_buff_14_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_14_art
    {
      get { return _buffs_buff_14_art; }
      set { _buffs_buff_14_art = value; }
    }
    /// <summary>
    /// Tag 66 gives key 528.
    /// </summary>
    private uint _buffs_buff_14_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"buffs_buff_14_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_14_attach_node
    {
      get { return _buffs_buff_14_attach_node; }
      set { _buffs_buff_14_attach_node = value; }
    }
    /// <summary>
    /// Tag 67 gives key 536.
    /// </summary>
    private uint _buffs_buff_14_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"buffs_buff_14_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_14_buff_sfx_id
    {
      get { return _buffs_buff_14_buff_sfx_id; }
      set { _buffs_buff_14_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 15 starts at 12 + 4*14 = 68, with key 544.
    /// </summary>
    private uint _buffs_buff_15_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"buffs_buff_15_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_15_max_num
    {
      get { return _buffs_buff_15_max_num; }
      set { _buffs_buff_15_max_num = value; }
    }
    /// <summary>
    /// Tag 69 gives key 552.
    /// </summary>
    private uint _buffs_buff_15_art = default(uint);
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"buffs_buff_15_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_15_art
    {
      get { return _buffs_buff_15_art; }
      set { _buffs_buff_15_art = value; }
    }
    /// <summary>
    /// Tag 70 gives key 560.
    /// </summary>
    private uint _buffs_buff_15_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"buffs_buff_15_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_15_attach_node
    {
      get { return _buffs_buff_15_attach_node; }
      set { _buffs_buff_15_attach_node = value; }
    }
    /// <summary>
    /// Tag 71 gives key 568.
    /// </summary>
    private uint _buffs_buff_15_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"buffs_buff_15_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_15_buff_sfx_id
    {
      get { return _buffs_buff_15_buff_sfx_id; }
      set { _buffs_buff_15_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 16 starts at 12 + 4*15 = 72, with key 576.
    /// </summary>
    private uint _buffs_buff_16_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"buffs_buff_16_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_16_max_num
    {
      get { return _buffs_buff_16_max_num; }
      set { _buffs_buff_16_max_num = value; }
    }
    /// <summary>
    /// Tag 73 gives key 584.
    /// </summary>
    private uint _buffs_buff_16_art = default(uint);
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"buffs_buff_16_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_16_art
    {
      get { return _buffs_buff_16_art; }
      set { _buffs_buff_16_art = value; }
    }
    /// <summary>
    /// Tag 74 gives key 592.
    /// </summary>
    private uint _buffs_buff_16_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"buffs_buff_16_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_16_attach_node
    {
      get { return _buffs_buff_16_attach_node; }
      set { _buffs_buff_16_attach_node = value; }
    }
    /// <summary>
    /// Tag 75 gives key 600.
    /// </summary>
    private uint _buffs_buff_16_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"buffs_buff_16_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_16_buff_sfx_id
    {
      get { return _buffs_buff_16_buff_sfx_id; }
      set { _buffs_buff_16_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 17 starts at 12 + 4*16 = 76, with key 608.
    /// </summary>
    private uint _buffs_buff_17_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"buffs_buff_17_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_17_max_num
    {
      get { return _buffs_buff_17_max_num; }
      set { _buffs_buff_17_max_num = value; }
    }
    /// <summary>
    /// Tag 77 gives key 616.
    /// </summary>
    private uint _buffs_buff_17_art = default(uint);
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"buffs_buff_17_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_17_art
    {
      get { return _buffs_buff_17_art; }
      set { _buffs_buff_17_art = value; }
    }
    /// <summary>
    /// Tag 78 gives key 624.
    /// </summary>
    private uint _buffs_buff_17_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"buffs_buff_17_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_17_attach_node
    {
      get { return _buffs_buff_17_attach_node; }
      set { _buffs_buff_17_attach_node = value; }
    }
    /// <summary>
    /// Tag 79 gives key 632.
    /// </summary>
    private uint _buffs_buff_17_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"buffs_buff_17_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_17_buff_sfx_id
    {
      get { return _buffs_buff_17_buff_sfx_id; }
      set { _buffs_buff_17_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 18 starts at 12 + 4*17 = 80, with key 640 written as 0x80 0x05.
    /// </summary>
    private uint _buffs_buff_18_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"buffs_buff_18_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_18_max_num
    {
      get { return _buffs_buff_18_max_num; }
      set { _buffs_buff_18_max_num = value; }
    }
    /// <summary>
    /// Tag 81 gives key 648.
    /// </summary>
    private uint _buffs_buff_18_art = default(uint);
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"buffs_buff_18_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_18_art
    {
      get { return _buffs_buff_18_art; }
      set { _buffs_buff_18_art = value; }
    }
    /// <summary>
    /// Tag 82 gives key 656.
    /// </summary>
    private uint _buffs_buff_18_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"buffs_buff_18_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_18_attach_node
    {
      get { return _buffs_buff_18_attach_node; }
      set { _buffs_buff_18_attach_node = value; }
    }
    /// <summary>
    /// Tag 83 gives key 664.
    /// </summary>
    private uint _buffs_buff_18_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"buffs_buff_18_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_18_buff_sfx_id
    {
      get { return _buffs_buff_18_buff_sfx_id; }
      set { _buffs_buff_18_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 19 starts at 12 + 4*18 = 84, with key 672.
    /// </summary>
    private uint _buffs_buff_19_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"buffs_buff_19_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_19_max_num
    {
      get { return _buffs_buff_19_max_num; }
      set { _buffs_buff_19_max_num = value; }
    }
    /// <summary>
    /// Tag 85 gives key 680.
    /// </summary>
    private uint _buffs_buff_19_art = default(uint);
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"buffs_buff_19_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_19_art
    {
      get { return _buffs_buff_19_art; }
      set { _buffs_buff_19_art = value; }
    }
    /// <summary>
    /// Tag 86 gives key 688.
    /// </summary>
    private uint _buffs_buff_19_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"buffs_buff_19_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_19_attach_node
    {
      get { return _buffs_buff_19_attach_node; }
      set { _buffs_buff_19_attach_node = value; }
    }
    /// <summary>
    /// Tag 87 gives key 696.
    /// </summary>
    private uint _buffs_buff_19_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"buffs_buff_19_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_19_buff_sfx_id
    {
      get { return _buffs_buff_19_buff_sfx_id; }
      set { _buffs_buff_19_buff_sfx_id = value; }
    }
    /// <summary>
    /// Group 20, the last, starts at 12 + 4*19 = 88, with key 704.
    /// </summary>
    private uint _buffs_buff_20_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"buffs_buff_20_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_20_max_num
    {
      get { return _buffs_buff_20_max_num; }
      set { _buffs_buff_20_max_num = value; }
    }
    /// <summary>
    /// Tag 89 gives key 712.
    /// </summary>
    private uint _buffs_buff_20_art = default(uint);
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"buffs_buff_20_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_20_art
    {
      get { return _buffs_buff_20_art; }
      set { _buffs_buff_20_art = value; }
    }
    /// <summary>
    /// Tag 90 gives key 720.
    /// </summary>
    private uint _buffs_buff_20_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"buffs_buff_20_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_20_attach_node
    {
      get { return _buffs_buff_20_attach_node; }
      set { _buffs_buff_20_attach_node = value; }
    }
    /// <summary>
    /// Tag 91 closes the buff block. Tag 92, the next free number, goes to the float below.
    /// </summary>
    private uint _buffs_buff_20_buff_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"buffs_buff_20_buff_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffs_buff_20_buff_sfx_id
    {
      get { return _buffs_buff_20_buff_sfx_id; }
      set { _buffs_buff_20_buff_sfx_id = value; }
    }
    /// <summary>
    /// The first float member. FixedSize stores it as a 4-byte fixed32 after key 92*8 + 5 = 741,
    /// which is written as the two bytes 0xE5 0x05. So a non-zero rate costs six bytes whatever its
    /// magnitude.
    /// </summary>
    private float _tile_lose_blood_rate = default(float);
    /// <summary>
    /// Wire type 5 is fixed here. Switching this member to an integer type would change the wire
    /// type, and data already written would no longer read into it as before.
    /// </summary>
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"tile_lose_blood_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float tile_lose_blood_rate
    {
      get { return _tile_lose_blood_rate; }
      set { _tile_lose_blood_rate = value; }
    }
    /// <summary>
    /// Tag 93 is a uint, read as a varint. It sits next to the float rate in tag 92 but is a
    /// different type, so the two are not interchangeable on the wire.
    /// </summary>
    private uint _tile_lose_blood_num = default(uint);
    [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"tile_lose_blood_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tile_lose_blood_num
    {
      get { return _tile_lose_blood_num; }
      set { _tile_lose_blood_num = value; }
    }
    /// <summary>
    /// Tag 94 gives fixed32 key 757. A rate of 0.0 matches the DefaultValue and is skipped.
    /// </summary>
    private float _monster_lose_blood_rate = default(float);
    [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"monster_lose_blood_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float monster_lose_blood_rate
    {
      get { return _monster_lose_blood_rate; }
      set { _monster_lose_blood_rate = value; }
    }
    /// <summary>
    /// Tag 95 gives varint key 760, the integer counterpart of the float in tag 94.
    /// </summary>
    private uint _monster_lose_blood_num = default(uint);
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"monster_lose_blood_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint monster_lose_blood_num
    {
      get { return _monster_lose_blood_num; }
      set { _monster_lose_blood_num = value; }
    }
    /// <summary>
    /// Tag 96 gives key 768. It holds an asset id as a bare number.
    /// </summary>
    private uint _bottom_assetid = default(uint);
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"bottom_assetid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bottom_assetid
    {
      get { return _bottom_assetid; }
      set { _bottom_assetid = value; }
    }
    /// <summary>
    /// Tag 97 gives fixed32 key 781. The float carries its own sign, so, unlike the uint members,
    /// it can hold a negative height.
    /// </summary>
    private float _bottom_height = default(float);
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"bottom_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float bottom_height
    {
      get { return _bottom_height; }
      set { _bottom_height = value; }
    }
    /// <summary>
    /// Starts ten min/max pairs at tags 98 to 113. Each pair is two independent uints, and this
    /// class does not check that min stays at or below max.
    /// </summary>
    private uint _gold_min_base_value = default(uint);
    /// <summary>
    /// Tag 98 gives key 784.
    /// </summary>
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"gold_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_min_base_value
    {
      get { return _gold_min_base_value; }
      set { _gold_min_base_value = value; }
    }
    /// <summary>
    /// Tag 99 gives key 792. This is the max half of the gold pair. Values are unsigned, so a range
    /// such as 10 to 50 is stored as two positive varints.
    /// </summary>
    private uint _gold_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"gold_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_max_base_value
    {
      get { return _gold_max_base_value; }
      set { _gold_max_base_value = value; }
    }
    /// <summary>
    /// Tag 100 gives key 800, written as 0xA0 0x06.
    /// </summary>
    private uint _grog_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"grog_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint grog_min_base_value
    {
      get { return _grog_min_base_value; }
      set { _grog_min_base_value = value; }
    }
    /// <summary>
    /// Tag 101 gives key 808.
    /// </summary>
    private uint _grog_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"grog_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint grog_max_base_value
    {
      get { return _grog_max_base_value; }
      set { _grog_max_base_value = value; }
    }
    /// <summary>
    /// Tag 102 gives key 816.
    /// </summary>
    private uint _eventstar_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"eventstar_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint eventstar_min_base_value
    {
      get { return _eventstar_min_base_value; }
      set { _eventstar_min_base_value = value; }
    }
    /// <summary>
    /// Tag 103 gives key 824.
    /// </summary>
    private uint _eventstar_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"eventstar_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint eventstar_max_base_value
    {
      get { return _eventstar_max_base_value; }
      set { _eventstar_max_base_value = value; }
    }
    /// <summary>
    /// Tag 104 gives key 832.
    /// </summary>
    private uint _speedboost_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"speedboost_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint speedboost_min_base_value
    {
      get { return _speedboost_min_base_value; }
      set { _speedboost_min_base_value = value; }
    }
    /// <summary>
    /// Tag 105 gives key 840.
    /// </summary>
    private uint _speedboost_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"speedboost_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint speedboost_max_base_value
    {
      get { return _speedboost_max_base_value; }
      set { _speedboost_max_base_value = value; }
    }
    /// <summary>
    /// Tag 106 gives key 848.
    /// </summary>
    private uint _healitem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"healitem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint healitem_min_base_value
    {
      get { return _healitem_min_base_value; }
      set { _healitem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 107 gives key 856.
    /// </summary>
    private uint _healitem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"healitem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint healitem_max_base_value
    {
      get { return _healitem_max_base_value; }
      set { _healitem_max_base_value = value; }
    }
    /// <summary>
    /// Tag 108 gives key 864.
    /// </summary>
    private uint _rage_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"rage_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rage_min_base_value
    {
      get { return _rage_min_base_value; }
      set { _rage_min_base_value = value; }
    }
    /// <summary>
    /// Tag 109 gives key 872.
    /// </summary>
    private uint _rage_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"rage_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rage_max_base_value
    {
      get { return _rage_max_base_value; }
      set { _rage_max_base_value = value; }
    }
    /// <summary>
    /// Tag 110 gives key 880.
    /// </summary>
    private uint _invincibility_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"invincibility_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint invincibility_min_base_value
    {
      get { return _invincibility_min_base_value; }
      set { _invincibility_min_base_value = value; }
    }
    /// <summary>
    /// Tag 111 gives key 888.
    /// </summary>
    private uint _invincibility_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"invincibility_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint invincibility_max_base_value
    {
      get { return _invincibility_max_base_value; }
      set { _invincibility_max_base_value = value; }
    }
    /// <summary>
    /// Tag 112 gives key 896.
    /// </summary>
    private uint _extratime_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"extratime_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extratime_min_base_value
    {
      get { return _extratime_min_base_value; }
      set { _extratime_min_base_value = value; }
    }
    /// <summary>
    /// Tag 113 closes the item pairs. The next tag, 114, begins the gem pairs.
    /// </summary>
    private uint _extratime_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"extratime_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extratime_max_base_value
    {
      get { return _extratime_max_base_value; }
      set { _extratime_max_base_value = value; }
    }
    /// <summary>
    /// Begins six quality levels of gem min/max pairs. For quality N, sgem min has tag 114 +
    /// 4*(N-1), followed by sgem max, lgem min and lgem max. For N = 6 that gives 134 to 137, which
    /// matches the last block.
    /// </summary>
    private uint _qual1_sgem_min_base_value = default(uint);
    /// <summary>
    /// Tag 114 gives key 912.
    /// </summary>
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"qual1_sgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual1_sgem_min_base_value
    {
      get { return _qual1_sgem_min_base_value; }
      set { _qual1_sgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 115 gives key 920.
    /// </summary>
    private uint _qual1_sgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"qual1_sgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual1_sgem_max_base_value
    {
      get { return _qual1_sgem_max_base_value; }
      set { _qual1_sgem_max_base_value = value; }
    }
    /// <summary>
    /// Tag 116 gives key 928. The lgem pair for a quality is stored apart from its sgem pair.
    /// </summary>
    private uint _qual1_lgem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"qual1_lgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual1_lgem_min_base_value
    {
      get { return _qual1_lgem_min_base_value; }
      set { _qual1_lgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 117 gives key 936.
    /// </summary>
    private uint _qual1_lgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"qual1_lgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual1_lgem_max_base_value
    {
      get { return _qual1_lgem_max_base_value; }
      set { _qual1_lgem_max_base_value = value; }
    }
    /// <summary>
    /// Quality 2 starts at 114 + 4 = 118, with key 944.
    /// </summary>
    private uint _qual2_sgem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"qual2_sgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual2_sgem_min_base_value
    {
      get { return _qual2_sgem_min_base_value; }
      set { _qual2_sgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 119 gives key 952.
    /// </summary>
    private uint _qual2_sgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"qual2_sgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual2_sgem_max_base_value
    {
      get { return _qual2_sgem_max_base_value; }
      set { _qual2_sgem_max_base_value = value; }
    }
    /// <summary>
    /// Tag 120 gives key 960.
    /// </summary>
    private uint _qual2_lgem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"qual2_lgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual2_lgem_min_base_value
    {
      get { return _qual2_lgem_min_base_value; }
      set { _qual2_lgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 121 gives key 968.
    /// </summary>
    private uint _qual2_lgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"qual2_lgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual2_lgem_max_base_value
    {
      get { return _qual2_lgem_max_base_value; }
      set { _qual2_lgem_max_base_value = value; }
    }
    /// <summary>
    /// Quality 3 starts at 114 + 8 = 122, with key 976.
    /// </summary>
    private uint _qual3_sgem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"qual3_sgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual3_sgem_min_base_value
    {
      get { return _qual3_sgem_min_base_value; }
      set { _qual3_sgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 123 gives key 984.
    /// </summary>
    private uint _qual3_sgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"qual3_sgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual3_sgem_max_base_value
    {
      get { return _qual3_sgem_max_base_value; }
      set { _qual3_sgem_max_base_value = value; }
    }
    /// <summary>
    /// Tag 124 gives key 992.
    /// </summary>
    private uint _qual3_lgem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"qual3_lgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual3_lgem_min_base_value
    {
      get { return _qual3_lgem_min_base_value; }
      set { _qual3_lgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 125 gives key 1000.
    /// </summary>
    private uint _qual3_lgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"qual3_lgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual3_lgem_max_base_value
    {
      get { return _qual3_lgem_max_base_value; }
      set { _qual3_lgem_max_base_value = value; }
    }
    /// <summary>
    /// Quality 4 starts at 114 + 12 = 126, with key 1008.
    /// </summary>
    private uint _qual4_sgem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"qual4_sgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual4_sgem_min_base_value
    {
      get { return _qual4_sgem_min_base_value; }
      set { _qual4_sgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 127 gives key 1016.
    /// </summary>
    private uint _qual4_sgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"qual4_sgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual4_sgem_max_base_value
    {
      get { return _qual4_sgem_max_base_value; }
      set { _qual4_sgem_max_base_value = value; }
    }
    /// <summary>
    /// Tag 128 gives key 1024, written as 0x80 0x08.
    /// </summary>
    private uint _qual4_lgem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"qual4_lgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual4_lgem_min_base_value
    {
      get { return _qual4_lgem_min_base_value; }
      set { _qual4_lgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 129 gives key 1032.
    /// </summary>
    private uint _qual4_lgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"qual4_lgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual4_lgem_max_base_value
    {
      get { return _qual4_lgem_max_base_value; }
      set { _qual4_lgem_max_base_value = value; }
    }
    /// <summary>
    /// Quality 5 starts at 114 + 16 = 130, with key 1040.
    /// </summary>
    private uint _qual5_sgem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"qual5_sgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual5_sgem_min_base_value
    {
      get { return _qual5_sgem_min_base_value; }
      set { _qual5_sgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 131 gives key 1048.
    /// </summary>
    private uint _qual5_sgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"qual5_sgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual5_sgem_max_base_value
    {
      get { return _qual5_sgem_max_base_value; }
      set { _qual5_sgem_max_base_value = value; }
    }
    /// <summary>
    /// Tag 132 gives key 1056.
    /// </summary>
    private uint _qual5_lgem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"qual5_lgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual5_lgem_min_base_value
    {
      get { return _qual5_lgem_min_base_value; }
      set { _qual5_lgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 133 gives key 1064.
    /// </summary>
    private uint _qual5_lgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"qual5_lgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual5_lgem_max_base_value
    {
      get { return _qual5_lgem_max_base_value; }
      set { _qual5_lgem_max_base_value = value; }
    }
    /// <summary>
    /// Quality 6 starts at 114 + 20 = 134, with key 1072.
    /// </summary>
    private uint _qual6_sgem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"qual6_sgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual6_sgem_min_base_value
    {
      get { return _qual6_sgem_min_base_value; }
      set { _qual6_sgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 135 gives key 1080.
    /// </summary>
    private uint _qual6_sgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"qual6_sgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual6_sgem_max_base_value
    {
      get { return _qual6_sgem_max_base_value; }
      set { _qual6_sgem_max_base_value = value; }
    }
    /// <summary>
    /// Tag 136 gives key 1088.
    /// </summary>
    private uint _qual6_lgem_min_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"qual6_lgem_min_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual6_lgem_min_base_value
    {
      get { return _qual6_lgem_min_base_value; }
      set { _qual6_lgem_min_base_value = value; }
    }
    /// <summary>
    /// Tag 137 ends the gem ranges. Quality levels exist only in member names, so adding a seventh
    /// level would mean new members with unused tags.
    /// </summary>
    private uint _qual6_lgem_max_base_value = default(uint);
    [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"qual6_lgem_max_base_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qual6_lgem_max_base_value
    {
      get { return _qual6_lgem_max_base_value; }
      set { _qual6_lgem_max_base_value = value; }
    }
    /// <summary>
    /// Six floats at tags 138 to 143 describe two angle bands, each with a damage ratio. The class
    /// does not check that a begin angle is below its end angle, and it does not check that the
    /// bands stay apart.
    /// </summary>
    private float _critical_smallcrit_begin_angle = default(float);
    /// <summary>
    /// Tag 138 gives fixed32 key 138*8 + 5 = 1109, followed by 4 value bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"critical_smallcrit_begin_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float critical_smallcrit_begin_angle
    {
      get { return _critical_smallcrit_begin_angle; }
      set { _critical_smallcrit_begin_angle = value; }
    }
    /// <summary>
    /// Tag 139 gives key 1117. Any unit of the angle is left to whoever reads it; this class
    /// performs no conversion.
    /// </summary>
    private float _critical_smallcrit_end_angle = default(float);
    [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"critical_smallcrit_end_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float critical_smallcrit_end_angle
    {
      get { return _critical_smallcrit_end_angle; }
      set { _critical_smallcrit_end_angle = value; }
    }
    /// <summary>
    /// Tag 140 gives key 1125. A ratio of 0.0 is dropped on write and reads back as 0.0.
    /// </summary>
    private float _critical_smallcrit_damage_ratio = default(float);
    [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"critical_smallcrit_damage_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float critical_smallcrit_damage_ratio
    {
      get { return _critical_smallcrit_damage_ratio; }
      set { _critical_smallcrit_damage_ratio = value; }
    }
    /// <summary>
    /// Tag 141 gives key 1133.
    /// </summary>
    private float _critical_largecrit_begin_angle = default(float);
    [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"critical_largecrit_begin_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float critical_largecrit_begin_angle
    {
      get { return _critical_largecrit_begin_angle; }
      set { _critical_largecrit_begin_angle = value; }
    }
    /// <summary>
    /// Tag 142 gives key 1141.
    /// </summary>
    private float _critical_largecrit_end_angle = default(float);
    [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"critical_largecrit_end_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float critical_largecrit_end_angle
    {
      get { return _critical_largecrit_end_angle; }
      set { _critical_largecrit_end_angle = value; }
    }
    /// <summary>
    /// Tag 143 gives key 1149. It is stored separately from the small-band ratio in tag 140.
    /// </summary>
    private float _critical_largecrit_damage_ratio = default(float);
    [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"critical_largecrit_damage_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float critical_largecrit_damage_ratio
    {
      get { return _critical_largecrit_damage_ratio; }
      set { _critical_largecrit_damage_ratio = value; }
    }
    /// <summary>
    /// The first signed member. Scores at tags 144 to 175 use int, so they can be negative. With
    /// TwosComplement, a negative int is sign-extended to 64 bits before varint encoding, so -5
    /// takes ten payload bytes while +5 takes one.
    /// </summary>
    private int _score_global_skill = default(int);
    /// <summary>
    /// Tag 144 gives varint key 1152.
    /// </summary>
    [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"score_global_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_global_skill
    {
      get { return _score_global_skill; }
      set { _score_global_skill = value; }
    }
    /// <summary>
    /// Tag 145 gives key 1160. A 0 score is omitted because it equals default(int).
    /// </summary>
    private int _score_pickup_gold = default(int);
    [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"score_pickup_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_gold
    {
      get { return _score_pickup_gold; }
      set { _score_pickup_gold = value; }
    }
    /// <summary>
    /// Tag 146 gives key 1168.
    /// </summary>
    private int _score_pickup_grog = default(int);
    [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"score_pickup_grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_grog
    {
      get { return _score_pickup_grog; }
      set { _score_pickup_grog = value; }
    }
    /// <summary>
    /// Tag 147 gives key 1176.
    /// </summary>
    private int _score_pickup_mana = default(int);
    [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"score_pickup_mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_mana
    {
      get { return _score_pickup_mana; }
      set { _score_pickup_mana = value; }
    }
    /// <summary>
    /// Tag 148 gives key 1184.
    /// </summary>
    private int _score_pickup_eventstar = default(int);
    [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"score_pickup_eventstar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_eventstar
    {
      get { return _score_pickup_eventstar; }
      set { _score_pickup_eventstar = value; }
    }
    /// <summary>
    /// Tag 149 gives key 1192.
    /// </summary>
    private int _score_pickup_speedboost = default(int);
    [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"score_pickup_speedboost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_speedboost
    {
      get { return _score_pickup_speedboost; }
      set { _score_pickup_speedboost = value; }
    }
    /// <summary>
    /// Tag 150 gives key 1200.
    /// </summary>
    private int _score_pickup_healitem = default(int);
    [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"score_pickup_healitem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_healitem
    {
      get { return _score_pickup_healitem; }
      set { _score_pickup_healitem = value; }
    }
    /// <summary>
    /// Tag 151 gives key 1208.
    /// </summary>
    private int _score_pickup_rage = default(int);
    [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"score_pickup_rage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_rage
    {
      get { return _score_pickup_rage; }
      set { _score_pickup_rage = value; }
    }
    /// <summary>
    /// Tag 152 gives key 1216.
    /// </summary>
    private int _score_pickup_invincibility = default(int);
    [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"score_pickup_invincibility", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_invincibility
    {
      get { return _score_pickup_invincibility; }
      set { _score_pickup_invincibility = value; }
    }
    /// <summary>
    /// Tag 153 gives key 1224, the last of the item pickup scores.
    /// </summary>
    private int _score_pickup_extratime = default(int);
    [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"score_pickup_extratime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_extratime
    {
      get { return _score_pickup_extratime; }
      set { _score_pickup_extratime = value; }
    }
    /// <summary>
    /// Gem pickup scores run two per quality level. For quality N, sgem has tag 154 + 2*(N-1) and
    /// lgem has one more; for N = 6 that gives 164 and 165.
    /// </summary>
    private int _score_pickup_qual1_sgem = default(int);
    [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"score_pickup_qual1_sgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual1_sgem
    {
      get { return _score_pickup_qual1_sgem; }
      set { _score_pickup_qual1_sgem = value; }
    }
    /// <summary>
    /// Tag 155 gives key 1240.
    /// </summary>
    private int _score_pickup_qual1_lgem = default(int);
    [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"score_pickup_qual1_lgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual1_lgem
    {
      get { return _score_pickup_qual1_lgem; }
      set { _score_pickup_qual1_lgem = value; }
    }
    /// <summary>
    /// Tag 156 gives key 1248.
    /// </summary>
    private int _score_pickup_qual2_sgem = default(int);
    [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"score_pickup_qual2_sgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual2_sgem
    {
      get { return _score_pickup_qual2_sgem; }
      set { _score_pickup_qual2_sgem = value; }
    }
    /// <summary>
    /// Tag 157 gives key 1256.
    /// </summary>
    private int _score_pickup_qual2_lgem = default(int);
    [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"score_pickup_qual2_lgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual2_lgem
    {
      get { return _score_pickup_qual2_lgem; }
      set { _score_pickup_qual2_lgem = value; }
    }
    /// <summary>
    /// Tag 158 gives key 1264.
    /// </summary>
    private int _score_pickup_qual3_sgem = default(int);
    [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"score_pickup_qual3_sgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual3_sgem
    {
      get { return _score_pickup_qual3_sgem; }
      set { _score_pickup_qual3_sgem = value; }
    }
    /// <summary>
    /// Tag 159 gives key 1272.
    /// </summary>
    private int _score_pickup_qual3_lgem = default(int);
    [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"score_pickup_qual3_lgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual3_lgem
    {
      get { return _score_pickup_qual3_lgem; }
      set { _score_pickup_qual3_lgem = value; }
    }
    /// <summary>
    /// Tag 160 gives key 1280, written as 0x80 0x0A.
    /// </summary>
    private int _score_pickup_qual4_sgem = default(int);
    [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"score_pickup_qual4_sgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual4_sgem
    {
      get { return _score_pickup_qual4_sgem; }
      set { _score_pickup_qual4_sgem = value; }
    }
    /// <summary>
    /// Tag 161 gives key 1288.
    /// </summary>
    private int _score_pickup_qual4_lgem = default(int);
    [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"score_pickup_qual4_lgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual4_lgem
    {
      get { return _score_pickup_qual4_lgem; }
      set { _score_pickup_qual4_lgem = value; }
    }
    /// <summary>
    /// Tag 162 gives key 1296.
    /// </summary>
    private int _score_pickup_qual5_sgem = default(int);
    [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"score_pickup_qual5_sgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual5_sgem
    {
      get { return _score_pickup_qual5_sgem; }
      set { _score_pickup_qual5_sgem = value; }
    }
    /// <summary>
    /// Tag 163 gives key 1304.
    /// </summary>
    private int _score_pickup_qual5_lgem = default(int);
    [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"score_pickup_qual5_lgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual5_lgem
    {
      get { return _score_pickup_qual5_lgem; }
      set { _score_pickup_qual5_lgem = value; }
    }
    /// <summary>
    /// Tag 164 gives key 1312.
    /// </summary>
    private int _score_pickup_qual6_sgem = default(int);
    [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"score_pickup_qual6_sgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual6_sgem
    {
      get { return _score_pickup_qual6_sgem; }
      set { _score_pickup_qual6_sgem = value; }
    }
    /// <summary>
    /// Tag 165 gives key 1320, which ends the gem scores.
    /// </summary>
    private int _score_pickup_qual6_lgem = default(int);
    [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"score_pickup_qual6_lgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_pickup_qual6_lgem
    {
      get { return _score_pickup_qual6_lgem; }
      set { _score_pickup_qual6_lgem = value; }
    }
    /// <summary>
    /// Collision and structure scores run from tag 166 to 175. They are ints like the pickups, so a
    /// penalty can be stored as a negative value at the ten-byte cost described above.
    /// </summary>
    private int _score_normal_collide = default(int);
    [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"score_normal_collide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_normal_collide
    {
      get { return _score_normal_collide; }
      set { _score_normal_collide = value; }
    }
    /// <summary>
    /// Tag 167 gives key 1336.
    /// </summary>
    private int _score_bomb_collide = default(int);
    [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"score_bomb_collide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_bomb_collide
    {
      get { return _score_bomb_collide; }
      set { _score_bomb_collide = value; }
    }
    /// <summary>
    /// Tag 168 gives key 1344.
    /// </summary>
    private int _score_gate_collide = default(int);
    [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"score_gate_collide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_gate_collide
    {
      get { return _score_gate_collide; }
      set { _score_gate_collide = value; }
    }
    /// <summary>
    /// Tag 169 gives key 1352. This is separate from the collide score in tag 168.
    /// </summary>
    private int _score_gate_close = default(int);
    [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"score_gate_close", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_gate_close
    {
      get { return _score_gate_close; }
      set { _score_gate_close = value; }
    }
    /// <summary>
    /// Tag 170 gives key 1360.
    /// </summary>
    private int _score_hit_tower = default(int);
    [global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"score_hit_tower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_hit_tower
    {
      get { return _score_hit_tower; }
      set { _score_hit_tower = value; }
    }
    /// <summary>
    /// Tag 171 gives key 1368.
    /// </summary>
    private int _score_hit_headquarters = default(int);
    [global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"score_hit_headquarters", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_hit_headquarters
    {
      get { return _score_hit_headquarters; }
      set { _score_hit_headquarters = value; }
    }
    /// <summary>
    /// Tag 172 gives key 1376. Hit and kill scores are independent fields, so this class never adds
    /// one to the other.
    /// </summary>
    private int _score_kill_tower = default(int);
    [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"score_kill_tower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_kill_tower
    {
      get { return _score_kill_tower; }
      set { _score_kill_tower = value; }
    }
    /// <summary>
    /// Tag 173 gives key 1384.
    /// </summary>
    private int _score_kill_headquarters = default(int);
    [global::ProtoBuf.ProtoMember(173, IsRequired = false, Name=@"score_kill_headquarters", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_kill_headquarters
    {
      get { return _score_kill_headquarters; }
      set { _score_kill_headquarters = value; }
    }
    /// <summary>
    /// Tag 174 gives key 1392.
    /// </summary>
    private int _score_monster_collide = default(int);
    [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"score_monster_collide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_monster_collide
    {
      get { return _score_monster_collide; }
      set { _score_monster_collide = value; }
    }
    /// <summary>
    /// Tag 175 gives key 1400, the last int score in this run. Two more ints appear at tags 343 and
    /// 344.
    /// </summary>
    private int _score_building_collide = default(int);
    [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"score_building_collide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_building_collide
    {
      get { return _score_building_collide; }
      set { _score_building_collide = value; }
    }
    /// <summary>
    /// Six shell qualities each get an icon art id and an upgrade gold cost. Quality N uses tag 176
    /// + 2*(N-1) for the icon and one more for the cost, so quality 6 lands on 186 and 187.
    /// </summary>
    private uint _shell_quality_1_shell_icon_art = default(uint);
    [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"shell_quality_1_shell_icon_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_1_shell_icon_art
    {
      get { return _shell_quality_1_shell_icon_art; }
      set { _shell_quality_1_shell_icon_art = value; }
    }
    /// <summary>
    /// Tag 177 gives key 1416. The cost is unsigned and unchecked, and 0 is omitted on write.
    /// </summary>
    private uint _shell_quality_1_shell_upgrade_gold_cost = default(uint);
    [global::ProtoBuf.ProtoMember(177, IsRequired = false, Name=@"shell_quality_1_shell_upgrade_gold_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_1_shell_upgrade_gold_cost
    {
      get { return _shell_quality_1_shell_upgrade_gold_cost; }
      set { _shell_quality_1_shell_upgrade_gold_cost = value; }
    }
    /// <summary>
    /// Tag 178 gives key 1424.
    /// </summary>
    private uint _shell_quality_2_shell_icon_art = default(uint);
    [global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"shell_quality_2_shell_icon_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_2_shell_icon_art
    {
      get { return _shell_quality_2_shell_icon_art; }
      set { _shell_quality_2_shell_icon_art = value; }
    }
    /// <summary>
    /// Tag 179 gives key 1432.
    /// </summary>
    private uint _shell_quality_2_shell_upgrade_gold_cost = default(uint);
    [global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"shell_quality_2_shell_upgrade_gold_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_2_shell_upgrade_gold_cost
    {
      get { return _shell_quality_2_shell_upgrade_gold_cost; }
      set { _shell_quality_2_shell_upgrade_gold_cost = value; }
    }
    /// <summary>
    /// Tag 180 gives key 1440.
    /// </summary>
    private uint _shell_quality_3_shell_icon_art = default(uint);
    [global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"shell_quality_3_shell_icon_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_3_shell_icon_art
    {
      get { return _shell_quality_3_shell_icon_art; }
      set { _shell_quality_3_shell_icon_art = value; }
    }
    /// <summary>
    /// Tag 181 gives key 1448.
    /// </summary>
    private uint _shell_quality_3_shell_upgrade_gold_cost = default(uint);
    [global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"shell_quality_3_shell_upgrade_gold_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_3_shell_upgrade_gold_cost
    {
      get { return _shell_quality_3_shell_upgrade_gold_cost; }
      set { _shell_quality_3_shell_upgrade_gold_cost = value; }
    }
    /// <summary>
    /// Tag 182 gives key 1456.
    /// </summary>
    private uint _shell_quality_4_shell_icon_art = default(uint);
    [global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"shell_quality_4_shell_icon_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_4_shell_icon_art
    {
      get { return _shell_quality_4_shell_icon_art; }
      set { _shell_quality_4_shell_icon_art = value; }
    }
    /// <summary>
    /// Tag 183 gives key 1464.
    /// </summary>
    private uint _shell_quality_4_shell_upgrade_gold_cost = default(uint);
    [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"shell_quality_4_shell_upgrade_gold_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_4_shell_upgrade_gold_cost
    {
      get { return _shell_quality_4_shell_upgrade_gold_cost; }
      set { _shell_quality_4_shell_upgrade_gold_cost = value; }
    }
    /// <summary>
    /// Tag 184 gives key 1472.
    /// </summary>
    private uint _shell_quality_5_shell_icon_art = default(uint);
    [global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"shell_quality_5_shell_icon_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_5_shell_icon_art
    {
      get { return _shell_quality_5_shell_icon_art; }
      set { _shell_quality_5_shell_icon_art = value; }
    }
    /// <summary>
    /// Tag 185 gives key 1480.
    /// </summary>
    private uint _shell_quality_5_shell_upgrade_gold_cost = default(uint);
    [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"shell_quality_5_shell_upgrade_gold_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_5_shell_upgrade_gold_cost
    {
      get { return _shell_quality_5_shell_upgrade_gold_cost; }
      set { _shell_quality_5_shell_upgrade_gold_cost = value; }
    }
    /// <summary>
    /// Tag 186 gives key 1488.
    /// </summary>
    private uint _shell_quality_6_shell_icon_art = default(uint);
    [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"shell_quality_6_shell_icon_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_6_shell_icon_art
    {
      get { return _shell_quality_6_shell_icon_art; }
      set { _shell_quality_6_shell_icon_art = value; }
    }
    /// <summary>
    /// Tag 187 gives key 1496, the last shell member.
    /// </summary>
    private uint _shell_quality_6_shell_upgrade_gold_cost = default(uint);
    [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"shell_quality_6_shell_upgrade_gold_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shell_quality_6_shell_upgrade_gold_cost
    {
      get { return _shell_quality_6_shell_upgrade_gold_cost; }
      set { _shell_quality_6_shell_upgrade_gold_cost = value; }
    }
    /// <summary>
    /// Tag 188 gives key 1504. It is an unsigned integer, so fractional times cannot be stored
    /// here, unlike the float timing fields further down.
    /// </summary>
    private uint _kill_streak_streak_time = default(uint);
    [global::ProtoBuf.ProtoMember(188, IsRequired = false, Name=@"kill_streak_streak_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_streak_streak_time
    {
      get { return _kill_streak_streak_time; }
      set { _kill_streak_streak_time = value; }
    }
    /// <summary>
    /// Tag 189 gives key 1512. It is stored apart from the streak time, and nothing here ties a
    /// counter to it.
    /// </summary>
    private uint _kill_streak_streak_max = default(uint);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"kill_streak_streak_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_streak_streak_max
    {
      get { return _kill_streak_streak_max; }
      set { _kill_streak_streak_max = value; }
    }
    /// <summary>
    /// Tag 190 gives key 1520. It holds a sound id as a bare number.
    /// </summary>
    private uint _collide_sfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"collide_sfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint collide_sfx_id
    {
      get { return _collide_sfx_id; }
      set { _collide_sfx_id = value; }
    }
    /// <summary>
    /// Three grog costs at tags 191 to 193 come before the per-quality list in tag 194. All are
    /// unsigned, and 0 reads the same as absent.
    /// </summary>
    private uint _ugc_guard_cost_guard_grog_norm = default(uint);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"ugc_guard_cost_guard_grog_norm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ugc_guard_cost_guard_grog_norm
    {
      get { return _ugc_guard_cost_guard_grog_norm; }
      set { _ugc_guard_cost_guard_grog_norm = value; }
    }
    /// <summary>
    /// Tag 192 gives key 1536, written as 0x80 0x0C.
    /// </summary>
    private uint _ugc_guard_cost_guard_grog_miniboss = default(uint);
    [global::ProtoBuf.ProtoMember(192, IsRequired = false, Name=@"ugc_guard_cost_guard_grog_miniboss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ugc_guard_cost_guard_grog_miniboss
    {
      get { return _ugc_guard_cost_guard_grog_miniboss; }
      set { _ugc_guard_cost_guard_grog_miniboss = value; }
    }
    /// <summary>
    /// Tag 193 gives key 1544.
    /// </summary>
    private uint _ugc_guard_cost_guard_grog_boss = default(uint);
    [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"ugc_guard_cost_guard_grog_boss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ugc_guard_cost_guard_grog_boss
    {
      get { return _ugc_guard_cost_guard_grog_boss; }
      set { _ugc_guard_cost_guard_grog_boss = value; }
    }
    /// <summary>
    /// Readonly, so this list instance is created once and never replaced. protobuf-net adds
    /// decoded items to it, and reading into an object that already holds items appends to them
    /// instead of clearing them first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _ugc_guard_cost_fcost_quality = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Has no IsPacked, so each element is written as its own tag-194 entry with two-byte key 1552.
    /// Three elements cost three keys plus their values. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(194, Name=@"ugc_guard_cost_fcost_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> ugc_guard_cost_fcost_quality
    {
      // Returns the live list, so callers can Add, Remove or Clear it directly, and the next
      // serialization writes whatever it then holds. Element order is kept on the wire.
      get { return _ugc_guard_cost_fcost_quality; }
    }
  
    /// <summary>
    /// Tag 195 gives key 1560. It holds a ship id as a bare uint.
    /// </summary>
    private uint _treasure_ship_id = default(uint);
    [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"treasure_ship_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint treasure_ship_id
    {
      get { return _treasure_ship_id; }
      set { _treasure_ship_id = value; }
    }
    /// <summary>
    /// Tag 196 is a float, so the fixed32 key is 196*8 + 5 = 1573. It can hold fractional seconds
    /// such as 0.5, which the uint time fields cannot.
    /// </summary>
    private float _collide_stun_time = default(float);
    [global::ProtoBuf.ProtoMember(196, IsRequired = false, Name=@"collide_stun_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float collide_stun_time
    {
      get { return _collide_stun_time; }
      set { _collide_stun_time = value; }
    }
    /// <summary>
    /// Tag 197 gives key 1576.
    /// </summary>
    private uint _collide_stun_art = default(uint);
    [global::ProtoBuf.ProtoMember(197, IsRequired = false, Name=@"collide_stun_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint collide_stun_art
    {
      get { return _collide_stun_art; }
      set { _collide_stun_art = value; }
    }
    /// <summary>
    /// Tag 198 gives key 1584. It is a node index or id only; no node is resolved here.
    /// </summary>
    private uint _collide_art_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"collide_art_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint collide_art_attach_node
    {
      get { return _collide_art_attach_node; }
      set { _collide_art_attach_node = value; }
    }
    /// <summary>
    /// Tag 199 gives fixed32 key 1597. This is a cap in name only, because no setter in this class
    /// clamps any other speed against it.
    /// </summary>
    private float _max_fleet_speed = default(float);
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"max_fleet_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float max_fleet_speed
    {
      get { return _max_fleet_speed; }
      set { _max_fleet_speed = value; }
    }
    /// <summary>
    /// Tag 200 gives key 1605. It is a float ratio, so values like 0.25 are stored exactly as the
    /// nearest single-precision float.
    /// </summary>
    private float _min_fleet_speed_buff_ratio = default(float);
    [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"min_fleet_speed_buff_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float min_fleet_speed_buff_ratio
    {
      get { return _min_fleet_speed_buff_ratio; }
      set { _min_fleet_speed_buff_ratio = value; }
    }
    /// <summary>
    /// Mini-boss timings at tags 201 to 206 are floats. Each is set alone, and the class does not
    /// order them or check that later delays exceed earlier ones.
    /// </summary>
    private float _mini_boss_play_music_delay = default(float);
    [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"mini_boss_play_music_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float mini_boss_play_music_delay
    {
      get { return _mini_boss_play_music_delay; }
      set { _mini_boss_play_music_delay = value; }
    }
    /// <summary>
    /// Tag 202 gives key 1621.
    /// </summary>
    private float _mini_boss_health_bar_delay = default(float);
    [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"mini_boss_health_bar_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float mini_boss_health_bar_delay
    {
      get { return _mini_boss_health_bar_delay; }
      set { _mini_boss_health_bar_delay = value; }
    }
    /// <summary>
    /// Tag 203 gives key 1629.
    /// </summary>
    private float _mini_boss_start_fall_coins_delay = default(float);
    [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"mini_boss_start_fall_coins_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float mini_boss_start_fall_coins_delay
    {
      get { return _mini_boss_start_fall_coins_delay; }
      set { _mini_boss_start_fall_coins_delay = value; }
    }
    /// <summary>
    /// Tag 204 gives key 1637.
    /// </summary>
    private float _mini_boss_coins_fall_sec = default(float);
    [global::ProtoBuf.ProtoMember(204, IsRequired = false, Name=@"mini_boss_coins_fall_sec", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float mini_boss_coins_fall_sec
    {
      get { return _mini_boss_coins_fall_sec; }
      set { _mini_boss_coins_fall_sec = value; }
    }
    /// <summary>
    /// Tag 205 gives key 1645. A radius of 0.0 is skipped on write, like every other zero default
    /// here.
    /// </summary>
    private float _mini_boss_coins_fall_radius = default(float);
    [global::ProtoBuf.ProtoMember(205, IsRequired = false, Name=@"mini_boss_coins_fall_radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float mini_boss_coins_fall_radius
    {
      get { return _mini_boss_coins_fall_radius; }
      set { _mini_boss_coins_fall_radius = value; }
    }
    /// <summary>
    /// Tag 206 gives key 1653.
    /// </summary>
    private float _mini_boss_player_collect_coins_time = default(float);
    [global::ProtoBuf.ProtoMember(206, IsRequired = false, Name=@"mini_boss_player_collect_coins_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float mini_boss_player_collect_coins_time
    {
      get { return _mini_boss_player_collect_coins_time; }
      set { _mini_boss_player_collect_coins_time = value; }
    }
    /// <summary>
    /// Tag 207 returns to a varint uint, with key 1656, after the run of floats.
    /// </summary>
    private uint _mini_boss_coins_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name=@"mini_boss_coins_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mini_boss_coins_art_id
    {
      get { return _mini_boss_coins_art_id; }
      set { _mini_boss_coins_art_id = value; }
    }
    /// <summary>
    /// Boss timings at tags 208 to 221 are fourteen independent floats. Nothing in this class
    /// sequences them, so any ordering between delays is set by the data alone.
    /// </summary>
    private float _boss_pause_fleet_delay = default(float);
    [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name=@"boss_pause_fleet_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_pause_fleet_delay
    {
      get { return _boss_pause_fleet_delay; }
      set { _boss_pause_fleet_delay = value; }
    }
    /// <summary>
    /// Tag 209 gives key 1677.
    /// </summary>
    private float _boss_play_music_delay = default(float);
    [global::ProtoBuf.ProtoMember(209, IsRequired = false, Name=@"boss_play_music_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_play_music_delay
    {
      get { return _boss_play_music_delay; }
      set { _boss_play_music_delay = value; }
    }
    /// <summary>
    /// Tag 210 gives key 1685.
    /// </summary>
    private float _boss_camera_pan_delay = default(float);
    [global::ProtoBuf.ProtoMember(210, IsRequired = false, Name=@"boss_camera_pan_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_camera_pan_delay
    {
      get { return _boss_camera_pan_delay; }
      set { _boss_camera_pan_delay = value; }
    }
    /// <summary>
    /// Tag 211 gives key 1693.
    /// </summary>
    private float _boss_start_spawn_delay = default(float);
    [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name=@"boss_start_spawn_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_start_spawn_delay
    {
      get { return _boss_start_spawn_delay; }
      set { _boss_start_spawn_delay = value; }
    }
    /// <summary>
    /// Tag 212 gives key 1701.
    /// </summary>
    private float _boss_health_bar_delay = default(float);
    [global::ProtoBuf.ProtoMember(212, IsRequired = false, Name=@"boss_health_bar_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_health_bar_delay
    {
      get { return _boss_health_bar_delay; }
      set { _boss_health_bar_delay = value; }
    }
    /// <summary>
    /// Tag 213 gives key 1709.
    /// </summary>
    private float _boss_spawn_siren_out_delay = default(float);
    [global::ProtoBuf.ProtoMember(213, IsRequired = false, Name=@"boss_spawn_siren_out_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_spawn_siren_out_delay
    {
      get { return _boss_spawn_siren_out_delay; }
      set { _boss_spawn_siren_out_delay = value; }
    }
    /// <summary>
    /// The repeated word stays as written in the name. Tag 214 gives key 1717.
    /// </summary>
    private float _boss_boss_appear_delay = default(float);
    [global::ProtoBuf.ProtoMember(214, IsRequired = false, Name=@"boss_boss_appear_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_boss_appear_delay
    {
      get { return _boss_boss_appear_delay; }
      set { _boss_boss_appear_delay = value; }
    }
    /// <summary>
    /// Tag 215 gives key 1725.
    /// </summary>
    private float _boss_siren_disappear_delay = default(float);
    [global::ProtoBuf.ProtoMember(215, IsRequired = false, Name=@"boss_siren_disappear_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_siren_disappear_delay
    {
      get { return _boss_siren_disappear_delay; }
      set { _boss_siren_disappear_delay = value; }
    }
    /// <summary>
    /// Tag 216 gives key 1733.
    /// </summary>
    private float _boss_camera_to_fleet_delay = default(float);
    [global::ProtoBuf.ProtoMember(216, IsRequired = false, Name=@"boss_camera_to_fleet_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_camera_to_fleet_delay
    {
      get { return _boss_camera_to_fleet_delay; }
      set { _boss_camera_to_fleet_delay = value; }
    }
    /// <summary>
    /// Tag 217 gives key 1741.
    /// </summary>
    private float _boss_resume_fleet_movement_delay = default(float);
    [global::ProtoBuf.ProtoMember(217, IsRequired = false, Name=@"boss_resume_fleet_movement_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_resume_fleet_movement_delay
    {
      get { return _boss_resume_fleet_movement_delay; }
      set { _boss_resume_fleet_movement_delay = value; }
    }
    /// <summary>
    /// Tag 218 gives key 1749. It mirrors the mini-boss delay in tag 203 by name, but the two are
    /// separate fields.
    /// </summary>
    private float _boss_start_fall_coins_delay = default(float);
    [global::ProtoBuf.ProtoMember(218, IsRequired = false, Name=@"boss_start_fall_coins_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_start_fall_coins_delay
    {
      get { return _boss_start_fall_coins_delay; }
      set { _boss_start_fall_coins_delay = value; }
    }
    /// <summary>
    /// Tag 219 gives key 1757.
    /// </summary>
    private float _boss_coins_fall_sec = default(float);
    [global::ProtoBuf.ProtoMember(219, IsRequired = false, Name=@"boss_coins_fall_sec", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_coins_fall_sec
    {
      get { return _boss_coins_fall_sec; }
      set { _boss_coins_fall_sec = value; }
    }
    /// <summary>
    /// Tag 220 gives key 1765.
    /// </summary>
    private float _boss_coins_fall_radius = default(float);
    [global::ProtoBuf.ProtoMember(220, IsRequired = false, Name=@"boss_coins_fall_radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_coins_fall_radius
    {
      get { return _boss_coins_fall_radius; }
      set { _boss_coins_fall_radius = value; }
    }
    /// <summary>
    /// Tag 221 gives key 1773.
    /// </summary>
    private float _boss_player_collect_coins_time = default(float);
    [global::ProtoBuf.ProtoMember(221, IsRequired = false, Name=@"boss_player_collect_coins_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boss_player_collect_coins_time
    {
      get { return _boss_player_collect_coins_time; }
      set { _boss_player_collect_coins_time = value; }
    }
    /// <summary>
    /// Tag 222 gives varint key 1776. This is the boss counterpart, by name, of the uint in tag
    /// 207.
    /// </summary>
    private uint _boss_coins_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(222, IsRequired = false, Name=@"boss_coins_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint boss_coins_art_id
    {
      get { return _boss_coins_art_id; }
      set { _boss_coins_art_id = value; }
    }
    /// <summary>
    /// The name is kept with its spelling, and the Name string matches it. Tag 223 gives key 1784.
    /// It is an unsigned weight, so 0 is possible and omitted on write.
    /// </summary>
    private uint _leader_weighting_facter = default(uint);
    [global::ProtoBuf.ProtoMember(223, IsRequired = false, Name=@"leader_weighting_facter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint leader_weighting_facter
    {
      get { return _leader_weighting_facter; }
      set { _leader_weighting_facter = value; }
    }
    /// <summary>
    /// Tag 224 gives key 1792, written as 0x80 0x0E.
    /// </summary>
    private uint _member_weighting_facter = default(uint);
    [global::ProtoBuf.ProtoMember(224, IsRequired = false, Name=@"member_weighting_facter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint member_weighting_facter
    {
      get { return _member_weighting_facter; }
      set { _member_weighting_facter = value; }
    }
    /// <summary>
    /// Tag 225 gives key 1800.
    /// </summary>
    private uint _blackpear_icon_art = default(uint);
    [global::ProtoBuf.ProtoMember(225, IsRequired = false, Name=@"blackpear_icon_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint blackpear_icon_art
    {
      get { return _blackpear_icon_art; }
      set { _blackpear_icon_art = value; }
    }
    /// <summary>
    /// Visual asset ids run from tag 226 to 244. Each is a bare uint, and this class loads no
    /// assets.
    /// </summary>
    private uint _vfx_asset_id_star_explosion_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(226, IsRequired = false, Name=@"vfx_asset_id_star_explosion_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_star_explosion_art_id
    {
      get { return _vfx_asset_id_star_explosion_art_id; }
      set { _vfx_asset_id_star_explosion_art_id = value; }
    }
    /// <summary>
    /// Tag 227 gives key 1816.
    /// </summary>
    private uint _vfx_asset_id_gold_explosion_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(227, IsRequired = false, Name=@"vfx_asset_id_gold_explosion_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_gold_explosion_art_id
    {
      get { return _vfx_asset_id_gold_explosion_art_id; }
      set { _vfx_asset_id_gold_explosion_art_id = value; }
    }
    /// <summary>
    /// Tag 228 gives key 1824.
    /// </summary>
    private uint _vfx_asset_id_grog_explosion_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(228, IsRequired = false, Name=@"vfx_asset_id_grog_explosion_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_grog_explosion_art_id
    {
      get { return _vfx_asset_id_grog_explosion_art_id; }
      set { _vfx_asset_id_grog_explosion_art_id = value; }
    }
    /// <summary>
    /// Tag 229 gives key 1832.
    /// </summary>
    private uint _vfx_asset_id_building_complete_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(229, IsRequired = false, Name=@"vfx_asset_id_building_complete_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_building_complete_art_id
    {
      get { return _vfx_asset_id_building_complete_art_id; }
      set { _vfx_asset_id_building_complete_art_id = value; }
    }
    /// <summary>
    /// Tag 230 gives key 1840.
    /// </summary>
    private uint _vfx_asset_id_building_progress_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(230, IsRequired = false, Name=@"vfx_asset_id_building_progress_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_building_progress_art_id
    {
      get { return _vfx_asset_id_building_progress_art_id; }
      set { _vfx_asset_id_building_progress_art_id = value; }
    }
    /// <summary>
    /// Tag 231 gives key 1848.
    /// </summary>
    private uint _vfx_asset_id_victory_celebrate_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(231, IsRequired = false, Name=@"vfx_asset_id_victory_celebrate_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_victory_celebrate_art_id
    {
      get { return _vfx_asset_id_victory_celebrate_art_id; }
      set { _vfx_asset_id_victory_celebrate_art_id = value; }
    }
    /// <summary>
    /// Tag 232 gives key 1856.
    /// </summary>
    private uint _vfx_asset_id_ship_sinking_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(232, IsRequired = false, Name=@"vfx_asset_id_ship_sinking_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_ship_sinking_art_id
    {
      get { return _vfx_asset_id_ship_sinking_art_id; }
      set { _vfx_asset_id_ship_sinking_art_id = value; }
    }
    /// <summary>
    /// Tag 233 gives key 1864.
    /// </summary>
    private uint _vfx_asset_id_building_destroy_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(233, IsRequired = false, Name=@"vfx_asset_id_building_destroy_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_building_destroy_art_id
    {
      get { return _vfx_asset_id_building_destroy_art_id; }
      set { _vfx_asset_id_building_destroy_art_id = value; }
    }
    /// <summary>
    /// Tag 234 gives key 1872.
    /// </summary>
    private uint _vfx_asset_id_character_select_sparkle_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(234, IsRequired = false, Name=@"vfx_asset_id_character_select_sparkle_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_character_select_sparkle_art_id
    {
      get { return _vfx_asset_id_character_select_sparkle_art_id; }
      set { _vfx_asset_id_character_select_sparkle_art_id = value; }
    }
    /// <summary>
    /// Tag 235 gives key 1880.
    /// </summary>
    private uint _vfx_asset_id_speed_drop_valid_fx = default(uint);
    [global::ProtoBuf.ProtoMember(235, IsRequired = false, Name=@"vfx_asset_id_speed_drop_valid_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_speed_drop_valid_fx
    {
      get { return _vfx_asset_id_speed_drop_valid_fx; }
      set { _vfx_asset_id_speed_drop_valid_fx = value; }
    }
    /// <summary>
    /// Tag 236 gives key 1888.
    /// </summary>
    private uint _vfx_asset_id_attack_drop_valid_fx = default(uint);
    [global::ProtoBuf.ProtoMember(236, IsRequired = false, Name=@"vfx_asset_id_attack_drop_valid_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_attack_drop_valid_fx
    {
      get { return _vfx_asset_id_attack_drop_valid_fx; }
      set { _vfx_asset_id_attack_drop_valid_fx = value; }
    }
    /// <summary>
    /// Tag 237 gives key 1896.
    /// </summary>
    private uint _vfx_asset_id_invinc_drop_valid_fx = default(uint);
    [global::ProtoBuf.ProtoMember(237, IsRequired = false, Name=@"vfx_asset_id_invinc_drop_valid_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_invinc_drop_valid_fx
    {
      get { return _vfx_asset_id_invinc_drop_valid_fx; }
      set { _vfx_asset_id_invinc_drop_valid_fx = value; }
    }
    /// <summary>
    /// Tag 238 gives key 1904.
    /// </summary>
    private uint _vfx_asset_id_health_drop_valid_fx = default(uint);
    [global::ProtoBuf.ProtoMember(238, IsRequired = false, Name=@"vfx_asset_id_health_drop_valid_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_health_drop_valid_fx
    {
      get { return _vfx_asset_id_health_drop_valid_fx; }
      set { _vfx_asset_id_health_drop_valid_fx = value; }
    }
    /// <summary>
    /// Tag 239 gives key 1912.
    /// </summary>
    private uint _vfx_asset_id_siren_spawn_boss_fx = default(uint);
    [global::ProtoBuf.ProtoMember(239, IsRequired = false, Name=@"vfx_asset_id_siren_spawn_boss_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_siren_spawn_boss_fx
    {
      get { return _vfx_asset_id_siren_spawn_boss_fx; }
      set { _vfx_asset_id_siren_spawn_boss_fx = value; }
    }
    /// <summary>
    /// Tag 240 gives key 1920, written as 0x80 0x0F.
    /// </summary>
    private uint _vfx_asset_id_siren_disappear_fx = default(uint);
    [global::ProtoBuf.ProtoMember(240, IsRequired = false, Name=@"vfx_asset_id_siren_disappear_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_siren_disappear_fx
    {
      get { return _vfx_asset_id_siren_disappear_fx; }
      set { _vfx_asset_id_siren_disappear_fx = value; }
    }
    /// <summary>
    /// Tag 241 gives key 1928.
    /// </summary>
    private uint _vfx_asset_id_ship_invu_fx = default(uint);
    [global::ProtoBuf.ProtoMember(241, IsRequired = false, Name=@"vfx_asset_id_ship_invu_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_ship_invu_fx
    {
      get { return _vfx_asset_id_ship_invu_fx; }
      set { _vfx_asset_id_ship_invu_fx = value; }
    }
    /// <summary>
    /// Tag 242 gives key 1936.
    /// </summary>
    private uint _vfx_asset_id_monster_destroy_vfx = default(uint);
    [global::ProtoBuf.ProtoMember(242, IsRequired = false, Name=@"vfx_asset_id_monster_destroy_vfx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_asset_id_monster_destroy_vfx
    {
      get { return _vfx_asset_id_monster_destroy_vfx; }
      set { _vfx_asset_id_monster_destroy_vfx = value; }
    }
    /// <summary>
    /// Tag 243 gives key 1944. It lacks the vfx_asset_id_ prefix, but it is encoded like its
    /// neighbours.
    /// </summary>
    private uint _boss_destroy_vfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(243, IsRequired = false, Name=@"boss_destroy_vfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint boss_destroy_vfx_id
    {
      get { return _boss_destroy_vfx_id; }
      set { _boss_destroy_vfx_id = value; }
    }
    /// <summary>
    /// Tag 244 gives key 1952, the last of the visual ids in this run.
    /// </summary>
    private uint _hq_destroy_vfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(244, IsRequired = false, Name=@"hq_destroy_vfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hq_destroy_vfx_id
    {
      get { return _hq_destroy_vfx_id; }
      set { _hq_destroy_vfx_id = value; }
    }
    /// <summary>
    /// Stun timings at tags 245 to 248 are floats with fixed32 keys starting at 245*8 + 5 = 1965.
    /// </summary>
    private float _movement_stun_invu_time = default(float);
    [global::ProtoBuf.ProtoMember(245, IsRequired = false, Name=@"movement_stun_invu_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float movement_stun_invu_time
    {
      get { return _movement_stun_invu_time; }
      set { _movement_stun_invu_time = value; }
    }
    /// <summary>
    /// Tag 246 gives key 1973.
    /// </summary>
    private float _attack_stun_time = default(float);
    [global::ProtoBuf.ProtoMember(246, IsRequired = false, Name=@"attack_stun_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float attack_stun_time
    {
      get { return _attack_stun_time; }
      set { _attack_stun_time = value; }
    }
    /// <summary>
    /// Tag 247 gives key 1981. This class does not clamp the stun time in tag 246 to it.
    /// </summary>
    private float _max_attack_stun_time = default(float);
    [global::ProtoBuf.ProtoMember(247, IsRequired = false, Name=@"max_attack_stun_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float max_attack_stun_time
    {
      get { return _max_attack_stun_time; }
      set { _max_attack_stun_time = value; }
    }
    /// <summary>
    /// Tag 248 gives key 1989.
    /// </summary>
    private float _attack_stun_invu_time = default(float);
    [global::ProtoBuf.ProtoMember(248, IsRequired = false, Name=@"attack_stun_invu_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float attack_stun_invu_time
    {
      get { return _attack_stun_invu_time; }
      set { _attack_stun_invu_time = value; }
    }
    /// <summary>
    /// Tag 249 gives key 1997.
    /// </summary>
    private float _tap_target_lock_time = default(float);
    [global::ProtoBuf.ProtoMember(249, IsRequired = false, Name=@"tap_target_lock_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float tap_target_lock_time
    {
      get { return _tap_target_lock_time; }
      set { _tap_target_lock_time = value; }
    }
    /// <summary>
    /// Tags 250 and 251 hold a max and a min scale as two floats. Nothing here checks that the max
    /// is at or above the min.
    /// </summary>
    private float _target_ring_max_scale = default(float);
    [global::ProtoBuf.ProtoMember(250, IsRequired = false, Name=@"target_ring_max_scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float target_ring_max_scale
    {
      get { return _target_ring_max_scale; }
      set { _target_ring_max_scale = value; }
    }
    /// <summary>
    /// Tag 251 gives key 2013.
    /// </summary>
    private float _target_ring_min_scale = default(float);
    [global::ProtoBuf.ProtoMember(251, IsRequired = false, Name=@"target_ring_min_scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float target_ring_min_scale
    {
      get { return _target_ring_min_scale; }
      set { _target_ring_min_scale = value; }
    }
    /// <summary>
    /// Tag 252 gives varint key 2016.
    /// </summary>
    private uint _target_ring_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(252, IsRequired = false, Name=@"target_ring_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint target_ring_art_id
    {
      get { return _target_ring_art_id; }
      set { _target_ring_art_id = value; }
    }
    /// <summary>
    /// Tag 253 gives key 2024.
    /// </summary>
    private uint _question_mark_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(253, IsRequired = false, Name=@"question_mark_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint question_mark_art_id
    {
      get { return _question_mark_art_id; }
      set { _question_mark_art_id = value; }
    }
    /// <summary>
    /// Tag 254 gives fixed32 key 2037.
    /// </summary>
    private float _turn_to_target_time = default(float);
    [global::ProtoBuf.ProtoMember(254, IsRequired = false, Name=@"turn_to_target_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float turn_to_target_time
    {
      get { return _turn_to_target_time; }
      set { _turn_to_target_time = value; }
    }
    /// <summary>
    /// Tag 255 gives key 2040, the last tag below 256. Its key value is still below 2048, so it
    /// fits in two varint bytes.
    /// </summary>
    private uint _pvp_slot_cooldown = default(uint);
    [global::ProtoBuf.ProtoMember(255, IsRequired = false, Name=@"pvp_slot_cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pvp_slot_cooldown
    {
      get { return _pvp_slot_cooldown; }
      set { _pvp_slot_cooldown = value; }
    }
    /// <summary>
    /// Tag 256 gives key 2048. All tags here stop at 346, so every key stays at two bytes, since
    /// keys below 16384 fit in two varint bytes.
    /// </summary>
    private uint _pvp_max_times = default(uint);
    [global::ProtoBuf.ProtoMember(256, IsRequired = false, Name=@"pvp_max_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pvp_max_times
    {
      get { return _pvp_max_times; }
      set { _pvp_max_times = value; }
    }
    /// <summary>
    /// Tag 257 gives key 2056. It is a type code held as a uint, and no enum in this class
    /// constrains its values.
    /// </summary>
    private uint _pvp_max_times_reset_type = default(uint);
    [global::ProtoBuf.ProtoMember(257, IsRequired = false, Name=@"pvp_max_times_reset_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pvp_max_times_reset_type
    {
      get { return _pvp_max_times_reset_type; }
      set { _pvp_max_times_reset_type = value; }
    }
    /// <summary>
    /// Friend-ship counts and cooldowns at tags 258 to 261 follow the same plain uint storage as
    /// the pvp fields in tags 255 to 257.
    /// </summary>
    private uint _friend_ship_slot_cooldown = default(uint);
    [global::ProtoBuf.ProtoMember(258, IsRequired = false, Name=@"friend_ship_slot_cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_ship_slot_cooldown
    {
      get { return _friend_ship_slot_cooldown; }
      set { _friend_ship_slot_cooldown = value; }
    }
    /// <summary>
    /// Tag 259 gives key 2072.
    /// </summary>
    private uint _friend_ship_max_friend_times = default(uint);
    [global::ProtoBuf.ProtoMember(259, IsRequired = false, Name=@"friend_ship_max_friend_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_ship_max_friend_times
    {
      get { return _friend_ship_max_friend_times; }
      set { _friend_ship_max_friend_times = value; }
    }
    /// <summary>
    /// Tag 260 gives key 2080. It is separate from the friend-times limit in tag 259.
    /// </summary>
    private uint _friend_ship_max_times = default(uint);
    [global::ProtoBuf.ProtoMember(260, IsRequired = false, Name=@"friend_ship_max_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_ship_max_times
    {
      get { return _friend_ship_max_times; }
      set { _friend_ship_max_times = value; }
    }
    /// <summary>
    /// Tag 261 gives key 2088. It is a type code, like the one in tag 257.
    /// </summary>
    private uint _friend_ship_max_times_reset_type = default(uint);
    [global::ProtoBuf.ProtoMember(261, IsRequired = false, Name=@"friend_ship_max_times_reset_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_ship_max_times_reset_type
    {
      get { return _friend_ship_max_times_reset_type; }
      set { _friend_ship_max_times_reset_type = value; }
    }
    /// <summary>
    /// Tag 262 gives key 2096.
    /// </summary>
    private uint _new_player_first_ship_id = default(uint);
    [global::ProtoBuf.ProtoMember(262, IsRequired = false, Name=@"new_player_first_ship_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint new_player_first_ship_id
    {
      get { return _new_player_first_ship_id; }
      set { _new_player_first_ship_id = value; }
    }
    /// <summary>
    /// Tag 263 gives key 2104.
    /// </summary>
    private uint _new_player_second_ship_id = default(uint);
    [global::ProtoBuf.ProtoMember(263, IsRequired = false, Name=@"new_player_second_ship_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint new_player_second_ship_id
    {
      get { return _new_player_second_ship_id; }
      set { _new_player_second_ship_id = value; }
    }
    /// <summary>
    /// Tag 264 gives key 2112. It is distinct from question_mark_art_id in tag 253.
    /// </summary>
    private uint _publish_version_question_mark_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(264, IsRequired = false, Name=@"publish_version_question_mark_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint publish_version_question_mark_art_id
    {
      get { return _publish_version_question_mark_art_id; }
      set { _publish_version_question_mark_art_id = value; }
    }
    /// <summary>
    /// Tag 265 gives key 2120.
    /// </summary>
    private uint _pvp_attack_point_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(265, IsRequired = false, Name=@"pvp_attack_point_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pvp_attack_point_art_id
    {
      get { return _pvp_attack_point_art_id; }
      set { _pvp_attack_point_art_id = value; }
    }
    /// <summary>
    /// Tag 266 gives key 2128. The sizes are unsigned integers, while the attack-point positions
    /// below are floats.
    /// </summary>
    private uint _pvp_attack_point_size_x = default(uint);
    [global::ProtoBuf.ProtoMember(266, IsRequired = false, Name=@"pvp_attack_point_size_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pvp_attack_point_size_x
    {
      get { return _pvp_attack_point_size_x; }
      set { _pvp_attack_point_size_x = value; }
    }
    /// <summary>
    /// Tag 267 gives key 2136. The pair uses x and z, while the positions below use x and y.
    /// </summary>
    private uint _pvp_attack_point_size_z = default(uint);
    [global::ProtoBuf.ProtoMember(267, IsRequired = false, Name=@"pvp_attack_point_size_z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pvp_attack_point_size_z
    {
      get { return _pvp_attack_point_size_z; }
      set { _pvp_attack_point_size_z = value; }
    }
    /// <summary>
    /// Three float positions follow at tags 268 to 273. Each coordinate is its own member, so one
    /// axis can be set while the other stays 0.0.
    /// </summary>
    private float _pvp_left_attack_point_x = default(float);
    [global::ProtoBuf.ProtoMember(268, IsRequired = false, Name=@"pvp_left_attack_point_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_left_attack_point_x
    {
      get { return _pvp_left_attack_point_x; }
      set { _pvp_left_attack_point_x = value; }
    }
    /// <summary>
    /// Tag 269 gives key 2157.
    /// </summary>
    private float _pvp_left_attack_point_y = default(float);
    [global::ProtoBuf.ProtoMember(269, IsRequired = false, Name=@"pvp_left_attack_point_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_left_attack_point_y
    {
      get { return _pvp_left_attack_point_y; }
      set { _pvp_left_attack_point_y = value; }
    }
    /// <summary>
    /// Tag 270 gives key 2165.
    /// </summary>
    private float _pvp_right_attack_point_x = default(float);
    [global::ProtoBuf.ProtoMember(270, IsRequired = false, Name=@"pvp_right_attack_point_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_right_attack_point_x
    {
      get { return _pvp_right_attack_point_x; }
      set { _pvp_right_attack_point_x = value; }
    }
    /// <summary>
    /// Tag 271 gives key 2173.
    /// </summary>
    private float _pvp_right_attack_point_y = default(float);
    [global::ProtoBuf.ProtoMember(271, IsRequired = false, Name=@"pvp_right_attack_point_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_right_attack_point_y
    {
      get { return _pvp_right_attack_point_y; }
      set { _pvp_right_attack_point_y = value; }
    }
    /// <summary>
    /// Tag 272 gives key 2181.
    /// </summary>
    private float _pvp_bottom_attack_point_x = default(float);
    [global::ProtoBuf.ProtoMember(272, IsRequired = false, Name=@"pvp_bottom_attack_point_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_bottom_attack_point_x
    {
      get { return _pvp_bottom_attack_point_x; }
      set { _pvp_bottom_attack_point_x = value; }
    }
    /// <summary>
    /// Tag 273 gives key 2189. A position at exactly 0.0 on an axis is not written, and it reads
    /// back as 0.0.
    /// </summary>
    private float _pvp_bottom_attack_point_y = default(float);
    [global::ProtoBuf.ProtoMember(273, IsRequired = false, Name=@"pvp_bottom_attack_point_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_bottom_attack_point_y
    {
      get { return _pvp_bottom_attack_point_y; }
      set { _pvp_bottom_attack_point_y = value; }
    }
    /// <summary>
    /// Tag 274 gives key 2192. This class does not check it against the initial count in tag 275.
    /// </summary>
    private uint _max_monster_slot_number = default(uint);
    [global::ProtoBuf.ProtoMember(274, IsRequired = false, Name=@"max_monster_slot_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_monster_slot_number
    {
      get { return _max_monster_slot_number; }
      set { _max_monster_slot_number = value; }
    }
    /// <summary>
    /// Tag 275 gives key 2200.
    /// </summary>
    private uint _initial_monster_slot_number = default(uint);
    [global::ProtoBuf.ProtoMember(275, IsRequired = false, Name=@"initial_monster_slot_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint initial_monster_slot_number
    {
      get { return _initial_monster_slot_number; }
      set { _initial_monster_slot_number = value; }
    }
    /// <summary>
    /// Tag 276 gives key 2208.
    /// </summary>
    private uint _buy_monster_slot_cost = default(uint);
    [global::ProtoBuf.ProtoMember(276, IsRequired = false, Name=@"buy_monster_slot_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_monster_slot_cost
    {
      get { return _buy_monster_slot_cost; }
      set { _buy_monster_slot_cost = value; }
    }
    /// <summary>
    /// Tag 277 gives key 2216. Any addition of this to a slot total happens outside this type.
    /// </summary>
    private uint _buy_monster_slot_added = default(uint);
    [global::ProtoBuf.ProtoMember(277, IsRequired = false, Name=@"buy_monster_slot_added", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_monster_slot_added
    {
      get { return _buy_monster_slot_added; }
      set { _buy_monster_slot_added = value; }
    }
    /// <summary>
    /// Tag 278 gives key 2224. Unlike the float survive time in tag 300, this one is a whole
    /// number.
    /// </summary>
    private uint _survive_sec_drop = default(uint);
    [global::ProtoBuf.ProtoMember(278, IsRequired = false, Name=@"survive_sec_drop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint survive_sec_drop
    {
      get { return _survive_sec_drop; }
      set { _survive_sec_drop = value; }
    }
    /// <summary>
    /// Tag 279 gives key 2232.
    /// </summary>
    private uint _survive_sec_gem = default(uint);
    [global::ProtoBuf.ProtoMember(279, IsRequired = false, Name=@"survive_sec_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint survive_sec_gem
    {
      get { return _survive_sec_gem; }
      set { _survive_sec_gem = value; }
    }
    /// <summary>
    /// Tag 280 gives key 2240. It is a uint, not a bool, so values other than 0 and 1 are storable;
    /// 0 is omitted on write.
    /// </summary>
    private uint _can_absorb_drop = default(uint);
    [global::ProtoBuf.ProtoMember(280, IsRequired = false, Name=@"can_absorb_drop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint can_absorb_drop
    {
      get { return _can_absorb_drop; }
      set { _can_absorb_drop = value; }
    }
    /// <summary>
    /// Tag 281 gives key 2248, and it has the same uint encoding as tag 280.
    /// </summary>
    private uint _can_absorb_gem = default(uint);
    [global::ProtoBuf.ProtoMember(281, IsRequired = false, Name=@"can_absorb_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint can_absorb_gem
    {
      get { return _can_absorb_gem; }
      set { _can_absorb_gem = value; }
    }
    /// <summary>
    /// Tag 282 gives key 2256.
    /// </summary>
    private uint _normal_stage_pickup_time = default(uint);
    [global::ProtoBuf.ProtoMember(282, IsRequired = false, Name=@"normal_stage_pickup_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint normal_stage_pickup_time
    {
      get { return _normal_stage_pickup_time; }
      set { _normal_stage_pickup_time = value; }
    }
    /// <summary>
    /// Tag 283 gives key 2264.
    /// </summary>
    private uint _pvp_pickup_time = default(uint);
    [global::ProtoBuf.ProtoMember(283, IsRequired = false, Name=@"pvp_pickup_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pvp_pickup_time
    {
      get { return _pvp_pickup_time; }
      set { _pvp_pickup_time = value; }
    }
    /// <summary>
    /// Tag 284 gives key 2272. The doubled word stays as written in the name.
    /// </summary>
    private uint _tutorial_tutorial_guard_monster_id = default(uint);
    [global::ProtoBuf.ProtoMember(284, IsRequired = false, Name=@"tutorial_tutorial_guard_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tutorial_tutorial_guard_monster_id
    {
      get { return _tutorial_tutorial_guard_monster_id; }
      set { _tutorial_tutorial_guard_monster_id = value; }
    }
    /// <summary>
    /// Three gift ids at tags 285 to 287 are separate scalars, not a list.
    /// </summary>
    private uint _tutorial_tutorial_gift_monster_ship_1_id = default(uint);
    [global::ProtoBuf.ProtoMember(285, IsRequired = false, Name=@"tutorial_tutorial_gift_monster_ship_1_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tutorial_tutorial_gift_monster_ship_1_id
    {
      get { return _tutorial_tutorial_gift_monster_ship_1_id; }
      set { _tutorial_tutorial_gift_monster_ship_1_id = value; }
    }
    /// <summary>
    /// Tag 286 gives key 2288.
    /// </summary>
    private uint _tutorial_tutorial_gift_monster_ship_2_id = default(uint);
    [global::ProtoBuf.ProtoMember(286, IsRequired = false, Name=@"tutorial_tutorial_gift_monster_ship_2_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tutorial_tutorial_gift_monster_ship_2_id
    {
      get { return _tutorial_tutorial_gift_monster_ship_2_id; }
      set { _tutorial_tutorial_gift_monster_ship_2_id = value; }
    }
    /// <summary>
    /// Tag 287 gives key 2296.
    /// </summary>
    private uint _tutorial_tutorial_gift_monster_ship_3_id = default(uint);
    [global::ProtoBuf.ProtoMember(287, IsRequired = false, Name=@"tutorial_tutorial_gift_monster_ship_3_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tutorial_tutorial_gift_monster_ship_3_id
    {
      get { return _tutorial_tutorial_gift_monster_ship_3_id; }
      set { _tutorial_tutorial_gift_monster_ship_3_id = value; }
    }
    /// <summary>
    /// The name keeps its spelling both here and in the Name string. Tag 288 gives key 2304.
    /// </summary>
    private uint _collect_rescource_interval_sec = default(uint);
    [global::ProtoBuf.ProtoMember(288, IsRequired = false, Name=@"collect_rescource_interval_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint collect_rescource_interval_sec
    {
      get { return _collect_rescource_interval_sec; }
      set { _collect_rescource_interval_sec = value; }
    }
    /// <summary>
    /// The second repeated member. It is readonly and appended to on read, the same as the list in
    /// tag 194, so decoding into a reused instance adds to any items it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _buy_monster_slot_times_by_dock_level_dock_level = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Unpacked, so every element carries its own two-byte key 289*8 = 2312. Element order on the
    /// wire matches list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(289, Name=@"buy_monster_slot_times_by_dock_level_dock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> buy_monster_slot_times_by_dock_level_dock_level
    {
      // Exposes the live list, and changes made through it are what gets written next.
      get { return _buy_monster_slot_times_by_dock_level_dock_level; }
    }
  
    /// <summary>
    /// Tag 290 gives key 2320.
    /// </summary>
    private uint _player_init_gold_storage = default(uint);
    [global::ProtoBuf.ProtoMember(290, IsRequired = false, Name=@"player_init_gold_storage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint player_init_gold_storage
    {
      get { return _player_init_gold_storage; }
      set { _player_init_gold_storage = value; }
    }
    /// <summary>
    /// Tag 291 gives key 2328.
    /// </summary>
    private uint _player_init_grog_storage = default(uint);
    [global::ProtoBuf.ProtoMember(291, IsRequired = false, Name=@"player_init_grog_storage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint player_init_grog_storage
    {
      get { return _player_init_grog_storage; }
      set { _player_init_grog_storage = value; }
    }
    /// <summary>
    /// The only string member. It starts as an empty string, which matches its DefaultValue, so an
    /// empty value is not written.
    /// </summary>
    private string _variable_list_info = "";
    /// <summary>
    /// Length-delimited, with key 292*8 + 2 = 2338, written as 0xA2 0x12. It is followed by a
    /// varint byte length and the UTF-8 bytes, so a three-character ASCII text costs 2 + 1 + 3 = 6
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(292, IsRequired = false, Name=@"variable_list_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string variable_list_info
    {
      get { return _variable_list_info; }
      // Stores whatever reference it is given. No trimming or parsing happens here, so any
      // structure inside the text is read elsewhere.
      set { _variable_list_info = value; }
    }
    /// <summary>
    /// Tag 293 gives key 2344.
    /// </summary>
    private uint _init_wisp_slot = default(uint);
    [global::ProtoBuf.ProtoMember(293, IsRequired = false, Name=@"init_wisp_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint init_wisp_slot
    {
      get { return _init_wisp_slot; }
      set { _init_wisp_slot = value; }
    }
    /// <summary>
    /// Super-sail tuning at tags 294 to 300 is seven floats. Each has a fixed32 key, starting with
    /// 294*8 + 5 = 2357.
    /// </summary>
    private float _super_sail_mode_time = default(float);
    [global::ProtoBuf.ProtoMember(294, IsRequired = false, Name=@"super_sail_mode_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float super_sail_mode_time
    {
      get { return _super_sail_mode_time; }
      set { _super_sail_mode_time = value; }
    }
    /// <summary>
    /// Tag 295 gives key 2365. A speedup ratio of 0.0 reads the same as one never set.
    /// </summary>
    private float _super_sail_speedup_ratio = default(float);
    [global::ProtoBuf.ProtoMember(295, IsRequired = false, Name=@"super_sail_speedup_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float super_sail_speedup_ratio
    {
      get { return _super_sail_speedup_ratio; }
      set { _super_sail_speedup_ratio = value; }
    }
    /// <summary>
    /// Tag 296 gives key 2373.
    /// </summary>
    private float _super_sail_damage_ratio = default(float);
    [global::ProtoBuf.ProtoMember(296, IsRequired = false, Name=@"super_sail_damage_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float super_sail_damage_ratio
    {
      get { return _super_sail_damage_ratio; }
      set { _super_sail_damage_ratio = value; }
    }
    /// <summary>
    /// Tag 297 gives key 2381. It is a float addend stored next to the ratio in tag 296, and this
    /// class does not combine the two.
    /// </summary>
    private float _super_sail_damage_plus = default(float);
    [global::ProtoBuf.ProtoMember(297, IsRequired = false, Name=@"super_sail_damage_plus", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float super_sail_damage_plus
    {
      get { return _super_sail_damage_plus; }
      set { _super_sail_damage_plus = value; }
    }
    /// <summary>
    /// Tag 298 gives key 2389.
    /// </summary>
    private float _super_sail_pickup_spawn_time = default(float);
    [global::ProtoBuf.ProtoMember(298, IsRequired = false, Name=@"super_sail_pickup_spawn_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float super_sail_pickup_spawn_time
    {
      get { return _super_sail_pickup_spawn_time; }
      set { _super_sail_pickup_spawn_time = value; }
    }
    /// <summary>
    /// Tag 299 gives key 2397.
    /// </summary>
    private float _super_sail_pickup_spawn_range = default(float);
    [global::ProtoBuf.ProtoMember(299, IsRequired = false, Name=@"super_sail_pickup_spawn_range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float super_sail_pickup_spawn_range
    {
      get { return _super_sail_pickup_spawn_range; }
      set { _super_sail_pickup_spawn_range = value; }
    }
    /// <summary>
    /// Tag 300 gives key 2405.
    /// </summary>
    private float _super_sail_pickup_survive_time = default(float);
    [global::ProtoBuf.ProtoMember(300, IsRequired = false, Name=@"super_sail_pickup_survive_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float super_sail_pickup_survive_time
    {
      get { return _super_sail_pickup_survive_time; }
      set { _super_sail_pickup_survive_time = value; }
    }
    /// <summary>
    /// Tag 301 gives varint key 2408.
    /// </summary>
    private uint _vfx_id_active_super_sail_mode = default(uint);
    [global::ProtoBuf.ProtoMember(301, IsRequired = false, Name=@"vfx_id_active_super_sail_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_id_active_super_sail_mode
    {
      get { return _vfx_id_active_super_sail_mode; }
      set { _vfx_id_active_super_sail_mode = value; }
    }
    /// <summary>
    /// Tag 302 gives key 2416.
    /// </summary>
    private uint _super_sail_vfx_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(302, IsRequired = false, Name=@"super_sail_vfx_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint super_sail_vfx_attach_node
    {
      get { return _super_sail_vfx_attach_node; }
      set { _super_sail_vfx_attach_node = value; }
    }
    /// <summary>
    /// Tag 303 gives key 2424.
    /// </summary>
    private uint _vfx_id_super_sail_collide_monster = default(uint);
    [global::ProtoBuf.ProtoMember(303, IsRequired = false, Name=@"vfx_id_super_sail_collide_monster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_id_super_sail_collide_monster
    {
      get { return _vfx_id_super_sail_collide_monster; }
      set { _vfx_id_super_sail_collide_monster = value; }
    }
    /// <summary>
    /// Tag 304 gives key 2432.
    /// </summary>
    private uint _vfx_id_super_sail_kill_monster = default(uint);
    [global::ProtoBuf.ProtoMember(304, IsRequired = false, Name=@"vfx_id_super_sail_kill_monster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_id_super_sail_kill_monster
    {
      get { return _vfx_id_super_sail_kill_monster; }
      set { _vfx_id_super_sail_kill_monster = value; }
    }
    /// <summary>
    /// Tag 305 gives key 2440.
    /// </summary>
    private uint _ugc_entry_gate_art_id = default(uint);
    [global::ProtoBuf.ProtoMember(305, IsRequired = false, Name=@"ugc_entry_gate_art_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ugc_entry_gate_art_id
    {
      get { return _ugc_entry_gate_art_id; }
      set { _ugc_entry_gate_art_id = value; }
    }
    /// <summary>
    /// Tag 306 gives key 2448. Sizes are unsigned integers here too, as with the attack point in
    /// tags 266 and 267.
    /// </summary>
    private uint _ugc_entry_gate_size_x = default(uint);
    [global::ProtoBuf.ProtoMember(306, IsRequired = false, Name=@"ugc_entry_gate_size_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ugc_entry_gate_size_x
    {
      get { return _ugc_entry_gate_size_x; }
      set { _ugc_entry_gate_size_x = value; }
    }
    /// <summary>
    /// Tag 307 gives key 2456.
    /// </summary>
    private uint _ugc_entry_gate_size_z = default(uint);
    [global::ProtoBuf.ProtoMember(307, IsRequired = false, Name=@"ugc_entry_gate_size_z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ugc_entry_gate_size_z
    {
      get { return _ugc_entry_gate_size_z; }
      set { _ugc_entry_gate_size_z = value; }
    }
    /// <summary>
    /// Gate positions at tags 308 to 313 repeat the float layout of the attack points in tags 268
    /// to 273.
    /// </summary>
    private float _pvp_left_gate_x = default(float);
    [global::ProtoBuf.ProtoMember(308, IsRequired = false, Name=@"pvp_left_gate_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_left_gate_x
    {
      get { return _pvp_left_gate_x; }
      set { _pvp_left_gate_x = value; }
    }
    /// <summary>
    /// Tag 309 gives key 2477.
    /// </summary>
    private float _pvp_left_gate_y = default(float);
    [global::ProtoBuf.ProtoMember(309, IsRequired = false, Name=@"pvp_left_gate_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_left_gate_y
    {
      get { return _pvp_left_gate_y; }
      set { _pvp_left_gate_y = value; }
    }
    /// <summary>
    /// Tag 310 gives key 2485.
    /// </summary>
    private float _pvp_right_gate_x = default(float);
    [global::ProtoBuf.ProtoMember(310, IsRequired = false, Name=@"pvp_right_gate_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_right_gate_x
    {
      get { return _pvp_right_gate_x; }
      set { _pvp_right_gate_x = value; }
    }
    /// <summary>
    /// Tag 311 gives key 2493.
    /// </summary>
    private float _pvp_right_gate_y = default(float);
    [global::ProtoBuf.ProtoMember(311, IsRequired = false, Name=@"pvp_right_gate_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_right_gate_y
    {
      get { return _pvp_right_gate_y; }
      set { _pvp_right_gate_y = value; }
    }
    /// <summary>
    /// Tag 312 gives key 2501.
    /// </summary>
    private float _pvp_bottom_gate_x = default(float);
    [global::ProtoBuf.ProtoMember(312, IsRequired = false, Name=@"pvp_bottom_gate_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_bottom_gate_x
    {
      get { return _pvp_bottom_gate_x; }
      set { _pvp_bottom_gate_x = value; }
    }
    /// <summary>
    /// Tag 313 gives key 2509.
    /// </summary>
    private float _pvp_bottom_gate_y = default(float);
    [global::ProtoBuf.ProtoMember(313, IsRequired = false, Name=@"pvp_bottom_gate_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pvp_bottom_gate_y
    {
      get { return _pvp_bottom_gate_y; }
      set { _pvp_bottom_gate_y = value; }
    }
    /// <summary>
    /// Tag 314 gives fixed32 key 2517.
    /// </summary>
    private float _monster_extra_detect_range = default(float);
    [global::ProtoBuf.ProtoMember(314, IsRequired = false, Name=@"monster_extra_detect_range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float monster_extra_detect_range
    {
      get { return _monster_extra_detect_range; }
      set { _monster_extra_detect_range = value; }
    }
    /// <summary>
    /// Four range animation timings at tags 315 to 318 are independent floats. The class does not
    /// check that the fade start falls inside any other duration.
    /// </summary>
    private float _monster_attack_range_grow_time = default(float);
    [global::ProtoBuf.ProtoMember(315, IsRequired = false, Name=@"monster_attack_range_grow_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float monster_attack_range_grow_time
    {
      get { return _monster_attack_range_grow_time; }
      set { _monster_attack_range_grow_time = value; }
    }
    /// <summary>
    /// Tag 316 gives key 2533.
    /// </summary>
    private float _monster_attack_range_fade_out_start = default(float);
    [global::ProtoBuf.ProtoMember(316, IsRequired = false, Name=@"monster_attack_range_fade_out_start", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float monster_attack_range_fade_out_start
    {
      get { return _monster_attack_range_fade_out_start; }
      set { _monster_attack_range_fade_out_start = value; }
    }
    /// <summary>
    /// Tag 317 gives key 2541.
    /// </summary>
    private float _monster_attack_range_fade_out_time = default(float);
    [global::ProtoBuf.ProtoMember(317, IsRequired = false, Name=@"monster_attack_range_fade_out_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float monster_attack_range_fade_out_time
    {
      get { return _monster_attack_range_fade_out_time; }
      set { _monster_attack_range_fade_out_time = value; }
    }
    /// <summary>
    /// Tag 318 gives key 2549.
    /// </summary>
    private float _monster_attack_range_shrink_time = default(float);
    [global::ProtoBuf.ProtoMember(318, IsRequired = false, Name=@"monster_attack_range_shrink_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float monster_attack_range_shrink_time
    {
      get { return _monster_attack_range_shrink_time; }
      set { _monster_attack_range_shrink_time = value; }
    }
    /// <summary>
    /// Tag 319 gives varint key 2552.
    /// </summary>
    private uint _unlock_task_stage = default(uint);
    [global::ProtoBuf.ProtoMember(319, IsRequired = false, Name=@"unlock_task_stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint unlock_task_stage
    {
      get { return _unlock_task_stage; }
      set { _unlock_task_stage = value; }
    }
    /// <summary>
    /// Four collide art ids at tags 320 to 323, each a bare uint.
    /// </summary>
    private uint _vfx_self_collide_art = default(uint);
    [global::ProtoBuf.ProtoMember(320, IsRequired = false, Name=@"vfx_self_collide_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_self_collide_art
    {
      get { return _vfx_self_collide_art; }
      set { _vfx_self_collide_art = value; }
    }
    /// <summary>
    /// Tag 321 gives key 2568.
    /// </summary>
    private uint _vfx_mob_collide_art = default(uint);
    [global::ProtoBuf.ProtoMember(321, IsRequired = false, Name=@"vfx_mob_collide_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_mob_collide_art
    {
      get { return _vfx_mob_collide_art; }
      set { _vfx_mob_collide_art = value; }
    }
    /// <summary>
    /// Tag 322 gives key 2576.
    /// </summary>
    private uint _vfx_shore_collide_art = default(uint);
    [global::ProtoBuf.ProtoMember(322, IsRequired = false, Name=@"vfx_shore_collide_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_shore_collide_art
    {
      get { return _vfx_shore_collide_art; }
      set { _vfx_shore_collide_art = value; }
    }
    /// <summary>
    /// Tag 323 gives key 2584.
    /// </summary>
    private uint _vfx_building_collide_art = default(uint);
    [global::ProtoBuf.ProtoMember(323, IsRequired = false, Name=@"vfx_building_collide_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vfx_building_collide_art
    {
      get { return _vfx_building_collide_art; }
      set { _vfx_building_collide_art = value; }
    }
    /// <summary>
    /// Tag 324 gives key 2592. It sits next to init_gold and init_grog by name, but it is stored
    /// far from them by tag.
    /// </summary>
    private uint _init_pearl = default(uint);
    [global::ProtoBuf.ProtoMember(324, IsRequired = false, Name=@"init_pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint init_pearl
    {
      get { return _init_pearl; }
      set { _init_pearl = value; }
    }
    /// <summary>
    /// Tag 325 gives key 2600. A size of 0 is omitted on write and reads back as 0.
    /// </summary>
    private uint _leaderboard_size = default(uint);
    [global::ProtoBuf.ProtoMember(325, IsRequired = false, Name=@"leaderboard_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint leaderboard_size
    {
      get { return _leaderboard_size; }
      set { _leaderboard_size = value; }
    }
    /// <summary>
    /// Tag 326 gives key 2608.
    /// </summary>
    private uint _battle_max_monster_indicator_number = default(uint);
    [global::ProtoBuf.ProtoMember(326, IsRequired = false, Name=@"battle_max_monster_indicator_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_max_monster_indicator_number
    {
      get { return _battle_max_monster_indicator_number; }
      set { _battle_max_monster_indicator_number = value; }
    }
    /// <summary>
    /// Tag 327 gives fixed32 key 2621.
    /// </summary>
    private float _battle_indicator_refresh_second = default(float);
    [global::ProtoBuf.ProtoMember(327, IsRequired = false, Name=@"battle_indicator_refresh_second", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float battle_indicator_refresh_second
    {
      get { return _battle_indicator_refresh_second; }
      set { _battle_indicator_refresh_second = value; }
    }
    /// <summary>
    /// Tags 328 and 329 hold a min and a max scale. Unlike the target ring in tags 250 and 251, the
    /// min comes first here, but the class does not compare them.
    /// </summary>
    private float _battle_indicator_min_scale = default(float);
    [global::ProtoBuf.ProtoMember(328, IsRequired = false, Name=@"battle_indicator_min_scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float battle_indicator_min_scale
    {
      get { return _battle_indicator_min_scale; }
      set { _battle_indicator_min_scale = value; }
    }
    /// <summary>
    /// Tag 329 gives key 2637.
    /// </summary>
    private float _battle_indicator_max_scale = default(float);
    [global::ProtoBuf.ProtoMember(329, IsRequired = false, Name=@"battle_indicator_max_scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float battle_indicator_max_scale
    {
      get { return _battle_indicator_max_scale; }
      set { _battle_indicator_max_scale = value; }
    }
    /// <summary>
    /// Tag 330 gives varint key 2640.
    /// </summary>
    private uint _reverse_bullet_art = default(uint);
    [global::ProtoBuf.ProtoMember(330, IsRequired = false, Name=@"reverse_bullet_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reverse_bullet_art
    {
      get { return _reverse_bullet_art; }
      set { _reverse_bullet_art = value; }
    }
    /// <summary>
    /// Tag 331 gives key 2648.
    /// </summary>
    private uint _reverse_bullet_hit_vfx = default(uint);
    [global::ProtoBuf.ProtoMember(331, IsRequired = false, Name=@"reverse_bullet_hit_vfx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reverse_bullet_hit_vfx
    {
      get { return _reverse_bullet_hit_vfx; }
      set { _reverse_bullet_hit_vfx = value; }
    }
    /// <summary>
    /// Tag 332 gives key 2656.
    /// </summary>
    private uint _reverse_bullet_hit_vfx_attach_node = default(uint);
    [global::ProtoBuf.ProtoMember(332, IsRequired = false, Name=@"reverse_bullet_hit_vfx_attach_node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reverse_bullet_hit_vfx_attach_node
    {
      get { return _reverse_bullet_hit_vfx_attach_node; }
      set { _reverse_bullet_hit_vfx_attach_node = value; }
    }
    /// <summary>
    /// Tag 333 gives key 2664.
    /// </summary>
    private uint _tutorial_stage_id = default(uint);
    [global::ProtoBuf.ProtoMember(333, IsRequired = false, Name=@"tutorial_stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tutorial_stage_id
    {
      get { return _tutorial_stage_id; }
      set { _tutorial_stage_id = value; }
    }
    /// <summary>
    /// Three reward counts at tags 334 to 336. This class does not check that the total equals or
    /// exceeds the other two.
    /// </summary>
    private uint _friend_reward_number = default(uint);
    [global::ProtoBuf.ProtoMember(334, IsRequired = false, Name=@"friend_reward_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_reward_number
    {
      get { return _friend_reward_number; }
      set { _friend_reward_number = value; }
    }
    /// <summary>
    /// Tag 335 gives key 2680.
    /// </summary>
    private uint _ally_reward_number = default(uint);
    [global::ProtoBuf.ProtoMember(335, IsRequired = false, Name=@"ally_reward_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ally_reward_number
    {
      get { return _ally_reward_number; }
      set { _ally_reward_number = value; }
    }
    /// <summary>
    /// Tag 336 gives key 2688.
    /// </summary>
    private uint _total_reward_number = default(uint);
    [global::ProtoBuf.ProtoMember(336, IsRequired = false, Name=@"total_reward_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_reward_number
    {
      get { return _total_reward_number; }
      set { _total_reward_number = value; }
    }
    /// <summary>
    /// Capitalised names stay as written both here and in the Name strings. Tags 337 to 339 are
    /// floats, starting at key 337*8 + 5 = 2701.
    /// </summary>
    private float _SuperSail_blink_length = default(float);
    [global::ProtoBuf.ProtoMember(337, IsRequired = false, Name=@"SuperSail_blink_length", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SuperSail_blink_length
    {
      get { return _SuperSail_blink_length; }
      set { _SuperSail_blink_length = value; }
    }
    /// <summary>
    /// Tag 338 gives key 2709.
    /// </summary>
    private float _SuperSail_blink_spdStart = default(float);
    [global::ProtoBuf.ProtoMember(338, IsRequired = false, Name=@"SuperSail_blink_spdStart", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SuperSail_blink_spdStart
    {
      get { return _SuperSail_blink_spdStart; }
      set { _SuperSail_blink_spdStart = value; }
    }
    /// <summary>
    /// Tag 339 gives key 2717. This class does not interpolate between it and the start value in
    /// tag 338.
    /// </summary>
    private float _SuperSail_blink_spdEnd = default(float);
    [global::ProtoBuf.ProtoMember(339, IsRequired = false, Name=@"SuperSail_blink_spdEnd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SuperSail_blink_spdEnd
    {
      get { return _SuperSail_blink_spdEnd; }
      set { _SuperSail_blink_spdEnd = value; }
    }
    /// <summary>
    /// Tag 340 gives varint key 2720.
    /// </summary>
    private uint _tutorial_match_stage_uid = default(uint);
    [global::ProtoBuf.ProtoMember(340, IsRequired = false, Name=@"tutorial_match_stage_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tutorial_match_stage_uid
    {
      get { return _tutorial_match_stage_uid; }
      set { _tutorial_match_stage_uid = value; }
    }
    /// <summary>
    /// Only the entries numbered 9 and 10 exist in this class, at tags 341 and 342, each a bare
    /// uint art id.
    /// </summary>
    private uint _fake_account_9_icon_artid = default(uint);
    [global::ProtoBuf.ProtoMember(341, IsRequired = false, Name=@"fake_account_9_icon_artid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fake_account_9_icon_artid
    {
      get { return _fake_account_9_icon_artid; }
      set { _fake_account_9_icon_artid = value; }
    }
    /// <summary>
    /// Tag 342 gives key 2736.
    /// </summary>
    private uint _fake_account_10_icon_artid = default(uint);
    [global::ProtoBuf.ProtoMember(342, IsRequired = false, Name=@"fake_account_10_icon_artid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fake_account_10_icon_artid
    {
      get { return _fake_account_10_icon_artid; }
      set { _fake_account_10_icon_artid = value; }
    }
    /// <summary>
    /// An int score declared apart from the block at tags 144 to 175. A negative value costs ten
    /// payload bytes under TwosComplement, as described there.
    /// </summary>
    private int _score_explorer_killed = default(int);
    [global::ProtoBuf.ProtoMember(343, IsRequired = false, Name=@"score_explorer_killed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_explorer_killed
    {
      get { return _score_explorer_killed; }
      set { _score_explorer_killed = value; }
    }
    /// <summary>
    /// Tag 344 gives key 2752, an int like tag 343.
    /// </summary>
    private int _score_kill_floating_log = default(int);
    [global::ProtoBuf.ProtoMember(344, IsRequired = false, Name=@"score_kill_floating_log", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score_kill_floating_log
    {
      get { return _score_kill_floating_log; }
      set { _score_kill_floating_log = value; }
    }
    /// <summary>
    /// Tag 345 gives key 2760.
    /// </summary>
    private uint _pickup_gold_vfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(345, IsRequired = false, Name=@"pickup_gold_vfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pickup_gold_vfx_id
    {
      get { return _pickup_gold_vfx_id; }
      set { _pickup_gold_vfx_id = value; }
    }
    /// <summary>
    /// Tag 346 is the highest tag declared, with key 2768. A new member needs a tag no member here
    /// uses, such as 347, so that older data still reads.
    /// </summary>
    private uint _pickup_grog_vfx_id = default(uint);
    [global::ProtoBuf.ProtoMember(346, IsRequired = false, Name=@"pickup_grog_vfx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pickup_grog_vfx_id
    {
      get { return _pickup_grog_vfx_id; }
      set { _pickup_grog_vfx_id = value; }
    }
    /// <summary>
    /// Implements IExtensible by handing the extensionObject field to protobuf-net's helper by ref.
    /// That lets the helper create the store on first need when createIfMissing is true, and return
    /// it without creating one when it is false, for example while writing an object that never met
    /// an unknown tag.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
