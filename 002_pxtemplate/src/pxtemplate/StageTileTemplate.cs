/*
 * Pairs a numeric id with a raw tile byte array as protobuf-net messages. StageTileTemplateList
 * holds a repeated set of StageTileTemplate entries, and each entry has a required id and a
 * required tiles field. The byte array travels as a single length-delimited value that the
 * serializer does not inspect. Each object keeps unknown fields in its own extension slot.
 */
using System;
using System.Collections.Generic;
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageTileTemplateList")]
  public class StageTileTemplateList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Each tile entry is encoded under key 0x0A and appended in order when read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StageTileTemplate> _stage_tile_templates = new global::System.Collections.Generic.List<pxtemplate.StageTileTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_tile_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StageTileTemplate> stage_tile_templates
    {
      get { return _stage_tile_templates; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageTileTemplate")]
  public class StageTileTemplate : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// Varint after key 0x08. Being required, it is emitted even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private byte[] _tiles;
    /// <summary>
    /// Length-delimited under key 0x12. A 100-byte array costs one key byte, one length byte (0x64)
    /// and the 100 payload bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tiles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] tiles
    {
      get { return _tiles; }
      // Assigns the caller's array reference directly, so the array is shared rather than
      // duplicated.
      set { _tiles = value; }
    }
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  
}
