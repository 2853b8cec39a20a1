/*
 * Groups PVP_REWARD rows into one protobuf message with a single repeated field, tag 1; an empty
 * list writes nothing, so the encoded message can be zero bytes long.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dataconfig
{
    [System.Serializable]
    [ProtoContract(Name = @"PVP_REWARD_ARRAY")]
    public class PVP_REWARD_ARRAY : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        private readonly List<PVP_REWARD> _items = new List<PVP_REWARD>();

        public PVP_REWARD_ARRAY()
        {
        }

        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<PVP_REWARD> items
        {
            // The same list instance for the object's whole lifetime.
            get { return _items; }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
