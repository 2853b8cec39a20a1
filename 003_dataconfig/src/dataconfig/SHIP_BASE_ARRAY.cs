/*
 * List wrapper for ship records, carried as repeated field 1 named item; the list exists from
 * construction and has no setter, so reading appends into it.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace dataconfig
{
	[Serializable, ProtoContract]
	public sealed class SHIP_BASE_ARRAY : IExtensible
	{
		private List<SHIP_BASE> _items = new List<SHIP_BASE>();

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "item")]
		public List<SHIP_BASE> items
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
