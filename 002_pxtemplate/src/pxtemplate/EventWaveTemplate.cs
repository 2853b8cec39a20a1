/*
 * Defines one wave of an event as a protobuf-net message: required scalars for the event id, wave
 * number, difficulty, a mob limit and a level, followed by four repeated lists of nested records
 * for reward pickups, monsters, drop pickups and gem drop chances. Each nested class is its own
 * message type with its own extension storage, written inside the parent at tags 6 to 9. The lists
 * can only be read and filled, never replaced, so code that builds a template adds to them rather
 * than assigning new ones.
 */
namespace pxtemplate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventWaveTemplate")]
  public class EventWaveTemplate : global::ProtoBuf.IExtensible {
    public EventWaveTemplate() {}

    private uint _event_id;
    /// <summary>
    /// event_id, wave and difficulty_id at tags 1 to 3 are all required, so a record with any of
    /// them at 0 is still written in full.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint event_id {
      get { return _event_id; }
      set { _event_id = value; }
    }
    private uint _wave;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"wave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint wave {
      get { return _wave; }
      set { _wave = value; }
    }
    private uint _difficulty_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"difficulty_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint difficulty_id {
      get { return _difficulty_id; }
      set { _difficulty_id = value; }
    }
    /// <summary>
    /// mob_max_num is stored as given; nothing here compares it with the monster list or with its
    /// required_num values.
    /// </summary>
    private uint _mob_max_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mob_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mob_max_num {
      get { return _mob_max_num; }
      set { _mob_max_num = value; }
    }
    private uint _wave_level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"wave_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint wave_level {
      get { return _wave_level; }
      set { _wave_level = value; }
    }
    /// <summary>
    /// A readonly list with only a getter; deserializing appends one RewardPickup per tag 6 entry
    /// into this instance, so reading into an already-filled object adds to the items it already
    /// holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.RewardPickup> _reward_pickup = new global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.RewardPickup>();
    [global::ProtoBuf.ProtoMember(6, Name=@"reward_pickup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.RewardPickup> reward_pickup {
      get { return _reward_pickup; }
    }
    /// <summary>
    /// Each Monster element is written as its own length-delimited tag 7 entry, in list order, and
    /// read back in the same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.Monster> _monster = new global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.Monster>();
    [global::ProtoBuf.ProtoMember(7, Name=@"monster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.Monster> monster {
      get { return _monster; }
    }
    /// <summary>
    /// drop_pickups and drop_gem_probabilities hold different nested types whose probability sits
    /// at different tags, 5 and 3, so their wire forms cannot be read as each other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropPickup> _drop_pickups = new global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropPickup>();
    [global::ProtoBuf.ProtoMember(8, Name=@"drop_pickups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropPickup> drop_pickups {
      get { return _drop_pickups; }
    }
    private readonly global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropGemProbability> _drop_gem_probabilities = new global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropGemProbability>();
    /// <summary>
    /// An empty list writes no tag 9 at all, so a reader cannot tell an empty list from one that
    /// was never filled; both leave drop_gem_probabilities empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"drop_gem_probabilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::pxtemplate.EventWaveTemplate.DropGemProbability> drop_gem_probabilities {
      get { return _drop_gem_probabilities; }
    }

    /// <summary>
    /// One gem drop entry: a fixed 32-bit float probability at tag 3, followed by min_number and
    /// max_number at tags 4 and 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DropGemProbability")]
    public class DropGemProbability : global::ProtoBuf.IExtensible {
      public DropGemProbability() {}

      private uint _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id {
        get { return _id; }
        set { _id = value; }
      }
      private uint _type;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint type {
        get { return _type; }
        set { _type = value; }
      }
      private float _probability;
      /// <summary>
      /// probability is a float sent as four bytes; a value such as 0.25 round-trips unchanged
      /// because the float's bits are copied as they are.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float probability {
        get { return _probability; }
        set { _probability = value; }
      }
      /// <summary>
      /// min_number and max_number are independent required fields; nothing orders them, so a
      /// reader gets whatever pair was written, even one where min exceeds max.
      /// </summary>
      private uint _min_number;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"min_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint min_number {
        get { return _min_number; }
        set { _min_number = value; }
      }
      private uint _max_number;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"max_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint max_number {
        get { return _max_number; }
        set { _max_number = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Drop entry laid out as id, type, min_number and max_number, with probability last at tag 5,
    /// unlike DropGemProbability, which puts probability at tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DropPickup")]
    public class DropPickup : global::ProtoBuf.IExtensible {
      public DropPickup() {}

      private uint _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id {
        get { return _id; }
        set { _id = value; }
      }
      private uint _type;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint type {
        get { return _type; }
        set { _type = value; }
      }
      private uint _min_number;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"min_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint min_number {
        get { return _min_number; }
        set { _min_number = value; }
      }
      private uint _max_number;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"max_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint max_number {
        get { return _max_number; }
        set { _max_number = value; }
      }
      private float _probability;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float probability {
        get { return _probability; }
        set { _probability = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Monster entry whose probability is a uint varint at tag 2, not a float like the drop
    /// entries, so it holds whole numbers such as 30 rather than fractions.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Monster")]
    public class Monster : global::ProtoBuf.IExtensible {
      public Monster() {}

      private uint _monster_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint monster_id {
        get { return _monster_id; }
        set { _monster_id = value; }
      }
      private uint _probability;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint probability {
        get { return _probability; }
        set { _probability = value; }
      }
      /// <summary>
      /// required_num and monster_type are required, so both appear on the wire for every monster
      /// even when they are 0.
      /// </summary>
      private uint _required_num;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"required_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint required_num {
        get { return _required_num; }
        set { _required_num = value; }
      }
      private uint _monster_type;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"monster_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint monster_type {
        get { return _monster_type; }
        set { _monster_type = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reward pickup made of five required uint fields at tags 1 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardPickup")]
    public class RewardPickup : global::ProtoBuf.IExtensible {
      public RewardPickup() {}

      private uint _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id {
        get { return _id; }
        set { _id = value; }
      }
      private uint _type;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint type {
        get { return _type; }
        set { _type = value; }
      }
      /// <summary>
      /// Inside this property's setter, value is the implicit setter parameter, not the property,
      /// so _value = value stores the incoming number rather than reading the property.
      /// </summary>
      private uint _value;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint value {
        get { return _value; }
        set { _value = value; }
      }
      private uint _number;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint number {
        get { return _number; }
        set { _number = value; }
      }
      /// <summary>
      /// survival_second is stored and sent as a raw uint; nothing here converts or bounds it.
      /// </summary>
      private uint _survival_second;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"survival_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint survival_second {
        get { return _survival_second; }
        set { _survival_second = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Extension storage for the outer template only; each nested record keeps its own, so unknown
    /// tags inside a Monster land in that Monster's holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
