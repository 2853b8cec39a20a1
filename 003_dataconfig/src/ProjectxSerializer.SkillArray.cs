/*
 * Writes and reads a SKILL_ARRAY in protobuf wire format: Write emits each SKILL item as a
 * length-delimited field 1, and Read rebuilds the items, with each nested SKILL going to its own
 * Write or Read overload. Unknown fields are kept across a round trip, because Read stores them as
 * extension data and Write appends them after the items.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProjectxSerializer : TypeModel {
    private static void Write(dataconfig.SKILL_ARRAY obj, ProtoWriter writer)
    {
        #pragma warning disable CS0618
        // Only the exact type is accepted, and a derived instance throws.
        if(obj.GetType() != typeof(dataconfig.SKILL_ARRAY)) TypeModel.ThrowUnexpectedSubtype(typeof(dataconfig.SKILL_ARRAY), obj.GetType());
        #pragma warning restore CS0618
                var tmp = obj.items;
                if (tmp != null)
                {
                foreach(var tmp2 in tmp)
                {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                            // StartSubItem and EndSubItem wrap the nested SKILL so that its length
                            // prefix matches the bytes written between them.
                            SubItemToken tmpToken3 = ProtoWriter.StartSubItem(tmp2, writer);
                Write(tmp2, writer);
                ProtoWriter.EndSubItem(tmpToken3, writer);
            }
                }
                ProtoWriter.AppendExtensionData(obj, writer);
    }
#line hidden
    private static dataconfig.SKILL_ARRAY Read(dataconfig.SKILL_ARRAY obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new dataconfig.SKILL_ARRAY(), reader);
                    var tmp = obj.items;
                    if (tmp == null) tmp = new System.Collections.Generic.List<dataconfig.SKILL>();
                    var tmpFieldNumber = reader.FieldNumber;
                    do {
                                    SubItemToken tmp4 = ProtoReader.StartSubItem(reader);
                        tmp.Add(Read((dataconfig.SKILL)null, reader));
                        ProtoReader.EndSubItem(tmp4, reader);
                    } while (reader.TryReadFieldHeader(tmpFieldNumber));
                    continue;
                }
                default:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new dataconfig.SKILL_ARRAY(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message still yields a non-null object.
        if(obj == null) ProtoReader.NoteObject(obj = new dataconfig.SKILL_ARRAY(), reader);
        return obj;
    }
}
#line hidden
