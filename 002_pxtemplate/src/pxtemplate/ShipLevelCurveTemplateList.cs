/*
 * Wraps level curves into one protobuf-net message for loading or saving the whole set.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShipLevelCurveTemplateList")]
  public class ShipLevelCurveTemplateList : global::ProtoBuf.IExtensible {
    public ShipLevelCurveTemplateList() {}
    
    private readonly global::System.Collections.Generic.List<ShipLevelCurveTemplate> _ship_level_curve_templates = new global::System.Collections.Generic.List<ShipLevelCurveTemplate>();
    /// <summary>
    /// The repeated field uses tag 15 rather than 1, so a payload must carry curves under field 15
    /// to fill this list. Entries under any other tag go to the extension store.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, Name=@"ship_level_curve_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ShipLevelCurveTemplate> ship_level_curve_templates {
      get { return _ship_level_curve_templates; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
