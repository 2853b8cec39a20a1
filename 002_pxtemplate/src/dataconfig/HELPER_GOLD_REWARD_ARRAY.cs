/*
 * Carries HELPER_GOLD_REWARD rows as a protobuf message; each row is a separate length-prefixed
 * tag-1 entry in the repeated items field, appended in stream order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dataconfig
{
    [System.Serializable]
    [ProtoContract(Name = @"HELPER_GOLD_REWARD_ARRAY")]
    public class HELPER_GOLD_REWARD_ARRAY : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        private readonly List<HELPER_GOLD_REWARD> _items = new List<HELPER_GOLD_REWARD>();

        public HELPER_GOLD_REWARD_ARRAY()
        {
        }

        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<HELPER_GOLD_REWARD> items
        {
            // No setter: the serializer adds rows to the list this getter returns.
            get { return _items; }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
