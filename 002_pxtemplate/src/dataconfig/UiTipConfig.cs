/*
 * Defines four protobuf-net message wrappers, each holding one repeated field 1 named items that
 * carries a list of a single record type. Each wrapper also keeps an extension object so
 * protobuf-net can store fields it does not recognize and write them back on reserialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;

namespace dataconfig
{
    [Serializable, ProtoContract(Name = @"UNIVERSAL_ARRAY")]
    public class UNIVERSAL_ARRAY : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true, so messages with no
        /// unknown fields carry no extra storage.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The list is created once and never replaced, so protobuf-net fills this same instance on
        /// deserialization; merging into an existing object appends to its items.
        /// </summary>
        private readonly List<UNIVERSAL> _items = new List<UNIVERSAL>();

        /// <summary>
        /// Field number 1 is what goes on the wire; the items name is only for schema and
        /// debugging, so changing the number breaks existing data.
        /// </summary>
        [ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<UNIVERSAL> items
        {
            get { return _items; }
        }

        /// <summary>
        /// Passes the field by ref so the shared helper can create it lazily and store it back
        /// here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same shape as UNIVERSAL_ARRAY, for SHIP_PROGRESSION records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SHIP_PROGRESSION_ARRAY")]
    public class SHIP_PROGRESSION_ARRAY : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private readonly List<SHIP_PROGRESSION> _items = new List<SHIP_PROGRESSION>();

        [ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SHIP_PROGRESSION> items
        {
            get { return _items; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Same shape again, for LEADERBOARD_FAKE_SCORE_STAGE records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LEADERBOARD_FAKE_SCORE_STAGE_ARRAY")]
    public class LEADERBOARD_FAKE_SCORE_STAGE_ARRAY : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private readonly List<LEADERBOARD_FAKE_SCORE_STAGE> _items = new List<LEADERBOARD_FAKE_SCORE_STAGE>();

        [ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LEADERBOARD_FAKE_SCORE_STAGE> items
        {
            get { return _items; }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Same contract pattern as the others, written with fully qualified type names.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DAILY_TASK_REWARD_ARRAY")]
    public class DAILY_TASK_REWARD_ARRAY : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private readonly global::System.Collections.Generic.List<DAILY_TASK_REWARD> _items = new global::System.Collections.Generic.List<DAILY_TASK_REWARD>();
        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DAILY_TASK_REWARD> items
        {
            get { return _items; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
