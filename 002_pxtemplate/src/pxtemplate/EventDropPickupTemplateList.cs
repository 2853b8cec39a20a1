/*
 * Wraps a list of EventDropPickupTemplate records in one message, so the set is read or written
 * with a single protobuf-net call.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace pxtemplate
{
    [Serializable, ProtoContract(Name="EventDropPickupTemplateList")]
    public class EventDropPickupTemplateList : IExtensible
    {
        /// <summary>
        /// The list is getter-only and readonly: callers can add or clear items but cannot replace
        /// the list, and deserializing fills it in place.
        /// </summary>
        private readonly List<EventDropPickupTemplate> _event_drop_pickup_templates = new List<EventDropPickupTemplate>();
        [ProtoMember(1, Name="event_drop_pickup_templates", DataFormat = DataFormat.Default)]
        public List<EventDropPickupTemplate> event_drop_pickup_templates
        {
            get { return this._event_drop_pickup_templates; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
