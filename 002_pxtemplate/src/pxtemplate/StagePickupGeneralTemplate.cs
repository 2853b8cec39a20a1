/*
 * Lists the pickup templates attached to each stage, as protobuf-net messages.
 * StagePickupGeneralTemplateList holds a repeated set of StagePickupGeneralTemplate entries. Each
 * entry pairs a required id with a repeated list of PickupGeneralTemplate messages. The lists are
 * created with their owners and filled in place on deserialization. Unknown fields are retained
 * per object through the extension slot.
 */
using System;
using System.Collections.Generic;
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StagePickupGeneralTemplateList")]
  public class StagePickupGeneralTemplateList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Readonly, so callers can add and remove entries but cannot swap the list. Each entry is
    /// written length-delimited under key 0x0A.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.StagePickupGeneralTemplate> _stage_pickup_templates = new global::System.Collections.Generic.List<pxtemplate.StagePickupGeneralTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_pickup_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.StagePickupGeneralTemplate> stage_pickup_templates
    {
      get { return _stage_pickup_templates; }
    }

    #region IExtensible
    /// <summary>
    /// Lazily creates the extension storage only when createIfMissing is true; otherwise it returns
    /// whatever is already held.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StagePickupGeneralTemplate")]
  public class StagePickupGeneralTemplate : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// Required, so the id appears on the wire even when it is 0, as a varint after key 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private readonly global::System.Collections.Generic.List<pxtemplate.PickupGeneralTemplate> _pickup_templates = new global::System.Collections.Generic.List<pxtemplate.PickupGeneralTemplate>();
    /// <summary>
    /// Pickup records are written one by one under key 0x12. They are read back in the same order
    /// and appended.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"pickup_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.PickupGeneralTemplate> pickup_templates
    {
      get { return _pickup_templates; }
    }

    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  
}
