using System;
using ProtoBuf;
namespace dataconfig
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CONF_VERSION")]
	public partial class CONF_VERSION : global::ProtoBuf.IExtensible
	{
	}
}
