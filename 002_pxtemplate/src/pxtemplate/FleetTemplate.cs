/*
 * Describes a fleet's starting layout as a protobuf-net message: the player's spawn point and
 * facing as required uints, a list of ship placements at tag 4 and an optional friend placement at
 * tag 5. Ship and Friend are separate nested message types with the same five fields, float x and
 * y, a rectangle width and height and a time, so they share a wire layout but are different CLR
 * types. The nested Ship is distinct from pxprotocol.Ship.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FleetTemplate")]
  public class FleetTemplate : global::ProtoBuf.IExtensible {
    public FleetTemplate() {}

    private uint _player_born_point_x;
    /// <summary>
    /// The spawn point is stored as unsigned integers while ship and friend positions use floats,
    /// so spawn coordinates cannot be negative or fractional; a value such as 12.5 cannot be held
    /// here without rounding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_born_point_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint player_born_point_x {
      get { return _player_born_point_x; }
      set { _player_born_point_x = value; }
    }
    private uint _player_born_point_y;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"player_born_point_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint player_born_point_y {
      get { return _player_born_point_y; }
      set { _player_born_point_y = value; }
    }
    private uint _player_initial_direction;
    /// <summary>
    /// player_initial_direction is a raw uint with no range check, so any value up to uint.MaxValue
    /// is written and read unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"player_initial_direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint player_initial_direction {
      get { return _player_initial_direction; }
      set { _player_initial_direction = value; }
    }
    /// <summary>
    /// Ships are appended to this readonly list during reading, one per tag 4 entry, in the order
    /// they were written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::pxtemplate.FleetTemplate.Ship> _ships = new global::System.Collections.Generic.List<global::pxtemplate.FleetTemplate.Ship>();
    [global::ProtoBuf.ProtoMember(4, Name=@"ships", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxtemplate.FleetTemplate.Ship> ships {
      get { return _ships; }
    }
    /// <summary>
    /// friend is optional: while it is null no tag 5 is written, and a reader that finds no tag 5
    /// keeps it null, so reading friend can return null.
    /// </summary>
    private global::pxtemplate.FleetTemplate.Friend _friend = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::pxtemplate.FleetTemplate.Friend friend {
      get { return _friend; }
      set { _friend = value; }
    }

    /// <summary>
    /// Friend entry with x and y as fixed four-byte floats and width, height and time as varints;
    /// its tags match Ship's one for one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Friend")]
    public class Friend : global::ProtoBuf.IExtensible {
      public Friend() {}

      private float _x;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x {
        get { return _x; }
        set { _x = value; }
      }
      private float _y;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y {
        get { return _y; }
        set { _y = value; }
      }
      /// <summary>
      /// Width and height are uints, so a rectangle cannot carry a negative size; 0 is allowed and
      /// still written because the fields are required.
      /// </summary>
      private uint _rectangle_width;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rectangle_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint rectangle_width {
        get { return _rectangle_width; }
        set { _rectangle_width = value; }
      }
      private uint _rectangle_height;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rectangle_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint rectangle_height {
        get { return _rectangle_height; }
        set { _rectangle_height = value; }
      }
      private uint _time;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint time {
        get { return _time; }
        set { _time = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Ship placement record; its tags 1 to 5 are identical to Friend's, so bytes from one can be
    /// read as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ship")]
    public class Ship : global::ProtoBuf.IExtensible {
      public Ship() {}

      private float _x;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x {
        get { return _x; }
        set { _x = value; }
      }
      private float _y;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y {
        get { return _y; }
        set { _y = value; }
      }
      private uint _rectangle_width;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rectangle_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint rectangle_width {
        get { return _rectangle_width; }
        set { _rectangle_width = value; }
      }
      private uint _rectangle_height;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rectangle_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint rectangle_height {
        get { return _rectangle_height; }
        set { _rectangle_height = value; }
      }
      /// <summary>
      /// time is a required varint with no unit given here; it is kept exactly as assigned.
      /// </summary>
      private uint _time;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint time {
        get { return _time; }
        set { _time = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Outer extension holder; unknown tags inside a nested Ship or Friend go to that record's own
    /// holder instead.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
