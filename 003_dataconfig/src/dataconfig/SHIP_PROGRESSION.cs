/*
 * Data contract for one progression row with 21 members, each marked required, so the serializer
 * writes every one of them even when it is 0. Integer members use TwosComplement, which for uint
 * is a plain varint, and float members use FixedSize, a four-byte Fixed32 value. The serializer's
 * Write uses the matching wire type for each field. Unknown fields go into the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace dataconfig
{
	[Serializable, ProtoContract]
	public sealed class SHIP_PROGRESSION : IExtensible
	{
		/// <summary>
		/// Integer and float backing fields interleave, and each starts at 0 or 0f, equal to its
		/// DefaultValue.
		/// </summary>
		private uint _explorer_id;

		private uint _level;

		private uint _ID;

		private uint _xp;

		private float _damage;

		private float _healing;

		private float _attack_rate;

		private float _health;

		private float _range;

		private float _move_speed;

		private float _armor;

		private float _explosion_radius;

		private float _passive_upgrade_1_amount;

		private uint _passive_upgrade_1_cost;

		private float _passive_upgrade_2_amount;

		private uint _passive_upgrade_2_cost;

		private uint _skill_upgrade_1_cost;

		private uint _skill_upgrade_2_cost;

		private uint _model;

		private uint _promo_target;

		private uint _promo_cost;

		private IExtension extensionObject;

		/// <summary>
		/// Fields 1 to 4 are varint integers written unconditionally, so an explorer_id of 0 still
		/// costs two bytes: one for the tag and one for the value.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint explorer_id
		{
			get
			{
				return this._explorer_id;
			}
			set
			{
				this._explorer_id = value;
			}
		}

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		/// <summary>
		/// The name is capitalised, unlike the lower-case names around it; protobuf-net matches by
		/// field number 3, so the casing has no effect on the wire.
		/// </summary>
		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint xp
		{
			get
			{
				return this._xp;
			}
			set
			{
				this._xp = value;
			}
		}

		/// <summary>
		/// Fields 5 to 13 are interleaved with integers but every float uses FixedSize, so each
		/// takes its tag plus four bytes regardless of value; damage = 0f still writes five bytes.
		/// </summary>
		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.FixedSize), DefaultValue(0)]
		public float damage
		{
			get
			{
				return this._damage;
			}
			set
			{
				this._damage = value;
			}
		}

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.FixedSize), DefaultValue(0)]
		public float healing
		{
			get
			{
				return this._healing;
			}
			set
			{
				this._healing = value;
			}
		}

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.FixedSize), DefaultValue(0)]
		public float attack_rate
		{
			get
			{
				return this._attack_rate;
			}
			set
			{
				this._attack_rate = value;
			}
		}

		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.FixedSize), DefaultValue(0)]
		public float health
		{
			get
			{
				return this._health;
			}
			set
			{
				this._health = value;
			}
		}

		[ProtoMember(9, IsRequired = true, DataFormat = DataFormat.FixedSize), DefaultValue(0)]
		public float range
		{
			get
			{
				return this._range;
			}
			set
			{
				this._range = value;
			}
		}

		[ProtoMember(10, IsRequired = true, DataFormat = DataFormat.FixedSize), DefaultValue(0)]
		public float move_speed
		{
			get
			{
				return this._move_speed;
			}
			set
			{
				this._move_speed = value;
			}
		}

		[ProtoMember(11, IsRequired = true, DataFormat = DataFormat.FixedSize), DefaultValue(0)]
		public float armor
		{
			get
			{
				return this._armor;
			}
			set
			{
				this._armor = value;
			}
		}

		[ProtoMember(12, IsRequired = true, DataFormat = DataFormat.FixedSize), DefaultValue(0)]
		public float explosion_radius
		{
			get
			{
				return this._explosion_radius;
			}
			set
			{
				this._explosion_radius = value;
			}
		}

		/// <summary>
		/// Float amounts and uint costs alternate from here: fields 13 and 15 are floats and fields
		/// 14 and 16 are varints. Changing a DataFormat here without changing the wire type in the
		/// serializer breaks decoding of that field.
		/// </summary>
		[ProtoMember(13, IsRequired = true, DataFormat = DataFormat.FixedSize), DefaultValue(0)]
		public float passive_upgrade_1_amount
		{
			get
			{
				return this._passive_upgrade_1_amount;
			}
			set
			{
				this._passive_upgrade_1_amount = value;
			}
		}

		[ProtoMember(14, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint passive_upgrade_1_cost
		{
			get
			{
				return this._passive_upgrade_1_cost;
			}
			set
			{
				this._passive_upgrade_1_cost = value;
			}
		}

		[ProtoMember(15, IsRequired = true, DataFormat = DataFormat.FixedSize), DefaultValue(0)]
		public float passive_upgrade_2_amount
		{
			get
			{
				return this._passive_upgrade_2_amount;
			}
			set
			{
				this._passive_upgrade_2_amount = value;
			}
		}

		[ProtoMember(16, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint passive_upgrade_2_cost
		{
			get
			{
				return this._passive_upgrade_2_cost;
			}
			set
			{
				this._passive_upgrade_2_cost = value;
			}
		}

		/// <summary>
		/// Fields 17 to 21 are varint integers again, and their tags need two bytes: promo_cost =
		/// 100 writes three bytes, a two-byte tag for field 21 and one byte for 100.
		/// </summary>
		[ProtoMember(17, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint skill_upgrade_1_cost
		{
			get
			{
				return this._skill_upgrade_1_cost;
			}
			set
			{
				this._skill_upgrade_1_cost = value;
			}
		}

		[ProtoMember(18, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint skill_upgrade_2_cost
		{
			get
			{
				return this._skill_upgrade_2_cost;
			}
			set
			{
				this._skill_upgrade_2_cost = value;
			}
		}

		[ProtoMember(19, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint model
		{
			get
			{
				return this._model;
			}
			set
			{
				this._model = value;
			}
		}

		[ProtoMember(20, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint promo_target
		{
			get
			{
				return this._promo_target;
			}
			set
			{
				this._promo_target = value;
			}
		}

		[ProtoMember(21, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint promo_cost
		{
			get
			{
				return this._promo_cost;
			}
			set
			{
				this._promo_cost = value;
			}
		}

		/// <summary>
		/// Lets protobuf-net store and replay unknown fields; the extension object is created only
		/// when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
