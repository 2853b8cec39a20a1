/*
 * Data contract for one ship's base config. id is the only required member; the other 22 uint
 * members are optional with default 0, so a zero value is left off the wire and reads back as 0.
 * Field numbers run without gaps from 1 to 23 in declaration order, and the serializer's Write
 * relies on this when it derives each tag from an array position. Unknown fields are kept in the
 * extension object so they survive a round trip.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace dataconfig
{
	[Serializable, ProtoContract]
	public sealed class SHIP_BASE : IExtensible
	{
		/// <summary>
		/// Every backing field starts at 0, the same as each DefaultValue, so a freshly created
		/// record already matches an empty message.
		/// </summary>
		private uint _id;

		private uint _cost;

		private uint _ship_level_curve;

		private uint _normal_attack_skill_id;

		private uint _passive1_id;

		private uint _passive2_id;

		private uint _global_skill1_id;

		private uint _global_skill2_id;

		private uint _passive_1_unlock_level;

		private uint _passive_2_unlock_level;

		private uint _skill_1_unlock_level;

		private uint _skill_2_unlock_level;

		private uint _inventory_image_1;

		private uint _inventory_image_2;

		private uint _inventory_image_3;

		private uint _inventory_image_4;

		private uint _inventory_image_5;

		private uint _inventory_image_6;

		private uint _inventory_image_7;

		private uint _inventory_image_8;

		private uint _inventory_image_9;

		private uint _inventory_image_10;

		private uint _sfx_asset_id;

		/// <summary>
		/// Holds fields with unknown numbers; it stays null until it is requested with
		/// createIfMissing set.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Field 1 and the only required member, so it is written even when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		/// <summary>
		/// Fields 2 to 23 are optional, and their numbers equal array position + 2 in
		/// Write(SHIP_BASE); a new member placed anywhere but the end of that array shifts the tags
		/// of every member after it.
		/// </summary>
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint cost
		{
			get
			{
				return this._cost;
			}
			set
			{
				this._cost = value;
			}
		}

		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint ship_level_curve
		{
			get
			{
				return this._ship_level_curve;
			}
			set
			{
				this._ship_level_curve = value;
			}
		}

		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint normal_attack_skill_id
		{
			get
			{
				return this._normal_attack_skill_id;
			}
			set
			{
				this._normal_attack_skill_id = value;
			}
		}

		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint passive1_id
		{
			get
			{
				return this._passive1_id;
			}
			set
			{
				this._passive1_id = value;
			}
		}

		[ProtoMember(6, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint passive2_id
		{
			get
			{
				return this._passive2_id;
			}
			set
			{
				this._passive2_id = value;
			}
		}

		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint global_skill1_id
		{
			get
			{
				return this._global_skill1_id;
			}
			set
			{
				this._global_skill1_id = value;
			}
		}

		[ProtoMember(8, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint global_skill2_id
		{
			get
			{
				return this._global_skill2_id;
			}
			set
			{
				this._global_skill2_id = value;
			}
		}

		/// <summary>
		/// Like the rest of the optional block, a stored 0 in fields 9 to 12 and an absent field
		/// read back the same, so 0 cannot be told apart from unset.
		/// </summary>
		[ProtoMember(9, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint passive_1_unlock_level
		{
			get
			{
				return this._passive_1_unlock_level;
			}
			set
			{
				this._passive_1_unlock_level = value;
			}
		}

		[ProtoMember(10, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint passive_2_unlock_level
		{
			get
			{
				return this._passive_2_unlock_level;
			}
			set
			{
				this._passive_2_unlock_level = value;
			}
		}

		[ProtoMember(11, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint skill_1_unlock_level
		{
			get
			{
				return this._skill_1_unlock_level;
			}
			set
			{
				this._skill_1_unlock_level = value;
			}
		}

		[ProtoMember(12, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint skill_2_unlock_level
		{
			get
			{
				return this._skill_2_unlock_level;
			}
			set
			{
				this._skill_2_unlock_level = value;
			}
		}

		/// <summary>
		/// inventory_image_1 to inventory_image_10 take the contiguous numbers 13 to 22, at indexes
		/// 11 to 20 in the serializer's array; for example, inventory_image_4 is index 14 and tag
		/// 16.
		/// </summary>
		[ProtoMember(13, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint inventory_image_1
		{
			get
			{
				return this._inventory_image_1;
			}
			set
			{
				this._inventory_image_1 = value;
			}
		}

		[ProtoMember(14, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint inventory_image_2
		{
			get
			{
				return this._inventory_image_2;
			}
			set
			{
				this._inventory_image_2 = value;
			}
		}

		[ProtoMember(15, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint inventory_image_3
		{
			get
			{
				return this._inventory_image_3;
			}
			set
			{
				this._inventory_image_3 = value;
			}
		}

		[ProtoMember(16, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint inventory_image_4
		{
			get
			{
				return this._inventory_image_4;
			}
			set
			{
				this._inventory_image_4 = value;
			}
		}

		[ProtoMember(17, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint inventory_image_5
		{
			get
			{
				return this._inventory_image_5;
			}
			set
			{
				this._inventory_image_5 = value;
			}
		}

		[ProtoMember(18, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint inventory_image_6
		{
			get
			{
				return this._inventory_image_6;
			}
			set
			{
				this._inventory_image_6 = value;
			}
		}

		[ProtoMember(19, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint inventory_image_7
		{
			get
			{
				return this._inventory_image_7;
			}
			set
			{
				this._inventory_image_7 = value;
			}
		}

		[ProtoMember(20, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint inventory_image_8
		{
			get
			{
				return this._inventory_image_8;
			}
			set
			{
				this._inventory_image_8 = value;
			}
		}

		[ProtoMember(21, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint inventory_image_9
		{
			get
			{
				return this._inventory_image_9;
			}
			set
			{
				this._inventory_image_9 = value;
			}
		}

		[ProtoMember(22, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint inventory_image_10
		{
			get
			{
				return this._inventory_image_10;
			}
			set
			{
				this._inventory_image_10 = value;
			}
		}

		/// <summary>
		/// Field 23 is the last entry in the serializer's array, at index 21, so the next free
		/// field number is 24.
		/// </summary>
		[ProtoMember(23, IsRequired = false, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint sfx_asset_id
		{
			get
			{
				return this._sfx_asset_id;
			}
			set
			{
				this._sfx_asset_id = value;
			}
		}

		/// <summary>
		/// Explicit IExtensible member that protobuf-net calls when it stores or replays unknown
		/// fields; it delegates to Extensible, which creates the extension object only when
		/// createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
