/*
 * Represents one ship as a protobuf-net message. Four leading fields and current_level_exp are
 * required. The rest are optional, and each is written only when it differs from its default. The
 * optional fields are the wisp reference, two nested skills, two passive id and level pairs, and a
 * status. The properties only hold values. Nothing links a passive id to its level, so either can
 * be set without the other.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ship")]
  public class Ship : global::ProtoBuf.IExtensible {
    public Ship() {}

    private ulong _id;
    /// <summary>
    /// id and uid are both unsigned 64-bit values sent as varints under tags 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong id {
      get { return _id; }
      set { _id = value; }
    }
    private ulong _uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong uid {
      get { return _uid; }
      set { _uid = value; }
    }
    private uint _tid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tid {
      get { return _tid; }
      set { _tid = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Because DefaultValue is 0, a wisp_sid of 0 is never written. An absent tag 5 reads back as
    /// 0, so "no wisp" and an explicit 0 cannot be told apart.
    /// </summary>
    private ulong _wisp_sid = default(ulong);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"wisp_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong wisp_sid {
      get { return _wisp_sid; }
      set { _wisp_sid = value; }
    }
    private global::pxprotocol.Skill _skill_1 = null;
    /// <summary>
    /// Each skill slot is a separate length-prefixed nested message. It is left out when null and
    /// stays null when absent on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skill_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Skill skill_1 {
      get { return _skill_1; }
      set { _skill_1 = value; }
    }
    private global::pxprotocol.Skill _skill_2 = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"skill_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxprotocol.Skill skill_2 {
      get { return _skill_2; }
      set { _skill_2 = value; }
    }
    private uint _passive_1_id = default(uint);
    /// <summary>
    /// Tag 8 is skipped, so the passives start at 9. A passive id of 0 is dropped on write, exactly
    /// like an unset one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"passive_1_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint passive_1_id {
      get { return _passive_1_id; }
      set { _passive_1_id = value; }
    }
    private uint _passive_1_level = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"passive_1_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint passive_1_level {
      get { return _passive_1_level; }
      set { _passive_1_level = value; }
    }
    private uint _passive_2_id = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"passive_2_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint passive_2_id {
      get { return _passive_2_id; }
      set { _passive_2_id = value; }
    }
    private uint _passive_2_level = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"passive_2_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint passive_2_level {
      get { return _passive_2_level; }
      set { _passive_2_level = value; }
    }
    private uint _status = default(uint);
    /// <summary>
    /// Unlike Dock and GoldMine, status here is optional. A ship whose status is 0 sends no tag 13
    /// at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status {
      get { return _status; }
      set { _status = value; }
    }
    private uint _current_level_exp;
    /// <summary>
    /// Required although it comes after the optional fields, so tag 14 is written even when the
    /// experience is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"current_level_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint current_level_exp {
      get { return _current_level_exp; }
      set { _current_level_exp = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Undeclared fields that arrive in a Ship are retained here and re-emitted when the object is
    /// serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
