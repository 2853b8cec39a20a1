/*
 * Protobuf wrapper whose only field is the repeated SKILL list at tag 1; fields under other tags
 * are not mapped to properties but survive a read-then-write cycle through the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dataconfig
{
    [System.Serializable]
    [ProtoContract(Name = @"SKILL_ARRAY")]
    public class SKILL_ARRAY : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        private readonly List<SKILL> _items = new List<SKILL>();

        public SKILL_ARRAY()
        {
        }

        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<SKILL> items
        {
            get { return _items; }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
