/*
 * Wraps a sequence of ClassTemplate messages under field 1 so the full set serializes as one
 * protobuf-net message, keeping list order.
 */
namespace pxtemplate
{
    using pro = ProtoBuf;
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    [global::System.Serializable, pro::ProtoContract(Name=@"ClassTemplateList")]
    public class ClassTemplateList : pro::IExtensible
    {
        /// <summary>
        /// A getter-only readonly list that protobuf-net fills by adding decoded entries. Merging
        /// into an existing instance therefore appends, and an empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pxtemplate.ClassTemplate> _class_templates = new global::System.Collections.Generic.List<pxtemplate.ClassTemplate>();
        [global::ProtoBuf.ProtoMember(1, Name=@"class_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pxtemplate.ClassTemplate> class_templates
        {
            get { return _class_templates; }
        }
    
        private pro::IExtension extensionObject;
        pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
