/*
 * Holds a table of DAILY_TASK rows as one protobuf message: tag 1 repeats once per row, and fields
 * with tags this class doesn't declare are kept in the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dataconfig
{
    [System.Serializable]
    [ProtoContract(Name = @"DAILY_TASK_ARRAY")]
    public class DAILY_TASK_ARRAY : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and created here, so items is never null and an empty table reads back as an
        /// empty list.
        /// </summary>
        private readonly List<DAILY_TASK> _items = new List<DAILY_TASK>();

        public DAILY_TASK_ARRAY()
        {
        }

        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<DAILY_TASK> items
        {
            get { return _items; }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
