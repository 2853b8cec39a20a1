/*
 * Defines the general stage record for protobuf-net. A StageTemplate_GeneralList message holds a
 * repeated set of StageTemplate_General entries. Each entry carries required scalars for category,
 * object type, terrain art, a through_figure value, logical map width and height, a bottom asset
 * and height, and an id. It also holds a repeated list of nested Npc placements. Every scalar is
 * required and so always written, while the npcs list is written only when it has items. Each
 * level keeps its own extension storage for unknown fields.
 */
using System;
using System.Collections.Generic;
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageTemplate_GeneralList")]
  public class StageTemplate_GeneralList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Entries are written length-delimited under key 0x0A and appended in wire order on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StageTemplate_General> _stage_general_templates = new global::System.Collections.Generic.List<pxtemplate.StageTemplate_General>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_general_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StageTemplate_General> stage_general_templates
    {
      get { return _stage_general_templates; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  /// <summary>
  /// Scalar tags here are 1, 2 and 6 to 12, with npcs at 13. All are below 16, so every field key
  /// fits in one byte.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageTemplate_General")]
  public class StageTemplate_General : global::ProtoBuf.IExtensible
  {
    private uint _category;
    /// <summary>
    /// Required varint under key 0x08. Category 0 is still emitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint category
    {
      get { return _category; }
      set { _category = value; }
    }

    private uint _object_type;
    /// <summary>
    /// Key 0x10 (field 2, varint). The serializer does not check this value against any range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"object_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint object_type
    {
      get { return _object_type; }
      set { _object_type = value; }
    }

    /// <summary>
    /// Tags jump from 2 to 6. Values for tags 3 to 5 found in incoming data are not bound to a
    /// property and are held in the extension object instead.
    /// </summary>
    private uint _level_base_terrain_art;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"level_base_terrain_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level_base_terrain_art
    {
      get { return _level_base_terrain_art; }
      set { _level_base_terrain_art = value; }
    }

    /// <summary>
    /// A plain uint under key 0x38. StageThroughFigureTemplate carries its own through_figure as a
    /// byte array, which is a different type.
    /// </summary>
    private uint _through_figure;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"through_figure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint through_figure
    {
      get { return _through_figure; }
      set { _through_figure = value; }
    }

    /// <summary>
    /// A uint varint, so a width of 128 takes two bytes (0x80 0x01) after key 0x40. Zero is still
    /// written because the field is required.
    /// </summary>
    private uint _map_logic_width;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"map_logic_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint map_logic_width
    {
      get { return _map_logic_width; }
      set { _map_logic_width = value; }
    }

    /// <summary>
    /// Same encoding as the width, under key 0x48. A height of 64 fits in one byte.
    /// </summary>
    private uint _map_logic_height;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"map_logic_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint map_logic_height
    {
      get { return _map_logic_height; }
      set { _map_logic_height = value; }
    }

    /// <summary>
    /// Varint under key 0x50.
    /// </summary>
    private uint _bottom_assetid;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"bottom_assetid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint bottom_assetid
    {
      get { return _bottom_assetid; }
      set { _bottom_assetid = value; }
    }

    /// <summary>
    /// FixedSize float: key 0x5D (field 11, wire type 5) followed by four bytes. Unlike the uint
    /// fields, it can be negative or fractional.
    /// </summary>
    private float _bottom_height;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"bottom_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float bottom_height
    {
      get { return _bottom_height; }
      set { _bottom_height = value; }
    }

    /// <summary>
    /// Declared after most of the other fields and tagged 12, giving key byte 0x60.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Each Npc is written length-delimited under key 0x6A (field 13, wire type 2). The list is
    /// readonly and filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StageTemplate_General.Npc> _npcs = new global::System.Collections.Generic.List<pxtemplate.StageTemplate_General.Npc>();
    [global::ProtoBuf.ProtoMember(13, Name=@"npcs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StageTemplate_General.Npc> npcs
    {
      get { return _npcs; }
    }

    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  
    /// <summary>
    /// Nested contract for one placed NPC inside a general stage record. Every field is a required
    /// uint varint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Npc")]
    public class Npc : global::ProtoBuf.IExtensible
    {
      private uint _asset_id;
      /// <summary>
      /// Key 0x08. Required, so asset 0 is still written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint asset_id
      {
        get { return _asset_id; }
        set { _asset_id = value; }
      }

      private uint _x;
      /// <summary>
      /// Unlike the float x/y in StageNPCBuildingTemplate, these coordinates are unsigned integers,
      /// so they cannot be negative or fractional.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint x
      {
        get { return _x; }
        set { _x = value; }
      }

      private uint _y;
      /// <summary>
      /// Key 0x18. A y of 300 costs two bytes (0xAC 0x02).
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint y
      {
        get { return _y; }
        set { _y = value; }
      }

      private uint _no_despawn;
      /// <summary>
      /// Stored as a uint, not a bool, so any value up to the uint maximum survives a round trip
      /// unchanged.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"no_despawn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint no_despawn
      {
        get { return _no_despawn; }
        set { _no_despawn = value; }
      }

      private uint _npc_born_fx;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"npc_born_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint npc_born_fx
      {
        get { return _npc_born_fx; }
        set { _npc_born_fx = value; }
      }

      private uint _npc_direction;
      /// <summary>
      /// Key 0x30 (field 6).
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"npc_direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint npc_direction
      {
        get { return _npc_direction; }
        set { _npc_direction = value; }
      }

      #region IExtensible
      /// <summary>
      /// The Npc keeps its own extension slot, so unknown fields inside an NPC stay with that NPC
      /// rather than moving to the outer record.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      #endregion
    }
  
  }
  
}
