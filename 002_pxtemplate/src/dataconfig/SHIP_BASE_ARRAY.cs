/*
 * Holds SHIP_BASE records in a list serialized as protobuf field 1, letting the whole set travel
 * as one message.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dataconfig
{
    [System.Serializable]
    [ProtoContract(Name = @"SHIP_BASE_ARRAY")]
    public class SHIP_BASE_ARRAY : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        private readonly List<SHIP_BASE> _items = new List<SHIP_BASE>();

        public SHIP_BASE_ARRAY()
        {
        }

        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<SHIP_BASE> items
        {
            get { return _items; }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension store lazily only when createIfMissing is true; it keeps
            // fields this contract does not declare.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
