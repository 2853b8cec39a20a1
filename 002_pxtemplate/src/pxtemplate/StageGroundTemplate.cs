/*
 * Defines how stage ground data is laid out for protobuf-net. A StageGroundTemplateList message
 * carries a repeated set of StageGroundTemplate messages. Each of those holds a required numeric
 * id and its own repeated GroundTemplate entries. The lists have getters but no setters, so
 * deserialization fills them in place. Unrecognised fields read from the wire are kept in each
 * object's extension slot, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageGroundTemplateList")]
  public class StageGroundTemplateList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// The list is created together with the object and never replaced, so the serializer appends
    /// decoded items to it. Merging data into an instance that already has entries adds to them
    /// rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StageGroundTemplate> _stage_ground_templates = new global::System.Collections.Generic.List<pxtemplate.StageGroundTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_ground_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StageGroundTemplate> stage_ground_templates
    {
      get { return _stage_ground_templates; }
    }

    #region IExtensible
    /// <summary>
    /// Gives protobuf-net the field that stores unrecognised data. That storage is created only
    /// when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageGroundTemplate")]
  public class StageGroundTemplate : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// Because this field is required, it is written even when it is 0. As a varint under key byte
    /// 0x08 (field 1, wire type 0), an id of 300 costs two bytes: 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private readonly global::System.Collections.Generic.List<pxtemplate.GroundTemplate> _grounds = new global::System.Collections.Generic.List<pxtemplate.GroundTemplate>();
    /// <summary>
    /// Each GroundTemplate is written as its own length-delimited record under key 0x12 (field 2,
    /// wire type 2). An empty list writes no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"grounds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.GroundTemplate> grounds
    {
      get { return _grounds; }
    }

    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  
}
