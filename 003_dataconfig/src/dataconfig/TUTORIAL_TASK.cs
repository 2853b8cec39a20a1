/*
 * Holds one tutorial task as two varint protobuf fields, id (1) and stage (2), and keeps unmapped
 * fields in extensionObject so they can be written back.
 */
namespace dataconfig
{
  public sealed partial class TUTORIAL_TASK : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// id is written even at 0, while stage is written only when stageSpecified is true, which
    /// happens just when stage is nonzero.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
  
    private uint _stage;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stage
    {
      get { return _stage; }
      set { _stage = value; }
    }
    [global::ProtoBuf.ProtoIgnore]
    public bool stageSpecified
    {
      get { return this.stage != default(uint); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
}
