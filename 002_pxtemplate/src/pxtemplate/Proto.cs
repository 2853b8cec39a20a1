/*
 * Declares protobuf-net message contracts for template data that is read from and written to the
 * protobuf wire format; there is no logic beyond property storage. The list classes
 * (TipTemplateList, ToolkitTemplateList, UgcGateTemplate, UgcGroundTemplate,
 * UnlockGameModeTemplateList) wrap one repeated field of child records, and UgcInitialTemplate and
 * VaultTemplate nest their own element types. During deserialization the serializer matches each
 * wire tag to the ProtoMember number on a property, fills the backing field, and adds elements to
 * the pre-built lists. Every class also implements IExtensible, so the serializer can keep fields
 * it does not recognise and write them back out.
 */
namespace pxtemplate
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TipTemplateList")]
  public partial class TipTemplateList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds the unknown-field buffer that protobuf-net attaches to this message. It stays null
    /// until the serializer, or a caller, asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Created once and never replaced, because the property below has no setter. The serializer
    /// therefore adds each decoded element to this same instance. Deserializing into an object that
    /// already holds elements appends to them rather than clearing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.TipTemplate> _tip_templates = new global::System.Collections.Generic.List<pxtemplate.TipTemplate>();
    /// <summary>
    /// This has no IsRequired, so an empty list writes nothing. Each element is written as its own
    /// length-prefixed field 1 entry, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"tip_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.TipTemplate> tip_templates
    {
      get { return _tip_templates; }
    }

    /// <summary>
    /// This is an explicit interface implementation, so it can only be reached through an
    /// IExtensible reference, as protobuf-net does. With createIfMissing false it returns the
    /// existing buffer or null, so that reading does not allocate. With true it creates the buffer
    /// and stores it through the ref argument.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TipTemplate")]
  public partial class TipTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Keeps unknown fields that were read from the wire, so they survive a decode–encode round
    /// trip of a TipTemplate.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Reference-typed members such as this string and the Valid below start as null until they are
    /// assigned or read from data that carries their tag.
    /// </summary>
    private string _name;
    private uint _id;
    private string _range_id;
    private uint _prob;
    /// <summary>
    /// This is a nested message encoded length-prefixed under tag 5. Its flags are only reachable
    /// once this is non-null.
    /// </summary>
    private pxtemplate.TipTemplate.Valid _valid;
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Valid")]
    public partial class Valid : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Valid keeps its own unknown-field buffer, separate from the enclosing TipTemplate's
      /// buffer.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      private bool _in_stage;
      private bool _out_stage;
      private bool _in_event;
      private bool _out_event;
      private bool _in_battle;
      private bool _out_battle;
      private bool _start_game;
    
      /// <summary>
      /// The seven flags are all IsRequired, so false values are still written. Each uses a
      /// one-byte key ((n &lt;&lt; 3) | 0 is at most 56 for tags 1–7) and a one-byte varint value.
      /// A Valid with no extension data therefore encodes to 14 bytes plus its length prefix in the
      /// parent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"in_stage", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool in_stage
      {
        get { return _in_stage; }
        set { _in_stage = value; }
      }
    
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"out_stage", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool out_stage
      {
        get { return _out_stage; }
        set { _out_stage = value; }
      }
    
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"in_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool in_event
      {
        get { return _in_event; }
        set { _in_event = value; }
      }
    
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"out_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool out_event
      {
        get { return _out_event; }
        set { _out_event = value; }
      }
    
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"in_battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool in_battle
      {
        get { return _in_battle; }
        set { _in_battle = value; }
      }
    
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"out_battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool out_battle
      {
        get { return _out_battle; }
        set { _out_battle = value; }
      }
    
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"start_game", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool start_game
      {
        get { return _start_game; }
        set { _start_game = value; }
      }

      /// <summary>
      /// This is the same lazy extension hook as the other messages, bound to Valid's own field.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  

    /// <summary>
    /// IsRequired makes the serializer write this field even when it holds its default. The string
    /// goes out as tag 1, length-delimited UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// TwosComplement on a uint gives a plain varint. Field 2 varint has the key (2 &lt;&lt; 3) | 0
    /// = 16. The value 300 encodes as the two bytes 0xAC 0x02, while 1 takes a single byte. The
    /// largest uint needs five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Unlike id, this is a string, so it is written length-delimited under tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"range_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string range_id
    {
      get { return _range_id; }
      set { _range_id = value; }
    }
    /// <summary>
    /// This is a varint like id. Any uint value round-trips unchanged because no scaling or range
    /// check is applied here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint prob
    {
      get { return _prob; }
      set { _prob = value; }
    }
    /// <summary>
    /// The nested Valid is encoded as an embedded message under tag 5, using wire type 2. Its own
    /// fields are written inside the length prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"valid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public pxtemplate.TipTemplate.Valid valid
    {
      get { return _valid; }
      set { _valid = value; }
    }

    /// <summary>
    /// This lets protobuf-net store and replay TipTemplate fields whose tags are not declared
    /// above.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToolkitTemplateList")]
  public partial class ToolkitTemplateList : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// This is readonly with a getter-only property, as in the other list wrappers. Decoded
    /// ToolkitTemplate entries are appended to this instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.ToolkitTemplate> _toolkit_templates = new global::System.Collections.Generic.List<pxtemplate.ToolkitTemplate>();
    /// <summary>
    /// Repeated message field. An empty list produces no bytes, so an empty ToolkitTemplateList
    /// encodes to zero length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"toolkit_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.ToolkitTemplate> toolkit_templates
    {
      get { return _toolkit_templates; }
    }

    /// <summary>
    /// The placement of this field after the properties has no effect; only the ProtoMember numbers
    /// fix the wire layout.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToolkitTemplate")]
  public partial class ToolkitTemplate : global::ProtoBuf.IExtensible
  {
  
    /// <summary>
    /// Both counts are required varints. A record with values 3 and 10 encodes as four bytes: key
    /// 0x08, 3, key 0x10, 10.
    /// </summary>
    private uint _toolkit_quantity;
    private uint _unlock_upgrade_quantity;
    
    /// <summary>
    /// Tag 1 must stay fixed. Renumbering it would make data written earlier decode into the wrong
    /// field or into the extension buffer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"toolkit_quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint toolkit_quantity
    {
      get { return _toolkit_quantity; }
      set { _toolkit_quantity = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"unlock_upgrade_quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint unlock_upgrade_quantity
    {
      get { return _unlock_upgrade_quantity; }
      set { _unlock_upgrade_quantity = value; }
    }

    /// <summary>
    /// Fields with tags other than 1 and 2 are kept here when read, instead of being dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrapGeneratorTemplate")]
  public partial class TrapGeneratorTemplate : global::ProtoBuf.IExtensible
  {
  
    /// <summary>
    /// Declaration order differs from tag order (id is tag 5). The serializer follows the tags, not
    /// the field order.
    /// </summary>
    private uint _type;
    private uint _trap_id;
    private float _x;
    private float _y;
    private uint _id;
    
    /// <summary>
    /// Each uint here is a varint. Values below 128 take one byte after their one-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"trap_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint trap_id
    {
      get { return _trap_id; }
      set { _trap_id = value; }
    }
    /// <summary>
    /// FixedSize floats are always written as 4 little-endian bytes after a one-byte key, so x and
    /// y take 5 bytes each regardless of value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }
    /// <summary>
    /// id is tag 5 even though it is declared last. Moving the property does not change the
    /// encoding, but changing the number does.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// This is the unknown-field hook for TrapGeneratorTemplate, created lazily on first request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UgcInitialTemplate")]
  public partial class UgcInitialTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This buffer belongs to the outer message only. Each Building carries its own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is the fixed list that receives decoded Building entries. Merging new data into an
    /// existing instance appends to what is already here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.UgcInitialTemplate.Building> _buildings = new global::System.Collections.Generic.List<pxtemplate.UgcInitialTemplate.Building>();
    /// <summary>
    /// Each Building is written as a separate tag 1 embedded message. Reading several concatenated
    /// chunks yields all their buildings in one list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.UgcInitialTemplate.Building> buildings
    {
      get { return _buildings; }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Building")]
    public partial class Building : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Per-building unknown-field storage, kept independent of the containing UgcInitialTemplate.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      private uint _type;
      private float _x;
      private float _y;
      private uint _level;
      
      /// <summary>
      /// Here type and level are varints, while x and y are fixed 4-byte floats. A building
      /// therefore encodes to at least 14 bytes: two 2-byte varint entries and two 5-byte float
      /// entries.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint type
      {
        get { return _type; }
        set { _type = value; }
      }
      /// <summary>
      /// This is a 32-bit float. Values are kept with float precision only; no rounding or range
      /// limit is applied here.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x
      {
        get { return _x; }
        set { _x = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y
      {
        get { return _y; }
        set { _y = value; }
      }
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level
      {
        get { return _level; }
        set { _level = value; }
      }

      /// <summary>
      /// This lets protobuf-net retain unrecognised Building fields on read and write them back on
      /// the next serialize.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// This is the extension hook for the outer UgcInitialTemplate, separate from the nested
    /// Building's hook.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UgcGateTemplate")]
  public partial class UgcGateTemplate : global::ProtoBuf.IExtensible
  {
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This holds GateGeneratorTemplate entries as a repeated field 1. The element type's contract
    /// sets how each entry is encoded.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.GateGeneratorTemplate> _gates = new global::System.Collections.Generic.List<pxtemplate.GateGeneratorTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"gates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.GateGeneratorTemplate> gates
    {
      get { return _gates; }
    }

    /// <summary>
    /// Unknown fields read from a UgcGateTemplate are stored lazily through this hook.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UgcGroundTemplate")]
  public partial class UgcGroundTemplate : global::ProtoBuf.IExtensible
  {
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This has the same fixed-list pattern as the other wrappers. Deserialized GroundTemplate
    /// entries are added to this one instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.GroundTemplate> _grounds = new global::System.Collections.Generic.List<pxtemplate.GroundTemplate>();
    [global::ProtoBuf.ProtoMember(1, Name=@"grounds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.GroundTemplate> grounds
    {
      get { return _grounds; }
    }

    /// <summary>
    /// Unknown fields of a UgcGroundTemplate are kept through this hook so they survive
    /// re-encoding.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UgcThroughFigureTemplate")]
  public partial class UgcThroughFigureTemplate : global::ProtoBuf.IExtensible
  {
  
    /// <summary>
    /// The bytes are carried opaque. They are length-prefixed on the wire, and this class does not
    /// inspect or validate their contents.
    /// </summary>
    private byte[] _ugc_throughfigure_template;
    
    /// <summary>
    /// This is required, so a null value is the edge case to watch. The default is null until
    /// something is assigned or decoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ugc_throughfigure_template", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] ugc_throughfigure_template
    {
      get { return _ugc_throughfigure_template; }
      set { _ugc_throughfigure_template = value; }
    }
    
    /// <summary>
    /// Unknown-field storage for this single-field wrapper.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UgcTileTemplate")]
  public partial class UgcTileTemplate : global::ProtoBuf.IExtensible
  {
  
    /// <summary>
    /// This is an opaque payload in the same form as UgcThroughFigureTemplate's, stored as given
    /// under tag 1.
    /// </summary>
    private byte[] _ugc_tile_template;

    /// <summary>
    /// The array reference is returned and stored directly. Changing the returned array changes
    /// what is serialized next.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ugc_tile_template", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] ugc_tile_template
    {
      get { return _ugc_tile_template; }
      set { _ugc_tile_template = value; }
    }
    /// <summary>
    /// This is the extension buffer for UgcTileTemplate. The serializer creates it only when it has
    /// unknown fields to keep.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockGameModeTemplateList")]
  public partial class UnlockGameModeTemplateList : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// This is the fixed list for decoded UnlockGameModeTemplate entries, filled by appending and
    /// never reassigned.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.UnlockGameModeTemplate> _unlock_game_mode_templates = new global::System.Collections.Generic.List<pxtemplate.UnlockGameModeTemplate>();
    /// <summary>
    /// Each entry is its own tag 1 embedded message. The list keeps the order in which entries
    /// appear on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"unlock_game_mode_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.UnlockGameModeTemplate> unlock_game_mode_templates
    {
      get { return _unlock_game_mode_templates; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockGameModeTemplate")]
  public partial class UnlockGameModeTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All eight values are required varints under tags 1–8. Each has a one-byte key, so a record
    /// of small values (below 128) encodes to 16 bytes.
    /// </summary>
    private uint _mode;
    private uint _message_id;
    private uint _input_arg1;
    private uint _input_arg2;
    private uint _input_arg3;
    private uint _output_arg1;
    private uint _output_arg2;
    private uint _output_arg3;
    /// <summary>
    /// This is declared with the other fields here, but it is still only used through
    /// GetExtensionObject below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mode
    {
      get { return _mode; }
      set { _mode = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"message_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint message_id
    {
      get { return _message_id; }
      set { _message_id = value; }
    }
    
    /// <summary>
    /// The three input and three output values are stored as unrelated uints. This class pairs or
    /// checks none of them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"input_arg1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint input_arg1
    {
      get { return _input_arg1; }
      set { _input_arg1 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"input_arg2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint input_arg2
    {
      get { return _input_arg2; }
      set { _input_arg2 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"input_arg3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint input_arg3
    {
      get { return _input_arg3; }
      set { _input_arg3 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"output_arg1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint output_arg1
    {
      get { return _output_arg1; }
      set { _output_arg1 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"output_arg2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint output_arg2
    {
      get { return _output_arg2; }
      set { _output_arg2 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"output_arg3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint output_arg3
    {
      get { return _output_arg3; }
      set { _output_arg3 = value; }
    }

    /// <summary>
    /// This lets unrecognised UnlockGameModeTemplate fields pass through a decode–encode cycle.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VaultTemplate")]
  public partial class VaultTemplate : global::ProtoBuf.IExtensible
  {
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelCurve")]
    public partial class LevelCurve : global::ProtoBuf.IExtensible
    {
  
      /// <summary>
      /// A LevelCurve is one entry of the curves list. Its values are kept per entry, and nothing
      /// here orders or de-duplicates entries by level.
      /// </summary>
      private uint _level;
      private uint _store_max;
      private uint _consume_gold;
      private uint _art;
      private uint _min_base_level;
      /// <summary>
      /// This and available_to_steal are 32-bit FixedSize floats. The other LevelCurve members are
      /// varint uints.
      /// </summary>
      private float _pvp_gold;
      private uint _build_time;
      private float _available_to_steal;
      private uint _attack;
      private uint _defense;
      private uint _hp;
      /// <summary>
      /// Extension storage for each curve entry, separate from the VaultTemplate that holds it.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// This is required and tagged 1. Keep the numbers 1–11 stable so that existing encoded
      /// curves still decode into the same members.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level
      {
        get { return _level; }
        set { _level = value; }
      }
          
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"store_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint store_max
      {
        get { return _store_max; }
        set { _store_max = value; }
      }
          
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"consume_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint consume_gold
      {
        get { return _consume_gold; }
        set { _consume_gold = value; }
      }
          
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint art
      {
        get { return _art; }
        set { _art = value; }
      }
          
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"min_base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint min_base_level
      {
        get { return _min_base_level; }
        set { _min_base_level = value; }
      }
          
      /// <summary>
      /// This is written as 4 bytes after key (6 &lt;&lt; 3) | 5 = 53, whatever its value.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"pvp_gold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float pvp_gold
      {
        get { return _pvp_gold; }
        set { _pvp_gold = value; }
      }
          
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"build_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint build_time
      {
        get { return _build_time; }
        set { _build_time = value; }
      }
          
      /// <summary>
      /// Tag 8 with wire type 5 gives the key (8 &lt;&lt; 3) | 5 = 69. The float is copied bit for
      /// bit, with no clamping.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"available_to_steal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float available_to_steal
      {
        get { return _available_to_steal; }
        set { _available_to_steal = value; }
      }
          
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint attack
      {
        get { return _attack; }
        set { _attack = value; }
      }
          
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint defense
      {
        get { return _defense; }
        set { _defense = value; }
      }
          
      [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint hp
      {
        get { return _hp; }
        set { _hp = value; }
      }
      /// <summary>
      /// This lets unknown fields inside each LevelCurve survive a round trip.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// These are repeated LevelCurve entries under tag 18. Like the other lists, decoding appends
    /// to this single instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pxtemplate.VaultTemplate.LevelCurve> _curves = new global::System.Collections.Generic.List<pxtemplate.VaultTemplate.LevelCurve>();
    private uint _normal_art;
    private float _init_hit_rate;
    private float _init_dodge_rate;
    private float _increase_hit_rate_per_level;
    private float _increase_dodge_rate_per_level;
    private uint _width;
    private uint _length;
    private uint _ugc_type;
    private uint _battle_type;
    private uint _icon;
    private uint _attack_type_ui;
    private float _lose_blood_rate;
    private uint _category;
    private bool _can_fly;
    private uint _ability;
    private uint _icon_info;
    private uint _icon_unlock;
    /// <summary>
    /// This is an embedded message of another contract under tag 33. It is null until it is
    /// assigned or decoded.
    /// </summary>
    private pxtemplate.PreferredDropPickupTemplate _preferred_drop_pickup;
    private float _drop_value_ratio;
    private uint _lose_blood_num;
    private uint _footprint_width;
    private uint _footprint_height;
    private uint _hit_score;
    private uint _kill_score;
    /// <summary>
    /// This is the outer VaultTemplate extension buffer. Unknown tags that fall in the gaps of the
    /// declared numbers land here when read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// VaultTemplate tags are not contiguous (3, 10, 11, 15, 16, 18–22, 25–39). Gaps are legal, and
    /// only the numbers identify fields on the wire, so each one must stay as it is.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"normal_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint normal_art
    {
      get { return _normal_art; }
      set { _normal_art = value; }
    }
    /// <summary>
    /// The per-level increments at tags 15 and 16 are separate fields. Nothing here combines them
    /// with these initial rates.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"init_hit_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float init_hit_rate
    {
      get { return _init_hit_rate; }
      set { _init_hit_rate = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"init_dodge_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float init_dodge_rate
    {
      get { return _init_dodge_rate; }
      set { _init_dodge_rate = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"increase_hit_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase_hit_rate_per_level
    {
      get { return _increase_hit_rate_per_level; }
      set { _increase_hit_rate_per_level = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"increase_dodge_rate_per_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase_dodge_rate_per_level
    {
      get { return _increase_dodge_rate_per_level; }
      set { _increase_dodge_rate_per_level = value; }
    }
    /// <summary>
    /// This is a repeated message with no IsRequired, so no bytes are written when no curves are
    /// present. Tag 18 takes a two-byte key, (18 &lt;&lt; 3) | 2 = 146.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name=@"curves", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pxtemplate.VaultTemplate.LevelCurve> curves
    {
      get { return _curves; }
    }
  
    /// <summary>
    /// Tags 16 and above need a two-byte key. For example, width's key is (19 &lt;&lt; 3) | 0 =
    /// 152, so each of these fields costs one more byte than a low-numbered one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint width
    {
      get { return _width; }
      set { _width = value; }
    }
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint length
    {
      get { return _length; }
      set { _length = value; }
    }
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"ugc_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ugc_type
    {
      get { return _ugc_type; }
      set { _ugc_type = value; }
    }
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_type
    {
      get { return _battle_type; }
      set { _battle_type = value; }
    }
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"attack_type_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_type_ui
    {
      get { return _attack_type_ui; }
      set { _attack_type_ui = value; }
    }
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"lose_blood_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float lose_blood_rate
    {
      get { return _lose_blood_rate; }
      set { _lose_blood_rate = value; }
    }
    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint category
    {
      get { return _category; }
      set { _category = value; }
    }
    /// <summary>
    /// This bool is written as a varint 0 or 1. Because it is required, false is still emitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"can_fly", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_fly
    {
      get { return _can_fly; }
      set { _can_fly = value; }
    }
    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ability
    {
      get { return _ability; }
      set { _ability = value; }
    }
    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"icon_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon_info
    {
      get { return _icon_info; }
      set { _icon_info = value; }
    }
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"icon_unlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon_unlock
    {
      get { return _icon_unlock; }
      set { _icon_unlock = value; }
    }
    /// <summary>
    /// This is a required embedded message. The serializer writes it length-prefixed with wire type
    /// 2, key (33 &lt;&lt; 3) | 2 = 266.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"preferred_drop_pickup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public pxtemplate.PreferredDropPickupTemplate preferred_drop_pickup
    {
      get { return _preferred_drop_pickup; }
      set { _preferred_drop_pickup = value; }
    }
    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"drop_value_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float drop_value_ratio
    {
      get { return _drop_value_ratio; }
      set { _drop_value_ratio = value; }
    }
    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"lose_blood_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lose_blood_num
    {
      get { return _lose_blood_num; }
      set { _lose_blood_num = value; }
    }
    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"footprint_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint footprint_width
    {
      get { return _footprint_width; }
      set { _footprint_width = value; }
    }
    [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"footprint_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint footprint_height
    {
      get { return _footprint_height; }
      set { _footprint_height = value; }
    }
    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"hit_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hit_score
    {
      get { return _hit_score; }
      set { _hit_score = value; }
    }
    /// <summary>
    /// This is the highest tag in VaultTemplate. New fields need numbers that are not already used
    /// above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"kill_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint kill_score
    {
      get { return _kill_score; }
      set { _kill_score = value; }
    }

    /// <summary>
    /// This lets protobuf-net keep and re-emit VaultTemplate fields it does not recognise.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
