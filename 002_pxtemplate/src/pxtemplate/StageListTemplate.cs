/*
 * Maps a campaign to the stage, event and pvp identifiers it contains, as protobuf-net messages.
 * StageListTemplateList wraps a repeated set of StageListTemplate entries. Each entry holds a
 * required campaign_id and three repeated uint lists. The wire identifies values by field number
 * rather than property name, so the numbers must stay fixed for stored data to keep decoding.
 */
using System;
using System.Collections.Generic;
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageListTemplateList")]
  public class StageListTemplateList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// This readonly list is filled in place when a StageListTemplateList is read. Each entry goes
    /// on the wire length-delimited under key 0x0A.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StageListTemplate> _stage_list_templates = new global::System.Collections.Generic.List<pxtemplate.StageListTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_list_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StageListTemplate> stage_list_templates
    {
      get { return _stage_list_templates; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageListTemplate")]
  public class StageListTemplate : global::ProtoBuf.IExtensible
  {
    private uint _campaign_id;
    /// <summary>
    /// Because this field is required, campaign 0 is still written, under key byte 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"campaign_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint campaign_id
    {
      get { return _campaign_id; }
      set { _campaign_id = value; }
    }

    /// <summary>
    /// Tag numbers go from 1 to 3 here. A tag 2 value found in incoming data ends up in the
    /// extension object, not in a property.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _stage_ids = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// The list is not packed, so each id carries its own key byte 0x18 (field 3, varint). Three
    /// ids below 128 therefore cost six bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"stage_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> stage_ids
    {
      get { return _stage_ids; }
    }

  
    private readonly global::System.Collections.Generic.List<uint> _event_ids = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Event ids use key 0x20 (field 4), one key per element. They keep the order in which they
    /// were written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"event_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> event_ids
    {
      get { return _event_ids; }
    }

  
    /// <summary>
    /// An empty list writes nothing. An entry with no pvp ids therefore decodes with this list
    /// empty, never null, because the field initialiser already created it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _pvp_ids = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(5, Name=@"pvp_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> pvp_ids
    {
      get { return _pvp_ids; }
    }

    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  
}
