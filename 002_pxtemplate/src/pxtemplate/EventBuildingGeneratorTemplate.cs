/*
 * Holds a flat record of ten scalar fields, eight uints and two floats, encoded with protobuf-net.
 * Every field has IsRequired set, so each one is written even when it holds 0. No field is a list
 * or a nested message.
 */
using System;
using ProtoBuf;

namespace pxtemplate
{
    [Serializable, ProtoContract(Name="EventBuildingGeneratorTemplate")]
    public class EventBuildingGeneratorTemplate : IExtensible
    {
        /// <summary>
        /// uint fields with TwosComplement are written as plain varints. A value below 128 takes
        /// one byte, 300 takes two (0xAC 0x02), and the largest uint takes five.
        /// </summary>
        private uint _battle_type;
        [ProtoMember(1, IsRequired = true, Name="battle_type", DataFormat = DataFormat.TwosComplement)]
        public uint battle_type
        {
            get { return this._battle_type; }
            set { this._battle_type = value; }
        }
        private uint _gid;
        [ProtoMember(2, IsRequired = true, Name="gid", DataFormat = DataFormat.TwosComplement)]
        public uint gid
        {
            get { return this._gid; }
            set { this._gid = value; }
        }
        /// <summary>
        /// x and y use FixedSize, so each is always four bytes after its key. For x, tag 3 with
        /// wire type 5 gives key byte 0x1D.
        /// </summary>
        private float _x;
        [ProtoMember(3, IsRequired = true, Name="x", DataFormat = DataFormat.FixedSize)]
        public float x
        {
            get { return this._x; }
            set { this._x = value; }
        }
        private float _y;
        [ProtoMember(4, IsRequired = true, Name="y", DataFormat = DataFormat.FixedSize)]
        public float y
        {
            get { return this._y; }
            set { this._y = value; }
        }
        private uint _faction;
        [ProtoMember(5, IsRequired = true, Name="faction", DataFormat = DataFormat.TwosComplement)]
        public uint faction
        {
            get { return this._faction; }
            set { this._faction = value; }
        }
        private uint _ugc_type;
        [ProtoMember(6, IsRequired = true, Name="ugc_type", DataFormat = DataFormat.TwosComplement)]
        public uint ugc_type
        {
            get { return this._ugc_type; }
            set { this._ugc_type = value; }
        }
        private uint _blood;
        [ProtoMember(7, IsRequired = true, Name="blood", DataFormat = DataFormat.TwosComplement)]
        public uint blood
        {
            get { return this._blood; }
            set { this._blood = value; }
        }
        private uint _init_dir;
        [ProtoMember(8, IsRequired = true, Name="init_dir", DataFormat = DataFormat.TwosComplement)]
        public uint init_dir
        {
            get { return this._init_dir; }
            set { this._init_dir = value; }
        }
        private uint _flag;
        [ProtoMember(9, IsRequired = true, Name="flag", DataFormat = DataFormat.TwosComplement)]
        public uint flag
        {
            get { return this._flag; }
            set { this._flag = value; }
        }
        /// <summary>
        /// Tag numbers, not property names or declaration order, identify fields on the wire. id is
        /// tag 10, so its key byte is 0x50. If a tag is renumbered, data written under the old
        /// number lands in the extension object instead of this property.
        /// </summary>
        private uint _id;
        [ProtoMember(10, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }
      
        /// <summary>
        /// Starts null. Extensible.GetExtensionObject creates it only when called with
        /// createIfMissing true, for example when decoding meets an undeclared tag.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
