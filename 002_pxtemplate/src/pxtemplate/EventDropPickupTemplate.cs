/*
 * Pairs a uint id with a list of DropPickupTemplate messages for protobuf-net. The id is required
 * and is written even when it is 0, while an empty list writes nothing.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace pxtemplate
{
    [Serializable, ProtoContract(Name="EventDropPickupTemplate")]
    public class EventDropPickupTemplate : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Decoded elements are appended in stream order, so the list order matches the order in
        /// which they were written.
        /// </summary>
        private readonly List<DropPickupTemplate> _drop_pickup_templates = new List<DropPickupTemplate>();
        [ProtoMember(2, Name="drop_pickup_templates", DataFormat = DataFormat.Default)]
        public List<DropPickupTemplate> drop_pickup_templates
        {
            get { return this._drop_pickup_templates; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
