	/*
	 * Reads and writes protobuf wire data for a group of server message types: ship info, the
	 * skill tree with its categories and nodes, a social uid, and the stage area, stage begin,
	 * stage end, stage result and stage info messages. Each Write emits the known fields in
	 * field-number order, then any stored extension data. Each Read loops over field headers until
	 * the current message or sub-item ends. Nested messages pass through the matching overload of
	 * Read or Write between StartSubItem and EndSubItem, which frames each child as a
	 * length-delimited value. Field numbers that no branch knows are kept as extension data on
	 * read and appended again on write, so they survive a read-then-write round trip.
	 */
	using ProtoBuf.Meta;
	using System;
	using System.Collections.Generic;
	
	
	public sealed partial class ProjectxSerializer : TypeModel
	{
		/// <summary>
		/// Builds a ShipInfo from field 1 (ship entries) and field 10 (guard entries). Every other
		/// field number is stored as extension data. The caller may pass null or an existing
		/// instance, and the result is never null.
		/// </summary>
		private static global::pxprotocol.Server.ShipInfo Read(global::pxprotocol.Server.ShipInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, or 0 at the end of the message or the
			// current sub-item, which ends the loop.
			while((num = source.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					// The instance is created only when the first field arrives. NoteObject
					// registers it with the reader before its children are read.
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.ShipInfo();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// An existing ships list on the instance is reused. When there is none, a
					// fresh list is started for the entries read below.
					List<global::pxprotocol.Ship> allValues = instance.ships;
					if(allValues == null)
					{
						allValues = new List<global::pxprotocol.Ship>();
					}
					// The field number is saved so the do-while consumes a whole run of
					// consecutive entries with the same number. For example, three back-to-back
					// field-1 entries are read in one pass, but a field-1 entry that follows a
					// field-10 entry re-enters this branch.
					int field = source.FieldNumber;
					do
					{
						// Each entry is a length-delimited sub-message. StartSubItem limits the
						// reader to that entry's bytes, and EndSubItem must receive the same token
						// before the next header is read.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the Ship overload create a fresh object for each
						// entry instead of merging into an earlier one.
						global::pxprotocol.Ship item = Read((global::pxprotocol.Ship)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						allValues.Add(item);
					}
					while(source.TryReadFieldHeader(field));
					continue;
				}
				// Field 10 repeats the field-1 pattern for guard entries, each read into a new
				// Guard.
				if(num == 10)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.ShipInfo();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					List<global::pxprotocol.Guard> allValues = instance.guards;
					if(allValues == null)
					{
						allValues = new List<global::pxprotocol.Guard>();
					}
					int field = source.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						global::pxprotocol.Guard item = Read((global::pxprotocol.Guard)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						allValues.Add(item);
					}
					while(source.TryReadFieldHeader(field));
					continue;
				}
				// For an unknown field number, the instance is still created so the raw field has
				// an owner to be stored on.
				if (instance == null)
				{
					instance = new global::pxprotocol.Server.ShipInfo();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			// A message with no fields at all still yields a new, noted instance, so callers never
			// receive null.
			if (instance == null)
			{
				instance = new global::pxprotocol.Server.ShipInfo();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// The exact-type check makes a subclass instance throw instead of being written with only
		/// the base type's fields.
		/// </summary>
		private static void Write(global::pxprotocol.Server.SkillTree instance, global::ProtoBuf.ProtoWriter dest)
		{
			if(((object)instance).GetType() != typeof(global::pxprotocol.Server.SkillTree))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.SkillTree), ((object)instance).GetType());
			}
			List<global::pxprotocol.Server.SkillTree.Category> allValues = instance.category;
			// A null list and an empty list both write nothing. Each category gets its own field-1
			// header with wire type String, so the entries are separate length-delimited messages
			// and are not packed.
			if(allValues != null)
			{
				foreach(var item in allValues)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					// StartSubItem and EndSubItem bracket the nested Write so the writer can emit
					// the child's length prefix.
					ProtoBuf.SubItemToken sitoken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(sitoken, dest);
				}
			}
			// Extension data captured by a previous Read is written after the known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Mirrors the SkillTree Write: field 1 yields categories, and any other field goes to
		/// extension data.
		/// </summary>
		private static global::pxprotocol.Server.SkillTree Read(global::pxprotocol.Server.SkillTree instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.SkillTree();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					List<global::pxprotocol.Server.SkillTree.Category> allValues = instance.category;
					if(allValues == null)
					{
						allValues = new List<global::pxprotocol.Server.SkillTree.Category>();
					}
					int field = source.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each category entry starts from null, so every entry is a separate
						// Category object.
						global::pxprotocol.Server.SkillTree.Category item = Read((global::pxprotocol.Server.SkillTree.Category)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						allValues.Add(item);
					}
					while(source.TryReadFieldHeader(field));
					continue;
				}
				if (instance == null)
				{
					instance = new global::pxprotocol.Server.SkillTree();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				instance = new global::pxprotocol.Server.SkillTree();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// class_id is always written, even when it is 0. The two node fields are written only when
		/// set. For example, class_id 5 with only global_skill_2 set emits field 1 with value 5,
		/// then a field-3 sub-message, and no field 2.
		/// </summary>
		private static void Write(global::pxprotocol.Server.SkillTree.Category instance, global::ProtoBuf.ProtoWriter dest)
		{
			if(((object)instance).GetType() != typeof(global::pxprotocol.Server.SkillTree.Category))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.SkillTree.Category), ((object)instance).GetType());
			}
			uint num1 = instance.class_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
			global::pxprotocol.Server.SkillTree.Node skillTree2 = instance.global_skill_1;
			if(skillTree2 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken sitoken = ProtoBuf.ProtoWriter.StartSubItem(skillTree2, dest);
				Write(skillTree2, dest);
				ProtoBuf.ProtoWriter.EndSubItem(sitoken, dest);
			}
			global::pxprotocol.Server.SkillTree.Node skillTree3 = instance.global_skill_2;
			if(skillTree3 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken sitoken = ProtoBuf.ProtoWriter.StartSubItem(skillTree3, dest);
				Write(skillTree3, dest);
				ProtoBuf.ProtoWriter.EndSubItem(sitoken, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads a Category. If field 1 appears more than once, the last value wins because each
		/// read overwrites class_id.
		/// </summary>
		private static global::pxprotocol.Server.SkillTree.Category Read(global::pxprotocol.Server.SkillTree.Category instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.SkillTree.Category();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.class_id = source.ReadUInt32();
					continue;
				}
				if(num == 2)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.SkillTree.Category();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// The current node is handed to the nested Read, so a second field-2
					// occurrence merges into the node already read instead of replacing it.
					global::pxprotocol.Server.SkillTree.Category global_skill_1 = instance;
					global::pxprotocol.Server.SkillTree.Node currentVal = instance.global_skill_1;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::pxprotocol.Server.SkillTree.Node newVal = Read(currentVal, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					// The node is assigned only when the nested Read returns a value. The Node
					// overload always returns non-null, so the field ends up holding the merged or
					// new node.
					if (newVal != null) global_skill_1.global_skill_1 = newVal;
					
					continue;
				}
				if(num == 3)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.SkillTree.Category();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Field 3 follows the same merge pattern for global_skill_2.
					global::pxprotocol.Server.SkillTree.Category global_skill_2 = instance;
					global::pxprotocol.Server.SkillTree.Node currentVal = instance.global_skill_2;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::pxprotocol.Server.SkillTree.Node newVal = Read(currentVal, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (newVal != null) global_skill_2.global_skill_2 = newVal;
					
					continue;
				}
				if (instance == null)
				{
					instance = new global::pxprotocol.Server.SkillTree.Category();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				instance = new global::pxprotocol.Server.SkillTree.Category();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// The skill sub-message is written only when it is non-null. has_unlocked is always
		/// written as a field-4 varint, including when it is false.
		/// </summary>
		private static void Write(global::pxprotocol.Server.SkillTree.Node instance, global::ProtoBuf.ProtoWriter dest)
		{
			if(((object)instance).GetType() != typeof(global::pxprotocol.Server.SkillTree.Node))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.SkillTree.Node), ((object)instance).GetType());
			}
			global::pxprotocol.Skill skill = instance.skill;
			if(skill != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken sitoken = ProtoBuf.ProtoWriter.StartSubItem(skill, dest);
				Write(skill, dest);
				ProtoBuf.ProtoWriter.EndSubItem(sitoken, dest);
			}
			bool flag3 = instance.has_unlocked;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag3, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads a Node. Field 1 merges into any existing skill, field 4 sets has_unlocked, and
		/// fields 2 and 3 fall through to extension data like any other unknown number.
		/// </summary>
		private static global::pxprotocol.Server.SkillTree.Node Read(global::pxprotocol.Server.SkillTree.Node instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.SkillTree.Node();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::pxprotocol.Server.SkillTree.Node skill = instance;
					global::pxprotocol.Skill currentVal = instance.skill;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::pxprotocol.Skill newVal = Read(currentVal, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					// The skill is replaced only when the Skill overload returns a non-null value.
					// A null result leaves the previous skill in place.
					if (newVal != null) skill.skill = newVal;
					
					continue;
				}
				if(num == 4)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.SkillTree.Node();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.has_unlocked = source.ReadBoolean();
					continue;
				}
				if (instance == null)
				{
					instance = new global::pxprotocol.Server.SkillTree.Node();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				instance = new global::pxprotocol.Server.SkillTree.Node();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// uid is always written as an unsigned varint, even when it is 0. Small values take fewer
		/// bytes; for example, 300 encodes in two bytes.
		/// </summary>
		private static void Write(global::pxprotocol.Server.SocialUid instance, global::ProtoBuf.ProtoWriter dest)
		{
			if(((object)instance).GetType() != typeof(global::pxprotocol.Server.SocialUid))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.SocialUid), ((object)instance).GetType());
			}
			ulong num1 = instance.uid;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(num1, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads a SocialUid. A repeated field 1 overwrites uid, so the last occurrence wins.
		/// </summary>
		private static global::pxprotocol.Server.SocialUid Read(global::pxprotocol.Server.SocialUid instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.SocialUid();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.uid = source.ReadUInt64();
					continue;
				}
				if (instance == null)
				{
					instance = new global::pxprotocol.Server.SocialUid();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				instance = new global::pxprotocol.Server.SocialUid();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// Each StageList entry is written under its own field-1 header. A null stage_lists field
		/// writes nothing.
		/// </summary>
		private static void Write(global::pxprotocol.Server.StageAreaInfo instance, global::ProtoBuf.ProtoWriter dest)
		{
			if(((object)instance).GetType() != typeof(global::pxprotocol.Server.StageAreaInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.StageAreaInfo), ((object)instance).GetType());
			}
			List<global::pxprotocol.StageList> allValues = instance.stage_lists;
			if(allValues != null)
			{
				foreach(var item in allValues)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken sitoken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(sitoken, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Mirrors the StageAreaInfo Write. Consecutive field-1 entries are collected in one
		/// do-while pass.
		/// </summary>
		private static global::pxprotocol.Server.StageAreaInfo Read(global::pxprotocol.Server.StageAreaInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageAreaInfo();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					List<global::pxprotocol.StageList> allValues = instance.stage_lists;
					if(allValues == null)
					{
						allValues = new List<global::pxprotocol.StageList>();
					}
					int field = source.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each entry is read into a fresh StageList, never merged with an earlier
						// entry.
						global::pxprotocol.StageList item = Read((global::pxprotocol.StageList)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						allValues.Add(item);
					}
					while(source.TryReadFieldHeader(field));
					continue;
				}
				if (instance == null)
				{
					instance = new global::pxprotocol.Server.StageAreaInfo();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				instance = new global::pxprotocol.Server.StageAreaInfo();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// id is always written. battle is written as a field-2 sub-message only when it is
		/// non-null.
		/// </summary>
		private static void Write(global::pxprotocol.Server.StageBegin instance, global::ProtoBuf.ProtoWriter dest)
		{
			if(((object)instance).GetType() != typeof(global::pxprotocol.Server.StageBegin))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.StageBegin), ((object)instance).GetType());
			}
			uint num1 = instance.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
			global::pxprotocol.Battle battle2 = instance.battle;
			if(battle2 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken sitoken = ProtoBuf.ProtoWriter.StartSubItem(battle2, dest);
				Write(battle2, dest);
				ProtoBuf.ProtoWriter.EndSubItem(sitoken, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads a StageBegin. A repeated field 1 overwrites id, and a repeated field 2 merges into
		/// the battle already present.
		/// </summary>
		private static global::pxprotocol.Server.StageBegin Read(global::pxprotocol.Server.StageBegin instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageBegin();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.id = source.ReadUInt32();
					continue;
				}
				if(num == 2)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageBegin();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// The existing battle is passed to the nested Read so that repeated
					// occurrences merge into one object.
					global::pxprotocol.Server.StageBegin battle = instance;
					global::pxprotocol.Battle currentVal = instance.battle;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::pxprotocol.Battle newVal = Read(currentVal, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (newVal != null) battle.battle = newVal;
					
					continue;
				}
				if (instance == null)
				{
					instance = new global::pxprotocol.Server.StageBegin();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				instance = new global::pxprotocol.Server.StageBegin();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// role, result and reward are optional sub-messages, written only when non-null.
		/// helpee_gold is always written. For example, a StageEnd with every reference null and
		/// helpee_gold 0 produces just a field-4 header followed by the value 0, plus any extension
		/// data.
		/// </summary>
		private static void Write(global::pxprotocol.Server.StageEnd instance, global::ProtoBuf.ProtoWriter dest)
		{
			if(((object)instance).GetType() != typeof(global::pxprotocol.Server.StageEnd))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.StageEnd), ((object)instance).GetType());
			}
			global::pxprotocol.Role role1 = instance.role;
			if(role1 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken sitoken = ProtoBuf.ProtoWriter.StartSubItem(role1, dest);
				Write(role1, dest);
				ProtoBuf.ProtoWriter.EndSubItem(sitoken, dest);
			}
			global::pxprotocol.Server.StageEnd.Result result2 = instance.result;
			if(result2 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken sitoken = ProtoBuf.ProtoWriter.StartSubItem(result2, dest);
				Write(result2, dest);
				ProtoBuf.ProtoWriter.EndSubItem(sitoken, dest);
			}
			global::pxprotocol.ServerReward reward3 = instance.reward;
			if(reward3 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken sitoken = ProtoBuf.ProtoWriter.StartSubItem(reward3, dest);
				Write(reward3, dest);
				ProtoBuf.ProtoWriter.EndSubItem(sitoken, dest);
			}
			uint num4 = instance.helpee_gold;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads a StageEnd. Each sub-message field merges into the value the instance already
		/// holds, and field 4 overwrites helpee_gold.
		/// </summary>
		private static global::pxprotocol.Server.StageEnd Read(global::pxprotocol.Server.StageEnd instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageEnd();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Field 1: the existing role is passed in for merging, and the Role overload's
					// result is kept only when it is non-null.
					global::pxprotocol.Server.StageEnd role = instance;
					global::pxprotocol.Role currentVal = instance.role;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::pxprotocol.Role newVal = Read(currentVal, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (newVal != null) role.role = newVal;
					
					continue;
				}
				if(num == 2)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageEnd();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Field 2: because the existing result is passed in, a second field-2
					// occurrence updates only the fields it contains.
					global::pxprotocol.Server.StageEnd result = instance;
					global::pxprotocol.Server.StageEnd.Result currentVal = instance.result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::pxprotocol.Server.StageEnd.Result newVal = Read(currentVal, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (newVal != null) result.result = newVal;
					
					continue;
				}
				if(num == 3)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageEnd();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Field 3 merges the reward in the same way.
					global::pxprotocol.Server.StageEnd reward = instance;
					global::pxprotocol.ServerReward currentVal = instance.reward;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::pxprotocol.ServerReward newVal = Read(currentVal, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (newVal != null) reward.reward = newVal;
					
					continue;
				}
				if(num == 4)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageEnd();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// A repeated field 4 overwrites helpee_gold, so the last value wins.
					instance.helpee_gold = source.ReadUInt32();
					continue;
				}
				if (instance == null)
				{
					instance = new global::pxprotocol.Server.StageEnd();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				instance = new global::pxprotocol.Server.StageEnd();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// used_time, star_rate and score are always written, even when zero. is_highest_score is
		/// written only when it is true. For example, used_time 0, star_rate 3, score 0 and
		/// is_highest_score false emit fields 1, 2 and 3 with values 0, 3 and 0, and no field 4.
		/// </summary>
		private static void Write(global::pxprotocol.Server.StageEnd.Result instance, global::ProtoBuf.ProtoWriter dest)
		{
			if(((object)instance).GetType() != typeof(global::pxprotocol.Server.StageEnd.Result))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.StageEnd.Result), ((object)instance).GetType());
			}
			uint num1 = instance.used_time;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
			uint num2 = instance.star_rate;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
			uint num3 = instance.score;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
			bool flag4 = instance.is_highest_score;
			if(flag4)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(flag4, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// When field 4 is absent, is_highest_score keeps whatever the instance already held. For a
		/// new instance that is the constructor's value; when merging into an existing Result, an
		/// earlier true is not reset.
		/// </summary>
		private static global::pxprotocol.Server.StageEnd.Result Read(global::pxprotocol.Server.StageEnd.Result instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageEnd.Result();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.used_time = source.ReadUInt32();
					continue;
				}
				if(num == 2)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageEnd.Result();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.star_rate = source.ReadUInt32();
					continue;
				}
				if(num == 3)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageEnd.Result();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.score = source.ReadUInt32();
					continue;
				}
				if(num == 4)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageEnd.Result();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.is_highest_score = source.ReadBoolean();
					continue;
				}
				if (instance == null)
				{
					instance = new global::pxprotocol.Server.StageEnd.Result();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				instance = new global::pxprotocol.Server.StageEnd.Result();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// Each Stage entry is written under its own field-1 header. A null stage list writes
		/// nothing.
		/// </summary>
		private static void Write(global::pxprotocol.Server.StageInfo instance, global::ProtoBuf.ProtoWriter dest)
		{
			if(((object)instance).GetType() != typeof(global::pxprotocol.Server.StageInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::pxprotocol.Server.StageInfo), ((object)instance).GetType());
			}
			List<global::pxprotocol.Stage> allValues = instance.stage;
			if(allValues != null)
			{
				foreach(var item in allValues)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken sitoken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(sitoken, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Mirrors the StageInfo Write: field 1 entries are read as Stage messages, and any other
		/// field goes to extension data.
		/// </summary>
		private static global::pxprotocol.Server.StageInfo Read(global::pxprotocol.Server.StageInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (instance == null)
					{
						instance = new global::pxprotocol.Server.StageInfo();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					List<global::pxprotocol.Stage> allValues = instance.stage;
					if(allValues == null)
					{
						allValues = new List<global::pxprotocol.Stage>();
					}
					int field = source.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each stage entry starts from null, so every field-1 occurrence produces
						// its own Stage object.
						global::pxprotocol.Stage item = Read((global::pxprotocol.Stage)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						allValues.Add(item);
					}
					while(source.TryReadFieldHeader(field));
					continue;
				}
				if (instance == null)
				{
					instance = new global::pxprotocol.Server.StageInfo();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				instance = new global::pxprotocol.Server.StageInfo();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
	}
