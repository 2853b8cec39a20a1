/*
 * Describes one row of a helper gold reward table for protobuf-net. base_level_range_end is the
 * required field under tag 1, and helper_friend_gold_reward and helper_ally_gold_reward are
 * optional unsigned values under tags 2 and 3. The properties only store and return their backing
 * fields; no lookup or range logic lives here.
 */
using System;
using ProtoBuf;

namespace dataconfig
{
    [Serializable, ProtoContract(Name = @"HELPER_GOLD_REWARD")]
    public class HELPER_GOLD_REWARD : global::ProtoBuf.IExtensible
    {
        private uint _base_level_range_end;

        private global::ProtoBuf.IExtension extensionObject;
        private uint _helper_friend_gold_reward = default(uint);
        private uint _helper_ally_gold_reward = default(uint);

        /// <summary>
        /// Because it is required, this field is written even at 0. The two reward fields are left
        /// out when they equal 0 and read back as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"base_level_range_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint base_level_range_end
        {
            get { return _base_level_range_end; }
            set { _base_level_range_end = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"helper_friend_gold_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint helper_friend_gold_reward
        {
            get { return _helper_friend_gold_reward; }
            set { _helper_friend_gold_reward = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"helper_ally_gold_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint helper_ally_gold_reward
        {
            get { return _helper_ally_gold_reward; }
            set { _helper_ally_gold_reward = value; }
        }
        /// <summary>
        /// This is an explicit interface implementation. It passes extensionObject by ref so the
        /// helper can create one on demand and store it back.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
