/*
 * Pairs a numeric id with an opaque byte array as protobuf-net messages.
 * StageThroughFigureTemplateList holds a repeated set of StageThroughFigureTemplate entries. Each
 * entry has a required id and a required through_figure byte field. The serializer treats the
 * bytes as one length-delimited blob and never interprets them. Unknown fields are retained in
 * each object's extension slot.
 */
using System;
using System.Collections.Generic;
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageThroughFigureTemplateList")]
  public class StageThroughFigureTemplateList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Entries are written under key 0x0A, and decoded ones are appended to this readonly list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StageThroughFigureTemplate> _stage_throughfigure_templates = new global::System.Collections.Generic.List<pxtemplate.StageThroughFigureTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_throughfigure_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StageThroughFigureTemplate> stage_throughfigure_templates
    {
      get { return _stage_throughfigure_templates; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageThroughFigureTemplate")]
  public class StageThroughFigureTemplate : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// Required varint under key 0x08, written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private byte[] _through_figure;
    /// <summary>
    /// Written as key 0x12, then a varint length, then the raw bytes. A 300-byte array therefore
    /// carries a two-byte length prefix (0xAC 0x02).
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"through_figure", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] through_figure
    {
      get { return _through_figure; }
      // The setter stores the reference it is given, so later changes to that array by the caller
      // show up here.
      set { _through_figure = value; }
    }
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  
}
