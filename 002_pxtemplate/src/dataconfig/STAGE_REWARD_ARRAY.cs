/*
 * Serializable protobuf envelope around a list of STAGE_REWARD rows, each stored as an embedded
 * message under tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dataconfig
{
    [System.Serializable]
    [ProtoContract(Name = @"STAGE_REWARD_ARRAY")]
    public class STAGE_REWARD_ARRAY : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        private readonly List<STAGE_REWARD> _items = new List<STAGE_REWARD>();

        public STAGE_REWARD_ARRAY()
        {
        }

        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<STAGE_REWARD> items
        {
            get { return _items; }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Hands protobuf-net the lazily created store for tags not declared here, so unknown
            // data is kept and written back out.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
