/*
 * Defines protobuf-net messages for tip level ranges: a wrapper carrying a repeated tag-1 list of
 * range entries, each with a string id and a start_level/stop_level pair. Decoding appends entries
 * to the wrapper's readonly list in wire order, and an absent list stays empty.
 */
namespace pxtemplate
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TipRangeTemplateList")]
  public class TipRangeTemplateList : global::ProtoBuf.IExtensible
  {

    private readonly global::System.Collections.Generic.List<TipRangeTemplate> _tip_range_templates = new global::System.Collections.Generic.List<TipRangeTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"tip_range_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TipRangeTemplate> tip_range_templates
    {
      get { return _tip_range_templates; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TipRangeTemplate")]
  public class TipRangeTemplate : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Unlike the uint ids of the other templates, this key is a string, encoded as a
    /// length-prefixed UTF-8 field under key byte 0x0A.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _start_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"start_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint start_level
    {
      get { return _start_level; }
      set { _start_level = value; }
    }
    /// <summary>
    /// Nothing here checks that stop_level is at least start_level; both are plain varints, and any
    /// ordering rule is left to the code that reads them.
    /// </summary>
    private uint _stop_level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stop_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint stop_level
    {
      get { return _stop_level; }
      set { _stop_level = value; }
    }
    /// <summary>
    /// Keeps unknown fields so they round-trip on reserialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
