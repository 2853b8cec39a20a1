/*
 * Wraps a repeated set of StageTemplate messages under field 1 as a protobuf-net message. An
 * extension slot keeps unknown fields across a round trip.
 */
using System;
using System.Collections.Generic;
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageTemplateList")]
  public class StageTemplateList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Each StageTemplate is written length-delimited behind key 0x0A. An empty list writes no
    /// bytes, and deserializing appends to this readonly list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StageTemplate> _stage_templates = new global::System.Collections.Generic.List<pxtemplate.StageTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StageTemplate> stage_templates
    {
      get { return _stage_templates; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  
}
