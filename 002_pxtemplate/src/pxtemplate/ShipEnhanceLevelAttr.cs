/*
 * Records one ship enhancement level as thirteen required unsigned fields. First comes the level
 * itself, then, for each of attack, defence and hp, an attribute amount, an attribute total, a
 * gold cost and a gold cost total, tagged 1 to 13 in that order. The totals are stored as
 * independent values: the code never computes them or checks them against the per-level fields, so
 * any consistency must come from the data that fills them.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShipEnhanceLevelAttr")]
  public class ShipEnhanceLevelAttr : global::ProtoBuf.IExtensible {
    public ShipEnhanceLevelAttr() {}
    
    private uint _level;
        /// <summary>
        /// The level is a plain varint, and nothing here enforces ordering or uniqueness of levels
        /// among rows.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    private uint _attack_attr;
        /// <summary>
        /// Each stat and cost field is a varint, so a value of 100 costs one byte and 300 costs
        /// two. Because of IsRequired, a zero still writes its key plus one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attack_attr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_attr
    {
      get { return _attack_attr; }
      set { _attack_attr = value; }
    }

    private uint _attack_attr_total;
        /// <summary>
        /// Totals are stored, not derived: reading attack_attr_total returns whatever was loaded,
        /// with no summing over lower levels.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"attack_attr_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_attr_total
    {
      get { return _attack_attr_total; }
      set { _attack_attr_total = value; }
    }

    private uint _attack_consume_gold;
        /// <summary>
        /// Gold costs are unsigned, so a cost can never be negative, and the largest storable cost
        /// is 4294967295.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"attack_consume_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_consume_gold
    {
      get { return _attack_consume_gold; }
      set { _attack_consume_gold = value; }
    }

    private uint _attack_consume_gold_total;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"attack_consume_gold_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_consume_gold_total
    {
      get { return _attack_consume_gold_total; }
      set { _attack_consume_gold_total = value; }
    }

    private uint _defence_attr;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"defence_attr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint defence_attr
    {
      get { return _defence_attr; }
      set { _defence_attr = value; }
    }

    private uint _defence_attr_total;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"defence_attr_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint defence_attr_total
    {
      get { return _defence_attr_total; }
      set { _defence_attr_total = value; }
    }

    private uint _defence_consume_gold;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"defence_consume_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint defence_consume_gold
    {
      get { return _defence_consume_gold; }
      set { _defence_consume_gold = value; }
    }

    private uint _defence_consume_gold_total;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"defence_consume_gold_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint defence_consume_gold_total
    {
      get { return _defence_consume_gold_total; }
      set { _defence_consume_gold_total = value; }
    }

    private uint _hp_attr;
        /// <summary>
        /// The hp fields follow the same pattern and encoding as attack, using tags 10 to 13.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"hp_attr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hp_attr
    {
      get { return _hp_attr; }
      set { _hp_attr = value; }
    }

    private uint _hp_attr_total;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"hp_attr_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hp_attr_total
    {
      get { return _hp_attr_total; }
      set { _hp_attr_total = value; }
    }

    private uint _hp_consume_gold;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"hp_consume_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hp_consume_gold
    {
      get { return _hp_consume_gold; }
      set { _hp_consume_gold = value; }
    }

    private uint _hp_consume_gold_total;
        /// <summary>
        /// Tags 10 to 13 still fit a one-byte field key, as every tag up to 15 does.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"hp_consume_gold_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hp_consume_gold_total
    {
      get { return _hp_consume_gold_total; }
      set { _hp_consume_gold_total = value; }
    }
    /// <summary>
    /// Unknown tags read from the wire are kept here rather than dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
