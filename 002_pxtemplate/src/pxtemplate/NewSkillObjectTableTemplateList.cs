/*
 * Wraps a repeated list of NewSkillObjectTableTemplate messages under tag 1, so a whole table is
 * read or written as one protobuf-net message.
 */
namespace pxtemplate
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="NewSkillObjectTableTemplateList")]
	public class NewSkillObjectTableTemplateList : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The list is read-only and created up front. Deserialization appends each tag-1 entry to
		/// it, and an empty list writes no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<NewSkillObjectTableTemplate> _new_skill_object_table_templates = new global::System.Collections.Generic.List<NewSkillObjectTableTemplate>();
		[global::ProtoBuf.ProtoMember(1, Name="new_skill_object_table_templates", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<NewSkillObjectTableTemplate> new_skill_object_table_templates
		{
			get { return _new_skill_object_table_templates; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
