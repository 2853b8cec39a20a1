/*
 * Declares two protobuf-net message types for trap data: a list wrapper whose entries each pair a
 * uint id with an ordered list of TrapGeneratorTemplate submessages. Serializing the wrapper
 * writes every entry as a length-delimited tag-1 submessage, and inside each one the id and then
 * every trap in list order.
 */
namespace pxtemplate
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageTrapTemplateList")]
  public class StageTrapTemplateList : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Readonly and getter-only, so protobuf-net appends decoded entries to this same list; it
    /// starts empty and is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageTrapTemplate> _stage_trap_templates = new global::System.Collections.Generic.List<StageTrapTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_trap_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageTrapTemplate> stage_trap_templates
    {
      get { return _stage_trap_templates; }
    }
  
    /// <summary>
    /// Lazily created store for fields with unknown tags, so they are written back out when the
    /// message is reserialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageTrapTemplate")]
  public class StageTrapTemplate : global::ProtoBuf.IExtensible
  {
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// An absent traps field decodes to an empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrapGeneratorTemplate> _traps = new global::System.Collections.Generic.List<TrapGeneratorTemplate>();
    [global::ProtoBuf.ProtoMember(2, Name=@"traps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrapGeneratorTemplate> traps
    {
      get { return _traps; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
