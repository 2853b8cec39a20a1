/*
 * Defines a protobuf message of five required unsigned settings, each serialized by protobuf-net
 * as a varint under tags 1 to 5. Because every member is marked required, all five are written
 * even when they are zero. The class adds no logic of its own and interprets none of the values;
 * any meaning given to them lies with the code that reads them.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pxprotocol
{

    [global::ProtoBuf.ProtoContract(Name = @"Config")]
    [global::System.Serializable]
    public partial class Config : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each backing field is 0 on a new instance, and that 0 is what gets written if the caller
        /// never sets it.
        /// </summary>
        private uint _debug_mode;
        private uint _logs;
        private uint _ingame_cheats;
        private uint _performance_indicators;
        private uint _unlock_all_levels;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"debug_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint debug_mode
        {
            get { return _debug_mode; }
            set { _debug_mode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"logs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint logs
        {
            get { return _logs; }
            set { _logs = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ingame_cheats", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ingame_cheats
        {
            get { return _ingame_cheats; }
            set { _ingame_cheats = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"performance_indicators", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint performance_indicators
        {
            get { return _performance_indicators; }
            set { _performance_indicators = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"unlock_all_levels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint unlock_all_levels
        {
            get { return _unlock_all_levels; }
            set { _unlock_all_levels = value; }
        }
        /// <summary>
        /// Keeps unrecognised fields read from the wire, created lazily by protobuf-net's
        /// Extensible helper, so they are written back when the object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
