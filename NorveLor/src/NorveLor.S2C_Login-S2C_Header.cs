/*
 * Reads and writes three reply messages (the login reply, the logout reply and the reply header)
 * for a protobuf-net type model, matching each member to a numbered protobuf field. Each Read
 * loops over field headers until ReadFieldHeader returns zero. It creates the target object only
 * when the first field arrives, so an instance passed in by the caller is filled in place, and it
 * routes field numbers it has no case for into extension data. Each Write refuses subclass
 * instances, skips members left at their default, and ends by replaying stored extension data, so
 * unknown fields survive a read followed by a write. Enum members are mapped to and from wire
 * integers one case at a time, and an integer with no case raises an enum exception.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class NorveLor : TypeModel
{
	/// <summary>
	/// Returns value with the fields present in source applied to it, or a new S2C_Login if value
	/// is null. Example: a stream holding only field 6 with 1000 gives an object whose
	/// server_unix_time is 1000, while every other member keeps whatever value it already had.
	/// </summary>
	private static global::Protocol.S2C_Login Read(global::Protocol.S2C_Login value, ProtoReader source)
	{
			// These enum locals sit outside the loop. Each enum case sets its local inside a
			// switch and copies it into value afterwards, so an unknown wire number throws before
			// anything is assigned.
			global::Protocol.LanguageType languageType = default(global::Protocol.LanguageType);
			global::Protocol.InterruptStageStatusType interruptStageStatus = default(global::Protocol.InterruptStageStatusType);
			global::Protocol.DungeonStartStatusType dungeonStartStatus = default(global::Protocol.DungeonStartStatusType);
			
			int fieldNumber;
			// ReadFieldHeader returns the next field number, or zero at the end of the message. An
			// empty or finished stream therefore skips the loop and falls through to the null
			// check after it.
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
					switch(fieldNumber)
					{
							// user_id
							case 1:
								// The object is built only when a field actually arrives, so a
								// caller that passes an existing instance gets the fields merged
								// into it. NoteObject registers the new instance with the reader
								// so that later references to it can resolve.
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								long userId;
								// A field that appears twice is simply assigned again, so the last
								// occurrence in the stream wins.
								userId = source.ReadInt64();
								value.user_id = userId;
								continue;
							// auth_ticket
							case 2:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								string authTicket;
								authTicket = source.ReadString();
								// A null read leaves the previous auth_ticket in place instead of
								// clearing it; the same guard is used for every string field
								// below.
								if(authTicket!=null)
								{
										value.auth_ticket = authTicket;
								}
								continue;
							// read_help_id
							case 3:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								List<int> readHelpIds;
								readHelpIds = value.read_help_id;
								if(readHelpIds==null)
								{
										readHelpIds = new List<int>();
								}
								// A repeated int field arrives in one of two encodings. Any wire
								// type other than String means unpacked, where every element has
								// its own header. String means packed, where all the varints sit
								// in one length-prefixed block.
								if(source.WireType!=WireType.String)
								{
									// TryReadFieldHeader consumes the next header only if it has
									// the same field number. Example: headers 3, 3, 5 add two ints
									// here and leave field 5 for the outer loop to read.
									int currentField = source.FieldNumber;
									do
									{
									  readHelpIds.Add(source.ReadInt32());
									}while(source.TryReadFieldHeader(currentField));
								}
								else
								{
									SubItemToken token;
									// StartSubItem limits reading to the block's length prefix,
									// HasSubValue turns false at that boundary, and EndSubItem
									// closes the block and returns to the outer message. Example:
									// a four-byte block holding varints 1, 2, 3, 300 adds four
									// ints.
									token = ProtoReader.StartSubItem(source);
									while(ProtoReader.HasSubValue(WireType.Variant, source))
									{
									  readHelpIds.Add(source.ReadInt32());
									}
									ProtoReader.EndSubItem(token, source);
								}
								continue;
							// message_flg_id
							case 4:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								List<int> messageFlgIds;
								messageFlgIds = value.message_flg_id;
								if(messageFlgIds==null)
								{
										messageFlgIds = new List<int>();
								}
								// Same packed or unpacked handling as field 3, including the
								// TryReadFieldHeader loop for runs of unpacked elements.
								if(source.WireType!=WireType.String)
								{
									int currentField = source.FieldNumber;
									do
									{
									  messageFlgIds.Add(source.ReadInt32());
									}while(source.TryReadFieldHeader(currentField));
								}
								else
								{
									SubItemToken token;
									token = ProtoReader.StartSubItem(source);
									while(ProtoReader.HasSubValue(WireType.Variant, source))
									{
									  messageFlgIds.Add(source.ReadInt32());
									}
									ProtoReader.EndSubItem(token, source);
								}
								continue;
							// update_fb_friend
							case 5:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								bool updateFbFriend;
								// A boolean is carried as a varint under field 5, the same wire
								// type Write uses when it emits a true update_fb_friend.
								updateFbFriend = source.ReadBoolean();
								value.update_fb_friend = updateFbFriend;
								continue;
							// server_unix_time
							case 6:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								int serverUnixTime;
								// Read as a 32-bit int, matching the WriteInt32 that Write uses
								// for field 6.
								serverUnixTime = source.ReadInt32();
								value.server_unix_time = serverUnixTime;
								continue;
							// server_ip
							case 7:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								string serverIp;
								serverIp = source.ReadString();
								if(serverIp!=null)
								{
										value.server_ip = serverIp;
								}
								continue;
							// server_version
							case 8:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								string serverVersion;
								serverVersion = source.ReadString();
								if(serverVersion!=null)
								{
										value.server_version = serverVersion;
								}
								continue;
							// randam_msg_serial_id
							case 9:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								List<int> randamMsgSerialIds;
								randamMsgSerialIds = value.randam_msg_serial_id;
								if(randamMsgSerialIds==null)
								{
										randamMsgSerialIds = new List<int>();
								}
								// Same two-encoding handling as fields 3 and 4; Write always emits
								// this list unpacked.
								if(source.WireType!=WireType.String)
								{
									int currentField = source.FieldNumber;
									do
									{
									  randamMsgSerialIds.Add(source.ReadInt32());
									}while(source.TryReadFieldHeader(currentField));
								}
								else
								{
									SubItemToken token;
									token = ProtoReader.StartSubItem(source);
									while(ProtoReader.HasSubValue(WireType.Variant, source))
									{
									  randamMsgSerialIds.Add(source.ReadInt32());
									}
									ProtoReader.EndSubItem(token, source);
								}
								continue;
							// country_code
							case 10:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								string countryCode;
								countryCode = source.ReadString();
								if(countryCode!=null)
								{
										value.country_code = countryCode;
								}
								continue;
							// language_type
							case 11:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								// The wire integer is mapped one case at a time. Example: 2 sets
								// LANGUAGE_TYPE_JAPANESE, while 5 reaches ThrowEnumException and
								// language_type is never assigned.
								int languageValue = source.ReadInt32();
								switch(languageValue)
								{
										case 0: languageType = global::Protocol.LanguageType.LANGUAGE_TYPE_NONE; break;
										case 1: languageType = global::Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH; break;
										case 2: languageType = global::Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE; break;
										default: source.ThrowEnumException(typeof (global::Protocol.LanguageType), languageValue); break;
								}
								value.language_type = languageType;
								continue;
							// help_id
							case 12:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								string helpId;
								helpId = source.ReadString();
								if(helpId!=null)
								{
										value.help_id = helpId;
								}
								continue;
							// get_friend_point
							case 13:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								int getFriendPoint;
								getFriendPoint = source.ReadInt32();
								value.get_friend_point = getFriendPoint;
								continue;
							// interrupt_stage_status
							case 14:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								// 0, 1 and 2 map to NONE, OK and NG. Any other value throws before
								// interrupt_stage_status is touched.
								int interruptValue = source.ReadInt32();
								switch(interruptValue)
								{
										case 0: interruptStageStatus = global::Protocol.InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_NONE; break;
										case 1: interruptStageStatus = global::Protocol.InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_OK; break;
										case 2: interruptStageStatus = global::Protocol.InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_NG; break;
										default: source.ThrowEnumException(typeof (global::Protocol.InterruptStageStatusType), interruptValue); break;
								}
								value.interrupt_stage_status = interruptStageStatus;
								continue;
							// dungeon_start_status
							case 15:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								// 0 maps to INIT, which is also the member Write treats as the
								// default and leaves out, so an INIT that was never written reads
								// back as whatever the object already held.
								int dungeonValue = source.ReadInt32();
								switch(dungeonValue)
								{
										case 0: dungeonStartStatus = global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_INIT; break;
										case 1: dungeonStartStatus = global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_START; break;
										case 2: dungeonStartStatus = global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_END; break;
										default: source.ThrowEnumException(typeof (global::Protocol.DungeonStartStatusType), dungeonValue); break;
								}
								value.dungeon_start_status = dungeonStartStatus;
								continue;
							// total_play_count
							case 16:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								int totalPlayCount;
								totalPlayCount = source.ReadInt32();
								value.total_play_count = totalPlayCount;
								continue;
							// continue_count
							case 17:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								int continueCount;
								continueCount = source.ReadInt32();
								value.continue_count = continueCount;
								continue;
							// played_initial_gacha
							case 19:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								// There is no case for field 18; if it appears in a stream it
								// falls to the default branch below.
								bool playedInitialGacha;
								playedInitialGacha = source.ReadBoolean();
								value.played_initial_gacha = playedInitialGacha;
								continue;
							// played_initial_synthesis_evolution
							case 20:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								bool playedInitialSynthesisEvolution;
								playedInitialSynthesisEvolution = source.ReadBoolean();
								value.played_initial_synthesis_evolution = playedInitialSynthesisEvolution;
								continue;

							// Any field number without a case, 18 included, is copied raw into
							// value's extension data so that Write can replay it. Here break only
							// leaves the switch, and the while loop goes on to read the next
							// header.
							default:
								if(value==null)
								{
										value = new global::Protocol.S2C_Login();
										ProtoReader.NoteObject(value, source);
								}
								source.AppendExtensionData(value);
								break;
					}
			}
			
			// Reached only when the stream had no fields and no instance was passed in, so the
			// caller still gets a non-null object that is registered with the reader.
			if(value == null)
			{
					value = new global::Protocol.S2C_Login();
					ProtoReader.NoteObject(value, source);
			}
			
			return value;
	}
	
	/// <summary>
	/// Writes value's fields in ascending field-number order and skips every member left at its
	/// default, so an all-default message writes nothing except its extension data.
	/// </summary>
	private static void Write(global::Protocol.S2C_Login value, ProtoWriter dest)
	{
			// Only the exact type is accepted; a subclass instance is refused through
			// ThrowUnexpectedSubtype instead of being written as its base.
			if(value.GetType()!=typeof(global::Protocol.S2C_Login))
			{
					TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_Login), value.GetType());
			}
			
								var user_id = value.user_id;
								// user_id is a long. It is compared with int 0, which widens to
								// 0L, so only a zero id is left out, and a nonzero id is written
								// as a 64-bit varint under field 1.
								if(user_id!=default(int))
								{
										ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
										ProtoWriter.WriteInt64(user_id, dest);
								}
		
								var auth_ticket = value.auth_ticket;
								// Null and empty strings are both left out, so a reader sees no
								// field 2 and keeps its own auth_ticket.
								if(auth_ticket!=null && auth_ticket!="")
								{
										ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
										ProtoWriter.WriteString(auth_ticket, dest);
								}
		
								var read_help_id = value.read_help_id;
								// Repeated ints are written unpacked, with one header per element,
								// which Read accepts through its non-String branch. Example: the
								// list [4, 9] writes header 3, then 4, then header 3, then 9. A
								// null or empty list writes nothing.
								if(read_help_id!=null)
								{
										List<int> list = read_help_id;
										foreach(int item in list)
										{
											ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
											ProtoWriter.WriteInt32(item, dest);
										}
								}
		
								var message_flg_id = value.message_flg_id;
								if(message_flg_id!=null)
								{
										// Same unpacked layout as field 3, using field number 4
										// for each element.
										List<int> list = message_flg_id;
										foreach(int item in list)
										{
											ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
											ProtoWriter.WriteInt32(item, dest);
										}
								}
		
								var update_fb_friend = value.update_fb_friend;
								if(update_fb_friend!=default(bool))
								{
										ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
										ProtoWriter.WriteBoolean(update_fb_friend, dest);
								}
		
								var server_unix_time = value.server_unix_time;
								// A zero time is left out, and because Read only assigns when
								// field 6 is present, a reader keeps its own value in that case.
								if(server_unix_time!=default(int))
								{
										ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
										ProtoWriter.WriteInt32(server_unix_time, dest);
								}
		
								var server_ip = value.server_ip;
								if(server_ip!=null && server_ip!="")
								{
										ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
										ProtoWriter.WriteString(server_ip, dest);
								}
		
								var server_version = value.server_version;
								if(server_version!=null && server_version!="")
								{
										ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
										ProtoWriter.WriteString(server_version, dest);
								}
		
								var randam_msg_serial_id = value.randam_msg_serial_id;
								if(randam_msg_serial_id!=null)
								{
										// Same unpacked layout again, one field-9 header per
										// element.
										List<int> list = randam_msg_serial_id;
										foreach(int item in list)
										{
											ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
											ProtoWriter.WriteInt32(item, dest);
										}
								}
		
								var country_code = value.country_code;
								if(country_code!=null && country_code!="")
								{
										ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
										ProtoWriter.WriteString(country_code, dest);
								}
		
								var language_type = value.language_type;
								if(language_type!=global::Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH)
								{
										ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
										// Each member is written as the same wire integer Read
										// maps it from, so a round trip keeps the member. A value
										// outside the three named members goes to
										// ThrowEnumException after the header has already been
										// written.
										switch(language_type)
										{
												case global::Protocol.LanguageType.LANGUAGE_TYPE_NONE:
													ProtoWriter.WriteInt32(0, dest);
													break;
												case global::Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH:
													ProtoWriter.WriteInt32(1, dest);
													break;
												case global::Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE:
													ProtoWriter.WriteInt32(2, dest);
													break;
												default:
													ProtoWriter.ThrowEnumException(dest, language_type);
													break;
										}
								}
		
								var help_id = value.help_id;
								if(help_id!=null && help_id!="")
								{
										ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
										ProtoWriter.WriteString(help_id, dest);
								}
		
								var get_friend_point = value.get_friend_point;
								if(get_friend_point!=default(int))
								{
										ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
										ProtoWriter.WriteInt32(get_friend_point, dest);
								}
		
								var interrupt_stage_status = value.interrupt_stage_status;
								// NONE, which is wire value 0, is treated as the default and not
								// written, so inside this block only 1 or 2 are emitted or the
								// write throws.
								if(interrupt_stage_status!=global::Protocol.InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_NONE)
								{
										ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
										switch(interrupt_stage_status)
										{
												case global::Protocol.InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_NONE:
													ProtoWriter.WriteInt32(0, dest);
													break;
												case global::Protocol.InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_OK:
													ProtoWriter.WriteInt32(1, dest);
													break;
												case global::Protocol.InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_NG:
													ProtoWriter.WriteInt32(2, dest);
													break;
												default:
													ProtoWriter.ThrowEnumException(dest, interrupt_stage_status);
													break;
										}
								}
		
								var dungeon_start_status = value.dungeon_start_status;
								// INIT, which is wire value 0, is the default that is skipped.
								// Example: START writes header 15 followed by 1.
								if(dungeon_start_status!=global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_INIT)
								{
										ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
										switch(dungeon_start_status)
										{
												case global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_INIT:
													ProtoWriter.WriteInt32(0, dest);
													break;
												case global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_START:
													ProtoWriter.WriteInt32(1, dest);
													break;
												case global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_END:
													ProtoWriter.WriteInt32(2, dest);
													break;
												default:
													ProtoWriter.ThrowEnumException(dest, dungeon_start_status);
													break;
										}
								}
		
								var total_play_count = value.total_play_count;
								// Counts are written only when nonzero. Negative counts are not
								// rejected and go out through WriteInt32 like any other int.
								if(total_play_count!=default(int))
								{
										ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
										ProtoWriter.WriteInt32(total_play_count, dest);
								}
		
								var continue_count = value.continue_count;
								if(continue_count!=default(int))
								{
										ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
										ProtoWriter.WriteInt32(continue_count, dest);
								}
		
								var played_initial_gacha = value.played_initial_gacha;
								// Field numbers jump from 17 to 19 in both Read and Write, so
								// nothing here is ever written under 18.
								if(played_initial_gacha!=default(bool))
								{
										ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
										ProtoWriter.WriteBoolean(played_initial_gacha, dest);
								}
		
								var played_initial_synthesis_evolution = value.played_initial_synthesis_evolution;
								if(played_initial_synthesis_evolution!=default(bool))
								{
										ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
										ProtoWriter.WriteBoolean(played_initial_synthesis_evolution, dest);
								}
		// Fields that Read stored as extension data are written after all the known ones, so
		// unknown fields survive a read followed by a write.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// S2C_Logout has no known fields here, so writing it emits only its extension data once the
	/// type check passes.
	/// </summary>
	private static void Write(global::Protocol.S2C_Logout value, ProtoWriter dest)
	{
			if(value.GetType()!=typeof(global::Protocol.S2C_Logout))
			{
					TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_Logout), value.GetType());
			}
			
		ProtoWriter.AppendExtensionData(value, dest);
	}
			
	/// <summary>
	/// With no field cases at all, every incoming field goes to extension data. An empty stream
	/// still returns a new registered object.
	/// </summary>
	private static global::Protocol.S2C_Logout Read(global::Protocol.S2C_Logout value, ProtoReader source)
	{
			
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
					switch(fieldNumber)
					{

							default:
								if(value==null)
								{
										value = new global::Protocol.S2C_Logout();
										ProtoReader.NoteObject(value, source);
								}
								source.AppendExtensionData(value);
								break;
					}
			}
			
			if(value == null)
			{
					value = new global::Protocol.S2C_Logout();
					ProtoReader.NoteObject(value, source);
			}
			
			return value;
	}

    /// <summary>
    /// Decodes the reply header using the same pattern as the login reader: the object is created
    /// on the first field, fields are merged into it, and unknown numbers go to extension data.
    /// </summary>
    private static global::Protocol.S2C_Header Read(global::Protocol.S2C_Header value, ProtoReader source)
    {
        // Enum locals are kept outside the loop so that each case can set them inside its own
        // switch before copying the result into value.
        global::Protocol.ResultCode resultCode = default(global::Protocol.ResultCode);
        global::Protocol.CriticalCode criticalCode = default(global::Protocol.CriticalCode);

        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // result_code
                case 1:
                    if (value == null)
                    {
                        value = new global::Protocol.S2C_Header();
                        ProtoReader.NoteObject(value, source);
                    }

                    int resultValue = source.ReadInt32();
                    // Result codes use both negative and positive wire values, so the full signed
                    // 32-bit range has to be decoded; a negative int32 takes ten bytes on the
                    // wire. Example: -40 gives RESULT_CODE_ERROR_SHORT_OF_GOLD, while -2 or 61
                    // have no case and throw.
                    switch (resultValue)
                    {
                        case -1: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_INVALID_PARAM; break;
                        case -3: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_AUTH_TICKET; break;
                        case -4: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE; break;
                        case -5: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_UNKNOWN; break;
                        case -20: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_EXIST_NPC; break;
                        case -21: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_NPC; break;
                        case -30: resultCode = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_SEQUENCE_NO; break;
                        case -31: resultCode = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_NOT_CLEAR; break;
                        case -32: resultCode = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_NOT_APPEAR; break;
                        case -33: resultCode = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_ALREADY_CLEAR; break;
                        case -34: resultCode = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_ALREADY_APPEAR; break;
                        case 35: resultCode = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_ALREADY_CLEARED; break;
                        case -40: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_GOLD; break;
                        case -41: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_GEM; break;
                        case -42: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_LEVEL; break;
                        case -43: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_STAMINA; break;
                        case -44: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_ITEM; break;
                        case -45: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_FRIEND_PONT; break;
                        case -51: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_GOLD; break;
                        case -52: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_GEM; break;
                        case -53: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_LEVEL; break;
                        case -54: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_STAMINA; break;
                        case -55: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_ITEM; break;
                        case -56: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_FRIEND_POINT; break;
                        case -60: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_CURRENCY_MISMATCH; break;
                        case -61: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MONSTER; break;
                        case -62: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MASTER; break;
                        case -63: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_HOST; break;
                        case 0: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_NONE; break;
                        case 2: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_MENTENANCE; break;
                        case 3: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_EXCEPTION_HANDLER; break;
                        case 10: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER; break;
                        case 11: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_EXIST_USER; break;
                        case 12: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_PROHIBIT_USER; break;
                        case 13: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_TIME_OVER; break;
                        case 14: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND; break;
                        case 15: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_WAREHOUSE_LIMIT; break;
                        case 16: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_ITEMBAG_LIMIT; break;
                        case 17: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_ITEMBOX_LIMIT; break;
                        case 18: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_BLOCK_LIST_LIMIT; break;
                        case 19: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_COLLABORATOR_LIMIT; break;
                        case 20: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_PROHIBIT_APPLY; break;
                        case 21: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_ALREADY_APPLY; break;
                        case 22: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_FRIEND_CANCEL; break;
                        case 50: resultCode = global::Protocol.ResultCode.RESULT_CODE_SHOP_TIME_OVER; break;
                        case 51: resultCode = global::Protocol.ResultCode.RESULT_CODE_SHOP_SHORT_OF_ITEM_COUNT; break;
                        case 52: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_FACEBOOK_CONNECTED; break;
                        case 53: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_ALREADY_FRIEND; break;
                        case 54: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_INVALID_CODE; break;
                        case 55: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_HSP_AUTH; break;
                        case 56: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_HSP_PAYMENT; break;
                        case 57: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SERIAL_INVALID; break;
                        case 58: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SERIAL_USED; break;
                        case 59: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_JOB_LEVEL_LIMIT; break;
                        case 60: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_UNDER_INVESTIGATION; break;
                        case 63: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_IN_FAVORITE; break;
                        case 64: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_GACHA_LIMIT; break;
                        case 65: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_GACHA_TIME_LIMIT; break;
                        case 66: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_OWN; break;
                        case 67: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_MONSTER_SIZE_LIMIT; break;
                        case 68: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_MONSTER_LEVEL; break;
                        case 69: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_MONSTER_LUCK; break;
                        case 70: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_MONSTER_COUNT; break;
                        case 71: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_GOLD_SHOW; break;
                        case 72: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_DECK_IN; break;
                        case 73: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_TOO_MANY; break;
                        case 74: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_SAME; break;
                        case 75: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_KILLED; break;
                        case 76: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_NOT_MEMBER; break;
                        case 77: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_MONSTER_LUCK_LIMIT; break;
                        case 78: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_HELPED_TOO_MANY; break;
                        case 79: resultCode = global::Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET; break;
                        default: source.ThrowEnumException(typeof(global::Protocol.ResultCode), resultValue); break;
                    }
                    // Reached only when the code matched a case, because the default branch throws
                    // before this line runs.
                    value.result_code = resultCode;
                    continue;
                // result_message
                case 2:
                    if (value == null)
                    {
                        value = new global::Protocol.S2C_Header();
                        ProtoReader.NoteObject(value, source);
                    }
                    string resultMessage;
                    resultMessage = source.ReadString();
                    // A null message leaves any earlier result_message on value unchanged.
                    if (resultMessage != null)
                    {
                        value.result_message = resultMessage;
                    }
                    continue;
                // critical_code
                case 3:
                    if (value == null)
                    {
                        value = new global::Protocol.S2C_Header();
                        ProtoReader.NoteObject(value, source);
                    }
                    int criticalValue = source.ReadInt32();
                    // Critical codes run from 0 to 12 with no gaps. Example: 9 gives
                    // RESULT_CODE_ERROR_M_VERSION, while 13 or -1 throw.
                    switch (criticalValue)
                    {
                        case 0: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_SUCCESS; break;
                        case 1: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_PROTBUF; break;
                        case 2: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_CRYPT; break;
                        case 3: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_NO_REQUEST; break;
                        case 4: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_NO_HANDLER; break;
                        case 5: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_EXCEPTION; break;
                        case 6: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_NOT_INITIALIZED; break;
                        case 7: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_CRITICAL; break;
                        case 8: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE_CRITICAL; break;
                        case 9: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_M_VERSION; break;
                        case 10: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_ILLEGAL_REQ_ORDER; break;
                        case 11: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_DAY_CHANGE; break;
                        case 12: criticalCode = global::Protocol.CriticalCode.RESULT_CODE_ERROR_REMOVE_TICKET; break;
                        default: source.ThrowEnumException(typeof(global::Protocol.CriticalCode), criticalValue); break;
                    }
                    value.critical_code = criticalCode;
                    continue;
                // stack_trace
                case 4:
                    if (value == null)
                    {
                        value = new global::Protocol.S2C_Header();
                        ProtoReader.NoteObject(value, source);
                    }
                    string stackTrace;
                    stackTrace = source.ReadString();
                    if (stackTrace != null)
                    {
                        value.stack_trace = stackTrace;
                    }
                    continue;
                // is_switching_date
                case 5:
                    if (value == null)
                    {
                        value = new global::Protocol.S2C_Header();
                        ProtoReader.NoteObject(value, source);
                    }
                    bool isSwitchingDate;
                    // A true or false value under field 5 overwrites is_switching_date; if the
                    // field is absent, the object's existing value stays.
                    isSwitchingDate = source.ReadBoolean();
                    value.is_switching_date = isSwitchingDate;
                    continue;

                // Unknown header fields are kept as extension data rather than dropped.
                default:
                    if (value == null)
                    {
                        value = new global::Protocol.S2C_Header();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }

        // Ensures that a header with no fields still comes back as a non-null object registered
        // with the reader.
        if (value == null)
        {
            value = new global::Protocol.S2C_Header();
            ProtoReader.NoteObject(value, source);
        }

        return value;
    }
}
