/*
 * Describes, as protobuf-net messages, which monster generator templates belong to each stage.
 * StageMonsterGeneratorTemplateList holds a repeated set of StageMonsterGeneratorTemplate entries.
 * Each entry pairs a required id with a repeated list of MonsterGeneratorTemplate messages. Both
 * levels expose get-only lists that the serializer fills in place. Unknown fields land in
 * per-object extension storage.
 */
using System;
using System.Collections.Generic;
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageMonsterGeneratorTemplateList")]
  public class StageMonsterGeneratorTemplateList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Key 0x0A (field 1, length-delimited) marks each stage entry. Reading appends decoded entries
    /// in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StageMonsterGeneratorTemplate> _stage_monster_templates = new global::System.Collections.Generic.List<pxtemplate.StageMonsterGeneratorTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_monster_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StageMonsterGeneratorTemplate> stage_monster_templates
    {
      get { return _stage_monster_templates; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageMonsterGeneratorTemplate")]
  public class StageMonsterGeneratorTemplate : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// Required, so an id of 0 is still emitted. Values up to 127 fit in one varint byte after key
    /// 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private readonly global::System.Collections.Generic.List<pxtemplate.MonsterGeneratorTemplate> _monster_templates = new global::System.Collections.Generic.List<pxtemplate.MonsterGeneratorTemplate>();
    /// <summary>
    /// Each MonsterGeneratorTemplate is written length-delimited behind key 0x12. Duplicates are
    /// kept as separate entries; nothing here removes them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"monster_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.MonsterGeneratorTemplate> monster_templates
    {
      get { return _monster_templates; }
    }

    #region IExtensible
    /// <summary>
    /// This slot is separate from the list wrapper's own, so unknown fields stay with the object
    /// they were read into.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  
}
