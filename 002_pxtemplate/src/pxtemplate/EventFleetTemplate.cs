/*
 * Pairs a uint id with a single FleetTemplate message for protobuf-net. The nested message is
 * written length-prefixed under tag 2.
 */
using System;
using ProtoBuf;

namespace pxtemplate
{
    [Serializable, ProtoContract(Name="EventFleetTemplate")]
    public class EventFleetTemplate : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Unlike the list members of the other classes here, this reference starts null and has a
        /// setter. When reading, protobuf-net assigns the decoded FleetTemplate through that
        /// setter.
        /// </summary>
        private FleetTemplate _event_fleet;
        [ProtoMember(2, IsRequired = true, Name="event_fleet", DataFormat = DataFormat.Default)]
        public FleetTemplate event_fleet
        {
            get { return this._event_fleet; }
            set { this._event_fleet = value; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
