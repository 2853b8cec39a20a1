/*
 * Maps a treasure ship quality (tag 1) to five float values keyed by main ship rarity: normal,
 * uncommon, rare, epic and legendary (tags 2 to 6). All six fields are required, so each is
 * written even when zero.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShipCombineTemplate")]
  public class ShipCombineTemplate : global::ProtoBuf.IExtensible {
    public ShipCombineTemplate() {}
    
    private uint _treasure_ship_quality;
        /// <summary>
        /// The unsigned quality is varint-encoded. Nothing here limits it to a range or requires it
        /// to be unique across entries in the containing list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"treasure_ship_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint treasure_ship_quality
    {
      get { return _treasure_ship_quality; }
      set { _treasure_ship_quality = value; }
    }

    private float _main_ship_normal;
    /// <summary>
    /// Each rarity float is encoded as a fixed four-byte value, so every one of these five fields
    /// costs the same four bytes plus a one-byte key regardless of its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"main_ship_normal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float main_ship_normal
    {
      get { return _main_ship_normal; }
      set { _main_ship_normal = value; }
    }

    private float _main_ship_uncommon;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"main_ship_uncommon", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float main_ship_uncommon
    {
      get { return _main_ship_uncommon; }
      set { _main_ship_uncommon = value; }
    }

    private float _main_ship_rare;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"main_ship_rare", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float main_ship_rare
    {
      get { return _main_ship_rare; }
      set { _main_ship_rare = value; }
    }

    private float _main_ship_epic;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"main_ship_epic", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float main_ship_epic
    {
      get { return _main_ship_epic; }
      set { _main_ship_epic = value; }
    }

    private float _main_ship_legendary;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"main_ship_legendary", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float main_ship_legendary
    {
      get { return _main_ship_legendary; }
      set { _main_ship_legendary = value; }
    }
    /// <summary>
    /// The extension store is allocated lazily, only when a caller passes createIfMissing as true;
    /// otherwise it may stay null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
