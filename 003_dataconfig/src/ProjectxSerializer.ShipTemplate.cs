/*
 * Serializes and deserializes ship configuration records in protobuf wire format through
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write emits a header and value per
 * field, wraps nested messages between StartSubItem and EndSubItem, and finishes by appending
 * stored extension data. Each Read loops over field headers and creates its target object on the
 * first field it meets. It registers that object with NoteObject and keeps fields it does not
 * recognise as extension data. A curve list nests curve templates at field 15, and each curve
 * template nests consume entries at field 2. ShipTemplate nests its Upgrade and MonsterShip
 * messages through their own overloads.
 */
using pxtemplate;

public sealed partial class ProjectxSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes id as field 1 and then each consume entry as its own field 2 sub-message. A null list
	/// and an empty list give the same bytes, so a reader cannot tell them apart.
	/// </summary>
	private static void Write(ShipLevelCurveTemplate template, ProtoBuf.ProtoWriter writer)
	{
		// The exact runtime type must match because these field numbers describe only this class.
		// A derived instance throws here before any bytes are written.
		if(template.GetType() != typeof(ShipLevelCurveTemplate))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ShipLevelCurveTemplate), template.GetType());
		uint id = template.id;
		// The header is (field << 3) | wire type, so field 1 as a varint is (1 << 3) | 0 = 8, a
		// single byte. The id is written even when it is 0.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		System.Collections.Generic.List<ShipLevelConsume> levelConsumes = template.level_consume;
		if(levelConsumes != null)
		{
			// Sub-messages cannot be packed, so every entry repeats the field 2 header. Three
			// entries give three headers, each followed by a length-prefixed body.
			foreach(ShipLevelConsume consume in levelConsumes)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// The token marks where this length-delimited block starts. The matching
				// EndSubItem must receive that same token after the nested Write returns.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(consume, writer);
				Write(consume, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Extension data goes last, so fields this code does not recognise are passed back out
		// unchanged.
		ProtoBuf.ProtoWriter.AppendExtensionData(template, writer);
	}
    
	/// <summary>
	/// Fills the template that is passed in, or builds a new one if it is null. Recognised fields
	/// overwrite what the object already holds, and field 2 entries are read one run at a time.
	/// </summary>
	private static ShipLevelCurveTemplate Read(ShipLevelCurveTemplate template, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 or less when the current message or sub-item ends, which stops
		// the loop.
		while((field = reader.ReadFieldHeader()) > 0)
			if(field != 1)
			{
				if(field != 2)
				{
					// Every branch creates the object lazily before touching it. A message that
					// has only unknown fields still gets a place to keep them.
					if(template == null)
					{
						ShipLevelCurveTemplate created = new ShipLevelCurveTemplate();
						// The new instance is registered with the reader as soon as it exists and
						// before any of its fields are read.
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						template = created;
					}
					// The unrecognised field, whose header has already been read, is stored on the
					// object so a later Write can emit it again.
					reader.AppendExtensionData(template);
				}
				else
				{
					if(template == null)
					{
						ShipLevelCurveTemplate created = new ShipLevelCurveTemplate();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						template = created;
					}
					System.Collections.Generic.List<ShipLevelConsume> levelConsumes = template.level_consume;
					if(levelConsumes == null)
						levelConsumes = new System.Collections.Generic.List<ShipLevelConsume>();
					// The number of the header just read, here 2, is kept so the loop below can
					// consume the rest of an uninterrupted run of the same field.
					int fieldNumber = reader.FieldNumber;
					// Each pass reads one length-delimited entry. The loop condition uses
					// TryReadFieldHeader, which consumes the next header only if it carries the
					// same field number. Otherwise it leaves that header for the outer while loop.
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes the nested Read build a new entry for each element
						// instead of merging into an existing one.
						ShipLevelConsume consume = Read((ShipLevelConsume) null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						levelConsumes.Add(consume);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if(template == null)
				{
					ShipLevelCurveTemplate created = new ShipLevelCurveTemplate();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					template = created;
				}
				// A scalar that appears twice is overwritten, so the last value in the stream
				// wins.
				template.id = reader.ReadUInt32();
			}
		// An empty message, or an empty sub-item, still yields a new default instance, so this
		// method never returns null.
		if(template == null)
		{
			ShipLevelCurveTemplate created = new ShipLevelCurveTemplate();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			template = created;
		}
		return template;
	}
    
	/// <summary>
	/// Writes each curve template as field 15. Its header is (15 &lt;&lt; 3) | 2 = 122, which still
	/// fits in one byte.
	/// </summary>
	private static void Write(ShipLevelCurveTemplateList list, ProtoBuf.ProtoWriter writer)
	{
		if(list.GetType() != typeof(ShipLevelCurveTemplateList))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ShipLevelCurveTemplateList), list.GetType());
		System.Collections.Generic.List<ShipLevelCurveTemplate> templates = list.ship_level_curve_templates;
		if(templates != null)
		{
			foreach(ShipLevelCurveTemplate template in templates)
			{
				// Field 15 is the highest number whose header fits in one byte. From field 16 on,
				// headers take two bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(template, writer);
				Write(template, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(list, writer);
	}
    
	/// <summary>
	/// Reads a curve list in the same way. Field 15 runs are read in consecutive passes, and any
	/// other field number goes to extension data.
	/// </summary>
	private static ShipLevelCurveTemplateList Read(ShipLevelCurveTemplateList list, ProtoBuf.ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
			if(field != 15)
			{
				if(list == null)
				{
					ShipLevelCurveTemplateList created = new ShipLevelCurveTemplateList();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					list = created;
				}
				reader.AppendExtensionData(list);
			}
			else
			{
				if(list == null)
				{
					ShipLevelCurveTemplateList created = new ShipLevelCurveTemplateList();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					list = created;
				}
				System.Collections.Generic.List<ShipLevelCurveTemplate> templates = list.ship_level_curve_templates;
				if(templates == null)
					templates = new System.Collections.Generic.List<ShipLevelCurveTemplate>();
				// The field number, here 15, is kept so consecutive templates are read in one run,
				// each as a new object.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// The recursive call reads a whole curve template, including its nested
					// consume entries, between the sub-item bounds.
					ShipLevelCurveTemplate template = Read((ShipLevelCurveTemplate) null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					templates.Add(template);
				}
				while(reader.TryReadFieldHeader(fieldNumber));
			}
		// Without any field 15 entries the list object is still created and returned, so callers
		// never receive null.
		if(list == null)
		{
			ShipLevelCurveTemplateList created = new ShipLevelCurveTemplateList();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			list = created;
		}
		return list;
	}
    
	/// <summary>
	/// Writes ShipTemplate fields in ascending field-number order. Every scalar is written
	/// unconditionally, even at 0 or false. Upgrade and monster_ship are written only when they are
	/// non-null.
	/// </summary>
	private static void Write(ShipTemplate template, ProtoBuf.ProtoWriter writer)
	{
		if(template.GetType() != typeof(ShipTemplate))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ShipTemplate), template.GetType());
		uint id = template.id;
		// Field 3 as a varint gives the header (3 << 3) | 0 = 24.
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		uint cost = template.cost;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(cost, writer);
		uint shipClass = template.ship_class;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(shipClass, writer);
		float moveSpeed = template.move_speed;
		// Floats use the Fixed32 wire type, four bytes each. Field 23 gives the header (23 << 3) |
		// 5 = 189, which is above 127 and so takes two varint bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(moveSpeed, writer);
		uint mergeConsumeRankFactor = template.merge_consume_rank_factor;
		ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(mergeConsumeRankFactor, writer);
		uint normalAttackSkillId = template.normal_attack_skill_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(normalAttackSkillId, writer);
		uint normalAttackSkillLevel = template.normal_attack_skill_level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(normalAttackSkillLevel, writer);
		uint inventoryImage = template.inventory_image;
		ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(inventoryImage, writer);
		uint shipLevelCurve = template.ship_level_curve;
		ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(shipLevelCurve, writer);
		uint attackRangeUi = template.attack_range_ui;
		ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(attackRangeUi, writer);
		uint attackSpeedUi = template.attack_speed_ui;
		ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(attackSpeedUi, writer);
		uint moveSpeedUi = template.move_speed_ui;
		ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(moveSpeedUi, writer);
		uint attackTypeUi = template.attack_type_ui;
		ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(attackTypeUi, writer);
		uint category = template.category;
		ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(category, writer);
		bool canFly = template.can_fly;
		ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, writer);
		// A bool is written as a varint of 0 or 1, which the ReadBoolean branch of Read expects.
		ProtoBuf.ProtoWriter.WriteBoolean(canFly, writer);
		uint ability = template.ability;
		ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(ability, writer);
		ShipTemplate.Upgrade upgrade = template.upgrade;
		// One token variable serves both optional sub-messages. Each use is opened and closed
		// before the next begins.
		ProtoBuf.SubItemToken token;
		// A null upgrade writes nothing. A later merge Read then leaves the target's existing
		// upgrade as it is.
		if(upgrade != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, writer);
			token = ProtoBuf.ProtoWriter.StartSubItem(upgrade, writer);
			Write(upgrade, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		uint shipType = template.ship_type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(shipType, writer);
		uint ugcRoamRadius = template.ugc_roam_radius;
		ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(ugcRoamRadius, writer);
		uint guardType = template.guard_type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(guardType, writer);
		ShipTemplate.MonsterShip monsterShip = template.monster_ship;
		if(monsterShip != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.String, writer);
			token = ProtoBuf.ProtoWriter.StartSubItem(monsterShip, writer);
			Write(monsterShip, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		uint behaviorUi = template.behavior_ui;
		// Field 48 gives the header (48 << 3) | 0 = 384, which takes two varint bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(behaviorUi, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(template, writer);
	}
    
	/// <summary>
	/// Dispatches each header through a chain of comparisons on the field number. Each match
	/// creates the target lazily if needed and reads one value of that field's wire type. Any
	/// number outside the listed set ends in extension data.
	/// </summary>
	private static ShipTemplate Read(ShipTemplate template, ProtoBuf.ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
			if(field != 3)
			{
				if(field != 4)
				{
					if(field != 7)
					{
						if(field != 23)
						{
							if(field != 29)
							{
								if(field != 31)
								{
									if(field != 32)
									{
										if(field != 33)
										{
											if(field != 35)
											{
												if(field != 36)
												{
													if(field != 37)
													{
														if(field != 38)
														{
															if(field != 39)
															{
																if(field != 40)
																{
																	if(field != 41)
																	{
																		if(field != 42)
																		{
																			if(field != 43)
																			{
																				if(field != 44)
																				{
																					if(field != 45)
																					{
																						if(field != 46)
																						{
																							if(field != 47)
																							{
																								if(field != 48)
																								{
																									// Reached for any number other than 3, 4, 7, 23, 29,
																									// 31 to 33, or 35 to 48. The field is stored instead
																									// of skipped, so a later Write keeps it.
																									if(template == null)
																									{
																										ShipTemplate created = new ShipTemplate();
																										ProtoBuf.ProtoReader.NoteObject(created, reader);
																										template = created;
																									}
																									reader.AppendExtensionData(template);
																								}
																								else
																								{
																									if(template == null)
																									{
																										ShipTemplate created = new ShipTemplate();
																										ProtoBuf.ProtoReader.NoteObject(created, reader);
																										template = created;
																									}
																									template.behavior_ui = reader.ReadUInt32();
																								}
																							}
																							else
																							{
																								if(template == null)
																								{
																									ShipTemplate created = new ShipTemplate();
																									ProtoBuf.ProtoReader.NoteObject(created, reader);
																									template = created;
																								}
																								// The current monster_ship is passed in so the
																								// nested Read fills it in place. This lets several
																								// field 47 occurrences merge into one object.
																								ShipTemplate owner = template;
																								ShipTemplate.MonsterShip current = template.monster_ship;
																								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
																								ShipTemplate.MonsterShip monsterShip = Read(current, reader);
																								ProtoBuf.ProtoReader.EndSubItem(token, reader);
																								// The result is stored only when it is non-null, so
																								// a null from the nested Read never clears an
																								// existing value.
																								if(monsterShip != null)
																									owner.monster_ship = monsterShip;
																							}
																						}
																						else
																						{
																							if(template == null)
																							{
																								ShipTemplate created = new ShipTemplate();
																								ProtoBuf.ProtoReader.NoteObject(created, reader);
																								template = created;
																							}
																							template.guard_type = reader.ReadUInt32();
																						}
																					}
																					else
																					{
																						if(template == null)
																						{
																							ShipTemplate created = new ShipTemplate();
																							ProtoBuf.ProtoReader.NoteObject(created, reader);
																							template = created;
																						}
																						template.ugc_roam_radius = reader.ReadUInt32();
																					}
																				}
																				else
																				{
																					if(template == null)
																					{
																						ShipTemplate created = new ShipTemplate();
																						ProtoBuf.ProtoReader.NoteObject(created, reader);
																						template = created;
																					}
																					template.ship_type = reader.ReadUInt32();
																				}
																			}
																			else
																			{
																				if(template == null)
																				{
																					ShipTemplate created = new ShipTemplate();
																					ProtoBuf.ProtoReader.NoteObject(created, reader);
																					template = created;
																				}
																				ShipTemplate owner = template;
																				// Upgrade is merged the same way as monster_ship.
																				// The existing object is handed to the nested Read,
																				// and the result is assigned only if it is non-null.
																				ShipTemplate.Upgrade current = template.upgrade;
																				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
																				ShipTemplate.Upgrade upgrade = Read(current, reader);
																				ProtoBuf.ProtoReader.EndSubItem(token, reader);
																				if(upgrade != null)
																					owner.upgrade = upgrade;
																			}
																		}
																		else
																		{
																			if(template == null)
																			{
																				ShipTemplate created = new ShipTemplate();
																				ProtoBuf.ProtoReader.NoteObject(created, reader);
																				template = created;
																			}
																			template.ability = reader.ReadUInt32();
																		}
																	}
																	else
																	{
																		if(template == null)
																		{
																			ShipTemplate created = new ShipTemplate();
																			ProtoBuf.ProtoReader.NoteObject(created, reader);
																			template = created;
																		}
																		// Reads the varint written by WriteBoolean on the
																		// other side.
																		template.can_fly = reader.ReadBoolean();
																	}
																}
																else
																{
																	if(template == null)
																	{
																		ShipTemplate created = new ShipTemplate();
																		ProtoBuf.ProtoReader.NoteObject(created, reader);
																		template = created;
																	}
																	template.category = reader.ReadUInt32();
																}
															}
															else
															{
																if(template == null)
																{
																	ShipTemplate created = new ShipTemplate();
																	ProtoBuf.ProtoReader.NoteObject(created, reader);
																	template = created;
																}
																template.attack_type_ui = reader.ReadUInt32();
															}
														}
														else
														{
															if(template == null)
															{
																ShipTemplate created = new ShipTemplate();
																ProtoBuf.ProtoReader.NoteObject(created, reader);
																template = created;
															}
															template.move_speed_ui = reader.ReadUInt32();
														}
													}
													else
													{
														if(template == null)
														{
															ShipTemplate created = new ShipTemplate();
															ProtoBuf.ProtoReader.NoteObject(created, reader);
															template = created;
														}
														template.attack_speed_ui = reader.ReadUInt32();
													}
												}
												else
												{
													if(template == null)
													{
														ShipTemplate created = new ShipTemplate();
														ProtoBuf.ProtoReader.NoteObject(created, reader);
														template = created;
													}
													template.attack_range_ui = reader.ReadUInt32();
												}
											}
											else
											{
												if(template == null)
												{
													ShipTemplate created = new ShipTemplate();
													ProtoBuf.ProtoReader.NoteObject(created, reader);
													template = created;
												}
												template.ship_level_curve = reader.ReadUInt32();
											}
										}
										else
										{
											if(template == null)
											{
												ShipTemplate created = new ShipTemplate();
												ProtoBuf.ProtoReader.NoteObject(created, reader);
												template = created;
											}
											template.inventory_image = reader.ReadUInt32();
										}
									}
									else
									{
										if(template == null)
										{
											ShipTemplate created = new ShipTemplate();
											ProtoBuf.ProtoReader.NoteObject(created, reader);
											template = created;
										}
										template.normal_attack_skill_level = reader.ReadUInt32();
									}
								}
								else
								{
									if(template == null)
									{
										ShipTemplate created = new ShipTemplate();
										ProtoBuf.ProtoReader.NoteObject(created, reader);
										template = created;
									}
									template.normal_attack_skill_id = reader.ReadUInt32();
								}
							}
							else
							{
								if(template == null)
								{
									ShipTemplate created = new ShipTemplate();
									ProtoBuf.ProtoReader.NoteObject(created, reader);
									template = created;
								}
								template.merge_consume_rank_factor = reader.ReadUInt32();
							}
						}
						else
						{
							if(template == null)
							{
								ShipTemplate created = new ShipTemplate();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								template = created;
							}
							// ReadSingle reads the four-byte Fixed32 value that Write emits for
							// move_speed at field 23.
							template.move_speed = reader.ReadSingle();
						}
					}
					else
					{
						if(template == null)
						{
							ShipTemplate created = new ShipTemplate();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							template = created;
						}
						template.ship_class = reader.ReadUInt32();
					}
				}
				else
				{
					if(template == null)
					{
						ShipTemplate created = new ShipTemplate();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						template = created;
					}
					template.cost = reader.ReadUInt32();
				}
			}
			else
			{
				if(template == null)
				{
					ShipTemplate created = new ShipTemplate();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					template = created;
				}
				template.id = reader.ReadUInt32();
			}
		// A ShipTemplate that has no fields is returned as a new default instance instead of null.
		if(template == null)
		{
			ShipTemplate created = new ShipTemplate();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			template = created;
		}
		return template;
	}
    
	/// <summary>
	/// Writes the MonsterShip scalars in ascending field order, all unconditionally. Float values
	/// use Fixed32, unsigned and boolean values use plain varints, and the two signed counts use
	/// WriteInt32.
	/// </summary>
	private static void Write(ShipTemplate.MonsterShip monsterShip, ProtoBuf.ProtoWriter writer)
	{
		if(monsterShip.GetType() != typeof(ShipTemplate.MonsterShip))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ShipTemplate.MonsterShip), monsterShip.GetType());
		float randMoveSpeed = monsterShip.rand_move_speed;
		// Field 1 with Fixed32 gives the header (1 << 3) | 5 = 13, followed by four bytes for the
		// float.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(randMoveSpeed, writer);
		uint initMoveState = monsterShip.init_move_state;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(initMoveState, writer);
		bool canPursue = monsterShip.can_pursue;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(canPursue, writer);
		uint pursueDistance = monsterShip.pursue_distance;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(pursueDistance, writer);
		float pursueFollowDistance = monsterShip.pursue_follow_distance;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(pursueFollowDistance, writer);
		uint minRandomTurnSec = monsterShip.min_random_turn_sec;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(minRandomTurnSec, writer);
		uint maxRandomTurnSec = monsterShip.max_random_turn_sec;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(maxRandomTurnSec, writer);
		float randomTurnToFleetProbability = monsterShip.random_turn_to_fleet_probability;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(randomTurnToFleetProbability, writer);
		uint minPursueTurnSec = monsterShip.min_pursue_turn_sec;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(minPursueTurnSec, writer);
		uint maxPursueTurnSec = monsterShip.max_pursue_turn_sec;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(maxPursueTurnSec, writer);
		float pursueTurnToFleetProbability = monsterShip.pursue_turn_to_fleet_probability;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(pursueTurnToFleetProbability, writer);
		float enrageBloodPercent = monsterShip.enrage_blood_percent;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(enrageBloodPercent, writer);
		uint enrageSkillId = monsterShip.enrage_skill_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(enrageSkillId, writer);
		// hit_monster is signed. WriteInt32 writes a negative value as a sign-extended varint, so
		// -1 takes ten bytes while small positive values take one.
		int hitMonster = monsterShip.hit_monster;
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(hitMonster, writer);
		int killMonster = monsterShip.kill_monster;
		ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(killMonster, writer);
		// Field 17 and above need two-byte headers. For example, (17 << 3) | 0 = 136 is above 127.
		uint combineCost = monsterShip.combine_cost;
		ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(combineCost, writer);
		uint firstGetFromBattleType = monsterShip.first_get_from_battle_type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(firstGetFromBattleType, writer);
		uint firstGetFromBattleId = monsterShip.first_get_from_battle_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(firstGetFromBattleId, writer);
		// Extension data is appended last so fields that a newer reader stored are kept when the
		// object is written again.
		ProtoBuf.ProtoWriter.AppendExtensionData(monsterShip, writer);
	}
}
