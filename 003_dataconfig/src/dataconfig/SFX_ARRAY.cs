/*
 * List wrapper whose items travel as repeated field 1, named item; the list exists from
 * construction and has no setter, so reading appends into it.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace dataconfig
{
	[Serializable, ProtoContract]
	public sealed class SFX_ARRAY : IExtensible
	{
		private List<SFX> _items = new List<SFX>();

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "item")]
		public List<SFX> items
		{
			get
			{
				return this._items;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
