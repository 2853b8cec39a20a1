/*
 * Defines one protobuf-net message that gathers many independent template sections. Each section
 * is a nullable reference behind a plain get/set property with a private backing field. On
 * deserialization, each field number that matches a ProtoMember goes to that property's setter.
 * Any other field number is kept in the extension object, so it is written back out on the next
 * serialization. On serialization, only non-null members are emitted, so a freshly constructed
 * instance yields an empty message. The properties never read or write each other, so no call
 * order is required.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pxtemplate
{
    /// <summary>
    /// ProtoContract puts the class under protobuf-net's attribute model. Its Name string only
    /// labels the type for naming or schema output; the bytes on the wire are keyed by the numbers
    /// on each ProtoMember. Serializable is a separate runtime marker and has no effect on how
    /// protobuf-net reads or writes these members.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ProjectXTemplate")]
    public class ProjectXTemplate : IExtensible
    {
        /// <summary>
        /// Field number 2 is the only thing that ties this member to data. Renaming the property or
        /// the Name string leaves existing payloads readable. Changing the number makes old
        /// payloads land in extensionObject instead, leaving this property null. IsRequired = false
        /// lets a payload without tag 2 parse normally. DataFormat.Default writes a class-typed
        /// member as a length-prefixed embedded message.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"class_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public ClassTemplateList class_list
        {
            // Returns the stored reference itself rather than a copy. A caller that mutates the
            // returned object changes this template in place. Nothing is created on demand, so
            // reading a section the payload never contained gives null, and callers must check for
            // it.
            get { return _class_list; }
            // Accepts any value, null included, without checks. Assigning null removes tag 2 from
            // the next serialization, because protobuf-net writes nothing for a null member.
            set { _class_list = value; }
        }

        /// <summary>
        /// The declared numbers jump from 2 to 12. If a stream carries a field in between, such as
        /// 5, it matches no member and is parked in extensionObject. A property added later with
        /// that number would receive those bytes on the next fresh parse.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"monster_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public MonsterTemplateList monster_list
        {
            // Like the other getters, this exposes the live field; two readers of the same
            // instance see the same object.
            get { return _monster_list; }
            set { _monster_list = value; }
        }

        /// <summary>
        /// DefaultValue(null) declares null as the member's default. For a reference type this
        /// matches what an absent field already leaves behind, so it does not change what gets
        /// written or read.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"player_level_curve_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public PlayerLevelCurveTemplateList player_level_curve_list
        {
            get { return _player_level_curve_list; }
            set { _player_level_curve_list = value; }
        }

        /// <summary>
        /// Tag 15 is the highest number here whose key still fits in one byte. The key is number
        /// times 8 plus wire type 2 for an embedded message: 15 * 8 + 2 = 122, which is below 128,
        /// so it is encoded as a single varint byte.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"ship_level_curve_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public ShipLevelCurveTemplateList ship_level_curve_list
        {
            get { return _ship_level_curve_list; }
            set { _ship_level_curve_list = value; }
        }

        /// <summary>
        /// From tag 16 on, the key takes two bytes. For this member: 18 * 8 + 2 = 146, which is at
        /// least 128, so the varint needs a continuation byte. The same holds for every later
        /// member up to tag 118.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"skill_tree_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public SkillTreeTemplateList skill_tree_list
        {
            get { return _skill_tree_list; }
            set { _skill_tree_list = value; }
        }

        [ProtoMember(20, IsRequired = false, Name = @"snake_monster_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public SnakeMonsterTemplateList snake_monster_list
        {
            get { return _snake_monster_list; }
            set { _snake_monster_list = value; }
        }

        /// <summary>
        /// If tag 21 appears more than once in a stream, protobuf-net follows protobuf's rule for
        /// embedded messages. It merges the later occurrence into the object already held here
        /// rather than replacing it.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"snake_monster_group_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public SnakeMonsterGroupTemplateList snake_monster_group_list
        {
            get { return _snake_monster_group_list; }
            set { _snake_monster_group_list = value; }
        }

        /// <summary>
        /// The member name campaign_list and its type StageListTemplateList do not share a stem.
        /// Reflection or name-based lookups see campaign_list. The binary payload only knows tag
        /// 22.
        /// </summary>
        [ProtoMember(22, IsRequired = false, Name = @"campaign_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageListTemplateList campaign_list
        {
            get { return _campaign_list; }
            set { _campaign_list = value; }
        }

        [ProtoMember(23, IsRequired = false, Name = @"ship_drop_table_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public ShipDropTableTemplateList ship_drop_table_list
        {
            get { return _ship_drop_table_list; }
            set { _ship_drop_table_list = value; }
        }

        [ProtoMember(24, IsRequired = false, Name = @"sea_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public SeaTemplateList sea_list
        {
            get { return _sea_list; }
            set { _sea_list = value; }
        }

        [ProtoMember(25, IsRequired = false, Name = @"stage_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageTemplateList stage_list
        {
            get { return _stage_list; }
            set { _stage_list = value; }
        }

        /// <summary>
        /// Deserializing into an existing instance (a merge) only touches members whose tags are
        /// present. For example, a stream holding only tag 26 replaces or merges event_list and
        /// leaves every other section as it was.
        /// </summary>
        [ProtoMember(26, IsRequired = false, Name = @"event_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventTemplateList event_list
        {
            get { return _event_list; }
            set { _event_list = value; }
        }

        [ProtoMember(27, IsRequired = false, Name = @"event_building_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventBuildingTemplateList event_building_list
        {
            get { return _event_building_list; }
            set { _event_building_list = value; }
        }

        /// <summary>
        /// Tags 28 through 30 are not declared, so the numbering resumes at 31. Payload data under
        /// those numbers is preserved only through extensionObject.
        /// </summary>
        [ProtoMember(31, IsRequired = false, Name = @"stage_fleet_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageFleetTemplateList stage_fleet_list
        {
            get { return _stage_fleet_list; }
            set { _stage_fleet_list = value; }
        }

        [ProtoMember(32, IsRequired = false, Name = @"event_fleet_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventFleetTemplateList event_fleet_list
        {
            get { return _event_fleet_list; }
            set { _event_fleet_list = value; }
        }

        /// <summary>
        /// Tag 33 holds a FleetTemplate directly, not a list wrapper type. Its encoding rules are
        /// the same as those of the list-typed members around it.
        /// </summary>
        [ProtoMember(33, IsRequired = false, Name = @"pvp_fleet_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public FleetTemplate pvp_fleet_template
        {
            get { return _pvp_fleet_template; }
            set { _pvp_fleet_template = value; }
        }

        /// <summary>
        /// Tags 34 through 39 form a contiguous run of single-object members. Each is independent,
        /// so a payload may carry any subset and the rest stay null.
        /// </summary>
        [ProtoMember(34, IsRequired = false, Name = @"base_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BaseTemplate base_template
        {
            get { return _base_template; }
            set { _base_template = value; }
        }

        [ProtoMember(35, IsRequired = false, Name = @"vault_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public VaultTemplate vault_template
        {
            get { return _vault_template; }
            set { _vault_template = value; }
        }

        [ProtoMember(36, IsRequired = false, Name = @"goldmine_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public GoldMineTemplate goldmine_template
        {
            get { return _goldmine_template; }
            set { _goldmine_template = value; }
        }

        [ProtoMember(37, IsRequired = false, Name = @"winery_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public WineryTemplate winery_template
        {
            get { return _winery_template; }
            set { _winery_template = value; }
        }

        [ProtoMember(38, IsRequired = false, Name = @"cellar_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public CellarTemplate cellar_template
        {
            get { return _cellar_template; }
            set { _cellar_template = value; }
        }

        [ProtoMember(39, IsRequired = false, Name = @"dock_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public DockTemplate dock_template
        {
            // No locking guards these accessors. Assigning from one thread while another
            // serializes the same instance is not synchronized here.
            get { return _dock_template; }
            set { _dock_template = value; }
        }

        [ProtoMember(40, IsRequired = false, Name = @"base_unlock_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BaseUnlockTemplateList base_unlock_list
        {
            get { return _base_unlock_list; }
            set { _base_unlock_list = value; }
        }

        [ProtoMember(41, IsRequired = false, Name = @"building_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BuildingTemplateList building_list
        {
            get { return _building_list; }
            set { _building_list = value; }
        }

        [ProtoMember(42, IsRequired = false, Name = @"gate_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public GateTemplateList gate_list
        {
            get { return _gate_list; }
            set { _gate_list = value; }
        }

        /// <summary>
        /// Tag 43 carries a StageNPCBuildingListTemplateList; like every member, its reader and
        /// writer are driven purely by the number, with no cross-checks against stage_list or
        /// building_list.
        /// </summary>
        [ProtoMember(43, IsRequired = false, Name = @"stage_npc_building_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageNPCBuildingListTemplateList stage_npc_building_list
        {
            get { return _stage_npc_building_list; }
            set { _stage_npc_building_list = value; }
        }

        [ProtoMember(44, IsRequired = false, Name = @"stage_gate_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageGateTemplateList stage_gate_list
        {
            get { return _stage_gate_list; }
            set { _stage_gate_list = value; }
        }

        [ProtoMember(45, IsRequired = false, Name = @"stage_snake_monster_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageSnakeMonsterGeneratorTemplateList stage_snake_monster_list
        {
            get { return _stage_snake_monster_list; }
            set { _stage_snake_monster_list = value; }
        }

        [ProtoMember(46, IsRequired = false, Name = @"event_monster_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventMonsterGeneratorTemplateList event_monster_list
        {
            get { return _event_monster_list; }
            set { _event_monster_list = value; }
        }

        [ProtoMember(47, IsRequired = false, Name = @"stage_monster_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageMonsterGeneratorTemplateList stage_monster_list
        {
            get { return _stage_monster_list; }
            set { _stage_monster_list = value; }
        }

        [ProtoMember(48, IsRequired = false, Name = @"event_snake_monster_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventSnakeMonsterGeneratorTemplateList event_snake_monster_list
        {
            get { return _event_snake_monster_list; }
            set { _event_snake_monster_list = value; }
        }

        /// <summary>
        /// Numbering skips from 48 to 56. Fields 49 through 55 in a stream match no member and are
        /// held in extensionObject.
        /// </summary>
        [ProtoMember(56, IsRequired = false, Name = @"guide_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public GuideTemplateList guide_list
        {
            get { return _guide_list; }
            set { _guide_list = value; }
        }

        [ProtoMember(57, IsRequired = false, Name = @"gift_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public GiftTemplateList gift_list
        {
            get { return _gift_list; }
            set { _gift_list = value; }
        }

        [ProtoMember(59, IsRequired = false, Name = @"event_block_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventBlockTemplateList event_block_list
        {
            get { return _event_block_list; }
            set { _event_block_list = value; }
        }

        [ProtoMember(60, IsRequired = false, Name = @"stage_block_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageBlockTemplateList stage_block_list
        {
            get { return _stage_block_list; }
            set { _stage_block_list = value; }
        }

        /// <summary>
        /// Tags 61 and 62 both carry BlockTemplateList. Because routing is by number, the two stay
        /// separate even though their types match. Swapping the numbers would exchange their
        /// contents when existing data is read, with no error raised.
        /// </summary>
        [ProtoMember(61, IsRequired = false, Name = @"pvp_block_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BlockTemplateList pvp_block_list
        {
            get { return _pvp_block_list; }
            set { _pvp_block_list = value; }
        }

        /// <summary>
        /// Shares BlockTemplateList with pvp_block_list but owns its own backing field. Assigning
        /// one instance to both properties makes them alias the same object, and serialization then
        /// writes that object twice, once under each tag.
        /// </summary>
        [ProtoMember(62, IsRequired = false, Name = @"ugc_block_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BlockTemplateList ugc_block_list
        {
            get { return _ugc_block_list; }
            set { _ugc_block_list = value; }
        }

        [ProtoMember(63, IsRequired = false, Name = @"pvp_general_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public PvpGeneralTemplate pvp_general_template
        {
            get { return _pvp_general_template; }
            set { _pvp_general_template = value; }
        }

        [ProtoMember(64, IsRequired = false, Name = @"pickup_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public PickupTemplateList pickup_list
        {
            get { return _pickup_list; }
            set { _pickup_list = value; }
        }

        [ProtoMember(65, IsRequired = false, Name = @"event_pickup_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventPickupGeneralTemplateList event_pickup_list
        {
            get { return _event_pickup_list; }
            set { _event_pickup_list = value; }
        }

        [ProtoMember(66, IsRequired = false, Name = @"stage_pickup_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StagePickupGeneralTemplateList stage_pickup_list
        {
            get { return _stage_pickup_list; }
            set { _stage_pickup_list = value; }
        }

        [ProtoMember(67, IsRequired = false, Name = @"event_drop_pickup_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventDropPickupTemplateList event_drop_pickup_list
        {
            get { return _event_drop_pickup_list; }
            set { _event_drop_pickup_list = value; }
        }

        [ProtoMember(68, IsRequired = false, Name = @"stage_drop_pickup_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageDropPickupTemplateList stage_drop_pickup_list
        {
            get { return _stage_drop_pickup_list; }
            set { _stage_drop_pickup_list = value; }
        }

        /// <summary>
        /// Tag 69 holds a StageTemplate_GeneralList, which is a different type from the
        /// StageTemplateList at tag 25. Each has its own field and tag.
        /// </summary>
        [ProtoMember(69, IsRequired = false, Name = @"stage_general_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageTemplate_GeneralList stage_general_list
        {
            get { return _stage_general_list; }
            set { _stage_general_list = value; }
        }

        [ProtoMember(70, IsRequired = false, Name = @"event_general_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventTemplate_GeneralList event_general_list
        {
            get { return _event_general_list; }
            set { _event_general_list = value; }
        }

        [ProtoMember(71, IsRequired = false, Name = @"new_skill_object_table_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public NewSkillObjectTableTemplateList new_skill_object_table_list
        {
            get { return _new_skill_object_table_list; }
            set { _new_skill_object_table_list = value; }
        }

        [ProtoMember(72, IsRequired = false, Name = @"event_throughfigure_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventThroughFigureTemplateList event_throughfigure_list
        {
            get { return _event_throughfigure_list; }
            set { _event_throughfigure_list = value; }
        }

        [ProtoMember(73, IsRequired = false, Name = @"stage_throughfigure_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageThroughFigureTemplateList stage_throughfigure_list
        {
            get { return _stage_throughfigure_list; }
            set { _stage_throughfigure_list = value; }
        }

        /// <summary>
        /// Tags 74 through 76 hold single objects for separate modes. Each can be present or absent
        /// independently, and absence leaves null.
        /// </summary>
        [ProtoMember(74, IsRequired = false, Name = @"pvp_throughfigure_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public PvpThroughFigureTemplate pvp_throughfigure_template
        {
            get { return _pvp_throughfigure_template; }
            set { _pvp_throughfigure_template = value; }
        }

        [ProtoMember(75, IsRequired = false, Name = @"ugc_throughfigure_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public UgcThroughFigureTemplate ugc_throughfigure_template
        {
            get { return _ugc_throughfigure_template; }
            set { _ugc_throughfigure_template = value; }
        }

        [ProtoMember(76, IsRequired = false, Name = @"ugc_initial_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public UgcInitialTemplate ugc_initial_template
        {
            get { return _ugc_initial_template; }
            set { _ugc_initial_template = value; }
        }

        [ProtoMember(77, IsRequired = false, Name = @"event_group_spawn_point_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventGroupSpawnPointTemplateList event_group_spawn_point_list
        {
            get { return _event_group_spawn_point_list; }
            set { _event_group_spawn_point_list = value; }
        }

        [ProtoMember(78, IsRequired = false, Name = @"event_wave_level_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventWaveLevelTemplateList event_wave_level_list
        {
            get { return _event_wave_level_list; }
            set { _event_wave_level_list = value; }
        }

        [ProtoMember(79, IsRequired = false, Name = @"event_wave_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventWaveTemplateList event_wave_list
        {
            get { return _event_wave_list; }
            set { _event_wave_list = value; }
        }

        [ProtoMember(80, IsRequired = false, Name = @"sound_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public SoundTemplateList sound_list
        {
            get { return _sound_list; }
            set { _sound_list = value; }
        }

        [ProtoMember(81, IsRequired = false, Name = @"guard_cost_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public GuardCostTemplateList guard_cost_list
        {
            get { return _guard_cost_list; }
            set { _guard_cost_list = value; }
        }

        [ProtoMember(82, IsRequired = false, Name = @"guide_message_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public GuideMessageTemplateList guide_message_list
        {
            get { return _guide_message_list; }
            set { _guide_message_list = value; }
        }

        [ProtoMember(83, IsRequired = false, Name = @"bomb_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BombTemplateList bomb_list
        {
            get { return _bomb_list; }
            set { _bomb_list = value; }
        }

        [ProtoMember(84, IsRequired = false, Name = @"whirlpool_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public WhirlpoolTemplateList whirlpool_list
        {
            get { return _whirlpool_list; }
            set { _whirlpool_list = value; }
        }

        [ProtoMember(85, IsRequired = false, Name = @"seaweed_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public SeaweedTemplateList seaweed_list
        {
            get { return _seaweed_list; }
            set { _seaweed_list = value; }
        }

        [ProtoMember(86, IsRequired = false, Name = @"floating_log_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public FloatingLogTemplateList floating_log_list
        {
            get { return _floating_log_list; }
            set { _floating_log_list = value; }
        }

        [ProtoMember(87, IsRequired = false, Name = @"stage_trap_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageTrapTemplateList stage_trap_list
        {
            get { return _stage_trap_list; }
            set { _stage_trap_list = value; }
        }

        [ProtoMember(88, IsRequired = false, Name = @"event_trap_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventTrapTemplateList event_trap_list
        {
            get { return _event_trap_list; }
            set { _event_trap_list = value; }
        }

        [ProtoMember(89, IsRequired = false, Name = @"event_gate_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventGateTemplateList event_gate_list
        {
            get { return _event_gate_list; }
            set { _event_gate_list = value; }
        }

        [ProtoMember(90, IsRequired = false, Name = @"unlock_game_mode_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public UnlockGameModeTemplateList unlock_game_mode_list
        {
            get { return _unlock_game_mode_list; }
            set { _unlock_game_mode_list = value; }
        }

        /// <summary>
        /// Tag 91 is skipped, so any field 91 in a payload goes to extensionObject rather than to a
        /// member.
        /// </summary>
        [ProtoMember(92, IsRequired = false, Name = @"toolkit_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public ToolkitTemplateList toolkit_list
        {
            get { return _toolkit_list; }
            set { _toolkit_list = value; }
        }

        [ProtoMember(93, IsRequired = false, Name = @"ship_combine_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public ShipCombineTemplateList ship_combine_list
        {
            get { return _ship_combine_list; }
            set { _ship_combine_list = value; }
        }

        [ProtoMember(94, IsRequired = false, Name = @"main_reward_pool_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public MainRewardPoolTemplateList main_reward_pool_list
        {
            get { return _main_reward_pool_list; }
            set { _main_reward_pool_list = value; }
        }

        [ProtoMember(95, IsRequired = false, Name = @"monster_level_probability_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public MonsterLevelProbabilityTemplateList monster_level_probability_list
        {
            get { return _monster_level_probability_list; }
            set { _monster_level_probability_list = value; }
        }

        [ProtoMember(96, IsRequired = false, Name = @"pool_probability_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public PoolProbabilityTemplateList pool_probability_list
        {
            get { return _pool_probability_list; }
            set { _pool_probability_list = value; }
        }

        [ProtoMember(97, IsRequired = false, Name = @"special_reward_pool_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public SpecialRewardPoolTemplateList special_reward_pool_list
        {
            get { return _special_reward_pool_list; }
            set { _special_reward_pool_list = value; }
        }

        [ProtoMember(98, IsRequired = false, Name = @"stage_tile_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageTileTemplateList stage_tile_list
        {
            get { return _stage_tile_list; }
            set { _stage_tile_list = value; }
        }

        [ProtoMember(99, IsRequired = false, Name = @"event_tile_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventTileTemplateList event_tile_list
        {
            get { return _event_tile_list; }
            set { _event_tile_list = value; }
        }

        /// <summary>
        /// Worked key size at a three-digit tag: 100 * 8 + 2 = 802. Encoded as a varint, that is
        /// two bytes, the same cost as tag 16, so higher numbers add no size here.
        /// </summary>
        [ProtoMember(100, IsRequired = false, Name = @"ugc_tile_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public UgcTileTemplate ugc_tile_template
        {
            get { return _ugc_tile_template; }
            set { _ugc_tile_template = value; }
        }

        [ProtoMember(101, IsRequired = false, Name = @"market_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public MarketTemplateList market_list
        {
            get { return _market_list; }
            set { _market_list = value; }
        }

        [ProtoMember(102, IsRequired = false, Name = @"stage_ground_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageGroundTemplateList stage_ground_list
        {
            get { return _stage_ground_list; }
            set { _stage_ground_list = value; }
        }

        [ProtoMember(103, IsRequired = false, Name = @"wisp_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public WispTemplateList wisp_list
        {
            get { return _wisp_list; }
            set { _wisp_list = value; }
        }

        [ProtoMember(104, IsRequired = false, Name = @"event_ground_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventGroundTemplateList event_ground_list
        {
            get { return _event_ground_list; }
            set { _event_ground_list = value; }
        }

        [ProtoMember(105, IsRequired = false, Name = @"ugc_ground_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public UgcGroundTemplate ugc_ground_template
        {
            get { return _ugc_ground_template; }
            set { _ugc_ground_template = value; }
        }

        [ProtoMember(106, IsRequired = false, Name = @"tip_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public TipTemplateList tip_list
        {
            get { return _tip_list; }
            set { _tip_list = value; }
        }

        [ProtoMember(107, IsRequired = false, Name = @"tip_range_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public TipRangeTemplateList tip_range_list
        {
            get { return _tip_range_list; }
            set { _tip_range_list = value; }
        }

        [ProtoMember(108, IsRequired = false, Name = @"test_level_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public TestLevelTemplateList test_level_list
        {
            get { return _test_level_list; }
            set { _test_level_list = value; }
        }

        /// <summary>
        /// Tags 109 through 114 are contiguous list sections. Nothing here ties their contents to
        /// each other or to other members.
        /// </summary>
        [ProtoMember(109, IsRequired = false, Name = @"pvp_reward_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public PvpRewardTemplateList pvp_reward_list
        {
            get { return _pvp_reward_list; }
            set { _pvp_reward_list = value; }
        }

        [ProtoMember(110, IsRequired = false, Name = @"helper_gold_reward_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public HelperGoldRewardTemplateList helper_gold_reward_list
        {
            get { return _helper_gold_reward_list; }
            set { _helper_gold_reward_list = value; }
        }

        [ProtoMember(111, IsRequired = false, Name = @"helper_ship_reward_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public HelperShipRewardTemplateList helper_ship_reward_list
        {
            get { return _helper_ship_reward_list; }
            set { _helper_ship_reward_list = value; }
        }

        [ProtoMember(112, IsRequired = false, Name = @"bounty_badge_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BountyBadgeTemplateList bounty_badge_list
        {
            get { return _bounty_badge_list; }
            set { _bounty_badge_list = value; }
        }

        [ProtoMember(113, IsRequired = false, Name = @"monster_slot_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public MonsterSlotTemplateList monster_slot_list
        {
            get { return _monster_slot_list; }
            set { _monster_slot_list = value; }
        }

        [ProtoMember(114, IsRequired = false, Name = @"daily_achievement_reward_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public DailyAchievementRewardTemplateList daily_achievement_reward_list
        {
            get { return _daily_achievement_reward_list; }
            set { _daily_achievement_reward_list = value; }
        }

        [ProtoMember(115, IsRequired = false, Name = @"pvp_headquarter_drop_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public PvpHeadquarterDropTemplate pvp_headquarter_drop_template
        {
            get { return _pvp_headquarter_drop_template; }
            set { _pvp_headquarter_drop_template = value; }
        }

        [ProtoMember(116, IsRequired = false, Name = @"ugc_gate_template", DataFormat = DataFormat.Default), DefaultValue(null)]
        public UgcGateTemplate ugc_gate_template
        {
            get { return _ugc_gate_template; }
            set { _ugc_gate_template = value; }
        }

        /// <summary>
        /// Tags 117 and 118 are the highest declared numbers. A stream field above 118 falls into
        /// extensionObject, as any other undeclared number does.
        /// </summary>
        [ProtoMember(117, IsRequired = false, Name = @"stage_global_skill_helper_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public StageGlobalSkillHelperTemplateList stage_global_skill_helper_list
        {
            get { return _stage_global_skill_helper_list; }
            set { _stage_global_skill_helper_list = value; }
        }

        /// <summary>
        /// Final member of the contract. A new section needs a number not already used by any
        /// ProtoMember above, because two members with the same number would compete for the same
        /// payload field.
        /// </summary>
        [ProtoMember(118, IsRequired = false, Name = @"event_global_skill_helper_list", DataFormat = DataFormat.Default), DefaultValue(null)]
        public EventGlobalSkillHelperTemplateList event_global_skill_helper_list
        {
            get { return _event_global_skill_helper_list; }
            set { _event_global_skill_helper_list = value; }
        }
        /// <summary>
        /// Starts null and is filled by Extensible.GetExtensionObject only when protobuf-net needs
        /// to keep an unrecognized field. A payload containing only declared tags leaves it null.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The explicit null initializers match the CLR default for reference fields. They are the
        /// reason a newly constructed instance serializes to zero bytes.
        /// </summary>
        private ClassTemplateList _class_list = null;
        private MonsterTemplateList _monster_list = null;
        private PlayerLevelCurveTemplateList _player_level_curve_list = null;
        private ShipLevelCurveTemplateList _ship_level_curve_list = null;
        private SkillTreeTemplateList _skill_tree_list = null;
        private SnakeMonsterTemplateList _snake_monster_list = null;
        private SnakeMonsterGroupTemplateList _snake_monster_group_list = null;
        private StageListTemplateList _campaign_list = null;
        private ShipDropTableTemplateList _ship_drop_table_list = null;
        private SeaTemplateList _sea_list = null;
        private StageTemplateList _stage_list = null;
        private EventTemplateList _event_list = null;
        private EventBuildingTemplateList _event_building_list = null;
        private StageFleetTemplateList _stage_fleet_list = null;
        private EventFleetTemplateList _event_fleet_list = null;
        /// <summary>
        /// Backs the single-object member at tag 33. It is the only field here typed FleetTemplate.
        /// </summary>
        private FleetTemplate _pvp_fleet_template = null;
        private BaseTemplate _base_template = null;
        private VaultTemplate _vault_template = null;
        private GoldMineTemplate _goldmine_template = null;
        private WineryTemplate _winery_template = null;
        private CellarTemplate _cellar_template = null;
        private DockTemplate _dock_template = null;
        private BaseUnlockTemplateList _base_unlock_list = null;
        private BuildingTemplateList _building_list = null;
        private GateTemplateList _gate_list = null;
        private StageNPCBuildingListTemplateList _stage_npc_building_list = null;
        private StageGateTemplateList _stage_gate_list = null;
        private StageSnakeMonsterGeneratorTemplateList _stage_snake_monster_list = null;
        private EventMonsterGeneratorTemplateList _event_monster_list = null;
        private StageMonsterGeneratorTemplateList _stage_monster_list = null;
        private EventSnakeMonsterGeneratorTemplateList _event_snake_monster_list = null;
        private GuideTemplateList _guide_list = null;
        private GiftTemplateList _gift_list = null;
        private EventBlockTemplateList _event_block_list = null;
        private StageBlockTemplateList _stage_block_list = null;
        /// <summary>
        /// _pvp_block_list and _ugc_block_list share a type but are separate fields. Setting one
        /// never affects the other unless the same object is assigned to both.
        /// </summary>
        private BlockTemplateList _pvp_block_list = null;
        private BlockTemplateList _ugc_block_list = null;
        private PvpGeneralTemplate _pvp_general_template = null;
        private PickupTemplateList _pickup_list = null;
        private EventPickupGeneralTemplateList _event_pickup_list = null;
        private StagePickupGeneralTemplateList _stage_pickup_list = null;
        private EventDropPickupTemplateList _event_drop_pickup_list = null;
        private StageDropPickupTemplateList _stage_drop_pickup_list = null;
        private StageTemplate_GeneralList _stage_general_list = null;
        private EventTemplate_GeneralList _event_general_list = null;
        private NewSkillObjectTableTemplateList _new_skill_object_table_list = null;
        private EventThroughFigureTemplateList _event_throughfigure_list = null;
        private StageThroughFigureTemplateList _stage_throughfigure_list = null;
        private PvpThroughFigureTemplate _pvp_throughfigure_template = null;
        private UgcThroughFigureTemplate _ugc_throughfigure_template = null;
        private UgcInitialTemplate _ugc_initial_template = null;
        private EventGroupSpawnPointTemplateList _event_group_spawn_point_list = null;
        private EventWaveLevelTemplateList _event_wave_level_list = null;
        private EventWaveTemplateList _event_wave_list = null;
        private SoundTemplateList _sound_list = null;
        private GuardCostTemplateList _guard_cost_list = null;
        private GuideMessageTemplateList _guide_message_list = null;
        private BombTemplateList _bomb_list = null;
        private WhirlpoolTemplateList _whirlpool_list = null;
        private SeaweedTemplateList _seaweed_list = null;
        private FloatingLogTemplateList _floating_log_list = null;
        private StageTrapTemplateList _stage_trap_list = null;
        private EventTrapTemplateList _event_trap_list = null;
        private EventGateTemplateList _event_gate_list = null;
        private UnlockGameModeTemplateList _unlock_game_mode_list = null;
        private ToolkitTemplateList _toolkit_list = null;
        private ShipCombineTemplateList _ship_combine_list = null;
        private MainRewardPoolTemplateList _main_reward_pool_list = null;
        private MonsterLevelProbabilityTemplateList _monster_level_probability_list = null;
        private PoolProbabilityTemplateList _pool_probability_list = null;
        private SpecialRewardPoolTemplateList _special_reward_pool_list = null;
        private StageTileTemplateList _stage_tile_list = null;
        private EventTileTemplateList _event_tile_list = null;
        /// <summary>
        /// Backs tag 100. It stays null until a payload carrying that tag is read or the setter is
        /// called.
        /// </summary>
        private UgcTileTemplate _ugc_tile_template = null;
        private MarketTemplateList _market_list = null;
        private StageGroundTemplateList _stage_ground_list = null;
        private WispTemplateList _wisp_list = null;
        private EventGroundTemplateList _event_ground_list = null;
        private UgcGroundTemplate _ugc_ground_template = null;
        private TipTemplateList _tip_list = null;
        private TipRangeTemplateList _tip_range_list = null;
        private TestLevelTemplateList _test_level_list = null;
        private PvpRewardTemplateList _pvp_reward_list = null;
        private HelperGoldRewardTemplateList _helper_gold_reward_list = null;
        private HelperShipRewardTemplateList _helper_ship_reward_list = null;
        private BountyBadgeTemplateList _bounty_badge_list = null;
        private MonsterSlotTemplateList _monster_slot_list = null;
        private DailyAchievementRewardTemplateList _daily_achievement_reward_list = null;
        private PvpHeadquarterDropTemplate _pvp_headquarter_drop_template = null;
        private UgcGateTemplate _ugc_gate_template = null;
        private StageGlobalSkillHelperTemplateList _stage_global_skill_helper_list = null;
        /// <summary>
        /// Last backing field, paired with tag 118. Each private field here has exactly one
        /// property reading and writing it.
        /// </summary>
        private EventGlobalSkillHelperTemplateList _event_global_skill_helper_list = null;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. While reading an unknown field, protobuf-net calls it with createIfMissing
        /// true; the helper then allocates an extension and stores it through the ref into
        /// extensionObject. Called with false, it returns what is already there, possibly null.
        /// When writing, a null result means there are no extra bytes to append.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
