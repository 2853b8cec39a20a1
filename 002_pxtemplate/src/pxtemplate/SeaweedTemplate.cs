/*
 * Describes one seaweed entry as a protobuf-net message: an id, an asset id, a slow percent, an
 * effect id, a radius and a sound asset id. Each field is required and tagged 1 through 6 in that
 * order. The integers travel as varints and the two floats as fixed four-byte values.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SeaweedTemplate")]
  public class SeaweedTemplate : global::ProtoBuf.IExtensible {
    public SeaweedTemplate() {}
    
    private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _asset_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint asset_id
    {
      get { return _asset_id; }
      set { _asset_id = value; }
    }

    private float _slow_percent;
    /// <summary>
    /// The value is stored as given with no range check, so any float bit pattern round-trips
    /// unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slow_percent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float slow_percent
    {
      get { return _slow_percent; }
      set { _slow_percent = value; }
    }

    private uint _slowing_fleet_fx;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"slowing_fleet_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint slowing_fleet_fx
    {
      get { return _slowing_fleet_fx; }
      set { _slowing_fleet_fx = value; }
    }

    private float _radius;
    /// <summary>
    /// Uses the same fixed-size float encoding as slow_percent, and the radius is not validated or
    /// clamped here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float radius
    {
      get { return _radius; }
      set { _radius = value; }
    }

    private uint _sfx_asset_id;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"sfx_asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sfx_asset_id
    {
      get { return _sfx_asset_id; }
      set { _sfx_asset_id = value; }
    }
    /// <summary>
    /// Wire fields with unknown tags are kept here so they survive a read and a rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
