/*
 * Defines the account kinds as a protobuf-net enum, pinning each member's wire name and integer so
 * serialized messages decode consistently.
 */
using ProtoBuf;

namespace pxprotocol
{
    [ProtoContract(Name = @"AccountType")]
    public enum AccountType
    {

        /// <summary>
        /// Zero is the protobuf default, so an unset field reads as UUID.
        /// </summary>
        [ProtoEnum(Name = @"UUID", Value = 0)]
        UUID = 0,

        [ProtoEnum(Name = @"PHONE", Value = 1)]
        PHONE = 1,

        [ProtoEnum(Name = @"ELMENIA", Value = 2)]
        ELMENIA = 2,

        [ProtoEnum(Name = @"FACEBOOK", Value = 3)]
        FACEBOOK = 3,

        [ProtoEnum(Name = @"TWITTER", Value = 4)]
        TWITTER = 4,

        [ProtoEnum(Name = @"GOOGLE", Value = 5)]
        GOOGLE = 5,

        /// <summary>
        /// Changing existing numbers breaks already-serialized data.
        /// </summary>
        [ProtoEnum(Name = @"FACEBOOKBIND", Value = 6)]
        FACEBOOKBIND = 6
    }
}
