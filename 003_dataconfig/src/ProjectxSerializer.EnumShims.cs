/*
 * Adapts reading of several pxprotocol enum types to an untyped signature on a protobuf-net
 * TypeModel. Each static shim takes a boxed current value that may be null and a ProtoReader. It
 * turns the value into the matching enum, passes both to the Read overload for that enum type, and
 * returns the result boxed as object. The shims hold no shared state, so no call order is
 * required.
 */
using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using ProtoBuf.Serializers;
    public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
    {

#pragma warning disable 1591
        /// <summary>
        /// A null value becomes the enum's default, the value whose underlying number is zero, so
        /// reading starts from a defined value. A value boxed as an unrelated type makes the
        /// unboxing cast throw InvalidCastException.
        /// </summary>
        internal static object _32(object value, ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::pxprotocol.AccountType), reader) : Read((global::pxprotocol.AccountType)value, reader); }
        internal static object _39(object value, ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::pxprotocol.Battle.BattleArray.Unit.Type), reader) : Read((global::pxprotocol.Battle.BattleArray.Unit.Type)value, reader); }
        internal static object _40(object value, ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::pxprotocol.Battle.BattleType), reader) : Read((global::pxprotocol.Battle.BattleType)value, reader); }
        internal static object _49(object value, ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::pxprotocol.BattleArray.Unit.Type), reader) : Read((global::pxprotocol.BattleArray.Unit.Type)value, reader); }
        /// <summary>
        /// Each shim here repeats that null-to-default pattern and differs only in the enum type it
        /// casts to and forwards.
        /// </summary>
        internal static object _122(object value, ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::pxprotocol.COMMAND), reader) : Read((global::pxprotocol.COMMAND)value, reader); }
        internal static object _142(object value, ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::pxprotocol.Helper.HelperType), reader) : Read((global::pxprotocol.Helper.HelperType)value, reader); }
        internal static object _148(object value, ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::pxprotocol.PVPRevengeStatus), reader) : Read((global::pxprotocol.PVPRevengeStatus)value, reader); }
        internal static object _149(object value, ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::pxprotocol.Result), reader) : Read((global::pxprotocol.Result)value, reader); }
        internal static object _205(object value, ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::pxprotocol.Server.LoginInfo.LoginStatus), reader) : Read((global::pxprotocol.Server.LoginInfo.LoginStatus)value, reader); }
        internal static object _247(object value, ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::pxprotocol.Version), reader) : Read((global::pxprotocol.Version)value, reader); }

        /// <summary>
        /// Does no work of its own beyond the TypeModel base constructor, which still runs.
        /// </summary>
        public ProjectxSerializer()
        {
        }
#pragma warning restore 1591

    }
