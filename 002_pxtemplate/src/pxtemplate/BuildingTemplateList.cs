/*
 * Wraps a sequence of BuildingTemplate messages so a whole set serializes as one protobuf-net
 * message, each entry written under field 1 in list order.
 */
namespace pxtemplate
{
    using pro = ProtoBuf;
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    [global::System.Serializable, pro::ProtoContract(Name=@"BuildingTemplateList")]
    public class BuildingTemplateList : pro::IExtensible
    {
        /// <summary>
        /// The list is readonly and getter-only, so deserialization appends into it. Merging data
        /// into an existing instance adds to the entries already present, and no lookup by any key
        /// is provided.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pxtemplate.BuildingTemplate> _building_templates = new global::System.Collections.Generic.List<pxtemplate.BuildingTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name=@"building_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pxtemplate.BuildingTemplate> building_templates
        {
            get { return _building_templates; }
        }
    
        private pro::IExtension extensionObject;
        pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
