/*
 * Pairs a uint id with a list of EventBuildingGeneratorTemplate entries, held under the property
 * builidng_templates, for protobuf-net encoding.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace pxtemplate
{
    [Serializable, ProtoContract(Name="EventBuildingTemplate")]
    public class EventBuildingTemplate : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private readonly List<EventBuildingGeneratorTemplate> _builidng_templates = new List<EventBuildingGeneratorTemplate>();
        /// <summary>
        /// The list uses tag 3 and no member uses tag 2, so a tag-2 field in the input goes to the
        /// extension object. The Name spelling affects only the field name protobuf-net reports in
        /// a schema, not the encoded bytes.
        /// </summary>
        [ProtoMember(3, Name="builidng_templates", DataFormat = DataFormat.Default)]
        public List<EventBuildingGeneratorTemplate> builidng_templates
        {
            get { return this._builidng_templates; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
