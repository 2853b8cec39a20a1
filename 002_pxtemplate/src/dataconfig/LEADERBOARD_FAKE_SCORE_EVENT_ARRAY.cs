/*
 * Wraps a repeated list of LEADERBOARD_FAKE_SCORE_EVENT records as protobuf field 1, so a whole
 * table can be read and written as one message.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dataconfig
{
    [System.Serializable]
    [ProtoContract(Name = @"LEADERBOARD_FAKE_SCORE_EVENT_ARRAY")]
    public class LEADERBOARD_FAKE_SCORE_EVENT_ARRAY : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Created once and never replaced, so items is never null, and deserialization adds into
        /// this same list.
        /// </summary>
        private readonly List<LEADERBOARD_FAKE_SCORE_EVENT> _items = new List<LEADERBOARD_FAKE_SCORE_EVENT>();

        public LEADERBOARD_FAKE_SCORE_EVENT_ARRAY()
        {
        }

        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<LEADERBOARD_FAKE_SCORE_EVENT> items
        {
            get { return _items; }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
