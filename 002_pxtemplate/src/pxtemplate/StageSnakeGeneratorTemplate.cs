/*
 * Describes, as protobuf-net messages, the snake monster generator templates held by each stage.
 * StageSnakeMonsterGeneratorTemplateList wraps a repeated set of
 * StageSnakeMonsterGeneratorTemplate entries. Each entry holds a required id and a repeated list
 * of SnakeMonsterGeneratorTemplate messages. The Name values in the attributes only label the
 * contracts; the wire carries tag numbers alone. Unknown fields are preserved in per-object
 * extension storage.
 */
using System;
using System.Collections.Generic;
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageSnakeMonsterGeneratorTemplateList")]
  public class StageSnakeMonsterGeneratorTemplateList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Entries are encoded length-delimited under key 0x0A. Reading appends them to this
    /// pre-created list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StageSnakeMonsterGeneratorTemplate> _stage_snake_monster_templates = new global::System.Collections.Generic.List<pxtemplate.StageSnakeMonsterGeneratorTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_snake_monster_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StageSnakeMonsterGeneratorTemplate> stage_snake_monster_templates
    {
      get { return _stage_snake_monster_templates; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageSnakeMonsterGeneratorTemplate")]
  public class StageSnakeMonsterGeneratorTemplate : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// Written even when 0 because it is required. An id of 1000 encodes as 0xE8 0x07.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private readonly global::System.Collections.Generic.List<pxtemplate.SnakeMonsterGeneratorTemplate> _snake_monster_templates = new global::System.Collections.Generic.List<pxtemplate.SnakeMonsterGeneratorTemplate>();
    /// <summary>
    /// Each snake generator record sits behind key 0x12. The list may be empty, in which case
    /// nothing is written for tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"snake_monster_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.SnakeMonsterGeneratorTemplate> snake_monster_templates
    {
      get { return _snake_monster_templates; }
    }

    #region IExtensible
    /// <summary>
    /// Distinct from the wrapper's slot, so unknown data stays attached to this entry.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  
}
