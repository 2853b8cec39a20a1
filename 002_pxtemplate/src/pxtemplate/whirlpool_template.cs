/*
 * Declares two protobuf-net messages. WhirlpoolTemplateList only wraps a repeated field of
 * WhirlpoolTemplate at tag 1. WhirlpoolTemplate is a flat record of ids, speeds, times and radii.
 * A list is read or written as one message, with each item length-prefixed inside it. Item tags
 * run from 1 to 16 in declaration order, and every item field is IsRequired, so each instance
 * serializes all sixteen values even when they are zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pxtemplate
{
    /// <summary>
    /// 漩涡技能模板列表
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"WhirlpoolTemplateList")]
    public class WhirlpoolTemplateList : global::ProtoBuf.IExtensible
    {
        public WhirlpoolTemplateList() { }

        /// <summary>
        /// Allocated by its initializer and exposed without a setter, so it is never null. Reading
        /// appends items, and writing an empty list produces an empty message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WhirlpoolTemplate> _whirlpool_templates = new global::System.Collections.Generic.List<WhirlpoolTemplate>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"whirlpool_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WhirlpoolTemplate> whirlpool_templates
        {
            get { return _whirlpool_templates; }
        }

        /// <summary>
        /// Keeps unknown fields of the list message itself, separate from each item's own store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 漩涡技能模板数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"WhirlpoolTemplate")]
    public class WhirlpoolTemplate : global::ProtoBuf.IExtensible
    {
        public WhirlpoolTemplate() {}
      
        /// <summary>
        /// Each uint is written as an unsigned varint. An id of 5 costs one byte; 70000 needs 17
        /// bits, so it costs three 7-bit groups.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _asset_id;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint asset_id
        {
            get { return _asset_id; }
            set { _asset_id = value; }
        }
        /// <summary>
        /// Tags 1 to 15 fit in a one-byte key. For this float the key is (3&lt;&lt;3)|5 = 29, so
        /// every float field in this message costs five bytes including its value.
        /// </summary>
        private float _normal_spin_speed;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"normal_spin_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float normal_spin_speed
        {
            get { return _normal_spin_speed; }
            set { _normal_spin_speed = value; }
        }
        private float _release_spin_speed;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"release_spin_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float release_spin_speed
        {
            get { return _release_spin_speed; }
            set { _release_spin_speed = value; }
        }
        /// <summary>
        /// Like every float here, no unit or range is enforced. Negative or NaN values serialize
        /// exactly as given.
        /// </summary>
        private float _cd_time;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"cd_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cd_time
        {
            get { return _cd_time; }
            set { _cd_time = value; }
        }
        private float _fleet_spin_speed;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"fleet_spin_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fleet_spin_speed
        {
            get { return _fleet_spin_speed; }
            set { _fleet_spin_speed = value; }
        }
        private float _spin_duration_sec;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"spin_duration_sec", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float spin_duration_sec
        {
            get { return _spin_duration_sec; }
            set { _spin_duration_sec = value; }
        }
        private float _camera_zoom_amount;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"camera_zoom_amount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float camera_zoom_amount
        {
            get { return _camera_zoom_amount; }
            set { _camera_zoom_amount = value; }
        }
        private float _camera_zoom_speed;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"camera_zoom_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float camera_zoom_speed
        {
            get { return _camera_zoom_speed; }
            set { _camera_zoom_speed = value; }
        }
        private float _increase_speed_buff;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"increase_speed_buff", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float increase_speed_buff
        {
            get { return _increase_speed_buff; }
            set { _increase_speed_buff = value; }
        }
        private float _buff_time_duration;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"buff_time_duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float buff_time_duration
        {
            get { return _buff_time_duration; }
            set { _buff_time_duration = value; }
        }
        /// <summary>
        /// A uint among floats, kept as a varint, so a small id takes fewer bytes on the wire than
        /// the four bytes every float here takes.
        /// </summary>
        private uint _spinning_fx;
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name = @"spinning_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint spinning_fx
        {
            get { return _spinning_fx; }
            set { _spinning_fx = value; }
        }

        /// <summary>
        /// The three radius fields are independent values. Nothing here checks that the absorb,
        /// spin and release radii are ordered or positive.
        /// </summary>
        private float _absorb_radius;
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = true, Name = @"absorb_radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float absorb_radius
        {
            get { return _absorb_radius; }
            set { _absorb_radius = value; }
        }

        private float _spin_radius;
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name = @"spin_radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float spin_radius
        {
            get { return _spin_radius; }
            set { _spin_radius = value; }
        }

        private float _release_radius;
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = true, Name = @"release_radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float release_radius
        {
            get { return _release_radius; }
            set { _release_radius = value; }
        }

        /// <summary>
        /// Tag 16 is the first tag that needs a two-byte key: (16&lt;&lt;3)|0 = 128, one past the
        /// 127 that a single varint byte can hold.
        /// </summary>
        private uint _sfx_asset_id;
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = true, Name = @"sfx_asset_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sfx_asset_id
        {
            get { return _sfx_asset_id; }
            set { _sfx_asset_id = value; }
        }
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject when an unknown tag is read or a caller
        /// passes createIfMissing true. Otherwise it stays null and adds nothing to the output.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
