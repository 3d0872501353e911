/*
 * Serializes and deserializes several protocol-buffer message and enum types using protobuf-net's
 * ProtoReader and ProtoWriter, through static Read and Write overloads chosen by the type of their
 * first argument. Message readers loop over field headers, create the target object on its first
 * field, and send each known field number to one member. Unknown fields are kept as extension
 * data, which the matching writer appends after the known fields. Writers reject subclasses, skip
 * fields still at zero, null or empty, and wrap nested messages in sub-item tokens before calling
 * the nested type's own overload. Enum overloads map enum members to fixed integer codes and back,
 * and reject any other value through the library's enum exception.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using Protocol;
public sealed partial class NorveLor : TypeModel
{
	/// <summary>
	/// Fills a ScoreDetail from the reader, or builds a new one when instance is null, and returns
	/// it. The nested tests peel off field numbers from 1 outward, so the innermost else near the
	/// end handles field 1 (play_second). Fields 6 to 9 are repeated sub-messages, field 2 is an
	/// enum, field 18 is a float, and the remaining numbered fields are 32-bit integers.
	/// </summary>
	private static ScoreDetail Read(ScoreDetail instance, ProtoReader source)
	{
		// Declared outside the loop, so a second field 2 overwrites the status decoded from the
		// first one.
		GameProgressStatusType gameProgressStatusType = default(GameProgressStatusType);
		int num;
		// ReadFieldHeader returns zero or less once the current message or stream ends, which ends
		// the loop; fields may arrive in any order.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2;
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (num != 10)
												{
													if (num != 11)
													{
														if (num != 12)
														{
															if (num != 13)
															{
																if (num != 14)
																{
																	if (num != 15)
																	{
																		if (num != 16)
																		{
																			if (num != 17)
																			{
																				if (num != 18)
																				{
																					// Any field number outside 1 to 18 lands here. The
																					// object is still created first, because the unknown
																					// data has to be attached to an instance.
																					if (instance == null)
																					{
																						instance = new ScoreDetail();
																						// NoteObject registers the new object with the
																						// reader's reference tracking before any of its
																						// fields are filled.
																						ProtoReader.NoteObject(instance, source);
																					}
																					// Stores the raw unknown field on the instance so a
																					// later write can emit it again unchanged.
																					source.AppendExtensionData(instance);
																				}
																				else
																				{
																					if (instance == null)
																					{
																						instance = new ScoreDetail();
																						ProtoReader.NoteObject(instance, source);
																					}
																					// Field 18 is read as a 32-bit float, unlike the
																					// integer fields around it.
																					instance.max_agility = source.ReadSingle();
																				}
																			}
																			else
																			{
																				if (instance == null)
																				{
																					instance = new ScoreDetail();
																					ProtoReader.NoteObject(instance, source);
																				}
																				num2 = source.ReadInt32();
																				instance.max_hp = num2;
																			}
																		}
																		else
																		{
																			if (instance == null)
																			{
																				instance = new ScoreDetail();
																				ProtoReader.NoteObject(instance, source);
																			}
																			num2 = source.ReadInt32();
																			instance.max_atk = num2;
																		}
																	}
																	else
																	{
																		if (instance == null)
																		{
																			instance = new ScoreDetail();
																			ProtoReader.NoteObject(instance, source);
																		}
																		num2 = source.ReadInt32();
																		instance.max_level = num2;
																	}
																}
																else
																{
																	if (instance == null)
																	{
																		instance = new ScoreDetail();
																		ProtoReader.NoteObject(instance, source);
																	}
																	num2 = source.ReadInt32();
																	instance.rescue_coffin_count = num2;
																}
															}
															else
															{
																if (instance == null)
																{
																	instance = new ScoreDetail();
																	ProtoReader.NoteObject(instance, source);
																}
																num2 = source.ReadInt32();
																instance.gain_gold = num2;
															}
														}
														else
														{
															if (instance == null)
															{
																instance = new ScoreDetail();
																ProtoReader.NoteObject(instance, source);
															}
															num2 = source.ReadInt32();
															instance.stage_count = num2;
														}
													}
													else
													{
														if (instance == null)
														{
															instance = new ScoreDetail();
															ProtoReader.NoteObject(instance, source);
														}
														num2 = source.ReadInt32();
														instance.death_count = num2;
													}
												}
												else
												{
													if (instance == null)
													{
														instance = new ScoreDetail();
														ProtoReader.NoteObject(instance, source);
													}
													num2 = source.ReadInt32();
													instance.continue_count = num2;
												}
											}
											else
											{
												if (instance == null)
												{
													instance = new ScoreDetail();
													ProtoReader.NoteObject(instance, source);
												}
												// Field 9 is repeated. It starts from the instance's
												// existing spell_data, or from a fresh list when
												// that member is null.
												List<SpellData> spellList = instance.spell_data;
												if (spellList == null)
												{
													spellList = new List<SpellData>();
												}
												// Saves the current field number so the loop below
												// consumes only consecutive entries that carry that
												// same number.
												int fieldNumber = source.FieldNumber;
												do
												{
													// Each element is a length-delimited sub-message.
													// StartSubItem limits reading to its bytes, and
													// EndSubItem checks that they were all used.
													SubItemToken spellToken = ProtoReader.StartSubItem(source);
													// Passing null makes the SpellData reader build a
													// new object for each element.
													SpellData spellItem = Read((SpellData)null, source);
													ProtoReader.EndSubItem(spellToken, source);
													spellList.Add(spellItem);
												}
												while (source.TryReadFieldHeader(fieldNumber));
											}
										}
										else
										{
											if (instance == null)
											{
												instance = new ScoreDetail();
												ProtoReader.NoteObject(instance, source);
											}
											// Field 8 follows the same repeated-element pattern as
											// field 9, but with ItemInfo elements and the
											// trash_item_info list.
											List<ItemInfo> trashList = instance.trash_item_info;
											if (trashList == null)
											{
												trashList = new List<ItemInfo>();
											}
											int fieldNumber2 = source.FieldNumber;
											do
											{
												SubItemToken trashToken = ProtoReader.StartSubItem(source);
												ItemInfo trashItem = Read((ItemInfo)null, source);
												ProtoReader.EndSubItem(trashToken, source);
												trashList.Add(trashItem);
											}
											while (source.TryReadFieldHeader(fieldNumber2));
										}
									}
									else
									{
										if (instance == null)
										{
											instance = new ScoreDetail();
											ProtoReader.NoteObject(instance, source);
										}
										// Field 7 repeats the ItemInfo pattern for get_item_info.
										List<ItemInfo> getList = instance.get_item_info;
										if (getList == null)
										{
											getList = new List<ItemInfo>();
										}
										int fieldNumber3 = source.FieldNumber;
										do
										{
											SubItemToken getToken = ProtoReader.StartSubItem(source);
											ItemInfo getItem = Read((ItemInfo)null, source);
											ProtoReader.EndSubItem(getToken, source);
											getList.Add(getItem);
										}
										while (source.TryReadFieldHeader(fieldNumber3));
									}
								}
								else
								{
									if (instance == null)
									{
										instance = new ScoreDetail();
										ProtoReader.NoteObject(instance, source);
									}
									// Field 6 repeats the ItemInfo pattern for use_item_info.
									List<ItemInfo> useList = instance.use_item_info;
									if (useList == null)
									{
										useList = new List<ItemInfo>();
									}
									int fieldNumber4 = source.FieldNumber;
									do
									{
										SubItemToken useToken = ProtoReader.StartSubItem(source);
										ItemInfo useItem = Read((ItemInfo)null, source);
										ProtoReader.EndSubItem(useToken, source);
										useList.Add(useItem);
									}
									while (source.TryReadFieldHeader(fieldNumber4));
								}
							}
							else
							{
								if (instance == null)
								{
									instance = new ScoreDetail();
									ProtoReader.NoteObject(instance, source);
								}
								num2 = source.ReadInt32();
								instance.warp_floor_id = num2;
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new ScoreDetail();
								ProtoReader.NoteObject(instance, source);
							}
							num2 = source.ReadInt32();
							instance.floor_type = num2;
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new ScoreDetail();
							ProtoReader.NoteObject(instance, source);
						}
						num2 = source.ReadInt32();
						instance.billing_value = num2;
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new ScoreDetail();
						ProtoReader.NoteObject(instance, source);
					}
					num2 = source.ReadInt32();
					// Field 2 carries GameProgressStatusType as its integer code; codes 0 to 10
					// map one-to-one onto the members in order, for example 4 becomes DEATH_END.
					switch (num2)
					{
					case 0:
						gameProgressStatusType = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_NONE;
						break;
					case 1:
						gameProgressStatusType = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_FORCE_END;
						break;
					case 2:
						gameProgressStatusType = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_END;
						break;
					case 3:
						gameProgressStatusType = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RETIRE_END;
						break;
					case 4:
						gameProgressStatusType = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_DEATH_END;
						break;
					case 5:
						gameProgressStatusType = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_NORMAL_MOVE;
						break;
					case 6:
						gameProgressStatusType = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_WARP_MOVE;
						break;
					case 7:
						gameProgressStatusType = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_PAY_MOVE;
						break;
					case 8:
						gameProgressStatusType = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RESTART_END;
						break;
					case 9:
						gameProgressStatusType = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART;
						break;
					case 10:
						gameProgressStatusType = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART_TOO_OLD;
						break;
					default:
						// Codes outside 0 to 10 go to the library's enum exception helper, which
						// reports the type and the raw value.
						source.ThrowEnumException(typeof(GameProgressStatusType), num2);
						break;
					}
					instance.game_status = gameProgressStatusType;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new ScoreDetail();
					ProtoReader.NoteObject(instance, source);
				}
				num2 = source.ReadInt32();
				instance.play_second = num2;
			}
		}
		// When the stream holds no fields at all, the loop never runs, so this still returns a
		// default ScoreDetail rather than null.
		if (instance == null)
		{
			instance = new ScoreDetail();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a SelectDeckType as field 1 with a varint code. Unlike the message writers, it emits
	/// the header even for the zero code, so NONE is written as code 0.
	/// </summary>
	private static void Write(SelectDeckType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Codes are fixed per member (NONE 0, ALL 1, DECK_INDEX 2, MAIN 3) and match the Read
		// overload below, so both must change together.
		switch (value)
		{
		case SelectDeckType.SELECT_DECK_TYPE_NONE:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case SelectDeckType.SELECT_DECK_TYPE_ALL:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case SelectDeckType.SELECT_DECK_TYPE_DECK_INDEX:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case SelectDeckType.SELECT_DECK_TYPE_MAIN:
			ProtoWriter.WriteInt32(3, dest);
			break;
		default:
			// Any value that is not one of the four declared members is passed to the writer's
			// enum exception helper, so no undefined code is encoded.
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Decodes a SelectDeckType from the next varint. The first parameter only selects this
	/// overload, and its value is ignored.
	/// </summary>
	private static SelectDeckType Read(SelectDeckType _, ProtoReader source)
	{
		SelectDeckType result = default(SelectDeckType);
		int rawValue = source.ReadInt32();
		switch (rawValue)
		{
		case 0:
			result = SelectDeckType.SELECT_DECK_TYPE_NONE;
			break;
		case 1:
			result = SelectDeckType.SELECT_DECK_TYPE_ALL;
			break;
		case 2:
			result = SelectDeckType.SELECT_DECK_TYPE_DECK_INDEX;
			break;
		case 3:
			result = SelectDeckType.SELECT_DECK_TYPE_MAIN;
			break;
		default:
			// An unknown code, such as 7, goes to the enum exception helper and is not returned as
			// a raw cast.
			source.ThrowEnumException(typeof(SelectDeckType), rawValue);
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes a SequenceData as up to two varint fields followed by any preserved unknown fields.
	/// </summary>
	private static void Write(SequenceData instance, ProtoWriter dest)
	{
		// Only the exact SequenceData type is accepted. A derived instance is rejected, because
		// its extra members would be lost silently.
		if ((object)instance.GetType() != typeof(SequenceData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SequenceData), instance.GetType());
		}
		int sequenceId = instance.sequence_id;
		// Zero is the default, so zero is omitted; a reader that gets no field 1 leaves
		// sequence_id at 0, which round-trips to the same value.
		if (sequenceId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(sequenceId, dest);
		}
		int phaseId = instance.phase_id;
		if (phaseId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(phaseId, dest);
		}
		// Re-emits the unknown fields that the Read overload stored on this instance, so data from
		// newer senders passes through.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads field 1 into sequence_id and field 2 into phase_id, with the same lazy creation and
	/// extension-data handling as the other readers.
	/// </summary>
	private static SequenceData Read(SequenceData instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num2;
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (instance == null)
					{
						instance = new SequenceData();
						ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new SequenceData();
						ProtoReader.NoteObject(instance, source);
					}
					num2 = source.ReadInt32();
					instance.phase_id = num2;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new SequenceData();
					ProtoReader.NoteObject(instance, source);
				}
				num2 = source.ReadInt32();
				instance.sequence_id = num2;
			}
		}
		if (instance == null)
		{
			instance = new SequenceData();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a SessionInfo: fields 1, 2, 4 and 6 as varints, field 3 as a length-delimited string,
	/// and field 5 as a nested S2C_Header message.
	/// </summary>
	private static void Write(SessionInfo instance, ProtoWriter dest)
	{
		if ((object)instance.GetType() != typeof(SessionInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SessionInfo), instance.GetType());
		}
		ulong userId = instance.user_id;
		// user_id is unsigned 64-bit and is written with WriteUInt64; reading it as a signed int
		// would change large ids.
		if (userId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(userId, dest);
		}
		int requestId = instance.request_id;
		if (requestId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(requestId, dest);
		}
		string authTicket = instance.authTicket;
		// Both null and the empty string count as unset, so an empty value is never put on the
		// wire and reads back as the member's default.
		if (authTicket != null && !(authTicket == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(authTicket, dest);
		}
		int serverId = instance.server_id;
		if (serverId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(serverId, dest);
		}
		S2C_Header header = instance.header;
		if (header != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			// StartSubItem reserves the length prefix for the nested message, and EndSubItem fills
			// it in once the header's own Write has run.
			SubItemToken token = ProtoWriter.StartSubItem(header, dest);
			Write(header, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int mVersion = instance.m_version;
		if (mVersion != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(mVersion, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a SessionInfo. Field 5 is merged into any header the instance already has, rather than
	/// always replacing it.
	/// </summary>
	private static SessionInfo Read(SessionInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			ulong num2;
			if (fieldNumber != 1)
			{
				int num3;
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (instance == null)
									{
										instance = new SessionInfo();
										ProtoReader.NoteObject(instance, source);
									}
									source.AppendExtensionData(instance);
								}
								else
								{
									if (instance == null)
									{
										instance = new SessionInfo();
										ProtoReader.NoteObject(instance, source);
									}
									num3 = source.ReadInt32();
									instance.m_version = num3;
								}
							}
							else
							{
								if (instance == null)
								{
									instance = new SessionInfo();
									ProtoReader.NoteObject(instance, source);
								}
								SubItemToken token = ProtoReader.StartSubItem(source);
								// Passing the existing header lets the nested reader add the
								// incoming fields onto it. When that header is null, the nested
								// reader builds a new one.
								S2C_Header s2C_Header = Read(instance.header, source);
								ProtoReader.EndSubItem(token, source);
								// The result is assigned only when non-null, so an existing header
								// is never cleared.
								if (s2C_Header != null)
								{
									instance.header = s2C_Header;
								}
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new SessionInfo();
								ProtoReader.NoteObject(instance, source);
							}
							num3 = source.ReadInt32();
							instance.server_id = num3;
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new SessionInfo();
							ProtoReader.NoteObject(instance, source);
						}
						// Field 3 is read as a string and stored only when the reader returns a
						// non-null value.
						string text = source.ReadString();
						if (text != null)
						{
							instance.authTicket = text;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new SessionInfo();
						ProtoReader.NoteObject(instance, source);
					}
					num3 = source.ReadInt32();
					instance.request_id = num3;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new SessionInfo();
					ProtoReader.NoteObject(instance, source);
				}
				// Field 1 is decoded as an unsigned 64-bit value to match WriteUInt64 in the
				// writer.
				num2 = source.ReadUInt64();
				instance.user_id = num2;
			}
		}
		if (instance == null)
		{
			instance = new SessionInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a ShopItemData: integer fields 1 and 3 to 6 as varints when non-zero, and item_info
	/// as nested field 2 when present.
	/// </summary>
	private static void Write(ShopItemData instance, ProtoWriter dest)
	{
		if ((object)instance.GetType() != typeof(ShopItemData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ShopItemData), instance.GetType());
		}
		int shopListId = instance.shop_list_id;
		if (shopListId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(shopListId, dest);
		}
		// The nested ItemInfo is framed by sub-item tokens, so its length is known before its
		// fields are written.
		ItemInfo item_info = instance.item_info;
		if (item_info != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item_info, dest);
			Write(item_info, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int goldSaleValue = instance.gold_sale_value;
		if (goldSaleValue != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(goldSaleValue, dest);
		}
		int gemSaleValue = instance.gem_sale_value;
		if (gemSaleValue != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(gemSaleValue, dest);
		}
		int deliveryCount = instance.delivery_count;
		if (deliveryCount != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(deliveryCount, dest);
		}
		// sale_limit_date is stored and sent as a plain 32-bit integer, and no conversion is
		// applied here.
		int saleLimitDate = instance.sale_limit_date;
		if (saleLimitDate != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(saleLimitDate, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a ShopItemData. Field 2 merges into the existing item_info, and fields 1 and 3 to 6
	/// are assigned directly.
	/// </summary>
	private static ShopItemData Read(ShopItemData instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num2;
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (instance == null)
									{
										instance = new ShopItemData();
										ProtoReader.NoteObject(instance, source);
									}
									source.AppendExtensionData(instance);
								}
								else
								{
									if (instance == null)
									{
										instance = new ShopItemData();
										ProtoReader.NoteObject(instance, source);
									}
									num2 = source.ReadInt32();
									instance.sale_limit_date = num2;
								}
							}
							else
							{
								if (instance == null)
								{
									instance = new ShopItemData();
									ProtoReader.NoteObject(instance, source);
								}
								num2 = source.ReadInt32();
								instance.delivery_count = num2;
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new ShopItemData();
								ProtoReader.NoteObject(instance, source);
							}
							num2 = source.ReadInt32();
							instance.gem_sale_value = num2;
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new ShopItemData();
							ProtoReader.NoteObject(instance, source);
						}
						num2 = source.ReadInt32();
						instance.gold_sale_value = num2;
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new ShopItemData();
						ProtoReader.NoteObject(instance, source);
					}
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing the current item_info lets repeated occurrences of field 2 build up
					// one object instead of the last one replacing the others.
					ItemInfo itemInfo = Read(instance.item_info, source);
					ProtoReader.EndSubItem(token, source);
					if (itemInfo != null)
					{
						instance.item_info = itemInfo;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new ShopItemData();
					ProtoReader.NoteObject(instance, source);
				}
				num2 = source.ReadInt32();
				instance.shop_list_id = num2;
			}
		}
		if (instance == null)
		{
			instance = new ShopItemData();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a SpellData: buy_spell_type as field 1, then count and gem as fields 2 and 3, each
	/// only when non-zero.
	/// </summary>
	private static void Write(SpellData instance, ProtoWriter dest)
	{
		if ((object)instance.GetType() != typeof(SpellData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SpellData), instance.GetType());
		}
		BuySpellType buy_spell_type = instance.buy_spell_type;
		// A buy_spell_type of zero is treated as unset and no header is written for it, so an
		// absent field 1 reads back as the zero member.
		if (buy_spell_type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// Codes match the SpellData reader: NONE 0, RECOVER 1, ESCAPE 2, DESTORY 3.
			switch (buy_spell_type)
			{
			case BuySpellType.BUY_SPELL_TYPE_NONE:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case BuySpellType.BUY_SPELL_TYPE_RECOVER:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case BuySpellType.BUY_SPELL_TYPE_ESCAPE:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case BuySpellType.BUY_SPELL_TYPE_DESTORY:
				ProtoWriter.WriteInt32(3, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, buy_spell_type);
				break;
			}
		}
		int count = instance.count;
		if (count != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(count, dest);
		}
		int gem = instance.gem;
		if (gem != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(gem, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a SpellData. Within the ScoreDetail reader this is called with null for every element
	/// of the repeated spell list.
	/// </summary>
	private static SpellData Read(SpellData instance, ProtoReader source)
	{
		// Holds the decoded enum outside the loop, and is assigned to the instance only after its
		// code passes the switch.
		BuySpellType buy_spell_type = default(BuySpellType);
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num2;
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (instance == null)
						{
							instance = new SpellData();
							ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new SpellData();
							ProtoReader.NoteObject(instance, source);
						}
						num2 = source.ReadInt32();
						instance.gem = num2;
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new SpellData();
						ProtoReader.NoteObject(instance, source);
					}
					num2 = source.ReadInt32();
					instance.count = num2;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new SpellData();
					ProtoReader.NoteObject(instance, source);
				}
				num2 = source.ReadInt32();
				switch (num2)
				{
				case 0:
					buy_spell_type = BuySpellType.BUY_SPELL_TYPE_NONE;
					break;
				case 1:
					buy_spell_type = BuySpellType.BUY_SPELL_TYPE_RECOVER;
					break;
				case 2:
					buy_spell_type = BuySpellType.BUY_SPELL_TYPE_ESCAPE;
					break;
				case 3:
					buy_spell_type = BuySpellType.BUY_SPELL_TYPE_DESTORY;
					break;
				default:
					// A code outside 0 to 3 goes to the enum exception helper instead of being
					// stored.
					source.ThrowEnumException(typeof(BuySpellType), num2);
					break;
				}
				instance.buy_spell_type = buy_spell_type;
			}
		}
		if (instance == null)
		{
			instance = new SpellData();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a StageBonusType as field 1 with a varint code, including code 0 for NONE. The codes
	/// run 0 to 5 in member order, for example LUCK_MAX is written as 5.
	/// </summary>
	private static void Write(StageBonusType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case StageBonusType.STAGE_BONUS_TYPE_NONE:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case StageBonusType.STAGE_BONUS_TYPE_CHAIN:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case StageBonusType.STAGE_BONUS_TYPE_SPEED:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case StageBonusType.STAGE_BONUS_TYPE_CONTINUE:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case StageBonusType.STAGE_BONUS_TYPE_LUCK:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case StageBonusType.STAGE_BONUS_TYPE_LUCK_MAX:
			ProtoWriter.WriteInt32(5, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Decodes a StageBonusType from the next varint with the same 0 to 5 table as the writer
	/// above. For example, 2 becomes SPEED and 6 goes to the enum exception helper.
	/// </summary>
	private static StageBonusType Read(StageBonusType _, ProtoReader source)
	{
		StageBonusType result = default(StageBonusType);
		int rawValue = source.ReadInt32();
		switch (rawValue)
		{
		case 0:
			result = StageBonusType.STAGE_BONUS_TYPE_NONE;
			break;
		case 1:
			result = StageBonusType.STAGE_BONUS_TYPE_CHAIN;
			break;
		case 2:
			result = StageBonusType.STAGE_BONUS_TYPE_SPEED;
			break;
		case 3:
			result = StageBonusType.STAGE_BONUS_TYPE_CONTINUE;
			break;
		case 4:
			result = StageBonusType.STAGE_BONUS_TYPE_LUCK;
			break;
		case 5:
			result = StageBonusType.STAGE_BONUS_TYPE_LUCK_MAX;
			break;
		default:
			source.ThrowEnumException(typeof(StageBonusType), rawValue);
			break;
		}
		return result;
	}
}
