using System;
using ProtoBuf;

namespace dataconfig
{
    [ProtoContract(Name = @"SKILL")]
    [Serializable]
    public partial class SKILL : IExtensible
    {
        private IExtension extensionObject;
    }
}
