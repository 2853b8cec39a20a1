/*
 * Serializes a list of TUTORIAL_TASK records as protobuf field 1, so all tasks can be stored or
 * loaded as one message.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dataconfig
{
    [System.Serializable]
    [ProtoContract(Name = @"TUTORIAL_TASK_ARRAY")]
    public class TUTORIAL_TASK_ARRAY : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        private readonly List<TUTORIAL_TASK> _items = new List<TUTORIAL_TASK>();

        public TUTORIAL_TASK_ARRAY()
        {
        }

        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<TUTORIAL_TASK> items
        {
            // Get-only: protobuf-net fills this existing list when reading, and callers add or
            // remove entries in place.
            get { return _items; }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
