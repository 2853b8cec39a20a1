/*
 * Lets a whole table of SKILL_TREE rows be read or written as one protobuf message, with the rows
 * held in order in the list at tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dataconfig
{
    [System.Serializable]
    [ProtoContract(Name = @"SKILL_TREE_ARRAY")]
    public class SKILL_TREE_ARRAY : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Created here rather than on read, so items is never null, even before anything is
        /// deserialized.
        /// </summary>
        private readonly List<SKILL_TREE> _items = new List<SKILL_TREE>();

        public SKILL_TREE_ARRAY()
        {
        }

        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<SKILL_TREE> items
        {
            get { return _items; }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
