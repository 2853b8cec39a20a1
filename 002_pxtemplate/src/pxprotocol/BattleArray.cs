/*
 * Protobuf message holding a repeated list of Unit entries at tag 1 and an optional ulong wisp at
 * tag 2. Each Unit is a nested message with a required enum type and a required ulong ship. Type
 * is an enum declared inside Unit and is encoded as its integer value, not its name.
 */
namespace pxprotocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleArray")]
  public class BattleArray : global::ProtoBuf.IExtensible {
    public BattleArray() {}

    /// <summary>
    /// Each element is written as its own length-prefixed tag-1 entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::pxprotocol.BattleArray.Unit> _units = new global::System.Collections.Generic.List<global::pxprotocol.BattleArray.Unit>();
    [global::ProtoBuf.ProtoMember(1, Name=@"units", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxprotocol.BattleArray.Unit> units {
      get { return _units; }
    }
    /// <summary>
    /// Optional with DefaultValue 0, so a wisp of 0 is left out of the encoding, and a reader that
    /// finds no tag 2 keeps 0.
    /// </summary>
    private ulong _wisp = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wisp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong wisp {
      get { return _wisp; }
      set { _wisp = value; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Unit")]
    public class Unit : global::ProtoBuf.IExtensible {
      public Unit() {}

      private global::pxprotocol.BattleArray.Unit.Type _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::pxprotocol.BattleArray.Unit.Type type {
        get { return _type; }
        set { _type = value; }
      }
      private ulong _ship;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ship", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong ship {
        get { return _ship; }
        set { _ship = value; }
      }

      /// <summary>
      /// The wire carries the numbers 1 and 2, not the names, so renumbering a member changes what
      /// existing data decodes to.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Type")]
      public enum Type {
        [global::ProtoBuf.ProtoEnum(Name=@"MAIN", Value=1)]
        MAIN = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"SUB", Value=2)]
        SUB = 2
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
