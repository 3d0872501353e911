/*
 * Maps the PrpgMessageID enum to and from its protobuf wire numbers inside a TypeModel. Write
 * emits the header of field 1 with the Variant wire type, then the number its switch assigns to
 * the member. Read takes one varint and turns it back into a member through a second switch keyed
 * on the number. The two switches are kept in step by hand, so adding or renumbering a member
 * means editing both. Each throws on input it has no case for: Write on an enum value it does not
 * list, Read on a number it does not list, including the holes in the numbering.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using Protocol;

public sealed partial class NorveLor: TypeModel

{
	/// <summary>
	/// Writes a bare PrpgMessageID as field 1, the counterpart of the reader below: each member
	/// goes out as its wire number, and a value without a case throws.
	/// </summary>
	private static void Write(PrpgMessageID a, global::ProtoBuf.ProtoWriter b)
	{
		// The header goes out before the switch for every input. Tag 1 with WireType.Variant is
		// the single byte 0x08 in protobuf encoding, because the tag is (1 << 3) | 0. Since it is
		// written first, a value that reaches the default case and throws has already left this
		// header in b with no value after it.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		// The switch is on the enum member, not its underlying integer. The number on the wire
		// therefore comes only from the case labels below, not from however the enum itself is
		// numbered. A member whose underlying value differed from its case here would still be
		// written with the case's number.
		switch (a)
		{
		// Zero is the only number below 101 that this mapping uses. With the Variant wire type it
		// is a single 0x00 byte after the 0x08 header.
		case PrpgMessageID.UNKNOWN_MESSAGE_ID:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		// REQ_SAMPLE and RES_SAMPLE take 101 and 102, the first pair. No number from 1 to 100 has
		// a case here or in Read, so none can be produced or read back.
		case PrpgMessageID.REQ_SAMPLE:
			global::ProtoBuf.ProtoWriter.WriteInt32(101, b);
			break;
		case PrpgMessageID.RES_SAMPLE:
			global::ProtoBuf.ProtoWriter.WriteInt32(102, b);
			break;
		// From 103 on, each C2S_ member takes an odd number and its S2C_ counterpart the next even
		// number: C2S_ECHO is 103 and S2C_ECHO is 104. This odd-then-even order holds for every
		// pair down to 443 and 444, and Read lists the same numbers in the same order. Any new
		// pair has to be given the same two numbers in both switches.
		case PrpgMessageID.C2S_ECHO:
			global::ProtoBuf.ProtoWriter.WriteInt32(103, b);
			break;
		case PrpgMessageID.S2C_ECHO:
			global::ProtoBuf.ProtoWriter.WriteInt32(104, b);
			break;
		case PrpgMessageID.C2S_CREATE_CHARA:
			global::ProtoBuf.ProtoWriter.WriteInt32(105, b);
			break;
		case PrpgMessageID.S2C_CREATE_CHARA:
			global::ProtoBuf.ProtoWriter.WriteInt32(106, b);
			break;
		case PrpgMessageID.C2S_LOGIN:
			global::ProtoBuf.ProtoWriter.WriteInt32(107, b);
			break;
		case PrpgMessageID.S2C_LOGIN:
			global::ProtoBuf.ProtoWriter.WriteInt32(108, b);
			break;
		case PrpgMessageID.C2S_LOGOUT:
			global::ProtoBuf.ProtoWriter.WriteInt32(109, b);
			break;
		case PrpgMessageID.S2C_LOGOUT:
			global::ProtoBuf.ProtoWriter.WriteInt32(110, b);
			break;
		// C2S_GET_USER_INFO at 111 starts the run 111 through 199 whose Read cases cast the number
		// to the enum instead of naming a member. For these numbers a write followed by a read
		// gives back the same member only if its underlying enum value equals the number written
		// here.
		case PrpgMessageID.C2S_GET_USER_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(111, b);
			break;
		case PrpgMessageID.S2C_GET_USER_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(112, b);
			break;
		case PrpgMessageID.C2S_GET_USER_ITEM_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(113, b);
			break;
		case PrpgMessageID.S2C_GET_USER_ITEM_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(114, b);
			break;
		case PrpgMessageID.C2S_GET_USER_STAGE_SCORE:
			global::ProtoBuf.ProtoWriter.WriteInt32(115, b);
			break;
		case PrpgMessageID.S2C_GET_USER_STAGE_SCORE:
			global::ProtoBuf.ProtoWriter.WriteInt32(116, b);
			break;
		case PrpgMessageID.C2S_GET_USER_RANKING:
			global::ProtoBuf.ProtoWriter.WriteInt32(117, b);
			break;
		case PrpgMessageID.S2C_GET_USER_RANKING:
			global::ProtoBuf.ProtoWriter.WriteInt32(118, b);
			break;
		case PrpgMessageID.C2S_START_STAGE:
			global::ProtoBuf.ProtoWriter.WriteInt32(119, b);
			break;
		case PrpgMessageID.S2C_START_STAGE:
			global::ProtoBuf.ProtoWriter.WriteInt32(120, b);
			break;
		case PrpgMessageID.C2S_SET_STAGE_RESULT:
			global::ProtoBuf.ProtoWriter.WriteInt32(121, b);
			break;
		case PrpgMessageID.S2C_SET_STAGE_RESULT:
			global::ProtoBuf.ProtoWriter.WriteInt32(122, b);
			break;
		case PrpgMessageID.C2S_GET_USER_COFFIN_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(123, b);
			break;
		case PrpgMessageID.S2C_GET_USER_COFFIN_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(124, b);
			break;
		case PrpgMessageID.C2S_GET_USER_FELLOWSHIP_RECORD:
			global::ProtoBuf.ProtoWriter.WriteInt32(125, b);
			break;
		case PrpgMessageID.S2C_GET_USER_FELLOWSHIP_RECORD:
			global::ProtoBuf.ProtoWriter.WriteInt32(126, b);
			break;
		// 127 is the largest value that fits in one varint byte, since a varint carries seven bits
		// per byte. C2S_CREATE_USER_NPC is the last member here written as a single byte (0x7F)
		// after the header.
		case PrpgMessageID.C2S_CREATE_USER_NPC:
			global::ProtoBuf.ProtoWriter.WriteInt32(127, b);
			break;
		// From 128 onward every value here takes two varint bytes after the header. 128 encodes as
		// 0x80 0x01: low seven bits zero with the continuation bit set, then 1 for the next seven
		// bits. The largest number, 444, is below 16384, so no value in this method needs a third
		// byte.
		case PrpgMessageID.S2C_CREATE_USER_NPC:
			global::ProtoBuf.ProtoWriter.WriteInt32(128, b);
			break;
		case PrpgMessageID.C2S_GET_USER_NPC_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(129, b);
			break;
		case PrpgMessageID.S2C_GET_USER_NPC_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(130, b);
			break;
		case PrpgMessageID.C2S_CANCEL_USER_NPC:
			global::ProtoBuf.ProtoWriter.WriteInt32(131, b);
			break;
		case PrpgMessageID.S2C_CANCEL_USER_NPC:
			global::ProtoBuf.ProtoWriter.WriteInt32(132, b);
			break;
		case PrpgMessageID.C2S_GET_USER_PARTNERSHIP_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(133, b);
			break;
		case PrpgMessageID.S2C_GET_USER_PARTNERSHIP_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(134, b);
			break;
		case PrpgMessageID.C2S_CREATE_USER_PARTNERSHIP:
			global::ProtoBuf.ProtoWriter.WriteInt32(135, b);
			break;
		case PrpgMessageID.S2C_CREATE_USER_PARTNERSHIP:
			global::ProtoBuf.ProtoWriter.WriteInt32(136, b);
			break;
		case PrpgMessageID.C2S_CANCEL_USER_PARTNERSHIP:
			global::ProtoBuf.ProtoWriter.WriteInt32(137, b);
			break;
		case PrpgMessageID.S2C_CANCEL_USER_PARTNERSHIP:
			global::ProtoBuf.ProtoWriter.WriteInt32(138, b);
			break;
		// C# rejects two case labels with the same constant, so the compiler catches a member
		// listed twice here or a number listed twice in Read. It does not catch two different
		// members given the same number in Write. In that case Read could return only one of them,
		// and the other would not survive a round trip.
		case PrpgMessageID.C2S_GET_USER_SIMPLE_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(139, b);
			break;
		case PrpgMessageID.S2C_GET_USER_SIMPLE_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(140, b);
			break;
		case PrpgMessageID.C2S_GET_USER_SEQUENCE_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(141, b);
			break;
		case PrpgMessageID.S2C_GET_USER_SEQUENCE_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(142, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_SEQUENCE_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(143, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_SEQUENCE_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(144, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_ITEM_BAG:
			global::ProtoBuf.ProtoWriter.WriteInt32(145, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_ITEM_BAG:
			global::ProtoBuf.ProtoWriter.WriteInt32(146, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_WAREHOUSE:
			global::ProtoBuf.ProtoWriter.WriteInt32(147, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_WAREHOUSE:
			global::ProtoBuf.ProtoWriter.WriteInt32(148, b);
			break;
		case PrpgMessageID.C2S_GET_USER_ITEM_BOX:
			global::ProtoBuf.ProtoWriter.WriteInt32(149, b);
			break;
		case PrpgMessageID.S2C_GET_USER_ITEM_BOX:
			global::ProtoBuf.ProtoWriter.WriteInt32(150, b);
			break;
		case PrpgMessageID.C2S_OPEN_USER_ITEM_BOX:
			global::ProtoBuf.ProtoWriter.WriteInt32(151, b);
			break;
		case PrpgMessageID.S2C_OPEN_USER_ITEM_BOX:
			global::ProtoBuf.ProtoWriter.WriteInt32(152, b);
			break;
		case PrpgMessageID.C2S_SET_USER_STAGE_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(153, b);
			break;
		case PrpgMessageID.S2C_SET_USER_STAGE_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(154, b);
			break;
		case PrpgMessageID.C2S_GET_USER_STAGE_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(155, b);
			break;
		case PrpgMessageID.S2C_GET_USER_STAGE_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(156, b);
			break;
		case PrpgMessageID.C2S_SET_USER_CHAPTER_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(157, b);
			break;
		case PrpgMessageID.S2C_SET_USER_CHAPTER_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(158, b);
			break;
		case PrpgMessageID.C2S_GET_USER_CHAPTER_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(159, b);
			break;
		case PrpgMessageID.S2C_GET_USER_CHAPTER_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(160, b);
			break;
		// C2S_CHANGE_USER_EQUIP's 161 shows the two-byte form: 161 = 128 + 33, so the bytes are
		// 0xA1 (33 with the continuation bit) then 0x01.
		case PrpgMessageID.C2S_CHANGE_USER_EQUIP:
			global::ProtoBuf.ProtoWriter.WriteInt32(161, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_EQUIP:
			global::ProtoBuf.ProtoWriter.WriteInt32(162, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_FAVORITE:
			global::ProtoBuf.ProtoWriter.WriteInt32(163, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_FAVORITE:
			global::ProtoBuf.ProtoWriter.WriteInt32(164, b);
			break;
		case PrpgMessageID.C2S_USE_USER_GEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(165, b);
			break;
		case PrpgMessageID.S2C_USE_USER_GEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(166, b);
			break;
		case PrpgMessageID.C2S_GET_USER_SHOP_ITEM_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(167, b);
			break;
		case PrpgMessageID.S2C_GET_USER_SHOP_ITEM_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(168, b);
			break;
		case PrpgMessageID.C2S_BUY_USER_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(169, b);
			break;
		case PrpgMessageID.S2C_BUY_USER_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(170, b);
			break;
		case PrpgMessageID.C2S_SALE_USER_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(171, b);
			break;
		case PrpgMessageID.S2C_SALE_USER_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(172, b);
			break;
		case PrpgMessageID.C2S_GET_OPEN_SEQUENCE_INFO_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(173, b);
			break;
		case PrpgMessageID.S2C_GET_OPEN_SEQUENCE_INFO_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(174, b);
			break;
		case PrpgMessageID.C2S_ENTRY_FACEBOOK_ID:
			global::ProtoBuf.ProtoWriter.WriteInt32(175, b);
			break;
		case PrpgMessageID.S2C_ENTRY_FACEBOOK_ID:
			global::ProtoBuf.ProtoWriter.WriteInt32(176, b);
			break;
		case PrpgMessageID.C2S_UPDATE_USER_FACEBOOK_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(177, b);
			break;
		case PrpgMessageID.S2C_UPDATE_USER_FACEBOOK_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(178, b);
			break;
		case PrpgMessageID.C2S_GET_USER_FRIEND_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(179, b);
			break;
		case PrpgMessageID.S2C_GET_USER_FRIEND_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(180, b);
			break;
		case PrpgMessageID.C2S_REMOVE_USER_FRIEND_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(181, b);
			break;
		case PrpgMessageID.S2C_REMOVE_USER_FRIEND_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(182, b);
			break;
		case PrpgMessageID.C2S_APPLY_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(183, b);
			break;
		case PrpgMessageID.S2C_APPLY_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(184, b);
			break;
		case PrpgMessageID.C2S_GET_FRIEND_APPLICATION_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(185, b);
			break;
		case PrpgMessageID.S2C_GET_FRIEND_APPLICATION_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(186, b);
			break;
		case PrpgMessageID.C2S_AGREE_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(187, b);
			break;
		case PrpgMessageID.S2C_AGREE_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(188, b);
			break;
		case PrpgMessageID.C2S_GET_INTERESTS_STAGE_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(189, b);
			break;
		case PrpgMessageID.S2C_GET_INTERESTS_STAGE_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(190, b);
			break;
		case PrpgMessageID.C2S_REMOVE_FACEBOOK_ID:
			global::ProtoBuf.ProtoWriter.WriteInt32(191, b);
			break;
		case PrpgMessageID.S2C_REMOVE_FACEBOOK_ID:
			global::ProtoBuf.ProtoWriter.WriteInt32(192, b);
			break;
		case PrpgMessageID.C2S_GET_PARTNERSHIP_CANDIDATE_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(193, b);
			break;
		case PrpgMessageID.S2C_GET_PARTNERSHIP_CANDIDATE_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(194, b);
			break;
		case PrpgMessageID.C2S_SEARCH_USER_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(195, b);
			break;
		case PrpgMessageID.S2C_SEARCH_USER_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(196, b);
			break;
		case PrpgMessageID.C2S_GET_USER_BLOCK_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(197, b);
			break;
		case PrpgMessageID.S2C_GET_USER_BLOCK_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(198, b);
			break;
		// C2S_CREATE_USER_BLOCK_LIST at 199 is the last member whose number Read decodes by
		// casting. Its S2C_ partner at 200 is matched by name in Read again.
		case PrpgMessageID.C2S_CREATE_USER_BLOCK_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(199, b);
			break;
		case PrpgMessageID.S2C_CREATE_USER_BLOCK_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(200, b);
			break;
		case PrpgMessageID.C2S_CANCEL_USER_BLOCK_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(201, b);
			break;
		case PrpgMessageID.S2C_CANCEL_USER_BLOCK_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(202, b);
			break;
		// S2C_CHECK_NEW_ARRIVALS at 204 is followed directly by 207 below. 205 and 206 belong to
		// no member, so Write never produces them and Read throws if it meets them.
		case PrpgMessageID.C2S_CHECK_NEW_ARRIVALS:
			global::ProtoBuf.ProtoWriter.WriteInt32(203, b);
			break;
		case PrpgMessageID.S2C_CHECK_NEW_ARRIVALS:
			global::ProtoBuf.ProtoWriter.WriteInt32(204, b);
			break;
		// C2S_RECOVER_USER_STAMINA resumes the numbering at 207, keeping the odd number for the
		// C2S_ side after the gap.
		case PrpgMessageID.C2S_RECOVER_USER_STAMINA:
			global::ProtoBuf.ProtoWriter.WriteInt32(207, b);
			break;
		case PrpgMessageID.S2C_RECOVER_USER_STAMINA:
			global::ProtoBuf.ProtoWriter.WriteInt32(208, b);
			break;
		case PrpgMessageID.C2S_EXPAND_USER_STAMINA:
			global::ProtoBuf.ProtoWriter.WriteInt32(209, b);
			break;
		case PrpgMessageID.S2C_EXPAND_USER_STAMINA:
			global::ProtoBuf.ProtoWriter.WriteInt32(210, b);
			break;
		case PrpgMessageID.C2S_CHECK_START_STAGE:
			global::ProtoBuf.ProtoWriter.WriteInt32(211, b);
			break;
		case PrpgMessageID.S2C_CHECK_START_STAGE:
			global::ProtoBuf.ProtoWriter.WriteInt32(212, b);
			break;
		case PrpgMessageID.C2S_GET_USER_FRIEND_CODE:
			global::ProtoBuf.ProtoWriter.WriteInt32(213, b);
			break;
		case PrpgMessageID.S2C_GET_USER_FRIEND_CODE:
			global::ProtoBuf.ProtoWriter.WriteInt32(214, b);
			break;
		case PrpgMessageID.C2S_SYNTHESIS_USER_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(215, b);
			break;
		case PrpgMessageID.S2C_SYNTHESIS_USER_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(216, b);
			break;
		case PrpgMessageID.C2S_UPDATE_USER_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(217, b);
			break;
		case PrpgMessageID.S2C_UPDATE_USER_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(218, b);
			break;
		case PrpgMessageID.C2S_GET_USER_STAGE_STAR:
			global::ProtoBuf.ProtoWriter.WriteInt32(219, b);
			break;
		case PrpgMessageID.S2C_GET_USER_STAGE_STAR:
			global::ProtoBuf.ProtoWriter.WriteInt32(220, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_AVATAR:
			global::ProtoBuf.ProtoWriter.WriteInt32(221, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_AVATAR:
			global::ProtoBuf.ProtoWriter.WriteInt32(222, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_FACILITIES_LEVEL:
			global::ProtoBuf.ProtoWriter.WriteInt32(223, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_FACILITIES_LEVEL:
			global::ProtoBuf.ProtoWriter.WriteInt32(224, b);
			break;
		case PrpgMessageID.C2S_GET_FICKLE_FORGING_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(225, b);
			break;
		case PrpgMessageID.S2C_GET_FICKLE_FORGING_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(226, b);
			break;
		case PrpgMessageID.C2S_FORGE_FICKLE_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(227, b);
			break;
		case PrpgMessageID.S2C_FORGE_FICKLE_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(228, b);
			break;
		case PrpgMessageID.C2S_BUY_USER_SPELL:
			global::ProtoBuf.ProtoWriter.WriteInt32(229, b);
			break;
		case PrpgMessageID.S2C_BUY_USER_SPELL:
			global::ProtoBuf.ProtoWriter.WriteInt32(230, b);
			break;
		case PrpgMessageID.C2S_GET_SPELL_SHOP_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(231, b);
			break;
		case PrpgMessageID.S2C_GET_SPELL_SHOP_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(232, b);
			break;
		case PrpgMessageID.C2S_GET_USER_SPELL_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(233, b);
			break;
		case PrpgMessageID.S2C_GET_USER_SPELL_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(234, b);
			break;
		case PrpgMessageID.C2S_GET_USER_END_SEQUENCE_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(235, b);
			break;
		case PrpgMessageID.S2C_GET_USER_END_SEQUENCE_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(236, b);
			break;
		case PrpgMessageID.C2S_GET_EXCELLENT_USER_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(237, b);
			break;
		case PrpgMessageID.S2C_GET_EXCELLENT_USER_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(238, b);
			break;
		case PrpgMessageID.C2S_SEND_COFFIN_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(239, b);
			break;
		case PrpgMessageID.S2C_SEND_COFFIN_ITEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(240, b);
			break;
		case PrpgMessageID.C2S_RESET_USER_SEQUENCE_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(241, b);
			break;
		case PrpgMessageID.S2C_RESET_USER_SEQUENCE_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(242, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_CURRENT_CHAPTER:
			global::ProtoBuf.ProtoWriter.WriteInt32(243, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_CURRENT_CHAPTER:
			global::ProtoBuf.ProtoWriter.WriteInt32(244, b);
			break;
		case PrpgMessageID.C2S_BUY_USER_GOLD:
			global::ProtoBuf.ProtoWriter.WriteInt32(245, b);
			break;
		case PrpgMessageID.S2C_BUY_USER_GOLD:
			global::ProtoBuf.ProtoWriter.WriteInt32(246, b);
			break;
		case PrpgMessageID.C2S_GET_USER_STAR_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(247, b);
			break;
		case PrpgMessageID.S2C_GET_USER_STAR_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(248, b);
			break;
		case PrpgMessageID.C2S_CONTINUE_USER_DUNGEON:
			global::ProtoBuf.ProtoWriter.WriteInt32(249, b);
			break;
		case PrpgMessageID.S2C_CONTINUE_USER_DUNGEON:
			global::ProtoBuf.ProtoWriter.WriteInt32(250, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_HELP:
			global::ProtoBuf.ProtoWriter.WriteInt32(251, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_HELP:
			global::ProtoBuf.ProtoWriter.WriteInt32(252, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_MESSAGE_FLG:
			global::ProtoBuf.ProtoWriter.WriteInt32(253, b);
			break;
		// S2C_CHANGE_USER_MESSAGE_FLG at 254 is written as 0xFE 0x01 (254 = 128 + 126, and 126
		// with the continuation bit is 0xFE). The next case jumps to 259.
		case PrpgMessageID.S2C_CHANGE_USER_MESSAGE_FLG:
			global::ProtoBuf.ProtoWriter.WriteInt32(254, b);
			break;
		// 255 through 258 belong to no member, so Write never emits them and Read has no case for
		// them. C2S_SYNTHESIS_USER_EQUIP restarts the pairs at the odd 259.
		case PrpgMessageID.C2S_SYNTHESIS_USER_EQUIP:
			global::ProtoBuf.ProtoWriter.WriteInt32(259, b);
			break;
		case PrpgMessageID.S2C_SYNTHESIS_USER_EQUIP:
			global::ProtoBuf.ProtoWriter.WriteInt32(260, b);
			break;
		case PrpgMessageID.C2S_GET_INFOMATION:
			global::ProtoBuf.ProtoWriter.WriteInt32(261, b);
			break;
		case PrpgMessageID.S2C_GET_INFOMATION:
			global::ProtoBuf.ProtoWriter.WriteInt32(262, b);
			break;
		case PrpgMessageID.C2S_GET_ASSET_SERVER_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(263, b);
			break;
		case PrpgMessageID.S2C_GET_ASSET_SERVER_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(264, b);
			break;
		case PrpgMessageID.C2S_EXTEND_ITEM_BAG:
			global::ProtoBuf.ProtoWriter.WriteInt32(265, b);
			break;
		case PrpgMessageID.S2C_EXTEND_ITEM_BAG:
			global::ProtoBuf.ProtoWriter.WriteInt32(266, b);
			break;
		case PrpgMessageID.C2S_PLAY_JOB_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(267, b);
			break;
		case PrpgMessageID.S2C_PLAY_JOB_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(268, b);
			break;
		case PrpgMessageID.C2S_CHANGE_JOB:
			global::ProtoBuf.ProtoWriter.WriteInt32(269, b);
			break;
		case PrpgMessageID.S2C_CHANGE_JOB:
			global::ProtoBuf.ProtoWriter.WriteInt32(270, b);
			break;
		case PrpgMessageID.C2S_GET_USER_JOB_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(271, b);
			break;
		case PrpgMessageID.S2C_GET_USER_JOB_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(272, b);
			break;
		case PrpgMessageID.C2S_ADD_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(273, b);
			break;
		case PrpgMessageID.S2C_ADD_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(274, b);
			break;
		case PrpgMessageID.C2S_GET_USER_FOLLOWER_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(275, b);
			break;
		case PrpgMessageID.S2C_GET_USER_FOLLOWER_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(276, b);
			break;
		case PrpgMessageID.C2S_GET_USER_FACEBOOK_NOT_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(277, b);
			break;
		case PrpgMessageID.S2C_GET_USER_FACEBOOK_NOT_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(278, b);
			break;
		case PrpgMessageID.C2S_CHANGE_GENDER:
			global::ProtoBuf.ProtoWriter.WriteInt32(279, b);
			break;
		case PrpgMessageID.S2C_CHANGE_GENDER:
			global::ProtoBuf.ProtoWriter.WriteInt32(280, b);
			break;
		case PrpgMessageID.C2S_SEND_USER_STAMINA:
			global::ProtoBuf.ProtoWriter.WriteInt32(281, b);
			break;
		case PrpgMessageID.S2C_SEND_USER_STAMINA:
			global::ProtoBuf.ProtoWriter.WriteInt32(282, b);
			break;
		case PrpgMessageID.C2S_ENTRY_SERIAL_CODE:
			global::ProtoBuf.ProtoWriter.WriteInt32(283, b);
			break;
		case PrpgMessageID.S2C_ENTRY_SERIAL_CODE:
			global::ProtoBuf.ProtoWriter.WriteInt32(284, b);
			break;
		case PrpgMessageID.C2S_GET_EVENT_RANKING:
			global::ProtoBuf.ProtoWriter.WriteInt32(285, b);
			break;
		case PrpgMessageID.S2C_GET_EVENT_RANKING:
			global::ProtoBuf.ProtoWriter.WriteInt32(286, b);
			break;
		case PrpgMessageID.C2S_GET_EVENT_RANKING_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(287, b);
			break;
		case PrpgMessageID.S2C_GET_EVENT_RANKING_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(288, b);
			break;
		case PrpgMessageID.C2S_GET_ACQUAINTANCE_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(289, b);
			break;
		case PrpgMessageID.S2C_GET_ACQUAINTANCE_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(290, b);
			break;
		case PrpgMessageID.C2S_GET_USER_QUEST_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(291, b);
			break;
		case PrpgMessageID.S2C_GET_USER_QUEST_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(292, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_QUEST_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(293, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_QUEST_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(294, b);
			break;
		case PrpgMessageID.C2S_BUY_GEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(295, b);
			break;
		case PrpgMessageID.S2C_BUY_GEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(296, b);
			break;
		case PrpgMessageID.C2S_DESTROY_POT:
			global::ProtoBuf.ProtoWriter.WriteInt32(297, b);
			break;
		case PrpgMessageID.S2C_DESTROY_POT:
			global::ProtoBuf.ProtoWriter.WriteInt32(298, b);
			break;
		case PrpgMessageID.C2S_GET_INVITATION_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(299, b);
			break;
		// S2C_GET_INVITATION_STATUS's 300 encodes as 0xAC 0x02: 300 = 2 * 128 + 44, and 44 with
		// the continuation bit is 0xAC.
		case PrpgMessageID.S2C_GET_INVITATION_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(300, b);
			break;
		case PrpgMessageID.C2S_SEND_INVITATION_REWARD:
			global::ProtoBuf.ProtoWriter.WriteInt32(301, b);
			break;
		case PrpgMessageID.S2C_SEND_INVITATION_REWARD:
			global::ProtoBuf.ProtoWriter.WriteInt32(302, b);
			break;
		case PrpgMessageID.C2S_PLAY_ABILITY_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(303, b);
			break;
		case PrpgMessageID.S2C_PLAY_ABILITY_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(304, b);
			break;
		case PrpgMessageID.C2S_GET_USER_ABILITY:
			global::ProtoBuf.ProtoWriter.WriteInt32(305, b);
			break;
		case PrpgMessageID.S2C_GET_USER_ABILITY:
			global::ProtoBuf.ProtoWriter.WriteInt32(306, b);
			break;
		case PrpgMessageID.C2S_SET_USER_ABILITY:
			global::ProtoBuf.ProtoWriter.WriteInt32(307, b);
			break;
		case PrpgMessageID.S2C_SET_USER_ABILITY:
			global::ProtoBuf.ProtoWriter.WriteInt32(308, b);
			break;
		case PrpgMessageID.C2S_GET_SERVER_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(309, b);
			break;
		case PrpgMessageID.S2C_GET_SERVER_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(310, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_PROFILE:
			global::ProtoBuf.ProtoWriter.WriteInt32(311, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_PROFILE:
			global::ProtoBuf.ProtoWriter.WriteInt32(312, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_RANDOM_MSG:
			global::ProtoBuf.ProtoWriter.WriteInt32(313, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_RANDOM_MSG:
			global::ProtoBuf.ProtoWriter.WriteInt32(314, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_OPTION:
			global::ProtoBuf.ProtoWriter.WriteInt32(315, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_OPTION:
			global::ProtoBuf.ProtoWriter.WriteInt32(316, b);
			break;
		case PrpgMessageID.C2S_CHECK_USER_LOGIN_REWARD:
			global::ProtoBuf.ProtoWriter.WriteInt32(317, b);
			break;
		case PrpgMessageID.S2C_CHECK_USER_LOGIN_REWARD:
			global::ProtoBuf.ProtoWriter.WriteInt32(318, b);
			break;
		case PrpgMessageID.C2S_CHECK_AUTH_TICKET:
			global::ProtoBuf.ProtoWriter.WriteInt32(319, b);
			break;
		case PrpgMessageID.S2C_CHECK_AUTH_TICKET:
			global::ProtoBuf.ProtoWriter.WriteInt32(320, b);
			break;
		case PrpgMessageID.C2S_EXTEND_WAREHOUSE:
			global::ProtoBuf.ProtoWriter.WriteInt32(321, b);
			break;
		case PrpgMessageID.S2C_EXTEND_WAREHOUSE:
			global::ProtoBuf.ProtoWriter.WriteInt32(322, b);
			break;
		case PrpgMessageID.C2S_USE_SATORI:
			global::ProtoBuf.ProtoWriter.WriteInt32(323, b);
			break;
		case PrpgMessageID.S2C_USE_SATORI:
			global::ProtoBuf.ProtoWriter.WriteInt32(324, b);
			break;
		case PrpgMessageID.C2S_CHANGE_JOB_COLOR:
			global::ProtoBuf.ProtoWriter.WriteInt32(325, b);
			break;
		case PrpgMessageID.S2C_CHANGE_JOB_COLOR:
			global::ProtoBuf.ProtoWriter.WriteInt32(326, b);
			break;
		case PrpgMessageID.C2S_GET_FLOWING_MESSAGE:
			global::ProtoBuf.ProtoWriter.WriteInt32(327, b);
			break;
		case PrpgMessageID.S2C_GET_FLOWING_MESSAGE:
			global::ProtoBuf.ProtoWriter.WriteInt32(328, b);
			break;
		case PrpgMessageID.C2S_GET_DESTROY_POT_COUNT:
			global::ProtoBuf.ProtoWriter.WriteInt32(329, b);
			break;
		case PrpgMessageID.S2C_GET_DESTROY_POT_COUNT:
			global::ProtoBuf.ProtoWriter.WriteInt32(330, b);
			break;
		case PrpgMessageID.C2S_CHECK_FOLLOWER:
			global::ProtoBuf.ProtoWriter.WriteInt32(331, b);
			break;
		case PrpgMessageID.S2C_CHECK_FOLLOWER:
			global::ProtoBuf.ProtoWriter.WriteInt32(332, b);
			break;
		case PrpgMessageID.C2S_GET_DAILY_MISSION_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(333, b);
			break;
		case PrpgMessageID.S2C_GET_DAILY_MISSION_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(334, b);
			break;
		case PrpgMessageID.C2S_GET_COOP_MISSION_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(335, b);
			break;
		// S2C_GET_COOP_MISSION_LIST at 336 is the last number before the widest hole in the
		// mapping.
		case PrpgMessageID.S2C_GET_COOP_MISSION_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(336, b);
			break;
		// 337 through 350 are used by no member. C2S_GET_USER_MONSTER_LIST takes up the numbering
		// again at 351, still odd for the C2S_ side.
		case PrpgMessageID.C2S_GET_USER_MONSTER_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(351, b);
			break;
		case PrpgMessageID.S2C_GET_USER_MONSTER_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(352, b);
			break;
		case PrpgMessageID.C2S_GET_USER_MONSTER_INFO_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(353, b);
			break;
		case PrpgMessageID.S2C_GET_USER_MONSTER_INFO_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(354, b);
			break;
		case PrpgMessageID.C2S_GET_USER_MONSTER_COLLECTION_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(355, b);
			break;
		case PrpgMessageID.S2C_GET_USER_MONSTER_COLLECTION_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(356, b);
			break;
		case PrpgMessageID.C2S_SALE_USER_MONSTER:
			global::ProtoBuf.ProtoWriter.WriteInt32(357, b);
			break;
		case PrpgMessageID.S2C_SALE_USER_MONSTER:
			global::ProtoBuf.ProtoWriter.WriteInt32(358, b);
			break;
		case PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER:
			global::ProtoBuf.ProtoWriter.WriteInt32(359, b);
			break;
		case PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER:
			global::ProtoBuf.ProtoWriter.WriteInt32(360, b);
			break;
		case PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER_SKILL:
			global::ProtoBuf.ProtoWriter.WriteInt32(361, b);
			break;
		case PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER_SKILL:
			global::ProtoBuf.ProtoWriter.WriteInt32(362, b);
			break;
		case PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER_EVOLUTION:
			global::ProtoBuf.ProtoWriter.WriteInt32(363, b);
			break;
		case PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER_EVOLUTION:
			global::ProtoBuf.ProtoWriter.WriteInt32(364, b);
			break;
		case PrpgMessageID.C2S_GET_USER_DECK_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(365, b);
			break;
		case PrpgMessageID.S2C_GET_USER_DECK_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(366, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_DECK:
			global::ProtoBuf.ProtoWriter.WriteInt32(367, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_DECK:
			global::ProtoBuf.ProtoWriter.WriteInt32(368, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_MAIN_DECK_IDX:
			global::ProtoBuf.ProtoWriter.WriteInt32(369, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_MAIN_DECK_IDX:
			global::ProtoBuf.ProtoWriter.WriteInt32(370, b);
			break;
		case PrpgMessageID.C2S_GET_GACHA_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(371, b);
			break;
		case PrpgMessageID.S2C_GET_GACHA_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(372, b);
			break;
		case PrpgMessageID.C2S_PLAY_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(373, b);
			break;
		case PrpgMessageID.S2C_PLAY_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(374, b);
			break;
		case PrpgMessageID.C2S_GET_HELPER_USER_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(375, b);
			break;
		case PrpgMessageID.S2C_GET_HELPER_USER_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(376, b);
			break;
		// C2S_CHANGE_USER_DATA_DEBUG and its partner are mapped like any other pair. Nothing in
		// this switch treats them differently from the members around them.
		case PrpgMessageID.C2S_CHANGE_USER_DATA_DEBUG:
			global::ProtoBuf.ProtoWriter.WriteInt32(377, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_DATA_DEBUG:
			global::ProtoBuf.ProtoWriter.WriteInt32(378, b);
			break;
		case PrpgMessageID.C2S_PLAY_LOCATION_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(379, b);
			break;
		case PrpgMessageID.S2C_PLAY_LOCATION_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(380, b);
			break;
		case PrpgMessageID.C2S_NOTIFY_PLAY_LOCATION_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(381, b);
			break;
		case PrpgMessageID.S2C_NOTIFY_PLAY_LOCATION_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(382, b);
			break;
		case PrpgMessageID.C2S_CANCEL_LOCATION_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(383, b);
			break;
		case PrpgMessageID.S2C_CANCEL_LOCATION_GACHA:
			global::ProtoBuf.ProtoWriter.WriteInt32(384, b);
			break;
		case PrpgMessageID.C2S_CHECK_USER_STOCK:
			global::ProtoBuf.ProtoWriter.WriteInt32(385, b);
			break;
		case PrpgMessageID.S2C_CHECK_USER_STOCK:
			global::ProtoBuf.ProtoWriter.WriteInt32(386, b);
			break;
		case PrpgMessageID.C2S_EXTEND_USER_MONSTER_HOLD_MAX:
			global::ProtoBuf.ProtoWriter.WriteInt32(387, b);
			break;
		case PrpgMessageID.S2C_EXTEND_USER_MONSTER_HOLD_MAX:
			global::ProtoBuf.ProtoWriter.WriteInt32(388, b);
			break;
		case PrpgMessageID.C2S_CANCEL_APPLY_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(389, b);
			break;
		case PrpgMessageID.S2C_CANCEL_APPLY_FRIEND:
			global::ProtoBuf.ProtoWriter.WriteInt32(390, b);
			break;
		case PrpgMessageID.C2S_CONTINUE_STAGE:
			global::ProtoBuf.ProtoWriter.WriteInt32(391, b);
			break;
		case PrpgMessageID.S2C_CONTINUE_STAGE:
			global::ProtoBuf.ProtoWriter.WriteInt32(392, b);
			break;
		case PrpgMessageID.C2S_CHANGE_USER_NAME:
			global::ProtoBuf.ProtoWriter.WriteInt32(393, b);
			break;
		case PrpgMessageID.S2C_CHANGE_USER_NAME:
			global::ProtoBuf.ProtoWriter.WriteInt32(394, b);
			break;
		case PrpgMessageID.C2S_ENTRY_LOCATION_GACHA_MULTI:
			global::ProtoBuf.ProtoWriter.WriteInt32(395, b);
			break;
		case PrpgMessageID.S2C_ENTRY_LOCATION_GACHA_MULTI:
			global::ProtoBuf.ProtoWriter.WriteInt32(396, b);
			break;
		case PrpgMessageID.C2S_PLAY_LOCATION_GACHA_MULTI:
			global::ProtoBuf.ProtoWriter.WriteInt32(397, b);
			break;
		case PrpgMessageID.S2C_PLAY_LOCATION_GACHA_MULTI:
			global::ProtoBuf.ProtoWriter.WriteInt32(398, b);
			break;
		case PrpgMessageID.C2S_CANCEL_LOCATION_GACHA_MULTI:
			global::ProtoBuf.ProtoWriter.WriteInt32(399, b);
			break;
		case PrpgMessageID.S2C_CANCEL_LOCATION_GACHA_MULTI:
			global::ProtoBuf.ProtoWriter.WriteInt32(400, b);
			break;
		case PrpgMessageID.C2S_NOTIFY_LOCATION_GACHA_MULTI_RESULT:
			global::ProtoBuf.ProtoWriter.WriteInt32(401, b);
			break;
		case PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_RESULT:
			global::ProtoBuf.ProtoWriter.WriteInt32(402, b);
			break;
		case PrpgMessageID.C2S_NOTIFY_LOCATION_GACHA_MULTI_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(403, b);
			break;
		case PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(404, b);
			break;
		case PrpgMessageID.C2S_GET_MISSION_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(405, b);
			break;
		case PrpgMessageID.S2C_GET_MISSION_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(406, b);
			break;
		case PrpgMessageID.C2S_GET_MISSION_SET_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(407, b);
			break;
		case PrpgMessageID.S2C_GET_MISSION_SET_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(408, b);
			break;
		case PrpgMessageID.C2S_GET_MISSION_REWARD:
			global::ProtoBuf.ProtoWriter.WriteInt32(409, b);
			break;
		case PrpgMessageID.S2C_GET_MISSION_REWARD:
			global::ProtoBuf.ProtoWriter.WriteInt32(410, b);
			break;
		case PrpgMessageID.C2S_GET_EVENT_MAP_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(411, b);
			break;
		case PrpgMessageID.S2C_GET_EVENT_MAP_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(412, b);
			break;
		case PrpgMessageID.C2S_GET_EVENT_STAGE_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(413, b);
			break;
		case PrpgMessageID.S2C_GET_EVENT_STAGE_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(414, b);
			break;
		case PrpgMessageID.C2S_GET_RAID_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(415, b);
			break;
		case PrpgMessageID.S2C_GET_RAID_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(416, b);
			break;
		case PrpgMessageID.C2S_GET_RAID_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(417, b);
			break;
		case PrpgMessageID.S2C_GET_RAID_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(418, b);
			break;
		case PrpgMessageID.C2S_GET_RAID_END_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(419, b);
			break;
		case PrpgMessageID.S2C_GET_RAID_END_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(420, b);
			break;
		case PrpgMessageID.C2S_GET_RAID_END_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(421, b);
			break;
		case PrpgMessageID.S2C_GET_RAID_END_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(422, b);
			break;
		case PrpgMessageID.C2S_GET_RAID_SUMMON_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(423, b);
			break;
		case PrpgMessageID.S2C_GET_RAID_SUMMON_LIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(424, b);
			break;
		case PrpgMessageID.C2S_GET_RAID_HELPER_CANDIDATE:
			global::ProtoBuf.ProtoWriter.WriteInt32(425, b);
			break;
		case PrpgMessageID.S2C_GET_RAID_HELPER_CANDIDATE:
			global::ProtoBuf.ProtoWriter.WriteInt32(426, b);
			break;
		case PrpgMessageID.C2S_CALL_RAID_HELPER:
			global::ProtoBuf.ProtoWriter.WriteInt32(427, b);
			break;
		case PrpgMessageID.S2C_CALL_RAID_HELPER:
			global::ProtoBuf.ProtoWriter.WriteInt32(428, b);
			break;
		case PrpgMessageID.C2S_GET_MONSTER_EVOLUTION_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(429, b);
			break;
		case PrpgMessageID.S2C_GET_MONSTER_EVOLUTION_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(430, b);
			break;
		case PrpgMessageID.C2S_CREATE_RAID:
			global::ProtoBuf.ProtoWriter.WriteInt32(431, b);
			break;
		case PrpgMessageID.S2C_CREATE_RAID:
			global::ProtoBuf.ProtoWriter.WriteInt32(432, b);
			break;
		case PrpgMessageID.C2S_RECEIVE_RAID_REWARD:
			global::ProtoBuf.ProtoWriter.WriteInt32(433, b);
			break;
		case PrpgMessageID.S2C_RECEIVE_RAID_REWARD:
			global::ProtoBuf.ProtoWriter.WriteInt32(434, b);
			break;
		case PrpgMessageID.C2S_SET_RAID_STAGE_RESULT:
			global::ProtoBuf.ProtoWriter.WriteInt32(435, b);
			break;
		case PrpgMessageID.S2C_SET_RAID_STAGE_RESULT:
			global::ProtoBuf.ProtoWriter.WriteInt32(436, b);
			break;
		case PrpgMessageID.C2S_CHECK_BUY_GEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(437, b);
			break;
		case PrpgMessageID.S2C_CHECK_BUY_GEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(438, b);
			break;
		case PrpgMessageID.C2S_GET_USER_FRIEND_LIST_FOR_RAID:
			global::ProtoBuf.ProtoWriter.WriteInt32(439, b);
			break;
		case PrpgMessageID.S2C_GET_USER_FRIEND_LIST_FOR_RAID:
			global::ProtoBuf.ProtoWriter.WriteInt32(440, b);
			break;
		case PrpgMessageID.C2S_CHANGE_MISSION_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(441, b);
			break;
		case PrpgMessageID.S2C_CHANGE_MISSION_STATUS:
			global::ProtoBuf.ProtoWriter.WriteInt32(442, b);
			break;
		// C2S_ADD_DIRECT_USER_DATA and S2C_ADD_DIRECT_USER_DATA take 443 and 444, the highest
		// numbers either switch knows. A member added after them needs its own case here and in
		// Read.
		case PrpgMessageID.C2S_ADD_DIRECT_USER_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(443, b);
			break;
		case PrpgMessageID.S2C_ADD_DIRECT_USER_DATA:
			global::ProtoBuf.ProtoWriter.WriteInt32(444, b);
			break;
		// Reached by any PrpgMessageID value with no case above, for example an integer cast to
		// the enum that matches no listed member. The compiler does not require every member to be
		// covered, so a member left out here fails only at run time, through this branch.
		default:
			// ProtoWriter.ThrowEnumException raises an exception for the value a. The break that
			// follows is there because C# does not let a case section fall off its end, and the
			// compiler cannot tell that the call throws.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	/// <summary>
	/// Turns one varint from b back into a PrpgMessageID. It reads only the value, not a field
	/// header, so the caller must already have read the header of field 1 with the Variant wire
	/// type. The result depends only on the number read.
	/// </summary>
	private static PrpgMessageID Read(PrpgMessageID a, global::ProtoBuf.ProtoReader b)
	{
		// Every case below assigns c, and the default case throws. This initial value exists to
		// satisfy C#'s definite-assignment rule, because the compiler cannot see that the default
		// case's call throws.
		PrpgMessageID c = default(PrpgMessageID);
		// ReadInt32 decodes the varint of the current field into an int. For example, 0xBC 0x03
		// comes back as 444 (0x3C is 60, plus 3 * 128 = 384). A negative number or one above 444
		// matches no case below.
		int d = b.ReadInt32();
		// Lookup is by wire number. The numbers listed here must be exactly the ones Write emits.
		// A number Write produces with no case here throws when read back. A case here with no
		// matching Write case can only be reached by data that this file's Write did not produce.
		switch (d)
		{
		// 0 is the number Write emits for UNKNOWN_MESSAGE_ID, so it decodes back to that member
		// instead of reaching the default.
		case 0:
			c = PrpgMessageID.UNKNOWN_MESSAGE_ID;
			break;
		// 101 and 102 decode to the two sample members. As in Write, numbers 1 through 100 have no
		// case and throw.
		case 101:
			c = PrpgMessageID.REQ_SAMPLE;
			break;
		case 102:
			c = PrpgMessageID.RES_SAMPLE;
			break;
		// The pairs decode in the same odd-then-even order as in Write: 103 becomes C2S_ECHO and
		// 104 becomes S2C_ECHO.
		case 103:
			c = PrpgMessageID.C2S_ECHO;
			break;
		case 104:
			c = PrpgMessageID.S2C_ECHO;
			break;
		case 105:
			c = PrpgMessageID.C2S_CREATE_CHARA;
			break;
		case 106:
			c = PrpgMessageID.S2C_CREATE_CHARA;
			break;
		case 107:
			c = PrpgMessageID.C2S_LOGIN;
			break;
		case 108:
			c = PrpgMessageID.S2C_LOGIN;
			break;
		case 109:
			c = PrpgMessageID.C2S_LOGOUT;
			break;
		case 110:
			c = PrpgMessageID.S2C_LOGOUT;
			break;
		// From 111 to 199 each case casts d to the enum instead of naming a member. The cast keeps
		// the number as the enum's underlying value, so 111 yields whichever member has underlying
		// value 111. If the enum defines no such member, an unnamed value is returned without any
		// throw. C2S_GET_USER_INFO, which Write sends as 111, reads back as itself only if its
		// underlying value is 111.
		case 111:
			c = (PrpgMessageID)111;
			break;
		case 112:
			c = (PrpgMessageID)112;
			break;
		case 113:
			c = (PrpgMessageID)113;
			break;
		case 114:
			c = (PrpgMessageID)114;
			break;
		case 115:
			c = (PrpgMessageID)115;
			break;
		case 116:
			c = (PrpgMessageID)116;
			break;
		case 117:
			c = (PrpgMessageID)117;
			break;
		case 118:
			c = (PrpgMessageID)118;
			break;
		case 119:
			c = (PrpgMessageID)119;
			break;
		case 120:
			c = (PrpgMessageID)120;
			break;
		case 121:
			c = (PrpgMessageID)121;
			break;
		case 122:
			c = (PrpgMessageID)122;
			break;
		case 123:
			c = (PrpgMessageID)123;
			break;
		case 124:
			c = (PrpgMessageID)124;
			break;
		case 125:
			c = (PrpgMessageID)125;
			break;
		case 126:
			c = (PrpgMessageID)126;
			break;
		case 127:
			c = (PrpgMessageID)127;
			break;
		// 128 is the first number here that arrived as a two-byte varint (0x80 0x01). ReadInt32
		// handles the width, so the case labels deal only with decoded numbers.
		case 128:
			c = (PrpgMessageID)128;
			break;
		case 129:
			c = (PrpgMessageID)129;
			break;
		case 130:
			c = (PrpgMessageID)130;
			break;
		case 131:
			c = (PrpgMessageID)131;
			break;
		case 132:
			c = (PrpgMessageID)132;
			break;
		case 133:
			c = (PrpgMessageID)133;
			break;
		case 134:
			c = (PrpgMessageID)134;
			break;
		case 135:
			c = (PrpgMessageID)135;
			break;
		case 136:
			c = (PrpgMessageID)136;
			break;
		case 137:
			c = (PrpgMessageID)137;
			break;
		case 138:
			c = (PrpgMessageID)138;
			break;
		case 139:
			c = (PrpgMessageID)139;
			break;
		case 140:
			c = (PrpgMessageID)140;
			break;
		case 141:
			c = (PrpgMessageID)141;
			break;
		case 142:
			c = (PrpgMessageID)142;
			break;
		case 143:
			c = (PrpgMessageID)143;
			break;
		case 144:
			c = (PrpgMessageID)144;
			break;
		case 145:
			c = (PrpgMessageID)145;
			break;
		case 146:
			c = (PrpgMessageID)146;
			break;
		case 147:
			c = (PrpgMessageID)147;
			break;
		case 148:
			c = (PrpgMessageID)148;
			break;
		case 149:
			c = (PrpgMessageID)149;
			break;
		case 150:
			c = (PrpgMessageID)150;
			break;
		case 151:
			c = (PrpgMessageID)151;
			break;
		case 152:
			c = (PrpgMessageID)152;
			break;
		case 153:
			c = (PrpgMessageID)153;
			break;
		case 154:
			c = (PrpgMessageID)154;
			break;
		case 155:
			c = (PrpgMessageID)155;
			break;
		case 156:
			c = (PrpgMessageID)156;
			break;
		case 157:
			c = (PrpgMessageID)157;
			break;
		case 158:
			c = (PrpgMessageID)158;
			break;
		case 159:
			c = (PrpgMessageID)159;
			break;
		case 160:
			c = (PrpgMessageID)160;
			break;
		case 161:
			c = (PrpgMessageID)161;
			break;
		case 162:
			c = (PrpgMessageID)162;
			break;
		case 163:
			c = (PrpgMessageID)163;
			break;
		case 164:
			c = (PrpgMessageID)164;
			break;
		case 165:
			c = (PrpgMessageID)165;
			break;
		case 166:
			c = (PrpgMessageID)166;
			break;
		case 167:
			c = (PrpgMessageID)167;
			break;
		case 168:
			c = (PrpgMessageID)168;
			break;
		case 169:
			c = (PrpgMessageID)169;
			break;
		case 170:
			c = (PrpgMessageID)170;
			break;
		case 171:
			c = (PrpgMessageID)171;
			break;
		case 172:
			c = (PrpgMessageID)172;
			break;
		case 173:
			c = (PrpgMessageID)173;
			break;
		case 174:
			c = (PrpgMessageID)174;
			break;
		case 175:
			c = (PrpgMessageID)175;
			break;
		case 176:
			c = (PrpgMessageID)176;
			break;
		case 177:
			c = (PrpgMessageID)177;
			break;
		case 178:
			c = (PrpgMessageID)178;
			break;
		case 179:
			c = (PrpgMessageID)179;
			break;
		case 180:
			c = (PrpgMessageID)180;
			break;
		case 181:
			c = (PrpgMessageID)181;
			break;
		case 182:
			c = (PrpgMessageID)182;
			break;
		case 183:
			c = (PrpgMessageID)183;
			break;
		case 184:
			c = (PrpgMessageID)184;
			break;
		case 185:
			c = (PrpgMessageID)185;
			break;
		case 186:
			c = (PrpgMessageID)186;
			break;
		case 187:
			c = (PrpgMessageID)187;
			break;
		case 188:
			c = (PrpgMessageID)188;
			break;
		case 189:
			c = (PrpgMessageID)189;
			break;
		case 190:
			c = (PrpgMessageID)190;
			break;
		case 191:
			c = (PrpgMessageID)191;
			break;
		case 192:
			c = (PrpgMessageID)192;
			break;
		case 193:
			c = (PrpgMessageID)193;
			break;
		case 194:
			c = (PrpgMessageID)194;
			break;
		case 195:
			c = (PrpgMessageID)195;
			break;
		case 196:
			c = (PrpgMessageID)196;
			break;
		case 197:
			c = (PrpgMessageID)197;
			break;
		case 198:
			c = (PrpgMessageID)198;
			break;
		// 199 is the last cast case. From 200 the cases name members again, matching the names
		// Write uses for the same numbers.
		case 199:
			c = (PrpgMessageID)199;
			break;
		// 200 decodes to S2C_CREATE_USER_BLOCK_LIST, the partner of C2S_CREATE_USER_BLOCK_LIST at
		// 199, which Write sends by name but this method reads by cast.
		case 200:
			c = PrpgMessageID.S2C_CREATE_USER_BLOCK_LIST;
			break;
		case 201:
			c = PrpgMessageID.C2S_CANCEL_USER_BLOCK_LIST;
			break;
		case 202:
			c = PrpgMessageID.S2C_CANCEL_USER_BLOCK_LIST;
			break;
		case 203:
			c = PrpgMessageID.C2S_CHECK_NEW_ARRIVALS;
			break;
		case 204:
			c = PrpgMessageID.S2C_CHECK_NEW_ARRIVALS;
			break;
		// There is no case for 205 or 206. S2C_CHECK_NEW_ARRIVALS at 204 is followed by
		// C2S_RECOVER_USER_STAMINA at 207, so a 205 or 206 on the wire goes to the default and
		// throws.
		case 207:
			c = PrpgMessageID.C2S_RECOVER_USER_STAMINA;
			break;
		case 208:
			c = PrpgMessageID.S2C_RECOVER_USER_STAMINA;
			break;
		case 209:
			c = PrpgMessageID.C2S_EXPAND_USER_STAMINA;
			break;
		case 210:
			c = PrpgMessageID.S2C_EXPAND_USER_STAMINA;
			break;
		case 211:
			c = PrpgMessageID.C2S_CHECK_START_STAGE;
			break;
		case 212:
			c = PrpgMessageID.S2C_CHECK_START_STAGE;
			break;
		case 213:
			c = PrpgMessageID.C2S_GET_USER_FRIEND_CODE;
			break;
		case 214:
			c = PrpgMessageID.S2C_GET_USER_FRIEND_CODE;
			break;
		case 215:
			c = PrpgMessageID.C2S_SYNTHESIS_USER_ITEM;
			break;
		case 216:
			c = PrpgMessageID.S2C_SYNTHESIS_USER_ITEM;
			break;
		case 217:
			c = PrpgMessageID.C2S_UPDATE_USER_ITEM;
			break;
		case 218:
			c = PrpgMessageID.S2C_UPDATE_USER_ITEM;
			break;
		case 219:
			c = PrpgMessageID.C2S_GET_USER_STAGE_STAR;
			break;
		case 220:
			c = PrpgMessageID.S2C_GET_USER_STAGE_STAR;
			break;
		case 221:
			c = PrpgMessageID.C2S_CHANGE_USER_AVATAR;
			break;
		case 222:
			c = PrpgMessageID.S2C_CHANGE_USER_AVATAR;
			break;
		case 223:
			c = PrpgMessageID.C2S_CHANGE_USER_FACILITIES_LEVEL;
			break;
		case 224:
			c = PrpgMessageID.S2C_CHANGE_USER_FACILITIES_LEVEL;
			break;
		case 225:
			c = PrpgMessageID.C2S_GET_FICKLE_FORGING_LIST;
			break;
		case 226:
			c = PrpgMessageID.S2C_GET_FICKLE_FORGING_LIST;
			break;
		case 227:
			c = PrpgMessageID.C2S_FORGE_FICKLE_ITEM;
			break;
		case 228:
			c = PrpgMessageID.S2C_FORGE_FICKLE_ITEM;
			break;
		case 229:
			c = PrpgMessageID.C2S_BUY_USER_SPELL;
			break;
		case 230:
			c = PrpgMessageID.S2C_BUY_USER_SPELL;
			break;
		case 231:
			c = PrpgMessageID.C2S_GET_SPELL_SHOP_LIST;
			break;
		case 232:
			c = PrpgMessageID.S2C_GET_SPELL_SHOP_LIST;
			break;
		case 233:
			c = PrpgMessageID.C2S_GET_USER_SPELL_LIST;
			break;
		case 234:
			c = PrpgMessageID.S2C_GET_USER_SPELL_LIST;
			break;
		case 235:
			c = PrpgMessageID.C2S_GET_USER_END_SEQUENCE_LIST;
			break;
		case 236:
			c = PrpgMessageID.S2C_GET_USER_END_SEQUENCE_LIST;
			break;
		case 237:
			c = PrpgMessageID.C2S_GET_EXCELLENT_USER_INFO;
			break;
		case 238:
			c = PrpgMessageID.S2C_GET_EXCELLENT_USER_INFO;
			break;
		case 239:
			c = PrpgMessageID.C2S_SEND_COFFIN_ITEM;
			break;
		case 240:
			c = PrpgMessageID.S2C_SEND_COFFIN_ITEM;
			break;
		case 241:
			c = PrpgMessageID.C2S_RESET_USER_SEQUENCE_LIST;
			break;
		case 242:
			c = PrpgMessageID.S2C_RESET_USER_SEQUENCE_LIST;
			break;
		case 243:
			c = PrpgMessageID.C2S_CHANGE_USER_CURRENT_CHAPTER;
			break;
		case 244:
			c = PrpgMessageID.S2C_CHANGE_USER_CURRENT_CHAPTER;
			break;
		case 245:
			c = PrpgMessageID.C2S_BUY_USER_GOLD;
			break;
		case 246:
			c = PrpgMessageID.S2C_BUY_USER_GOLD;
			break;
		case 247:
			c = PrpgMessageID.C2S_GET_USER_STAR_LIST;
			break;
		case 248:
			c = PrpgMessageID.S2C_GET_USER_STAR_LIST;
			break;
		case 249:
			c = PrpgMessageID.C2S_CONTINUE_USER_DUNGEON;
			break;
		case 250:
			c = PrpgMessageID.S2C_CONTINUE_USER_DUNGEON;
			break;
		case 251:
			c = PrpgMessageID.C2S_CHANGE_USER_HELP;
			break;
		case 252:
			c = PrpgMessageID.S2C_CHANGE_USER_HELP;
			break;
		case 253:
			c = PrpgMessageID.C2S_CHANGE_USER_MESSAGE_FLG;
			break;
		// 254 arrives as 0xFE 0x01 and is the last number before the second hole. 255 through 258
		// have no case and reach the default.
		case 254:
			c = PrpgMessageID.S2C_CHANGE_USER_MESSAGE_FLG;
			break;
		// 259 restarts the pairs after the hole, decoding to C2S_SYNTHESIS_USER_EQUIP, the same
		// member Write sends as 259.
		case 259:
			c = PrpgMessageID.C2S_SYNTHESIS_USER_EQUIP;
			break;
		case 260:
			c = PrpgMessageID.S2C_SYNTHESIS_USER_EQUIP;
			break;
		case 261:
			c = PrpgMessageID.C2S_GET_INFOMATION;
			break;
		case 262:
			c = PrpgMessageID.S2C_GET_INFOMATION;
			break;
		case 263:
			c = PrpgMessageID.C2S_GET_ASSET_SERVER_INFO;
			break;
		case 264:
			c = PrpgMessageID.S2C_GET_ASSET_SERVER_INFO;
			break;
		case 265:
			c = PrpgMessageID.C2S_EXTEND_ITEM_BAG;
			break;
		case 266:
			c = PrpgMessageID.S2C_EXTEND_ITEM_BAG;
			break;
		case 267:
			c = PrpgMessageID.C2S_PLAY_JOB_GACHA;
			break;
		case 268:
			c = PrpgMessageID.S2C_PLAY_JOB_GACHA;
			break;
		case 269:
			c = PrpgMessageID.C2S_CHANGE_JOB;
			break;
		case 270:
			c = PrpgMessageID.S2C_CHANGE_JOB;
			break;
		case 271:
			c = PrpgMessageID.C2S_GET_USER_JOB_LIST;
			break;
		case 272:
			c = PrpgMessageID.S2C_GET_USER_JOB_LIST;
			break;
		case 273:
			c = PrpgMessageID.C2S_ADD_FRIEND;
			break;
		case 274:
			c = PrpgMessageID.S2C_ADD_FRIEND;
			break;
		case 275:
			c = PrpgMessageID.C2S_GET_USER_FOLLOWER_LIST;
			break;
		case 276:
			c = PrpgMessageID.S2C_GET_USER_FOLLOWER_LIST;
			break;
		case 277:
			c = PrpgMessageID.C2S_GET_USER_FACEBOOK_NOT_FRIEND;
			break;
		case 278:
			c = PrpgMessageID.S2C_GET_USER_FACEBOOK_NOT_FRIEND;
			break;
		case 279:
			c = PrpgMessageID.C2S_CHANGE_GENDER;
			break;
		case 280:
			c = PrpgMessageID.S2C_CHANGE_GENDER;
			break;
		case 281:
			c = PrpgMessageID.C2S_SEND_USER_STAMINA;
			break;
		case 282:
			c = PrpgMessageID.S2C_SEND_USER_STAMINA;
			break;
		case 283:
			c = PrpgMessageID.C2S_ENTRY_SERIAL_CODE;
			break;
		case 284:
			c = PrpgMessageID.S2C_ENTRY_SERIAL_CODE;
			break;
		case 285:
			c = PrpgMessageID.C2S_GET_EVENT_RANKING;
			break;
		case 286:
			c = PrpgMessageID.S2C_GET_EVENT_RANKING;
			break;
		case 287:
			c = PrpgMessageID.C2S_GET_EVENT_RANKING_LIST;
			break;
		case 288:
			c = PrpgMessageID.S2C_GET_EVENT_RANKING_LIST;
			break;
		case 289:
			c = PrpgMessageID.C2S_GET_ACQUAINTANCE_LIST;
			break;
		case 290:
			c = PrpgMessageID.S2C_GET_ACQUAINTANCE_LIST;
			break;
		case 291:
			c = PrpgMessageID.C2S_GET_USER_QUEST_LIST;
			break;
		case 292:
			c = PrpgMessageID.S2C_GET_USER_QUEST_LIST;
			break;
		case 293:
			c = PrpgMessageID.C2S_CHANGE_USER_QUEST_STATUS;
			break;
		case 294:
			c = PrpgMessageID.S2C_CHANGE_USER_QUEST_STATUS;
			break;
		case 295:
			c = PrpgMessageID.C2S_BUY_GEM;
			break;
		case 296:
			c = PrpgMessageID.S2C_BUY_GEM;
			break;
		case 297:
			c = PrpgMessageID.C2S_DESTROY_POT;
			break;
		case 298:
			c = PrpgMessageID.S2C_DESTROY_POT;
			break;
		case 299:
			c = PrpgMessageID.C2S_GET_INVITATION_STATUS;
			break;
		// 300, read from 0xAC 0x02, decodes to S2C_GET_INVITATION_STATUS, the member Write encodes
		// with that number.
		case 300:
			c = PrpgMessageID.S2C_GET_INVITATION_STATUS;
			break;
		case 301:
			c = PrpgMessageID.C2S_SEND_INVITATION_REWARD;
			break;
		case 302:
			c = PrpgMessageID.S2C_SEND_INVITATION_REWARD;
			break;
		case 303:
			c = PrpgMessageID.C2S_PLAY_ABILITY_GACHA;
			break;
		case 304:
			c = PrpgMessageID.S2C_PLAY_ABILITY_GACHA;
			break;
		case 305:
			c = PrpgMessageID.C2S_GET_USER_ABILITY;
			break;
		case 306:
			c = PrpgMessageID.S2C_GET_USER_ABILITY;
			break;
		case 307:
			c = PrpgMessageID.C2S_SET_USER_ABILITY;
			break;
		case 308:
			c = PrpgMessageID.S2C_SET_USER_ABILITY;
			break;
		case 309:
			c = PrpgMessageID.C2S_GET_SERVER_DATA;
			break;
		case 310:
			c = PrpgMessageID.S2C_GET_SERVER_DATA;
			break;
		case 311:
			c = PrpgMessageID.C2S_CHANGE_USER_PROFILE;
			break;
		case 312:
			c = PrpgMessageID.S2C_CHANGE_USER_PROFILE;
			break;
		case 313:
			c = PrpgMessageID.C2S_CHANGE_USER_RANDOM_MSG;
			break;
		case 314:
			c = PrpgMessageID.S2C_CHANGE_USER_RANDOM_MSG;
			break;
		case 315:
			c = PrpgMessageID.C2S_CHANGE_USER_OPTION;
			break;
		case 316:
			c = PrpgMessageID.S2C_CHANGE_USER_OPTION;
			break;
		case 317:
			c = PrpgMessageID.C2S_CHECK_USER_LOGIN_REWARD;
			break;
		case 318:
			c = PrpgMessageID.S2C_CHECK_USER_LOGIN_REWARD;
			break;
		case 319:
			c = PrpgMessageID.C2S_CHECK_AUTH_TICKET;
			break;
		case 320:
			c = PrpgMessageID.S2C_CHECK_AUTH_TICKET;
			break;
		case 321:
			c = PrpgMessageID.C2S_EXTEND_WAREHOUSE;
			break;
		case 322:
			c = PrpgMessageID.S2C_EXTEND_WAREHOUSE;
			break;
		case 323:
			c = PrpgMessageID.C2S_USE_SATORI;
			break;
		case 324:
			c = PrpgMessageID.S2C_USE_SATORI;
			break;
		case 325:
			c = PrpgMessageID.C2S_CHANGE_JOB_COLOR;
			break;
		case 326:
			c = PrpgMessageID.S2C_CHANGE_JOB_COLOR;
			break;
		case 327:
			c = PrpgMessageID.C2S_GET_FLOWING_MESSAGE;
			break;
		case 328:
			c = PrpgMessageID.S2C_GET_FLOWING_MESSAGE;
			break;
		case 329:
			c = PrpgMessageID.C2S_GET_DESTROY_POT_COUNT;
			break;
		case 330:
			c = PrpgMessageID.S2C_GET_DESTROY_POT_COUNT;
			break;
		case 331:
			c = PrpgMessageID.C2S_CHECK_FOLLOWER;
			break;
		case 332:
			c = PrpgMessageID.S2C_CHECK_FOLLOWER;
			break;
		case 333:
			c = PrpgMessageID.C2S_GET_DAILY_MISSION_LIST;
			break;
		case 334:
			c = PrpgMessageID.S2C_GET_DAILY_MISSION_LIST;
			break;
		case 335:
			c = PrpgMessageID.C2S_GET_COOP_MISSION_LIST;
			break;
		case 336:
			c = PrpgMessageID.S2C_GET_COOP_MISSION_LIST;
			break;
		// 337 through 350 have no case, so any of them throws. Decoding resumes at 351 with
		// C2S_GET_USER_MONSTER_LIST, matching Write.
		case 351:
			c = PrpgMessageID.C2S_GET_USER_MONSTER_LIST;
			break;
		case 352:
			c = PrpgMessageID.S2C_GET_USER_MONSTER_LIST;
			break;
		case 353:
			c = PrpgMessageID.C2S_GET_USER_MONSTER_INFO_LIST;
			break;
		case 354:
			c = PrpgMessageID.S2C_GET_USER_MONSTER_INFO_LIST;
			break;
		case 355:
			c = PrpgMessageID.C2S_GET_USER_MONSTER_COLLECTION_LIST;
			break;
		case 356:
			c = PrpgMessageID.S2C_GET_USER_MONSTER_COLLECTION_LIST;
			break;
		case 357:
			c = PrpgMessageID.C2S_SALE_USER_MONSTER;
			break;
		case 358:
			c = PrpgMessageID.S2C_SALE_USER_MONSTER;
			break;
		case 359:
			c = PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER;
			break;
		case 360:
			c = PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER;
			break;
		case 361:
			c = PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER_SKILL;
			break;
		case 362:
			c = PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER_SKILL;
			break;
		case 363:
			c = PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER_EVOLUTION;
			break;
		case 364:
			c = PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER_EVOLUTION;
			break;
		case 365:
			c = PrpgMessageID.C2S_GET_USER_DECK_LIST;
			break;
		case 366:
			c = PrpgMessageID.S2C_GET_USER_DECK_LIST;
			break;
		case 367:
			c = PrpgMessageID.C2S_CHANGE_USER_DECK;
			break;
		case 368:
			c = PrpgMessageID.S2C_CHANGE_USER_DECK;
			break;
		case 369:
			c = PrpgMessageID.C2S_CHANGE_USER_MAIN_DECK_IDX;
			break;
		case 370:
			c = PrpgMessageID.S2C_CHANGE_USER_MAIN_DECK_IDX;
			break;
		case 371:
			c = PrpgMessageID.C2S_GET_GACHA_LIST;
			break;
		case 372:
			c = PrpgMessageID.S2C_GET_GACHA_LIST;
			break;
		case 373:
			c = PrpgMessageID.C2S_PLAY_GACHA;
			break;
		case 374:
			c = PrpgMessageID.S2C_PLAY_GACHA;
			break;
		case 375:
			c = PrpgMessageID.C2S_GET_HELPER_USER_LIST;
			break;
		case 376:
			c = PrpgMessageID.S2C_GET_HELPER_USER_LIST;
			break;
		case 377:
			c = PrpgMessageID.C2S_CHANGE_USER_DATA_DEBUG;
			break;
		case 378:
			c = PrpgMessageID.S2C_CHANGE_USER_DATA_DEBUG;
			break;
		case 379:
			c = PrpgMessageID.C2S_PLAY_LOCATION_GACHA;
			break;
		case 380:
			c = PrpgMessageID.S2C_PLAY_LOCATION_GACHA;
			break;
		case 381:
			c = PrpgMessageID.C2S_NOTIFY_PLAY_LOCATION_GACHA;
			break;
		case 382:
			c = PrpgMessageID.S2C_NOTIFY_PLAY_LOCATION_GACHA;
			break;
		case 383:
			c = PrpgMessageID.C2S_CANCEL_LOCATION_GACHA;
			break;
		case 384:
			c = PrpgMessageID.S2C_CANCEL_LOCATION_GACHA;
			break;
		case 385:
			c = PrpgMessageID.C2S_CHECK_USER_STOCK;
			break;
		case 386:
			c = PrpgMessageID.S2C_CHECK_USER_STOCK;
			break;
		case 387:
			c = PrpgMessageID.C2S_EXTEND_USER_MONSTER_HOLD_MAX;
			break;
		case 388:
			c = PrpgMessageID.S2C_EXTEND_USER_MONSTER_HOLD_MAX;
			break;
		case 389:
			c = PrpgMessageID.C2S_CANCEL_APPLY_FRIEND;
			break;
		case 390:
			c = PrpgMessageID.S2C_CANCEL_APPLY_FRIEND;
			break;
		case 391:
			c = PrpgMessageID.C2S_CONTINUE_STAGE;
			break;
		case 392:
			c = PrpgMessageID.S2C_CONTINUE_STAGE;
			break;
		case 393:
			c = PrpgMessageID.C2S_CHANGE_USER_NAME;
			break;
		case 394:
			c = PrpgMessageID.S2C_CHANGE_USER_NAME;
			break;
		case 395:
			c = PrpgMessageID.C2S_ENTRY_LOCATION_GACHA_MULTI;
			break;
		case 396:
			c = PrpgMessageID.S2C_ENTRY_LOCATION_GACHA_MULTI;
			break;
		case 397:
			c = PrpgMessageID.C2S_PLAY_LOCATION_GACHA_MULTI;
			break;
		case 398:
			c = PrpgMessageID.S2C_PLAY_LOCATION_GACHA_MULTI;
			break;
		case 399:
			c = PrpgMessageID.C2S_CANCEL_LOCATION_GACHA_MULTI;
			break;
		case 400:
			c = PrpgMessageID.S2C_CANCEL_LOCATION_GACHA_MULTI;
			break;
		case 401:
			c = PrpgMessageID.C2S_NOTIFY_LOCATION_GACHA_MULTI_RESULT;
			break;
		case 402:
			c = PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_RESULT;
			break;
		case 403:
			c = PrpgMessageID.C2S_NOTIFY_LOCATION_GACHA_MULTI_STATUS;
			break;
		case 404:
			c = PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_STATUS;
			break;
		case 405:
			c = PrpgMessageID.C2S_GET_MISSION_LIST;
			break;
		case 406:
			c = PrpgMessageID.S2C_GET_MISSION_LIST;
			break;
		case 407:
			c = PrpgMessageID.C2S_GET_MISSION_SET_LIST;
			break;
		case 408:
			c = PrpgMessageID.S2C_GET_MISSION_SET_LIST;
			break;
		case 409:
			c = PrpgMessageID.C2S_GET_MISSION_REWARD;
			break;
		case 410:
			c = PrpgMessageID.S2C_GET_MISSION_REWARD;
			break;
		case 411:
			c = PrpgMessageID.C2S_GET_EVENT_MAP_INFO;
			break;
		case 412:
			c = PrpgMessageID.S2C_GET_EVENT_MAP_INFO;
			break;
		case 413:
			c = PrpgMessageID.C2S_GET_EVENT_STAGE_INFO;
			break;
		case 414:
			c = PrpgMessageID.S2C_GET_EVENT_STAGE_INFO;
			break;
		case 415:
			c = PrpgMessageID.C2S_GET_RAID_LIST;
			break;
		case 416:
			c = PrpgMessageID.S2C_GET_RAID_LIST;
			break;
		case 417:
			c = PrpgMessageID.C2S_GET_RAID_INFO;
			break;
		case 418:
			c = PrpgMessageID.S2C_GET_RAID_INFO;
			break;
		case 419:
			c = PrpgMessageID.C2S_GET_RAID_END_LIST;
			break;
		case 420:
			c = PrpgMessageID.S2C_GET_RAID_END_LIST;
			break;
		case 421:
			c = PrpgMessageID.C2S_GET_RAID_END_INFO;
			break;
		case 422:
			c = PrpgMessageID.S2C_GET_RAID_END_INFO;
			break;
		case 423:
			c = PrpgMessageID.C2S_GET_RAID_SUMMON_LIST;
			break;
		case 424:
			c = PrpgMessageID.S2C_GET_RAID_SUMMON_LIST;
			break;
		case 425:
			c = PrpgMessageID.C2S_GET_RAID_HELPER_CANDIDATE;
			break;
		case 426:
			c = PrpgMessageID.S2C_GET_RAID_HELPER_CANDIDATE;
			break;
		case 427:
			c = PrpgMessageID.C2S_CALL_RAID_HELPER;
			break;
		case 428:
			c = PrpgMessageID.S2C_CALL_RAID_HELPER;
			break;
		case 429:
			c = PrpgMessageID.C2S_GET_MONSTER_EVOLUTION_INFO;
			break;
		case 430:
			c = PrpgMessageID.S2C_GET_MONSTER_EVOLUTION_INFO;
			break;
		case 431:
			c = PrpgMessageID.C2S_CREATE_RAID;
			break;
		case 432:
			c = PrpgMessageID.S2C_CREATE_RAID;
			break;
		case 433:
			c = PrpgMessageID.C2S_RECEIVE_RAID_REWARD;
			break;
		case 434:
			c = PrpgMessageID.S2C_RECEIVE_RAID_REWARD;
			break;
		case 435:
			c = PrpgMessageID.C2S_SET_RAID_STAGE_RESULT;
			break;
		case 436:
			c = PrpgMessageID.S2C_SET_RAID_STAGE_RESULT;
			break;
		case 437:
			c = PrpgMessageID.C2S_CHECK_BUY_GEM;
			break;
		case 438:
			c = PrpgMessageID.S2C_CHECK_BUY_GEM;
			break;
		case 439:
			c = PrpgMessageID.C2S_GET_USER_FRIEND_LIST_FOR_RAID;
			break;
		case 440:
			c = PrpgMessageID.S2C_GET_USER_FRIEND_LIST_FOR_RAID;
			break;
		case 441:
			c = PrpgMessageID.C2S_CHANGE_MISSION_STATUS;
			break;
		case 442:
			c = PrpgMessageID.S2C_CHANGE_MISSION_STATUS;
			break;
		case 443:
			c = PrpgMessageID.C2S_ADD_DIRECT_USER_DATA;
			break;
		// 444 is the highest number with a case. 445 and above, like the unused holes, fall
		// through to the default.
		case 444:
			c = PrpgMessageID.S2C_ADD_DIRECT_USER_DATA;
			break;
		// ThrowEnumException on the reader is passed the enum type and the raw number d, so a
		// value such as 205, 500 or -1 raises an exception. As in Write, the break is needed only
		// because the compiler cannot see that the call throws.
		default:
			b.ThrowEnumException(typeof(PrpgMessageID), d);
			break;
		}
		// Reached only after a named or cast case has set c. The value is returned as it stands,
		// without being checked against the enum's defined members, which matters for the cast
		// cases 111 to 199.
		return c;
	}
}
