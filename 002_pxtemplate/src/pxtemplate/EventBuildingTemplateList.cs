/*
 * Wraps a list of EventBuildingTemplate records in one message, so the set is read or written in a
 * single protobuf-net call.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace pxtemplate
{
    [Serializable, ProtoContract(Name="EventBuildingTemplateList")]
    public class EventBuildingTemplateList : IExtensible
    {
        /// <summary>
        /// Each element is written as its own length-prefixed tag-1 entry. On read, entries are
        /// appended to this always-present list.
        /// </summary>
        private readonly List<EventBuildingTemplate> _event_building_templates = new List<EventBuildingTemplate>();
        [ProtoMember(1, Name="event_building_templates", DataFormat = DataFormat.Default)]
        public List<EventBuildingTemplate> event_building_templates
        {
            get { return this._event_building_templates; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
