/*
 * Converts client-to-server stage, raid, ability and chapter messages between objects and the
 * protobuf wire format, as hand-unrolled protobuf-net serializers in the partial NorveLor type
 * model. Each Write method emits fields in ascending field-number order and skips default values.
 * Each Read method walks field headers until the reader reports the end, creating the target
 * object lazily and merging into it. Enum values are translated through explicit number tables in
 * both directions, and nested messages are bracketed by StartSubItem/EndSubItem tokens.
 * Unrecognized fields are kept as extension data on the object, and Write appends that data again
 * at the end.
 */
using ProtoBuf;
using Protocol;
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class NorveLor : TypeModel
{
	/// <summary>
	/// Decodes a raid stage result into the given instance, or into a new one when it is null, and
	/// returns it; fields 1 to 5 and 7 to 13 are mapped by number, and any other field number goes
	/// to extension data.
	/// </summary>
	private static Protocol.C2S_SetRaidStageResult Read(Protocol.C2S_SetRaidStageResult instance, ProtoReader source)
	{
		// Declared outside the loop and assigned only in the field-9 branch; the value is copied
		// to the instance straight after each decode, so no state leaks between fields.
		GameEndStatusType gameEndStatusType = default(GameEndStatusType);
		int field;
		// ReadFieldHeader yields 0 at the end of the message or current sub-item, which ends the
		// loop; fields can arrive in any order, and a scalar field seen twice keeps its last
		// value.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								switch (field)
								{
								case 7:
									// Every branch creates the object on first use and registers
									// it with the reader through NoteObject before filling it, so
									// a caller-supplied instance is merged into and never
									// replaced.
									if (instance == null)
									{
										instance = new Protocol.C2S_SetRaidStageResult();
										ProtoReader.NoteObject(instance, source);
									}
									instance.total_damage = source.ReadInt32();
									continue;
								case 8:
									if (instance == null)
									{
										instance = new Protocol.C2S_SetRaidStageResult();
										ProtoReader.NoteObject(instance, source);
									}
									instance.kill_count = source.ReadInt32();
									continue;
								case 9:
								{
									if (instance == null)
									{
										instance = new Protocol.C2S_SetRaidStageResult();
										ProtoReader.NoteObject(instance, source);
									}
									// Wire numbers map as 0 NONE, 1 WIN, 2 RETIRE, 3 LOSE_HP, 4
									// LOSE_TURN; for example, a raw 3 becomes
									// GAME_END_STATUS_TYPE_LOSE_HP.
									int rawValue = source.ReadInt32();
									if (rawValue != 0)
									{
										if (rawValue != 1)
										{
											if (rawValue != 2)
											{
												if (rawValue != 3)
												{
													if (rawValue != 4)
													{
														// Any number outside 0 to 4 raises the reader's enum
														// exception, so decoding stops instead of storing an
														// undefined enum value.
														source.ThrowEnumException(typeof(GameEndStatusType), rawValue);
													}
													else
													{
														gameEndStatusType = GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_TURN;
													}
												}
												else
												{
													gameEndStatusType = GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_HP;
												}
											}
											else
											{
												gameEndStatusType = GameEndStatusType.GAME_END_STATUS_TYPE_RETIRE;
											}
										}
										else
										{
											gameEndStatusType = GameEndStatusType.GAME_END_STATUS_TYPE_WIN;
										}
									}
									else
									{
										gameEndStatusType = GameEndStatusType.GAME_END_STATUS_TYPE_NONE;
									}
									instance.game_end_status_type = gameEndStatusType;
									continue;
								}
								case 10:
									if (instance == null)
									{
										instance = new Protocol.C2S_SetRaidStageResult();
										ProtoReader.NoteObject(instance, source);
									}
									instance.first_sv_start_time = source.ReadInt32();
									continue;
								case 11:
									if (instance == null)
									{
										instance = new Protocol.C2S_SetRaidStageResult();
										ProtoReader.NoteObject(instance, source);
									}
									instance.total_play_count = source.ReadInt32();
									continue;
								case 12:
								{
									if (instance == null)
									{
										instance = new Protocol.C2S_SetRaidStageResult();
										ProtoReader.NoteObject(instance, source);
									}
									// Starts from the message's current deck list, or a new empty
									// list when it has none, and appends one element per
									// consecutive field-12 entry.
									List<Protocol.DeckMonsterResultData> deckList = instance.deck_monster_result_data;
									if (deckList == null)
									{
										deckList = new List<Protocol.DeckMonsterResultData>();
									}
									// The field number is captured so TryReadFieldHeader below
									// only consumes a following header if it is field 12 again.
									int fieldNumber = source.FieldNumber;
									do
									{
										List<Protocol.DeckMonsterResultData> targetList = deckList;
										// StartSubItem reads the length prefix and limits the
										// reader to that element; the same token must be handed to
										// EndSubItem, which checks the element was fully consumed.
										SubItemToken token = ProtoReader.StartSubItem(source);
										// Passing null makes each list element a fresh object, not
										// a merge into an earlier one.
										Protocol.DeckMonsterResultData deckItem = NorveLor.Read((Protocol.DeckMonsterResultData)null, source);
										ProtoReader.EndSubItem(token, source);
										targetList.Add(deckItem);
									}
									while (source.TryReadFieldHeader(fieldNumber));
									continue;
								}
								case 13:
								{
									if (instance == null)
									{
										instance = new Protocol.C2S_SetRaidStageResult();
										ProtoReader.NoteObject(instance, source);
									}
									// The existing floor_result is passed in so a second field-13
									// entry merges into it; the property is set only when the
									// nested Read returns an object.
									Protocol.FloorResult existingFloorResult = instance.floor_result;
									SubItemToken token = ProtoReader.StartSubItem(source);
									Protocol.FloorResult floorResult = NorveLor.Read(existingFloorResult, source);
									ProtoReader.EndSubItem(token, source);
									Protocol.FloorResult floor_result = floorResult;
									if (floor_result != null)
									{
										instance.floor_result = floor_result;
									}
									continue;
								}
								}
								// Field numbers with no branch here, 6 among them, are stored as
								// extension data on the instance so Write can emit them again.
								if (instance == null)
								{
									instance = new Protocol.C2S_SetRaidStageResult();
									ProtoReader.NoteObject(instance, source);
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									instance = new Protocol.C2S_SetRaidStageResult();
									ProtoReader.NoteObject(instance, source);
								}
								instance.raid_index = source.ReadInt32();
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new Protocol.C2S_SetRaidStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							instance.raid_id = source.ReadInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new Protocol.C2S_SetRaidStageResult();
							ProtoReader.NoteObject(instance, source);
						}
						// raid_host_id is the only 64-bit field in this message and must be read
						// with ReadInt64 to match its writer.
						instance.raid_host_id = source.ReadInt64();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new Protocol.C2S_SetRaidStageResult();
						ProtoReader.NoteObject(instance, source);
					}
					instance.stage_id = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new Protocol.C2S_SetRaidStageResult();
					ProtoReader.NoteObject(instance, source);
				}
				instance.map_id = source.ReadInt32();
			}
		}
		// An empty input still yields a new default instance, never null.
		if (instance == null)
		{
			instance = new Protocol.C2S_SetRaidStageResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Encodes a stage result as fields 1 to 14 in ascending order, omitting zero numbers, null
	/// messages and lists, and a NONE end status, then appends any stored extension data.
	/// </summary>
	private static void Write(Protocol.C2S_SetStageResult obj, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived instance throws because this serializer knows
		// only the base fields.
		if (obj.GetType() != typeof(Protocol.C2S_SetStageResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_SetStageResult), obj.GetType());
		}
		// One local is reused for every int32 field; a zero is skipped, so map_id 0 writes nothing
		// and the reader keeps its default 0, while map_id 3 writes header byte 0x08 (field 1,
		// varint) then 3.
		int value = obj.map_id;
		if (value != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		value = obj.stage_id;
		if (value != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		value = obj.current_floor_id;
		if (value != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		GameEndStatusType gameEndStatusType = obj.game_end_status_type;
		// NONE is the enum's zero value and is omitted like other defaults; a reader that sees no
		// field 4 leaves the status at its default.
		if (gameEndStatusType != GameEndStatusType.GAME_END_STATUS_TYPE_NONE)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			GameEndStatusType status = gameEndStatusType;
			if (status == GameEndStatusType.GAME_END_STATUS_TYPE_NONE)
			{
				ProtoWriter.WriteInt32(0, dest);
			}
			else if (status == GameEndStatusType.GAME_END_STATUS_TYPE_WIN)
			{
				ProtoWriter.WriteInt32(1, dest);
			}
			else if (status == GameEndStatusType.GAME_END_STATUS_TYPE_RETIRE)
			{
				ProtoWriter.WriteInt32(2, dest);
			}
			else if (status == GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_HP)
			{
				ProtoWriter.WriteInt32(3, dest);
			}
			else
			{
				// Any enum value outside the five named members throws through the writer's enum
				// exception before a number is written.
				if (status != GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_TURN)
				{
					ProtoWriter.ThrowEnumException(dest, gameEndStatusType);
				}
				ProtoWriter.WriteInt32(4, dest);
			}
		}
		value = obj.event_dungeon_id;
		if (value != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		value = obj.first_sv_start_time;
		if (value != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		value = obj.total_play_count;
		if (value != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		// Each list element gets its own field-8 header, unpacked; a null or empty list writes
		// nothing.
		List<Protocol.DeckMonsterResultData> deck_monster_result_data = obj.deck_monster_result_data;
		if (deck_monster_result_data != null)
		{
			foreach (Protocol.DeckMonsterResultData deckItem in deck_monster_result_data)
			{
				// WireType.String marks a length-delimited entry; StartSubItem and EndSubItem must
				// wrap the nested Write so the element's length prefix is filled in.
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(deckItem, dest);
				NorveLor.Write(deckItem, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<Protocol.FloorResult> floor_result = obj.floor_result;
		if (floor_result != null)
		{
			foreach (Protocol.FloorResult floorItem in floor_result)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(floorItem, dest);
				NorveLor.Write(floorItem, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// faild_data is a single nested message written as field 10 only when present.
		Protocol.FailedData faild_data = obj.faild_data;
		if (faild_data != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(faild_data, dest);
			NorveLor.Write(faild_data, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		value = obj.gain_gold_stage;
		if (value != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		// Ranks are written one header per element rather than as a packed block; numbers run NONE
		// 0, F 1, E 2, D 3, C 4, B 5, A 6, S 7, SS 8, SSS 9, so rank B writes 5.
		List<Protocol.StageEvaluateRankType> stage_evaluate_rank_type_list = obj.stage_evaluate_rank_type_list;
		if (stage_evaluate_rank_type_list != null)
		{
			foreach (Protocol.StageEvaluateRankType rank in stage_evaluate_rank_type_list)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
				Protocol.StageEvaluateRankType stageEvaluateRankType = rank;
				if (stageEvaluateRankType == Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_NONE)
				{
					ProtoWriter.WriteInt32(0, dest);
				}
				else if (stageEvaluateRankType == Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_F)
				{
					ProtoWriter.WriteInt32(1, dest);
				}
				else if (stageEvaluateRankType == Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_E)
				{
					ProtoWriter.WriteInt32(2, dest);
				}
				else if (stageEvaluateRankType == Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_D)
				{
					ProtoWriter.WriteInt32(3, dest);
				}
				else if (stageEvaluateRankType == Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_C)
				{
					ProtoWriter.WriteInt32(4, dest);
				}
				else if (stageEvaluateRankType == Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_B)
				{
					ProtoWriter.WriteInt32(5, dest);
				}
				else if (stageEvaluateRankType == Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_A)
				{
					ProtoWriter.WriteInt32(6, dest);
				}
				else if (stageEvaluateRankType == Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_S)
				{
					ProtoWriter.WriteInt32(7, dest);
				}
				else if (stageEvaluateRankType == Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_SS)
				{
					ProtoWriter.WriteInt32(8, dest);
				}
				else if (stageEvaluateRankType == Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_SSS)
				{
					ProtoWriter.WriteInt32(9, dest);
				}
				else
				{
					// A rank outside the ten named members throws instead of writing a number.
					ProtoWriter.ThrowEnumException(dest, stageEvaluateRankType);
				}
			}
		}
		Protocol.RaidStageData raid_stage_data = obj.raid_stage_data;
		if (raid_stage_data != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(raid_stage_data, dest);
			NorveLor.Write(raid_stage_data, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		value = obj.max_chain_count;
		if (value != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		// Extension data captured during an earlier Read is written last, so fields this code does
		// not know still survive a read and write round trip.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Decodes a stage result into the given or a new instance, mirroring Write's field numbers 1
	/// to 14 and routing other numbers to extension data.
	/// </summary>
	private static Protocol.C2S_SetStageResult Read(Protocol.C2S_SetStageResult instance, ProtoReader source)
	{
		GameEndStatusType gameEndStatusType = default(GameEndStatusType);
		// Holds the rank decoded in the current field-12 iteration before it is appended to the
		// list.
		StageEvaluateRankType stageEvaluateRankType = default(StageEvaluateRankType);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						switch (field)
						{
						case 4:
						{
							if (instance == null)
							{
								instance = new Protocol.C2S_SetStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							int rawValue = source.ReadInt32();
							if (rawValue != 0)
							{
								if (rawValue != 1)
								{
									if (rawValue != 2)
									{
										if (rawValue != 3)
										{
											if (rawValue != 4)
											{
												source.ThrowEnumException(typeof(GameEndStatusType), rawValue);
											}
											else
											{
												gameEndStatusType = GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_TURN;
											}
										}
										else
										{
											gameEndStatusType = GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_HP;
										}
									}
									else
									{
										gameEndStatusType = GameEndStatusType.GAME_END_STATUS_TYPE_RETIRE;
									}
								}
								else
								{
									gameEndStatusType = GameEndStatusType.GAME_END_STATUS_TYPE_WIN;
								}
							}
							else
							{
								gameEndStatusType = GameEndStatusType.GAME_END_STATUS_TYPE_NONE;
							}
							instance.game_end_status_type = gameEndStatusType;
							continue;
						}
						case 5:
							if (instance == null)
							{
								instance = new Protocol.C2S_SetStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							instance.event_dungeon_id = source.ReadInt32();
							continue;
						case 6:
							if (instance == null)
							{
								instance = new Protocol.C2S_SetStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							instance.first_sv_start_time = source.ReadInt32();
							continue;
						case 7:
							if (instance == null)
							{
								instance = new Protocol.C2S_SetStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							instance.total_play_count = source.ReadInt32();
							continue;
						case 8:
						{
							if (instance == null)
							{
								instance = new Protocol.C2S_SetStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							// Starts from the message's current deck list, or a new empty list
							// when it has none, and reads every consecutive field-8 entry as a new
							// element.
							List<Protocol.DeckMonsterResultData> deckList = instance.deck_monster_result_data;
							if (deckList == null)
							{
								deckList = new List<Protocol.DeckMonsterResultData>();
							}
							int fieldNumber = source.FieldNumber;
							do
							{
								List<Protocol.DeckMonsterResultData> targetList = deckList;
								SubItemToken token = ProtoReader.StartSubItem(source);
								Protocol.DeckMonsterResultData deckItem = NorveLor.Read((Protocol.DeckMonsterResultData)null, source);
								ProtoReader.EndSubItem(token, source);
								targetList.Add(deckItem);
							}
							while (source.TryReadFieldHeader(fieldNumber));
							continue;
						}
						case 9:
						{
							if (instance == null)
							{
								instance = new Protocol.C2S_SetStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							// Same pattern as field 8: one new FloorResult per consecutive field-9
							// entry, each read inside its own sub-item token.
							List<Protocol.FloorResult> floorList = instance.floor_result;
							if (floorList == null)
							{
								floorList = new List<Protocol.FloorResult>();
							}
							int fieldNumber = source.FieldNumber;
							do
							{
								List<Protocol.FloorResult> targetList = floorList;
								SubItemToken token = ProtoReader.StartSubItem(source);
								Protocol.FloorResult floorItem = NorveLor.Read((Protocol.FloorResult)null, source);
								ProtoReader.EndSubItem(token, source);
								targetList.Add(floorItem);
							}
							while (source.TryReadFieldHeader(fieldNumber));
							continue;
						}
						case 10:
						{
							if (instance == null)
							{
								instance = new Protocol.C2S_SetStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							// Passing the existing faild_data lets a repeated field-10 entry merge
							// into it; the property changes only when the result is non-null.
							Protocol.FailedData existingFailedData = instance.faild_data;
							SubItemToken token = ProtoReader.StartSubItem(source);
							Protocol.FailedData failedData = NorveLor.Read(existingFailedData, source);
							ProtoReader.EndSubItem(token, source);
							Protocol.FailedData faild_data = failedData;
							if (faild_data != null)
							{
								instance.faild_data = faild_data;
							}
							continue;
						}
						case 11:
							if (instance == null)
							{
								instance = new Protocol.C2S_SetStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							instance.gain_gold_stage = source.ReadInt32();
							continue;
						case 12:
						{
							if (instance == null)
							{
								instance = new Protocol.C2S_SetStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							// Starts from the message's current rank list, or a new empty list
							// when it has none.
							List<Protocol.StageEvaluateRankType> rankList = instance.stage_evaluate_rank_type_list;
							if (rankList == null)
							{
								rankList = new List<Protocol.StageEvaluateRankType>();
							}
							// Ranks are accepted in both encodings: varint entries with one header
							// each, or a packed length-delimited block signalled by
							// WireType.String.
							if (source.WireType != WireType.String)
							{
								int fieldNumber = source.FieldNumber;
								do
								{
									List<Protocol.StageEvaluateRankType> targetList = rankList;
									// Same number table as Write; a raw 9 becomes SSS, and any
									// value above 9 or below 0 throws.
									int rawValue = source.ReadInt32();
									if (rawValue != 0)
									{
										if (rawValue != 1)
										{
											if (rawValue != 2)
											{
												if (rawValue != 3)
												{
													if (rawValue != 4)
													{
														if (rawValue != 5)
														{
															if (rawValue != 6)
															{
																if (rawValue != 7)
																{
																	if (rawValue != 8)
																	{
																		if (rawValue != 9)
																		{
																			source.ThrowEnumException(typeof(Protocol.StageEvaluateRankType), rawValue);
																		}
																		else
																		{
																			stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_SSS;
																		}
																	}
																	else
																	{
																		stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_SS;
																	}
																}
																else
																{
																	stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_S;
																}
															}
															else
															{
																stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_A;
															}
														}
														else
														{
															stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_B;
														}
													}
													else
													{
														stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_C;
													}
												}
												else
												{
													stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_D;
												}
											}
											else
											{
												stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_E;
											}
										}
										else
										{
											stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_F;
										}
									}
									else
									{
										stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_NONE;
									}
									targetList.Add(stageEvaluateRankType);
								}
								while (source.TryReadFieldHeader(fieldNumber));
							}
							else
							{
								// For a packed block the token limits reading to the block, and
								// HasSubValue keeps returning true until its bytes are used up;
								// for example, a block of bytes 1, 5 yields F then B.
								SubItemToken token = ProtoReader.StartSubItem(source);
								while (ProtoReader.HasSubValue(WireType.Variant, source))
								{
									List<Protocol.StageEvaluateRankType> targetList = rankList;
									int rawValue = source.ReadInt32();
									if (rawValue != 0)
									{
										if (rawValue != 1)
										{
											if (rawValue != 2)
											{
												if (rawValue != 3)
												{
													if (rawValue != 4)
													{
														if (rawValue != 5)
														{
															if (rawValue != 6)
															{
																if (rawValue != 7)
																{
																	if (rawValue != 8)
																	{
																		if (rawValue != 9)
																		{
																			source.ThrowEnumException(typeof(Protocol.StageEvaluateRankType), rawValue);
																		}
																		else
																		{
																			stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_SSS;
																		}
																	}
																	else
																	{
																		stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_SS;
																	}
																}
																else
																{
																	stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_S;
																}
															}
															else
															{
																stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_A;
															}
														}
														else
														{
															stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_B;
														}
													}
													else
													{
														stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_C;
													}
												}
												else
												{
													stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_D;
												}
											}
											else
											{
												stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_E;
											}
										}
										else
										{
											stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_F;
										}
									}
									else
									{
										stageEvaluateRankType = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_NONE;
									}
									targetList.Add(stageEvaluateRankType);
								}
								// Closing the token moves the reader past the packed block so the
								// outer loop resumes at the next header.
								ProtoReader.EndSubItem(token, source);
							}
							continue;
						}
						case 13:
						{
							if (instance == null)
							{
								instance = new Protocol.C2S_SetStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							// Existing raid_stage_data is merged into rather than replaced; a null
							// result leaves the property untouched.
							Protocol.RaidStageData existingRaidStageData = instance.raid_stage_data;
							SubItemToken token = ProtoReader.StartSubItem(source);
							Protocol.RaidStageData raidStageData = NorveLor.Read(existingRaidStageData, source);
							ProtoReader.EndSubItem(token, source);
							Protocol.RaidStageData raid_stage_data = raidStageData;
							if (raid_stage_data != null)
							{
								instance.raid_stage_data = raid_stage_data;
							}
							continue;
						}
						case 14:
						{
							if (instance == null)
							{
								instance = new Protocol.C2S_SetStageResult();
								ProtoReader.NoteObject(instance, source);
							}
							instance.max_chain_count = source.ReadInt32();
							continue;
						}
						}
						// Unknown field numbers are preserved as extension data for a later Write.
						if (instance == null)
						{
							instance = new Protocol.C2S_SetStageResult();
							ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new Protocol.C2S_SetStageResult();
							ProtoReader.NoteObject(instance, source);
						}
						instance.current_floor_id = source.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new Protocol.C2S_SetStageResult();
						ProtoReader.NoteObject(instance, source);
					}
					instance.stage_id = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new Protocol.C2S_SetStageResult();
					ProtoReader.NoteObject(instance, source);
				}
				instance.map_id = source.ReadInt32();
			}
		}
		// With no fields at all, a default instance is returned rather than null.
		if (instance == null)
		{
			instance = new Protocol.C2S_SetStageResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes the single overwrite flag as field 1 only when it is true; false is the default and
	/// produces no bytes besides any extension data.
	/// </summary>
	private static void Write(Protocol.C2S_SetUserAbility obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Protocol.C2S_SetUserAbility))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_SetUserAbility), obj.GetType());
		}
		bool overwrite = obj.overwrite;
		if (overwrite)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(overwrite, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads field 1 into overwrite and keeps every other field as extension data; an empty input
	/// yields an instance whose flag is false.
	/// </summary>
	private static Protocol.C2S_SetUserAbility Read(Protocol.C2S_SetUserAbility instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (instance == null)
				{
					instance = new Protocol.C2S_SetUserAbility();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					instance = new Protocol.C2S_SetUserAbility();
					ProtoReader.NoteObject(instance, source);
				}
				instance.overwrite = source.ReadBoolean();
			}
		}
		if (instance == null)
		{
			instance = new Protocol.C2S_SetUserAbility();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes user_id as a 64-bit varint field 1 and chapter_data as a length-delimited field 2,
	/// skipping a zero id and a null chapter.
	/// </summary>
	private static void Write(Protocol.C2S_SetUserChapterData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Protocol.C2S_SetUserChapterData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_SetUserChapterData), obj.GetType());
		}
		long userId = obj.user_id;
		// A zero id is treated as the default and omitted, so the reader leaves user_id at 0.
		if (userId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(userId, dest);
		}
		Protocol.ChapterData chapter_data = obj.chapter_data;
		if (chapter_data != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(chapter_data, dest);
			NorveLor.Write(chapter_data, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads user_id from field 1 and chapter_data from field 2, stores other fields as extension
	/// data, and returns the given or a newly created instance.
	/// </summary>
	private static Protocol.C2S_SetUserChapterData Read(Protocol.C2S_SetUserChapterData instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (instance == null)
					{
						instance = new Protocol.C2S_SetUserChapterData();
						ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new Protocol.C2S_SetUserChapterData();
						ProtoReader.NoteObject(instance, source);
					}
					// The current chapter_data is handed to the nested Read so repeated field-2
					// entries merge into one object instead of replacing it.
					Protocol.ChapterData existingChapterData = instance.chapter_data;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Protocol.ChapterData chapterData = NorveLor.Read(existingChapterData, source);
					ProtoReader.EndSubItem(token, source);
					Protocol.ChapterData chapter_data = chapterData;
					if (chapter_data != null)
					{
						instance.chapter_data = chapter_data;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new Protocol.C2S_SetUserChapterData();
					ProtoReader.NoteObject(instance, source);
				}
				// Read with ReadInt64 to match the writer's WriteInt64 for this field.
				instance.user_id = source.ReadInt64();
			}
		}
		if (instance == null)
		{
			instance = new Protocol.C2S_SetUserChapterData();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
