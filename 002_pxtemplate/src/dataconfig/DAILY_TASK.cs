/*
 * Holds one row of a daily-task configuration table as a protobuf-net message: an id plus type,
 * requirement_id and requirement_quantity, all unsigned integers. Each property is a bare get/set
 * over its backing field. protobuf-net reads and writes the fields by their tag numbers 1 to 4,
 * not by name, so data already stored loads correctly only while those numbers stay the same.
 */
using System;
using ProtoBuf;

namespace dataconfig
{
    [Serializable, ProtoContract(Name = @"DAILY_TASK")]
    public class DAILY_TASK : global::ProtoBuf.IExtensible
    {
        private uint _id;

        /// <summary>
        /// Holds unknown fields met while reading, so data that carries tags this class lacks keeps
        /// them when it is written again. It stays null until protobuf-net asks for it with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private uint _type = default(uint);
        private uint _requirement_id = default(uint);
        private uint _requirement_quantity = default(uint);

        /// <summary>
        /// Tag 1 is marked required, so it is written even when it is 0. The three optional fields
        /// below are skipped when they equal their DefaultValue of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"requirement_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint requirement_id
        {
            get { return _requirement_id; }
            set { _requirement_id = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"requirement_quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint requirement_quantity
        {
            get { return _requirement_quantity; }
            set { _requirement_quantity = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
