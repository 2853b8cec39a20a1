/*
 * Protobuf container for NEW_SKILL_OBJECT_TABLE rows; writing emits one tag-1 entry per list
 * element in list order, and reading appends them back in that order into the list created at
 * construction.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dataconfig
{
    [System.Serializable]
    [ProtoContract(Name = @"NEW_SKILL_OBJECT_TABLE_ARRAY")]
    public class NEW_SKILL_OBJECT_TABLE_ARRAY : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        private readonly List<NEW_SKILL_OBJECT_TABLE> _items = new List<NEW_SKILL_OBJECT_TABLE>();

        public NEW_SKILL_OBJECT_TABLE_ARRAY()
        {
        }

        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<NEW_SKILL_OBJECT_TABLE> items
        {
            get { return _items; }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passes the field by ref so protobuf-net can create the unknown-tag store only when
            // it is first needed.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
