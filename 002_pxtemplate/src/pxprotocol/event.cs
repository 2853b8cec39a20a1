/*
 * Describes an Event protobuf message: three required uints (id, cur_times and cooldown_time) and
 * a repeated list of nested Difficulty messages, each holding six required uint counters.
 * protobuf-net fills the difficulties list by appending to the list created at construction, and
 * it writes one length-delimited entry per element under tag 11. The tags skip numbers (1, 6, 8,
 * 11), so new members must take unused numbers to stay compatible with data already written.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pxprotocol
{

    [global::ProtoBuf.ProtoContract(Name = @"Event")]
    [global::System.Serializable]
    public partial class Event : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _cur_times;
        private uint _cooldown_time;
        /// <summary>
        /// Readonly and created up front, so the property never returns null; an empty list puts
        /// nothing on the wire and reads back as empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::pxprotocol.Event.Difficulty> _difficulties = new global::System.Collections.Generic.List<global::pxprotocol.Event.Difficulty>();

        [global::ProtoBuf.ProtoContract(Name = @"Difficulty")]
        [global::System.Serializable]
        public partial class Difficulty : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Every Difficulty member is required, so all six are written even when zero, and a
            /// new instance starts with all of them at 0.
            /// </summary>
            private uint _difficulty_id;
            private uint _gold;
            private uint _grog;
            private uint _exp;
            private uint _obj_count;
            private uint _score;

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"difficulty_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint difficulty_id
            {
                get { return _difficulty_id; }
                set { _difficulty_id = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint gold
            {
                get { return _gold; }
                set { _gold = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"grog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint grog
            {
                get { return _grog; }
                set { _grog = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint exp
            {
                get { return _exp; }
                set { _exp = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"obj_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint obj_count
            {
                get { return _obj_count; }
                set { _obj_count = value; }
            }
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint score
            {
                get { return _score; }
                set { _score = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The tags here are 1, 6, 8 and 11, not consecutive; the number, not the declaration order
        /// or name, identifies each field on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"cur_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cur_times
        {
            get { return _cur_times; }
            set { _cur_times = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"cooldown_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cooldown_time
        {
            get { return _cooldown_time; }
            set { _cooldown_time = value; }
        }
        /// <summary>
        /// Get-only: callers add to or clear the existing list, and deserialization appends to it,
        /// so reading into a reused instance adds to the items already present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name = @"difficulties", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::pxprotocol.Event.Difficulty> difficulties
        {
            get { return _difficulties; }
        }

        /// <summary>
        /// Stores unknown fields so that a round trip through this class keeps them; it is created
        /// only when protobuf-net asks with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
