/*
 * Groups a campaign id with three repeated lists of stage, event and PVP messages into a single
 * protobuf-net message.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageList")]
  public class StageList : global::ProtoBuf.IExtensible {
    public StageList() {}

    private uint _campaign_id;
    /// <summary>
    /// IsRequired makes campaign_id written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"campaign_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint campaign_id {
      get { return _campaign_id; }
      set { _campaign_id = value; }
    }
    /// <summary>
    /// The list is created once and has no setter; protobuf-net fills this same instance while
    /// reading, appending one element per tag 3 entry, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::pxprotocol.Stage> _stages = new global::System.Collections.Generic.List<global::pxprotocol.Stage>();
    [global::ProtoBuf.ProtoMember(3, Name=@"stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxprotocol.Stage> stages {
      get { return _stages; }
    }
    private readonly global::System.Collections.Generic.List<global::pxprotocol.Event> _events = new global::System.Collections.Generic.List<global::pxprotocol.Event>();
    [global::ProtoBuf.ProtoMember(4, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxprotocol.Event> events {
      get { return _events; }
    }
    private readonly global::System.Collections.Generic.List<global::pxprotocol.PVP> _pvps = new global::System.Collections.Generic.List<global::pxprotocol.PVP>();
    [global::ProtoBuf.ProtoMember(5, Name=@"pvps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxprotocol.PVP> pvps {
      get { return _pvps; }
    }

    /// <summary>
    /// Holds fields whose tags this class does not declare, so unknown data read from the wire can
    /// be written back out; GetExtensionObject creates it only when called with createIfMissing
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
