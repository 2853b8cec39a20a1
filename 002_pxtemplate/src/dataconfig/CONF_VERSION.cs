/*
 * Declares a protobuf-net contract named CONF_VERSION whose only shown member stores extension
 * data, so fields this type doesn't know about survive deserialization.
 */
using System;
using ProtoBuf;
namespace dataconfig
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CONF_VERSION")]
	public partial class CONF_VERSION : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
