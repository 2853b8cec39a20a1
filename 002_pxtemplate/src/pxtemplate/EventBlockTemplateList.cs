/*
 * Wraps a list of EventBlockTemplate records in one message, so the whole set is read or written
 * with a single protobuf-net call on this type.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace pxtemplate
{
    [Serializable, ProtoContract(Name="EventBlockTemplateList")]
    public class EventBlockTemplateList : IExtensible
    {
        /// <summary>
        /// An empty list writes no bytes for tag 1. Reading such a message leaves the list empty,
        /// never null.
        /// </summary>
        private readonly List<EventBlockTemplate> _event_block_templates = new List<EventBlockTemplate>();
        [ProtoMember(1, Name="event_block_templates", DataFormat = DataFormat.Default)]
        public List<EventBlockTemplate> event_block_templates
        {
            get { return this._event_block_templates; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
