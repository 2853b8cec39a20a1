/*
 * Groups building records by stage for protobuf-net. StageNPCBuildingListTemplateList holds a
 * repeated set of StageNPCBuildingListTemplate entries. Each entry carries a required id plus a
 * repeated list of StageNPCBuildingTemplate messages. Every list is a readonly field reached
 * through a getter, so deserialization adds to existing lists rather than swapping them.
 * Unrecognised fields go into each object's extension storage.
 */
using System;
using System.Collections.Generic;
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageNPCBuildingListTemplateList")]
  public class StageNPCBuildingListTemplateList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Entries go out under key 0x0A, one length-delimited record each. An empty list produces no
    /// bytes at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StageNPCBuildingListTemplate> _stage_npc_building_list_templates = new global::System.Collections.Generic.List<pxtemplate.StageNPCBuildingListTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_npc_building_list_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StageNPCBuildingListTemplate> stage_npc_building_list_templates
    {
      get { return _stage_npc_building_list_templates; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  /// <summary>
  /// A single stage's building set. Protobuf-net matches it on the wire by tag numbers 1 and 2
  /// only.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageNPCBuildingListTemplate")]
  public class StageNPCBuildingListTemplate : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// Required, so it is written even as 0. A value of 200 encodes as 0xC8 0x01 after key 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Each building record is length-delimited under key 0x12 and keeps its wire order when read
    /// back.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StageNPCBuildingTemplate> _stage_npc_building_templates = new global::System.Collections.Generic.List<pxtemplate.StageNPCBuildingTemplate>();
    [global::ProtoBuf.ProtoMember(2, Name=@"stage_npc_building_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StageNPCBuildingTemplate> stage_npc_building_templates
    {
      get { return _stage_npc_building_templates; }
    }

    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  
}
