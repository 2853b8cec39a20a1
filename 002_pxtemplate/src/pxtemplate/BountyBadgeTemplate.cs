/*
 * Holds one bounty badge definition as a protobuf-net message: an id, a task type and requirement,
 * three quantity thresholds, and XP and pearl rewards for levels 1 to 3. Every scalar is a uint
 * marked required, so protobuf-net writes each one even when it is zero. Values are read back by
 * field number, not by property name. Nothing here checks or links the values, so any order
 * between the three levels comes from the data alone. The extension object at the end keeps any
 * fields that the contract does not map.
 */
namespace pxtemplate
{
    using pro = ProtoBuf;
    using ProtoBuf;
    using System;
    
    [global::System.Serializable, pro::ProtoContract(Name=@"BountyBadgeTemplate")]
    public class BountyBadgeTemplate : pro::IExtensible
    {
        private uint _id;
        /// <summary>
        /// Field number 1 is what identifies this value on the wire, so renaming the property is
        /// harmless but changing the number stops existing data from landing here. TwosComplement
        /// on a uint gives a plain varint: 5 takes one byte, and 300 takes two (0xAC 0x02).
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _task_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"task_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint task_type
        {
            get { return _task_type; }
            set { _task_type = value; }
        }
        private uint _task_requirement;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"task_requirement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint task_requirement
        {
            get { return _task_requirement; }
            set { _task_requirement = value; }
        }
        private uint _quantity_level_1;
        /// <summary>
        /// The numbering jumps from 3 to 7. Tags 4 to 6 in a stream have no property here, so
        /// protobuf-net keeps them in the extension object instead of reading them into a member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"quantity_level_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint quantity_level_1
        {
            get { return _quantity_level_1; }
            set { _quantity_level_1 = value; }
        }
        private uint _quantity_level_2;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"quantity_level_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint quantity_level_2
        {
            get { return _quantity_level_2; }
            set { _quantity_level_2 = value; }
        }
        private uint _quantity_level_3;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"quantity_level_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint quantity_level_3
        {
            get { return _quantity_level_3; }
            set { _quantity_level_3 = value; }
        }
        private uint _reward_level_1_xp;
        /// <summary>
        /// Being required, a reward of 0 is still emitted: with field numbers at or below 15 that
        /// costs two bytes, the key and 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"reward_level_1_xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reward_level_1_xp
        {
            get { return _reward_level_1_xp; }
            set { _reward_level_1_xp = value; }
        }
        private uint _reward_level_2_xp;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"reward_level_2_xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reward_level_2_xp
        {
            get { return _reward_level_2_xp; }
            set { _reward_level_2_xp = value; }
        }
        private uint _reward_level_3_xp;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"reward_level_3_xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reward_level_3_xp
        {
            get { return _reward_level_3_xp; }
            set { _reward_level_3_xp = value; }
        }
        private uint _reward_level_1_pearls;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"reward_level_1_pearls", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reward_level_1_pearls
        {
            get { return _reward_level_1_pearls; }
            set { _reward_level_1_pearls = value; }
        }
        private uint _reward_level_2_pearls;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"reward_level_2_pearls", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reward_level_2_pearls
        {
            get { return _reward_level_2_pearls; }
            set { _reward_level_2_pearls = value; }
        }
        private uint _reward_level_3_pearls;
        /// <summary>
        /// Field 15 is the highest number in this message, so every key fits in one byte: (15
        /// &lt;&lt; 3) | 0 = 120, which is below 128.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"reward_level_3_pearls", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reward_level_3_pearls
        {
            get { return _reward_level_3_pearls; }
            set { _reward_level_3_pearls = value; }
        }
        /// <summary>
        /// Lazily holds unknown fields. Extensible.GetExtensionObject creates the store only when
        /// createIfMissing is true, so a message that carried no unknown data leaves it null.
        /// </summary>
        private pro::IExtension extensionObject;
        pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
