/*
 * Wraps a list of EventTemplate_General records in one message, so the set is read or written with
 * a single protobuf-net call.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace pxtemplate
{
    [Serializable, ProtoContract(Name="EventTemplate_GeneralList")]
    public class EventTemplate_GeneralList : IExtensible
    {
        /// <summary>
        /// Each element is written as its own length-prefixed tag-1 entry with key byte 0x0A, and
        /// is appended to this list on read.
        /// </summary>
        private readonly List<EventTemplate_General> _event_general_templates = new List<EventTemplate_General>();
        [ProtoMember(1, Name="event_general_templates", DataFormat = DataFormat.Default)]
        public List<EventTemplate_General> event_general_templates
        {
            get { return this._event_general_templates; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
