/*
 * Data contract for one SFX config record: a name and two numeric ids, each marked required so it
 * is written even when it equals its declared default of "" or 0. The extension object keeps
 * unknown fields read from the wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace dataconfig
{
	[Serializable, ProtoContract]
	public sealed class SFX : IExtensible
	{
		private string _name = "";

		private uint _asset_id;

		private uint _lower_back_music;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default), DefaultValue("")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint asset_id
		{
			get
			{
				return this._asset_id;
			}
			set
			{
				this._asset_id = value;
			}
		}

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public uint lower_back_music
		{
			get
			{
				return this._lower_back_music;
			}
			set
			{
				this._lower_back_music = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
