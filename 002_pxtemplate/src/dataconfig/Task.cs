/*
 * Carries one row of a task configuration table as a protobuf-net message with eleven unsigned
 * integer fields under tags 1 to 11. The fields are id, type, three requirement_id and
 * requirement_quantity pairs, and three reward_pearls values. Each property is a bare get/set over
 * its backing field; nothing in the class checks or links the requirement slots to the reward
 * values. Unknown tags met while reading are kept in extensionObject and written back out.
 */
using System;
using ProtoBuf;

namespace dataconfig
{
    [Serializable, ProtoContract(Name = @"TASK")]
    public class TASK : global::ProtoBuf.IExtensible
    {
        private uint _id;

        /// <summary>
        /// Starts null. Extensible.GetExtensionObject creates it only when protobuf-net passes
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private uint _type = default(uint);
        /// <summary>
        /// These backing fields start at 0, matching their DefaultValue attributes, so a freshly
        /// built TASK serializes to the required id alone.
        /// </summary>
        private uint _requirement_id_1 = default(uint);
        private uint _requirement_quantity_1 = default(uint);
        private uint _requirement_id_2 = default(uint);
        private uint _requirement_quantity_2 = default(uint);
        private uint _requirement_id_3 = default(uint);
        private uint _requirement_quantity_3 = default(uint);
        private uint _reward_pearls_1 = default(uint);
        private uint _reward_pearls_2 = default(uint);
        private uint _reward_pearls_3 = default(uint);

        /// <summary>
        /// Tag 1 is required, so it is written on every serialization, even when it is 0. Every
        /// other field here is left out when it is 0.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Tags 3 to 8 alternate between id and quantity for each slot. Slot n sits at tags 2n + 1
        /// and 2n + 2, so slot 1 uses 3 and 4, slot 2 uses 5 and 6, and slot 3 uses 7 and 8.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"requirement_id_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint requirement_id_1
        {
            get { return _requirement_id_1; }
            set { _requirement_id_1 = value; }
        }

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"requirement_quantity_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint requirement_quantity_1
        {
            get { return _requirement_quantity_1; }
            set { _requirement_quantity_1 = value; }
        }

        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"requirement_id_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint requirement_id_2
        {
            get { return _requirement_id_2; }
            set { _requirement_id_2 = value; }
        }

        /// <summary>
        /// An unused slot is simply left at 0 for both its id and its quantity. Neither value is
        /// then written, and both read back as 0.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"requirement_quantity_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint requirement_quantity_2
        {
            get { return _requirement_quantity_2; }
            set { _requirement_quantity_2 = value; }
        }

        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"requirement_id_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint requirement_id_3
        {
            get { return _requirement_id_3; }
            set { _requirement_id_3 = value; }
        }

        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"requirement_quantity_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint requirement_quantity_3
        {
            get { return _requirement_quantity_3; }
            set { _requirement_quantity_3 = value; }
        }

        /// <summary>
        /// reward_pearls_1 to reward_pearls_3 take tags 9, 10 and 11. A value of 300 here goes out
        /// as the one-byte key (9 &lt;&lt; 3) | 0 = 72 followed by the two varint bytes 0xAC 0x02.
        /// </summary>
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"reward_pearls_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reward_pearls_1
        {
            get { return _reward_pearls_1; }
            set { _reward_pearls_1 = value; }
        }

        [ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"reward_pearls_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reward_pearls_2
        {
            get { return _reward_pearls_2; }
            set { _reward_pearls_2 = value; }
        }

        [ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"reward_pearls_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reward_pearls_3
        {
            get { return _reward_pearls_3; }
            set { _reward_pearls_3 = value; }
        }
        /// <summary>
        /// This is an explicit IExtensible implementation, reached only through the interface. It
        /// passes extensionObject by ref so the helper can store a newly made extension object back
        /// into it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
