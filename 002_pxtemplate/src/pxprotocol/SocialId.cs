/*
 * Describes a protobuf message with a required string id, a required uint type and two optional
 * strings, token and facebookname, all serialized by protobuf-net. The optional strings start out
 * empty, so a message read without them yields an empty string rather than null. Because of their
 * DefaultValue, an empty value is left off the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pxprotocol
{

    [global::ProtoBuf.ProtoContract(Name = @"SocialId")]
    [global::System.Serializable]
    public partial class SocialId : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// There is no initializer, so id stays null until it is assigned, even though it is marked
        /// required.
        /// </summary>
        private string _id;
        private uint _type;
        private string _token = "";
        private string _facebookname = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"facebookname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string facebookname
        {
            get { return _facebookname; }
            set { _facebookname = value; }
        }
        /// <summary>
        /// Holds fields from the wire that this class does not declare; GetExtensionObject creates
        /// it lazily, and only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
