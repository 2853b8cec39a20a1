/*
 * Serialization routines for protobuf-net, in part of a TypeModel subclass, covering
 * headquarter-destroy, helper reward, main reward pool and market template messages. Each message
 * type gets a static Write that emits its fields under fixed field numbers and wire types, and
 * usually a static Read that loops over field headers and fills the object. List wrappers write
 * each element as a length-delimited field 1 entry and call the element's Write or Read between
 * StartSubItem and EndSubItem. Unknown fields met while reading are kept as extension data and
 * appended again at the end of Write, so they survive a read-then-write round trip.
 */
using pxtemplate;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes fields 1, 3, 4, 5 and 6 in ascending order and never writes field 2. Every field is
    /// written even when it is zero, so a zero uint still costs a one-byte header and a one-byte
    /// varint.
    /// </summary>
    static void Write(pxtemplate.HeadquarterDestroy obj, ProtoBuf.ProtoWriter writer) {
        // The exact-type check rejects subclasses, because only this type's declared fields would
        // be written and any data a subclass adds would be dropped without notice.
        if(obj.GetType()!=typeof(pxtemplate.HeadquarterDestroy)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.HeadquarterDestroy), obj.GetType());
        uint _hq_drop_coin_max=obj.headquarter_drop_coin_max;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_hq_drop_coin_max, writer);
        float _hp=obj.percentage_drop_per_hit;
        // Fixed32 stores the single-precision float as four bytes whatever its value. A varint
        // could not carry the bits of a float.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(_hp, writer);
        uint _min=obj.amount_drop_coin_random_min;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_min, writer);
        uint _max=obj.amount_drop_coin_random_max;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_max, writer);
        uint _gold_value_per_coin=obj.gold_value_per_coin;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_gold_value_per_coin, writer);
        // Goes last so that unknown fields captured by Read follow the known fields in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads into obj when the caller passes one. Otherwise it creates the object at the first
    /// field, so that fields merge into an existing instance. ReadFieldHeader returns 0 at the end
    /// of the message or the current sub-item, which ends the loop. Fields may come in any order,
    /// and when a scalar field repeats, the last value wins.
    /// </summary>
    static pxtemplate.HeadquarterDestroy Read(pxtemplate.HeadquarterDestroy obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while(((fieldNumber=reader.ReadFieldHeader())>0)) switch(fieldNumber) {
            // NoteObject registers the new instance with the reader as it is created. Every case
            // repeats the null check because any field may be the first one seen.
            case 1: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HeadquarterDestroy(), reader);
            obj.headquarter_drop_coin_max = reader.ReadUInt32();
            break; }
            case 3: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HeadquarterDestroy(), reader);
            obj.percentage_drop_per_hit = reader.ReadSingle();
            break; }
            case 4: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HeadquarterDestroy(), reader);
            obj.amount_drop_coin_random_min = reader.ReadUInt32();
            break; }
            case 5: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HeadquarterDestroy(), reader);
            obj.amount_drop_coin_random_max = reader.ReadUInt32();
            break; }
            case 6: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HeadquarterDestroy(), reader);
            obj.gold_value_per_coin = reader.ReadUInt32();
            break; }
            // Any unlisted field number lands here and is stored as extension data rather than
            // skipped. That includes field 2, which Write never emits.
            default: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HeadquarterDestroy(), reader);
            reader.AppendExtensionData(obj);
            break; }
        }
        
        // With empty input the loop body never runs, so this line still creates a default instance
        // and the method never returns null.
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HeadquarterDestroy(), reader);
        return obj;
    }
    /// <summary>
    /// Writes three uint varints under fields 1 to 3, always. A value below 128 takes one byte, and
    /// 300 takes two.
    /// </summary>
    static void Write(pxtemplate.HelperGoldRewardTemplate obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(pxtemplate.HelperGoldRewardTemplate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.HelperGoldRewardTemplate), obj.GetType());
        uint _player_level_range_end=obj.player_level_range_end;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_player_level_range_end, writer);
        uint _friend_gold_reward=obj.friend_gold_reward;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_friend_gold_reward, writer);
        uint _ally_gold_reward=obj.ally_gold_reward;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_ally_gold_reward, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Follows the same lazy-create and last-value-wins pattern as the HeadquarterDestroy reader,
    /// with fields 1 to 3 mapped to the three uint properties.
    /// </summary>
    static pxtemplate.HelperGoldRewardTemplate Read(pxtemplate.HelperGoldRewardTemplate obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while(((fieldNumber=reader.ReadFieldHeader())>0)) switch(fieldNumber) {
            case 1: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperGoldRewardTemplate(), reader);
            obj.player_level_range_end = reader.ReadUInt32();
            break; }
            case 2: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperGoldRewardTemplate(), reader);
            obj.friend_gold_reward = reader.ReadUInt32();
            break; }
            case 3: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperGoldRewardTemplate(), reader);
            obj.ally_gold_reward = reader.ReadUInt32();
            break; }
            default: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperGoldRewardTemplate(), reader);
            reader.AppendExtensionData(obj);
            break; }
        }
        
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperGoldRewardTemplate(), reader);
        return obj;
    }
    /// <summary>
    /// Writes each list element as a separate field 1 entry of wire type String, which means
    /// length-delimited, instead of using a packed form. A null list and an empty list both produce
    /// no entries, so a reader cannot tell them apart.
    /// </summary>
    static void Write(pxtemplate.HelperGoldRewardTemplateList obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(pxtemplate.HelperGoldRewardTemplateList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.HelperGoldRewardTemplateList), obj.GetType());
        List<pxtemplate.HelperGoldRewardTemplate> _list=obj.helper_gold_reward_templates;
        if(_list!=null) { List<pxtemplate.HelperGoldRewardTemplate> _items = _list;
        // The header is written once per element, so three elements give three field 1 entries in
        // list order.
        foreach(var x in _items) {  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        // The start and end tokens must pair for each element, because the writer uses them to
        // produce the element's length prefix. Elements are not checked for null before this call.
        ProtoBuf.SubItemToken _tk_x=ProtoBuf.ProtoWriter.StartSubItem(x, writer);
        Write(x, writer);
        ProtoBuf.ProtoWriter.EndSubItem(_tk_x, writer);
        }}
 // Extension data is appended after all list entries.
 ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Read fills list entries from field 1. Any other field number becomes extension data.
    /// </summary>
    static pxtemplate.HelperGoldRewardTemplateList Read(pxtemplate.HelperGoldRewardTemplateList obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while(((fieldNumber=reader.ReadFieldHeader())>0)) switch(fieldNumber) {
            case 1: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperGoldRewardTemplateList(), reader);
            List<pxtemplate.HelperGoldRewardTemplate> _list=obj.helper_gold_reward_templates;
            if(_list==null) _list = new List<pxtemplate.HelperGoldRewardTemplate>();
            // Holds the current field number so that the do-while can take a run of consecutive
            // field 1 entries without going back through the outer switch. TryReadFieldHeader
            // moves forward only when the next header has that same number.
            int _field=reader.FieldNumber;
            // Each element is its own length-delimited sub-item. StartSubItem limits reading to
            // that length, so the inner Read's header loop returns 0 exactly at the element's end.
            do { ProtoBuf.SubItemToken _tk_item=ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the element reader build a new instance for every entry rather
            // than merging into a previous one.
            pxtemplate.HelperGoldRewardTemplate _item=Read((pxtemplate.HelperGoldRewardTemplate)null, reader);
            ProtoBuf.ProtoReader.EndSubItem(_tk_item, reader);
            // Example: three back-to-back field 1 entries enter case 1 once and loop three times.
            // If an unknown field sits between entries, the loop stops and case 1 is entered again
            // later, reading the list property afresh.
            _list.Add(_item);
            } while(reader.TryReadFieldHeader(_field));

            break; }
            default: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperGoldRewardTemplateList(), reader);
            reader.AppendExtensionData(obj);
            break; }
        }
        
        // Empty input still yields a default list wrapper rather than null.
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperGoldRewardTemplateList(), reader);
        return obj;
    }
    /// <summary>
    /// Writes four uint varints under fields 1 to 4. Zero values are included.
    /// </summary>
    static void Write(pxtemplate.HelperShipRewardTemplate obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(pxtemplate.HelperShipRewardTemplate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.HelperShipRewardTemplate), obj.GetType());
        uint _player_level_range_end=obj.player_level_range_end;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_player_level_range_end, writer);
        uint _treasure_ship_quality=obj.treasure_ship_quality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_treasure_ship_quality, writer);
        uint _friend_reward_number=obj.friend_reward_number;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_friend_reward_number, writer);
        uint _ally_reward_number=obj.ally_reward_number;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_ally_reward_number, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Maps fields 1 to 4 onto the four uint properties. Other numbers go to extension data.
    /// </summary>
    static pxtemplate.HelperShipRewardTemplate Read(pxtemplate.HelperShipRewardTemplate obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while(((fieldNumber=reader.ReadFieldHeader())>0)) switch(fieldNumber) {
            case 1: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperShipRewardTemplate(), reader);
            obj.player_level_range_end = reader.ReadUInt32();
            break; }
            case 2: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperShipRewardTemplate(), reader);
            obj.treasure_ship_quality = reader.ReadUInt32();
            break; }
            case 3: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperShipRewardTemplate(), reader);
            obj.friend_reward_number = reader.ReadUInt32();
            break; }
            case 4: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperShipRewardTemplate(), reader);
            obj.ally_reward_number = reader.ReadUInt32();
            break; }
            default: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperShipRewardTemplate(), reader);
            reader.AppendExtensionData(obj);
            break; }
        }
        
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperShipRewardTemplate(), reader);
        return obj;
    }
    /// <summary>
    /// Uses the same per-element layout as the gold reward list: each ship template is a
    /// length-delimited field 1 entry. A null or empty list writes nothing.
    /// </summary>
    static void Write(pxtemplate.HelperShipRewardTemplateList obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(pxtemplate.HelperShipRewardTemplateList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.HelperShipRewardTemplateList), obj.GetType());
        List<pxtemplate.HelperShipRewardTemplate> _list=obj.helper_ship_reward_templates;
        if(_list!=null) { List<pxtemplate.HelperShipRewardTemplate> _items = _list;
        foreach(var x in _items) {  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken _tk_x=ProtoBuf.ProtoWriter.StartSubItem(x, writer);
        Write(x, writer);
        ProtoBuf.ProtoWriter.EndSubItem(_tk_x, writer);
        }}
 ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads consecutive field 1 entries in the inner do-while, one new element per entry.
    /// </summary>
    static pxtemplate.HelperShipRewardTemplateList Read(pxtemplate.HelperShipRewardTemplateList obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while(((fieldNumber=reader.ReadFieldHeader())>0)) switch(fieldNumber) {
            case 1: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperShipRewardTemplateList(), reader);
            List<pxtemplate.HelperShipRewardTemplate> _list=obj.helper_ship_reward_templates;
            if(_list==null) _list = new List<pxtemplate.HelperShipRewardTemplate>();
            int _field=reader.FieldNumber;
            // The token from StartSubItem must be handed back to EndSubItem, which checks the
            // element was read to its length boundary.
            do { ProtoBuf.SubItemToken _tk_item=ProtoBuf.ProtoReader.StartSubItem(reader);
            pxtemplate.HelperShipRewardTemplate _item=Read((pxtemplate.HelperShipRewardTemplate)null, reader);
            ProtoBuf.ProtoReader.EndSubItem(_tk_item, reader);
            _list.Add(_item);
            } while(reader.TryReadFieldHeader(_field));

            break; }
            default: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperShipRewardTemplateList(), reader);
            reader.AppendExtensionData(obj);
            break; }
        }
        
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.HelperShipRewardTemplateList(), reader);
        return obj;
    }
    /// <summary>
    /// The nested Object goes in field 1 only when it is non-null. The rating in field 2 is always
    /// written, even when it is zero.
    /// </summary>
    static void Write(pxtemplate.MainRewardPoolTemplate obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(pxtemplate.MainRewardPoolTemplate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.MainRewardPoolTemplate), obj.GetType());
        // The @ prefix lets the C# keyword object serve as a property name.
        pxtemplate.Object _object=obj.@object;
        if(_object != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // Nesting the Object as a sub-item gives it a length prefix, so its own fields stay
            // separate from the outer message's fields.
            ProtoBuf.SubItemToken _tk_object=ProtoBuf.ProtoWriter.StartSubItem(_object, writer);
            Write(_object, writer);
            ProtoBuf.ProtoWriter.EndSubItem(_tk_object, writer);
        }
        uint _rate=obj.main_reward_rating;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_rate, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the nested Object from field 1 and the rating from field 2. Other fields go to
    /// extension data.
    /// </summary>
    static pxtemplate.MainRewardPoolTemplate Read(pxtemplate.MainRewardPoolTemplate obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while(((fieldNumber=reader.ReadFieldHeader())>0)) switch(fieldNumber) {
            case 1: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MainRewardPoolTemplate(), reader);
            pxtemplate.MainRewardPoolTemplate _target=obj;
            // The current nested value is passed to Read so that a second field 1 entry merges
            // into the first instead of replacing it. That is protobuf's merge rule for embedded
            // messages: fields present in the stream overwrite, absent ones stay.
            pxtemplate.Object _existing=obj.@object;
            ProtoBuf.SubItemToken _tk_object=ProtoBuf.ProtoReader.StartSubItem(reader);
            pxtemplate.Object _value=Read(_existing, reader);
            ProtoBuf.ProtoReader.EndSubItem(_tk_object, reader);
            // The property is assigned only when a value came back, so an existing Object is not
            // overwritten with null.
            if(_value != null) _target.@object = _value;
            break; }
            case 2: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MainRewardPoolTemplate(), reader);
            obj.main_reward_rating = reader.ReadUInt32();
            break; }
            default: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MainRewardPoolTemplate(), reader);
            reader.AppendExtensionData(obj);
            break; }
        }
        
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MainRewardPoolTemplate(), reader);
        return obj;
    }
    /// <summary>
    /// Each reward pool entry is written as a field 1 sub-item, which in turn writes its nested
    /// Object as its own sub-item.
    /// </summary>
    static void Write(pxtemplate.MainRewardPoolTemplateList obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(pxtemplate.MainRewardPoolTemplateList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.MainRewardPoolTemplateList), obj.GetType());
        List<pxtemplate.MainRewardPoolTemplate> _list=obj.main_reward_pool_templates;
        if(_list!=null) { List<pxtemplate.MainRewardPoolTemplate> _items = _list;
        foreach(var x in _items) {  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken _tk_x=ProtoBuf.ProtoWriter.StartSubItem(x, writer);
        Write(x, writer);
        ProtoBuf.ProtoWriter.EndSubItem(_tk_x, writer);
        }}
 ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Gathers consecutive field 1 entries into the list, reading each through the
    /// MainRewardPoolTemplate reader with a null target.
    /// </summary>
    static pxtemplate.MainRewardPoolTemplateList Read(pxtemplate.MainRewardPoolTemplateList obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while(((fieldNumber=reader.ReadFieldHeader())>0)) switch(fieldNumber) {
            case 1: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MainRewardPoolTemplateList(), reader);
            List<pxtemplate.MainRewardPoolTemplate> _list=obj.main_reward_pool_templates;
            if(_list==null) _list = new List<pxtemplate.MainRewardPoolTemplate>();
            int _field=reader.FieldNumber;
            do { ProtoBuf.SubItemToken _tk_item=ProtoBuf.ProtoReader.StartSubItem(reader);
            pxtemplate.MainRewardPoolTemplate _item=Read((pxtemplate.MainRewardPoolTemplate)null, reader);
            ProtoBuf.ProtoReader.EndSubItem(_tk_item, reader);
            _list.Add(_item);
            } while(reader.TryReadFieldHeader(_field));

            break; }
            default: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MainRewardPoolTemplateList(), reader);
            reader.AppendExtensionData(obj);
            break; }
        }
        
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MainRewardPoolTemplateList(), reader);
        return obj;
    }
    /// <summary>
    /// Writes fields 1 and 3 to 12 and never writes field 2. Fields 1 to 10 are always written,
    /// while 11 and 12 are written only when they hold a non-default value.
    /// </summary>
    static void Write(pxtemplate.MarketTemplate obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(pxtemplate.MarketTemplate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.MarketTemplate), obj.GetType());
        uint _item_enum=obj.item_enum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_item_enum, writer);
        uint _currency_type_enum=obj.currency_type_enum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_currency_type_enum, writer);
        float _currency_value=obj.currency_value;
        // The currency value is a float, so it goes out as four Fixed32 bytes, like the drop
        // percentage in HeadquarterDestroy.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(_currency_value, writer);
        uint _sale_id=obj.sale_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_sale_id, writer);
        uint _item_type=obj.item_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_item_type, writer);
        uint _amount=obj.item_value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_amount, writer);
        uint _item_art_id=obj.item_art_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_item_art_id, writer);
        uint _market_type=obj.market_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_market_type, writer);
        uint _cooldown_sec=obj.cooldown_sec;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_cooldown_sec, writer);
        string _google_product_id=obj.google_product_id;
        // Null and "" are both left out. After reading, the property keeps whatever value the
        // instance already had, so the two cases are not told apart in the output.
        if(_google_product_id != null && _google_product_id != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(_google_product_id, writer);
        }
        uint _need_item_info=obj.need_item_info;
        // Zero is left out, so reading it back leaves need_item_info at the instance's existing
        // value. That is zero only if the type starts it at zero.
        if(_need_item_info != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(_need_item_info, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Maps field numbers to properties in the same way as Write. Field 2 and any unknown number
    /// fall to extension data.
    /// </summary>
    static pxtemplate.MarketTemplate Read(pxtemplate.MarketTemplate obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while(((fieldNumber=reader.ReadFieldHeader())>0)) switch(fieldNumber) {
            case 1: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            obj.item_enum = reader.ReadUInt32();
            break; }
            case 3: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            obj.currency_type_enum = reader.ReadUInt32();
            break; }
            case 4: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            obj.currency_value = reader.ReadSingle();
            break; }
            case 5: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            obj.sale_id = reader.ReadUInt32();
            break; }
            case 6: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            obj.item_type = reader.ReadUInt32();
            break; }
            case 7: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            obj.item_value = reader.ReadUInt32();
            break; }
            case 8: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            obj.item_art_id = reader.ReadUInt32();
            break; }
            case 9: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            obj.market_type = reader.ReadUInt32();
            break; }
            case 10: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            obj.cooldown_sec = reader.ReadUInt32();
            break; }
            case 11: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            pxtemplate.MarketTemplate _target=obj;
            // ReadString reads the length-delimited bytes as a string.
            string _value=reader.ReadString();
            // Assigns only when the value is non-null, so a null result leaves the existing
            // product id in place.
            if(_value != null) _target.google_product_id = _value;
            break; }
            case 12: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            // Field 12 is read whenever it is present. When it is absent, Write's skip-on-zero
            // rule means the property keeps the instance's existing value.
            obj.need_item_info = reader.ReadUInt32();
            break; }
            default: { if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
            reader.AppendExtensionData(obj);
            break; }
        }
        
        // Empty input still produces a default MarketTemplate, so callers never get null.
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new pxtemplate.MarketTemplate(), reader);
        return obj;
    }
    /// <summary>
    /// Writes each market template as a length-delimited field 1 entry. A null list writes no
    /// entries, and extension data follows the entries.
    /// </summary>
    static void Write(pxtemplate.MarketTemplateList obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(pxtemplate.MarketTemplateList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.MarketTemplateList), obj.GetType());
        List<pxtemplate.MarketTemplate> _list=obj.market_templates;
        if(_list!=null) { List<pxtemplate.MarketTemplate> _items = _list;
        // Each element goes through the MarketTemplate Write above, inside its own length prefix.
        foreach(var x in _items) {  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken _tk_x=ProtoBuf.ProtoWriter.StartSubItem(x, writer);
        Write(x, writer);
        ProtoBuf.ProtoWriter.EndSubItem(_tk_x, writer);
        }}
 ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
