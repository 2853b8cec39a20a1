/*
 * Wraps a repeated field of TestLevelTemplate messages at tag 1 in one protobuf-net message, so a
 * whole list is serialized or read in a single call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pxtemplate
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TestLevelTemplateList")]
    public class TestLevelTemplateList : global::ProtoBuf.IExtensible
    {
        public TestLevelTemplateList() { }

        /// <summary>
        /// The list is readonly and created up front, so it is never null. protobuf-net fills it
        /// through the getter while deserializing, and appends to any items already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TestLevelTemplate> _test_level_templates = new global::System.Collections.Generic.List<TestLevelTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"test_level_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TestLevelTemplate> test_level_templates
        {
            get { return _test_level_templates; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
