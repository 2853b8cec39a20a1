public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds a LevelCurve from protobuf fields. Field 1 goes to level, field 2 to grog_cost,
    /// field 3 to the shell_costs values, and any other number to extension data. obj may be null
    /// or an existing instance to merge into. If a scalar field appears twice, the last value read
    /// overwrites the earlier one.
    /// </summary>
    private static pxtemplate.WispTemplate.LevelCurve Read(pxtemplate.WispTemplate.LevelCurve obj, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Fields may arrive in any order, since each pass dispatches on the number just read.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        // Every branch creates obj lazily when the first field arrives, so an
                        // instance passed in by the caller is filled in place and only a null
                        // caller gets a new one. NoteObject registers the new instance with the
                        // reader before any member is set.
                        if ((object)obj == null) {
                            pxtemplate.WispTemplate.LevelCurve instance = new pxtemplate.WispTemplate.LevelCurve();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }

                        // Unknown field numbers are captured in obj's extension data instead of
                        // being skipped, so they stay with the object after reading.
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    } else {
                        if ((object)obj == null) {
                            pxtemplate.WispTemplate.LevelCurve instance = new pxtemplate.WispTemplate.LevelCurve();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }

                        // Items read are added to values, which starts as obj's existing
                        // shell_costs list when there is one, so repeated field-3 entries
                        // accumulate rather than replace one another.
                        System.Collections.Generic.List<uint> values = obj.shell_costs;
                        if (values == null) {
                            values = new System.Collections.Generic.List<uint>();
                        }

                        // Accepts both encodings of a repeated uint. In unpacked form each value
                        // carries its own field-3 header. In packed form a single length-delimited
                        // block (WireType.String) holds consecutive varints.
                        if (reader.WireType != ProtoBuf.WireType.String) {
                            int fieldNumber = reader.FieldNumber;
                            // Unpacked: the current value is read, then TryReadFieldHeader
                            // consumes the next header only if it is field 3 again. A run such as
                            // 3:10, 3:20, 3:30 yields three adds in one pass, and a different
                            // header is left for the outer loop.
                            do {
                                values.Add(reader.ReadUInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        } else {
                            // Packed: StartSubItem limits reading to the block's length, and
                            // HasSubValue reports false once the block is used up. For a block
                            // holding varints 5, 7 and 9, the loop adds three values. EndSubItem
                            // must follow with the same token to restore the outer message's
                            // limit.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (true) {
                                if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                                    break;
                                }

                                values.Add(reader.ReadUInt32());
                            }

                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                    }
                } else {
                    if ((object)obj == null) {
                        pxtemplate.WispTemplate.LevelCurve instance = new pxtemplate.WispTemplate.LevelCurve();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        obj = instance;
                    }

                    obj.grog_cost = reader.ReadUInt32();
                }
            } else {
                if ((object)obj == null) {
                    pxtemplate.WispTemplate.LevelCurve instance = new pxtemplate.WispTemplate.LevelCurve();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }

                // Each scalar assignment replaces the member outright, so no range or duplicate
                // checks are applied to level or grog_cost.
                obj.level = reader.ReadUInt32();
            }
        }

        // An empty message never enters the loop, so this step ensures the caller still receives a
        // default-valued LevelCurve instead of null.
        if ((object)obj == null) {
            pxtemplate.WispTemplate.LevelCurve instance = new pxtemplate.WispTemplate.LevelCurve();
            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            obj = instance;
        }

        return obj;
    }

    /// <summary>
    /// Serializes a WispEffect as fields 1 to 8. The exact-type check throws through
    /// ThrowUnexpectedSubtype for any subclass, because only the WispEffect layout itself is
    /// written here. obj must be non-null, since GetType is called on it before anything else.
    /// </summary>
    private static void Write(pxtemplate.WispTemplate.WispEffect obj, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(pxtemplate.WispTemplate.WispEffect)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.WispTemplate.WispEffect), ((object)obj).GetType());
        }

        // Numeric fields are written unconditionally, zero included. Every output therefore
        // carries fields 1 to 6 and field 8, even when they hold default values.
        uint vfxId = obj.vfx_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(vfxId, writer);
        uint sfxId = obj.sfx_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(sfxId, writer);
        uint effectType = obj.effect_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(effectType, writer);
        uint effectTime = obj.effect_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(effectTime, writer);
        float initValue = obj.init_value;
        // Floats use the Fixed32 wire type: four bytes of IEEE single precision rather than a
        // varint. They are read back by ReadSingle for fields 5 and 8.
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(initValue, writer);
        uint increasePerLevelValue = obj.increase_per_level_value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(increasePerLevelValue, writer);
        string effectDesc = obj.effect_desc;
        // Only the string is optional. A null effect_desc omits field 7 entirely, while an empty
        // string still writes the header followed by a zero length.
        if (effectDesc != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(effectDesc, writer);
        }

        float increasePerLevelPercent = obj.increase_per_level_percent;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(increasePerLevelPercent, writer);
        // Extension data is appended after the known fields, re-emitting fields that were captured
        // as unknown when the object was read.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Maps field numbers 1 to 8 back onto the same members that the matching Write emits, creating
    /// obj lazily the same way as the LevelCurve reader. Other numbers go to extension data.
    /// </summary>
    private static pxtemplate.WispTemplate.WispEffect Read(pxtemplate.WispTemplate.WispEffect obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        if (field != 4) {
                            if (field != 5) {
                                if (field != 6) {
                                    if (field != 7) {
                                        if (field != 8) {
                                            if ((object)obj == null) {
                                                pxtemplate.WispTemplate.WispEffect instance = new pxtemplate.WispTemplate.WispEffect();
                                                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                                                obj = instance;
                                            }

                                            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                                        } else {
                                            if ((object)obj == null) {
                                                pxtemplate.WispTemplate.WispEffect instance = new pxtemplate.WispTemplate.WispEffect();
                                                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                                                obj = instance;
                                            }

                                            obj.increase_per_level_percent = reader.ReadSingle();
                                        }
                                    } else {
                                        if ((object)obj == null) {
                                            pxtemplate.WispTemplate.WispEffect instance = new pxtemplate.WispTemplate.WispEffect();
                                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                                            obj = instance;
                                        }

                                        pxtemplate.WispTemplate.WispEffect target = obj;
                                        // A null from ReadString leaves any existing effect_desc
                                        // as it was rather than clearing it.
                                        string desc = reader.ReadString();
                                        if (desc != null) {
                                            target.effect_desc = desc;
                                        }
                                    }
                                } else {
                                    if ((object)obj == null) {
                                        pxtemplate.WispTemplate.WispEffect instance = new pxtemplate.WispTemplate.WispEffect();
                                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                                        obj = instance;
                                    }

                                    obj.increase_per_level_value = reader.ReadUInt32();
                                }
                            } else {
                                if ((object)obj == null) {
                                    pxtemplate.WispTemplate.WispEffect instance = new pxtemplate.WispTemplate.WispEffect();
                                    ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                                    obj = instance;
                                }

                                obj.init_value = reader.ReadSingle();
                            }
                        } else {
                            if ((object)obj == null) {
                                pxtemplate.WispTemplate.WispEffect instance = new pxtemplate.WispTemplate.WispEffect();
                                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }

                            obj.effect_time = reader.ReadUInt32();
                        }
                    } else {
                        if ((object)obj == null) {
                            pxtemplate.WispTemplate.WispEffect instance = new pxtemplate.WispTemplate.WispEffect();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }

                        obj.effect_type = reader.ReadUInt32();
                    }
                } else {
                    if ((object)obj == null) {
                        pxtemplate.WispTemplate.WispEffect instance = new pxtemplate.WispTemplate.WispEffect();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        obj = instance;
                    }

                    obj.sfx_id = reader.ReadUInt32();
                }
            } else {
                if ((object)obj == null) {
                    pxtemplate.WispTemplate.WispEffect instance = new pxtemplate.WispTemplate.WispEffect();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }

                obj.vfx_id = reader.ReadUInt32();
            }
        }

        // An empty WispEffect message still yields a new instance with default members, never
        // null.
        if ((object)obj == null) {
            pxtemplate.WispTemplate.WispEffect instance = new pxtemplate.WispTemplate.WispEffect();
            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            obj = instance;
        }

        return obj;
    }

    /// <summary>
    /// Writes each element of wisp_templates as a repeated field 1, each one a length-delimited
    /// sub-message. A null list and an empty list both produce no field-1 entries, so a reader
    /// cannot tell them apart.
    /// </summary>
    private static void Write(pxtemplate.WispTemplateList obj, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(pxtemplate.WispTemplateList)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.WispTemplateList), ((object)obj).GetType());
        }

        System.Collections.Generic.List<pxtemplate.WispTemplate> templates = obj.wisp_templates;
        if (templates != null) {
            System.Collections.Generic.List<pxtemplate.WispTemplate> list = templates;
            foreach (pxtemplate.WispTemplate template in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so that the element's byte
                // length can be recorded around its content. The token from StartSubItem must be
                // passed to the matching EndSubItem. The element's own fields come from the
                // WispTemplate overload of Write.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)template, writer);
                Write(template, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads a WispTemplateList. Field-1 entries become WispTemplate elements, other numbers go to
    /// extension data, and obj is created lazily as in the other readers.
    /// </summary>
    private static pxtemplate.WispTemplateList Read(pxtemplate.WispTemplateList obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if ((object)obj == null) {
                    pxtemplate.WispTemplateList instance = new pxtemplate.WispTemplateList();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }

                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            } else {
                if ((object)obj == null) {
                    pxtemplate.WispTemplateList instance = new pxtemplate.WispTemplateList();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }

                System.Collections.Generic.List<pxtemplate.WispTemplate> templates = obj.wisp_templates;
                if (templates == null) {
                    templates = new System.Collections.Generic.List<pxtemplate.WispTemplate>();
                }

                // Consecutive field-1 entries are read in one do-while. For three templates in a
                // row, TryReadFieldHeader succeeds twice and the body runs three times. A
                // different header ends the run and returns control to the outer loop.
                int fieldNumber = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<pxtemplate.WispTemplate> list = templates;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the WispTemplate reader build a fresh instance for each
                    // element rather than merging into an earlier one.
                    pxtemplate.WispTemplate template = Read((pxtemplate.WispTemplate)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(template);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }

        // A list message with no fields still yields a WispTemplateList instance rather than null.
        if ((object)obj == null) {
            pxtemplate.WispTemplateList instance = new pxtemplate.WispTemplateList();
            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            obj = instance;
        }

        return obj;
    }

    /// <summary>
    /// Writes amount as field 1 and time as field 2, both varints and both always present, then
    /// extension data. For example, amount 300 becomes header byte 0x08 (field 1 shifted left by 3,
    /// wire type 0) followed by 0xAC 0x02. Here the low seven bits 44 come with the continuation
    /// bit set, and the remaining 2 goes in the next byte.
    /// </summary>
    private static void Write(pxtemplate.YieldSpeed obj, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(pxtemplate.YieldSpeed)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pxtemplate.YieldSpeed), ((object)obj).GetType());
        }

        uint amount = obj.amount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(amount, writer);
        uint time = obj.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads field 1 into amount and field 2 into time; any other number is kept as extension data
    /// on the lazily created instance.
    /// </summary>
    private static pxtemplate.YieldSpeed Read(pxtemplate.YieldSpeed obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field != 2) {
                    if ((object)obj == null) {
                        pxtemplate.YieldSpeed instance = new pxtemplate.YieldSpeed();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        obj = instance;
                    }

                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                } else {
                    if ((object)obj == null) {
                        pxtemplate.YieldSpeed instance = new pxtemplate.YieldSpeed();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        obj = instance;
                    }

                    obj.time = reader.ReadUInt32();
                }
            } else {
                if ((object)obj == null) {
                    pxtemplate.YieldSpeed instance = new pxtemplate.YieldSpeed();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }

                obj.amount = reader.ReadUInt32();
            }
        }

        // With no fields present, the result is a YieldSpeed whose amount and time keep their
        // default values.
        if ((object)obj == null) {
            pxtemplate.YieldSpeed instance = new pxtemplate.YieldSpeed();
            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            obj = instance;
        }

        return obj;
    }

    /// <summary>
    /// Looks up the type in knownTypes and returns the stored integer key. A type missing from the
    /// dictionary yields -1 rather than an exception, so callers must check for that value.
    /// </summary>
    protected override int GetKeyImpl(System.Type key) {
        int result;
        if (knownTypes.TryGetValue(key, out result)) {
            return result;
        }

        return -1;
    }
}
