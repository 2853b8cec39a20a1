/*
 * Wraps a list of EventFleetTemplate records in one message, so the set is read or written with a
 * single protobuf-net call.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace pxtemplate
{
    [Serializable, ProtoContract(Name="EventFleetTemplateList")]
    public class EventFleetTemplateList : IExtensible
    {
        /// <summary>
        /// An empty list writes nothing for tag 1. Reading empty input leaves the list empty, never
        /// null.
        /// </summary>
        private readonly List<EventFleetTemplate> _event_fleet_templates = new List<EventFleetTemplate>();
        [ProtoMember(1, Name="event_fleet_templates", DataFormat = DataFormat.Default)]
        public List<EventFleetTemplate> event_fleet_templates
        {
            get { return this._event_fleet_templates; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
