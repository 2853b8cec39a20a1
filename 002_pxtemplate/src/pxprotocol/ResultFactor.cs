/*
 * Carries a pair of required unsigned numbers, id and factor, as a protobuf message through
 * protobuf-net. Both are written on every serialization, even when zero. Fields read from the wire
 * that this class does not declare are kept in the extension object, so they survive a round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pxprotocol
{

    [global::ProtoBuf.ProtoContract(Name = @"ResultFactor")]
    [global::System.Serializable]
    public partial class ResultFactor : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// TwosComplement on an unsigned member selects plain varint encoding rather than zigzag.
        /// </summary>
        private ulong _id;
        private uint _factor;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"factor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint factor
        {
            get { return _factor; }
            set { _factor = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
