/*
 * Pairs a uint id with a list of BlockTemplate messages for protobuf-net. Any field in a stream
 * whose tag matches no member here is kept in the extension object, so a read followed by a write
 * passes it through.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace pxtemplate
{
    [Serializable, ProtoContract(Name="EventBlockTemplate")]
    public class EventBlockTemplate : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// The list is readonly and never null. On read, protobuf-net appends each decoded element
        /// to it.
        /// </summary>
        private readonly List<BlockTemplate> _block_templates = new List<BlockTemplate>();
        [ProtoMember(2, Name="block_templates", DataFormat = DataFormat.Default)]
        public List<BlockTemplate> block_templates
        {
            get { return this._block_templates; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
