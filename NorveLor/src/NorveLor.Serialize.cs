/*
 * Writes any of the protocol's message and data types to a protobuf-net ProtoWriter by mapping an
 * integer type key to the Write overload for that exact type. The caller passes the key and the
 * object together. The override casts the object and hands it, with the same writer, to the
 * per-type Write method, which does the actual field encoding. No state is kept between calls, so
 * the writer passed in is the only shared state. The key and the object's runtime type must agree,
 * because each branch trusts the key when it casts.
 */
using ProtoBuf;

public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Overrides the protobuf-net TypeModel hook that writes one object whose type has already been
	/// resolved to an integer key. The method holds no per-type logic of its own: it makes at most
	/// one Write call and then returns, so every byte it adds to dest comes from that overload. For
	/// example, Serialize(127, login, dest), with login a Protocol.C2S_Login, runs only the
	/// C2S_Login overload of Write. It reads and writes no fields, so calls that use separate
	/// writers do not interact here.
	/// </summary>
	protected override void Serialize(int key, object obj, ProtoBuf.ProtoWriter dest)
    {
        // The keys run without gaps from 0 to 454, which makes 455 cases, and there is no default
        // branch. A key outside that range, such as -1 or 455, matches nothing. The method then
        // returns normally with nothing written and no exception, so a key mismatch can go
        // unnoticed until the reading side finds data missing.
        switch(key)
        {
			// Every case has the same three steps: cast obj to the type tied to this key, call the
			// matching Write overload, then break. The cast chooses the overload at compile time,
			// so the overload reached depends only on the key, never on the object's runtime type.
			case 0:
				// If obj is not an AddDirectType, the cast throws InvalidCastException before
				// Write runs, and this call leaves dest untouched. What a null obj does depends on
				// whether the target is a class or a value type and on how the overload treats it,
				// so callers should not rely on either outcome.
				Write(((Protocol.AddDirectType)obj), dest);
				// C# requires this break because it does not allow falling from one case into the
				// next. It also ensures that each call writes at most one type's fields.
				break;
			case 1:
				Write(((Protocol.BonusMonsterInfo)obj), dest);
				break;
			// Keys 0 to 2 cover the three types whose names sort ahead of the C2S_ group. The
			// listing follows the type names alphabetically, so a key's value reflects where its
			// type's name falls among all 455 names.
			case 2:
				Write(((Protocol.BuySpellType)obj), dest);
				break;
			// Keys 3 to 164 form one contiguous block of 162 C2S_ types. Their S2C_ namesakes sit
			// in a later block. For this type the S2C_ name appears at key 260, exactly 257
			// higher, but that distance does not hold through the whole file.
			case 3:
				Write(((Protocol.C2S_AddDirectUserData)obj), dest);
				break;
			case 4:
				Write(((Protocol.C2S_AddFriend)obj), dest);
				break;
			case 5:
				Write(((Protocol.C2S_AgreeFriend)obj), dest);
				break;
			case 6:
				Write(((Protocol.C2S_ApplyFriend)obj), dest);
				break;
			case 7:
				Write(((Protocol.C2S_BuyGem)obj), dest);
				break;
			case 8:
				Write(((Protocol.C2S_BuyUserGold)obj), dest);
				break;
			case 9:
				Write(((Protocol.C2S_BuyUserItem)obj), dest);
				break;
			case 10:
				Write(((Protocol.C2S_BuyUserSpell)obj), dest);
				break;
			case 11:
				Write(((Protocol.C2S_CallRaidHelper)obj), dest);
				break;
			case 12:
				Write(((Protocol.C2S_CancelApplyFriend)obj), dest);
				break;
			// C2S_CancelLocationGacha (13) and C2S_CancelLocationGachaMulti (14) are separate
			// types with adjacent keys. Passing one of them under the other's key fails the cast
			// rather than writing the wrong layout. Their S2C_ namesakes sit at 270 and 271.
			case 13:
				Write(((Protocol.C2S_CancelLocationGacha)obj), dest);
				break;
			case 14:
				Write(((Protocol.C2S_CancelLocationGachaMulti)obj), dest);
				break;
			case 15:
				Write(((Protocol.C2S_CancelUserBlockList)obj), dest);
				break;
			case 16:
				Write(((Protocol.C2S_CancelUserNpc)obj), dest);
				break;
			case 17:
				Write(((Protocol.C2S_CancelUserPartnership)obj), dest);
				break;
			case 18:
				Write(((Protocol.C2S_ChangeGender)obj), dest);
				break;
			case 19:
				Write(((Protocol.C2S_ChangeJob)obj), dest);
				break;
			case 20:
				Write(((Protocol.C2S_ChangeJobColor)obj), dest);
				break;
			case 21:
				Write(((Protocol.C2S_ChangeMissionStatus)obj), dest);
				break;
			case 22:
				Write(((Protocol.C2S_ChangeUserAvatar)obj), dest);
				break;
			case 23:
				Write(((Protocol.C2S_ChangeUserCurrentChapter)obj), dest);
				break;
			case 24:
				Write(((Protocol.C2S_ChangeUserDataDebug)obj), dest);
				break;
			case 25:
				Write(((Protocol.C2S_ChangeUserDeck)obj), dest);
				break;
			case 26:
				Write(((Protocol.C2S_ChangeUserEquip)obj), dest);
				break;
			case 27:
				Write(((Protocol.C2S_ChangeUserFacilitiesLevel)obj), dest);
				break;
			case 28:
				Write(((Protocol.C2S_ChangeUserFavorite)obj), dest);
				break;
			case 29:
				Write(((Protocol.C2S_ChangeUserHelp)obj), dest);
				break;
			case 30:
				Write(((Protocol.C2S_ChangeUserItemBag)obj), dest);
				break;
			case 31:
				Write(((Protocol.C2S_ChangeUserMainDeckIdx)obj), dest);
				break;
			case 32:
				Write(((Protocol.C2S_ChangeUserMessageFlg)obj), dest);
				break;
			case 33:
				Write(((Protocol.C2S_ChangeUserName)obj), dest);
				break;
			case 34:
				Write(((Protocol.C2S_ChangeUserOption)obj), dest);
				break;
			case 35:
				Write(((Protocol.C2S_ChangeUserProfile)obj), dest);
				break;
			case 36:
				Write(((Protocol.C2S_ChangeUserQuestStatus)obj), dest);
				break;
			case 37:
				Write(((Protocol.C2S_ChangeUserRandomMsg)obj), dest);
				break;
			case 38:
				Write(((Protocol.C2S_ChangeUserSequenceStatus)obj), dest);
				break;
			case 39:
				Write(((Protocol.C2S_ChangeUserWarehouse)obj), dest);
				break;
			case 40:
				Write(((Protocol.C2S_CheckAuthTicket)obj), dest);
				break;
			case 41:
				Write(((Protocol.C2S_CheckBuyGem)obj), dest);
				break;
			case 42:
				Write(((Protocol.C2S_CheckFollower)obj), dest);
				break;
			case 43:
				Write(((Protocol.C2S_CheckNewArrivals)obj), dest);
				break;
			case 44:
				Write(((Protocol.C2S_CheckStartStage)obj), dest);
				break;
			case 45:
				Write(((Protocol.C2S_CheckUserLoginReward)obj), dest);
				break;
			case 46:
				Write(((Protocol.C2S_CheckUserStock)obj), dest);
				break;
			case 47:
				Write(((Protocol.C2S_ContinueStage)obj), dest);
				break;
			case 48:
				Write(((Protocol.C2S_ContinueUserDungeon)obj), dest);
				break;
			case 49:
				Write(((Protocol.C2S_CreateChara)obj), dest);
				break;
			case 50:
				Write(((Protocol.C2S_CreateRaid)obj), dest);
				break;
			case 51:
				Write(((Protocol.C2S_CreateUserBlockList)obj), dest);
				break;
			case 52:
				Write(((Protocol.C2S_CreateUserNpc)obj), dest);
				break;
			case 53:
				Write(((Protocol.C2S_CreateUserPartnership)obj), dest);
				break;
			case 54:
				Write(((Protocol.C2S_DestroyPot)obj), dest);
				break;
			// Worked example: C2S_Echo is key 55 and S2C_Echo is key 312, so here the request and
			// reply names are 257 apart. The gap holds only for names that sort before S2C_Header.
			case 55:
				Write(((Protocol.C2S_Echo)obj), dest);
				break;
			case 56:
				Write(((Protocol.C2S_EntryFacebookId)obj), dest);
				break;
			case 57:
				Write(((Protocol.C2S_EntryLocationGachaMulti)obj), dest);
				break;
			case 58:
				Write(((Protocol.C2S_EntrySerialCode)obj), dest);
				break;
			case 59:
				Write(((Protocol.C2S_ExpandUserStamina)obj), dest);
				break;
			case 60:
				Write(((Protocol.C2S_ExtendItemBag)obj), dest);
				break;
			case 61:
				Write(((Protocol.C2S_ExtendUserMonsterHoldMax)obj), dest);
				break;
			case 62:
				Write(((Protocol.C2S_ExtendWarehouse)obj), dest);
				break;
			case 63:
				Write(((Protocol.C2S_ForgeFickleItem)obj), dest);
				break;
			case 64:
				Write(((Protocol.C2S_GetAcquaintanceList)obj), dest);
				break;
			case 65:
				Write(((Protocol.C2S_GetAssetServerInfo)obj), dest);
				break;
			case 66:
				Write(((Protocol.C2S_GetCoopMissionList)obj), dest);
				break;
			case 67:
				Write(((Protocol.C2S_GetDailyMissionList)obj), dest);
				break;
			case 68:
				Write(((Protocol.C2S_GetDestroyPotCount)obj), dest);
				break;
			case 69:
				Write(((Protocol.C2S_GetEventMapInfo)obj), dest);
				break;
			// C2S_GetEventRanking (70) and C2S_GetEventRankingList (71) differ only by a suffix.
			// Each still has its own branch and its own overload, so which layout is written is
			// settled by the key alone.
			case 70:
				Write(((Protocol.C2S_GetEventRanking)obj), dest);
				break;
			case 71:
				Write(((Protocol.C2S_GetEventRankingList)obj), dest);
				break;
			case 72:
				Write(((Protocol.C2S_GetEventStageInfo)obj), dest);
				break;
			case 73:
				Write(((Protocol.C2S_GetExcellentUserInfo)obj), dest);
				break;
			case 74:
				Write(((Protocol.C2S_GetFickleForgingList)obj), dest);
				break;
			case 75:
				Write(((Protocol.C2S_GetFlowingMessage)obj), dest);
				break;
			case 76:
				Write(((Protocol.C2S_GetFriendApplicationList)obj), dest);
				break;
			case 77:
				Write(((Protocol.C2S_GetGachaList)obj), dest);
				break;
			case 78:
				Write(((Protocol.C2S_GetHelperUserList)obj), dest);
				break;
			case 79:
				Write(((Protocol.C2S_GetInfomation)obj), dest);
				break;
			case 80:
				Write(((Protocol.C2S_GetInterestsStageStatus)obj), dest);
				break;
			case 81:
				Write(((Protocol.C2S_GetInvitationStatus)obj), dest);
				break;
			case 82:
				Write(((Protocol.C2S_GetMissionList)obj), dest);
				break;
			case 83:
				Write(((Protocol.C2S_GetMissionReward)obj), dest);
				break;
			case 84:
				Write(((Protocol.C2S_GetMissionSetList)obj), dest);
				break;
			case 85:
				Write(((Protocol.C2S_GetMonsterEvolutionInfo)obj), dest);
				break;
			case 86:
				Write(((Protocol.C2S_GetOpenSequenceInfoList)obj), dest);
				break;
			case 87:
				Write(((Protocol.C2S_GetPartnershipCandidateList)obj), dest);
				break;
			case 88:
				Write(((Protocol.C2S_GetRaidEndInfo)obj), dest);
				break;
			case 89:
				Write(((Protocol.C2S_GetRaidEndList)obj), dest);
				break;
			case 90:
				Write(((Protocol.C2S_GetRaidHelperCandidate)obj), dest);
				break;
			case 91:
				Write(((Protocol.C2S_GetRaidInfo)obj), dest);
				break;
			case 92:
				Write(((Protocol.C2S_GetRaidList)obj), dest);
				break;
			case 93:
				Write(((Protocol.C2S_GetRaidSummonList)obj), dest);
				break;
			case 94:
				Write(((Protocol.C2S_GetServerData)obj), dest);
				break;
			case 95:
				Write(((Protocol.C2S_GetSpellShopList)obj), dest);
				break;
			case 96:
				Write(((Protocol.C2S_GetUserAbility)obj), dest);
				break;
			case 97:
				Write(((Protocol.C2S_GetUserBlockList)obj), dest);
				break;
			case 98:
				Write(((Protocol.C2S_GetUserChapterData)obj), dest);
				break;
			case 99:
				Write(((Protocol.C2S_GetUserCoffinData)obj), dest);
				break;
			case 100:
				Write(((Protocol.C2S_GetUserDeckList)obj), dest);
				break;
			case 101:
				Write(((Protocol.C2S_GetUserEndSequenceList)obj), dest);
				break;
			case 102:
				Write(((Protocol.C2S_GetUserFacebookNotFriend)obj), dest);
				break;
			case 103:
				Write(((Protocol.C2S_GetUserFellowshipRecord)obj), dest);
				break;
			case 104:
				Write(((Protocol.C2S_GetUserFollowerList)obj), dest);
				break;
			case 105:
				Write(((Protocol.C2S_GetUserFriendCode)obj), dest);
				break;
			// C2S_GetUserFriendList (106) and C2S_GetUserFriendListForRaid (107) are distinct
			// types. A caller that switches between them must change the key as well as the
			// object, or the cast throws.
			case 106:
				Write(((Protocol.C2S_GetUserFriendList)obj), dest);
				break;
			case 107:
				Write(((Protocol.C2S_GetUserFriendListForRaid)obj), dest);
				break;
			case 108:
				Write(((Protocol.C2S_GetUserInfo)obj), dest);
				break;
			case 109:
				Write(((Protocol.C2S_GetUserItemBox)obj), dest);
				break;
			case 110:
				Write(((Protocol.C2S_GetUserItemInfo)obj), dest);
				break;
			case 111:
				Write(((Protocol.C2S_GetUserJobList)obj), dest);
				break;
			// Three closely named types take consecutive keys here:
			// C2S_GetUserMonsterCollectionList (112), C2S_GetUserMonsterInfoList (113) and
			// C2S_GetUserMonsterList (114). Their order follows the names, not any link between
			// the messages.
			case 112:
				Write(((Protocol.C2S_GetUserMonsterCollectionList)obj), dest);
				break;
			case 113:
				Write(((Protocol.C2S_GetUserMonsterInfoList)obj), dest);
				break;
			case 114:
				Write(((Protocol.C2S_GetUserMonsterList)obj), dest);
				break;
			case 115:
				Write(((Protocol.C2S_GetUserNpcData)obj), dest);
				break;
			case 116:
				Write(((Protocol.C2S_GetUserPartnershipData)obj), dest);
				break;
			case 117:
				Write(((Protocol.C2S_GetUserQuestList)obj), dest);
				break;
			case 118:
				Write(((Protocol.C2S_GetUserRanking)obj), dest);
				break;
			case 119:
				Write(((Protocol.C2S_GetUserSequenceList)obj), dest);
				break;
			case 120:
				Write(((Protocol.C2S_GetUserShopItemList)obj), dest);
				break;
			case 121:
				Write(((Protocol.C2S_GetUserSimpleData)obj), dest);
				break;
			case 122:
				Write(((Protocol.C2S_GetUserSpellList)obj), dest);
				break;
			case 123:
				Write(((Protocol.C2S_GetUserStageData)obj), dest);
				break;
			case 124:
				Write(((Protocol.C2S_GetUserStageScore)obj), dest);
				break;
			case 125:
				Write(((Protocol.C2S_GetUserStageStar)obj), dest);
				break;
			// C2S_GetUserStarList is the last request name that sorts before S2C_Header. Its
			// reply, S2C_GetUserStarList, is 383, still 126 plus 257.
			case 126:
				Write(((Protocol.C2S_GetUserStarList)obj), dest);
				break;
			// C2S_Login is 127, but S2C_Login is 385, a gap of 258 rather than 257. S2C_Header at
			// 384 has no C2S_ partner and pushes every later reply name up by one. Code that needs
			// a reply key should look it up by type rather than add a fixed offset to a request
			// key.
			case 127:
				Write(((Protocol.C2S_Login)obj), dest);
				break;
			case 128:
				Write(((Protocol.C2S_Logout)obj), dest);
				break;
			case 129:
				Write(((Protocol.C2S_NotifyLocationGachaMultiResult)obj), dest);
				break;
			case 130:
				Write(((Protocol.C2S_NotifyLocationGachaMultiStatus)obj), dest);
				break;
			case 131:
				Write(((Protocol.C2S_NotifyPlayLocationGacha)obj), dest);
				break;
			case 132:
				Write(((Protocol.C2S_OpenUserItemBox)obj), dest);
				break;
			case 133:
				Write(((Protocol.C2S_PlayAbilityGacha)obj), dest);
				break;
			case 134:
				Write(((Protocol.C2S_PlayGacha)obj), dest);
				break;
			// C2S_PlayJobGacha is 135 and S2C_PlayJobGacha is 393, a gap of 258. The next request,
			// C2S_PlayLocationGacha at 136, pairs with 395, a gap of 259, because the nested
			// S2C_PlayJobGacha.GachaData takes key 394 in between.
			case 135:
				Write(((Protocol.C2S_PlayJobGacha)obj), dest);
				break;
			case 136:
				Write(((Protocol.C2S_PlayLocationGacha)obj), dest);
				break;
			case 137:
				Write(((Protocol.C2S_PlayLocationGachaMulti)obj), dest);
				break;
			case 138:
				Write(((Protocol.C2S_ReceiveRaidReward)obj), dest);
				break;
			case 139:
				Write(((Protocol.C2S_RecoverUserStamina)obj), dest);
				break;
			case 140:
				Write(((Protocol.C2S_RemoveFacebookId)obj), dest);
				break;
			case 141:
				Write(((Protocol.C2S_RemoveUserFriendList)obj), dest);
				break;
			case 142:
				Write(((Protocol.C2S_ResetUserSequenceList)obj), dest);
				break;
			case 143:
				Write(((Protocol.C2S_SaleUserItem)obj), dest);
				break;
			case 144:
				Write(((Protocol.C2S_SaleUserMonster)obj), dest);
				break;
			// C2S_Sample is dispatched like every other request. ReqSample (254), ResSample (255)
			// and S2C_Sample (404) each have their own branch too, so any change to these types
			// has to keep their keys in step with this switch.
			case 145:
				Write(((Protocol.C2S_Sample)obj), dest);
				break;
			case 146:
				Write(((Protocol.C2S_SearchUserData)obj), dest);
				break;
			case 147:
				Write(((Protocol.C2S_SendCoffinItem)obj), dest);
				break;
			case 148:
				Write(((Protocol.C2S_SendInvitationReward)obj), dest);
				break;
			case 149:
				Write(((Protocol.C2S_SendUserStamina)obj), dest);
				break;
			case 150:
				Write(((Protocol.C2S_SetRaidStageResult)obj), dest);
				break;
			case 151:
				Write(((Protocol.C2S_SetStageResult)obj), dest);
				break;
			case 152:
				Write(((Protocol.C2S_SetUserAbility)obj), dest);
				break;
			case 153:
				Write(((Protocol.C2S_SetUserChapterData)obj), dest);
				break;
			case 154:
				Write(((Protocol.C2S_SetUserStageData)obj), dest);
				break;
			case 155:
				Write(((Protocol.C2S_StartStage)obj), dest);
				break;
			case 156:
				Write(((Protocol.C2S_SynthesisUserEquip)obj), dest);
				break;
			case 157:
				Write(((Protocol.C2S_SynthesisUserItem)obj), dest);
				break;
			case 158:
				Write(((Protocol.C2S_SynthesisUserMonster)obj), dest);
				break;
			case 159:
				Write(((Protocol.C2S_SynthesisUserMonsterEvolution)obj), dest);
				break;
			case 160:
				Write(((Protocol.C2S_SynthesisUserMonsterSkill)obj), dest);
				break;
			case 161:
				Write(((Protocol.C2S_UpdateUserFacebookFriend)obj), dest);
				break;
			case 162:
				Write(((Protocol.C2S_UpdateUserItem)obj), dest);
				break;
			case 163:
				Write(((Protocol.C2S_UseSatori)obj), dest);
				break;
			// C2S_UseUserGem at 164 closes the request block. Its reply, S2C_UseUserGem, sits at
			// 423, a gap of 259, because both S2C_Header and the nested GachaData sort before it.
			case 164:
				Write(((Protocol.C2S_UseUserGem)obj), dest);
				break;
			// Keys 165 to 259 hold 95 types that carry neither a C2S_ nor an S2C_ prefix. Names
			// without a prefix that sort after the S2C_ group pick up again at 424, so these types
			// are split across two ranges rather than one.
			case 165:
				Write(((Protocol.ChangeItemReason)obj), dest);
				break;
			case 166:
				Write(((Protocol.ChapterData)obj), dest);
				break;
			case 167:
				Write(((Protocol.CoffinData)obj), dest);
				break;
			case 168:
				Write(((Protocol.CoffinGetData)obj), dest);
				break;
			case 169:
				Write(((Protocol.CoffinMailData)obj), dest);
				break;
			// Names ending in Type, Code, Reason or reason, such as ChangeItemReason above or
			// Failed_reason at 183, go through the same cast-and-Write path as the message
			// classes. How such a value is encoded is decided inside its Write overload, not by
			// this switch.
			case 170:
				Write(((Protocol.Consts)obj), dest);
				break;
			case 171:
				Write(((Protocol.CoopUserInfo)obj), dest);
				break;
			case 172:
				Write(((Protocol.CriticalCode)obj), dest);
				break;
			case 173:
				Write(((Protocol.DailyMissionInfo)obj), dest);
				break;
			case 174:
				Write(((Protocol.DeckFrameInfo)obj), dest);
				break;
			case 175:
				Write(((Protocol.DeckInfo)obj), dest);
				break;
			case 176:
				Write(((Protocol.DeckMonsterResultData)obj), dest);
				break;
			case 177:
				Write(((Protocol.DungeonBuyType)obj), dest);
				break;
			case 178:
				Write(((Protocol.DungeonDailyMissionRecord)obj), dest);
				break;
			case 179:
				Write(((Protocol.DungeonStartStatusType)obj), dest);
				break;
			case 180:
				Write(((Protocol.EventData)obj), dest);
				break;
			case 181:
				Write(((Protocol.EventMapInfo)obj), dest);
				break;
			case 182:
				Write(((Protocol.FacilitiesType)obj), dest);
				break;
			// Failed_reason (183) is listed before FailedData (184). The underscore stays as
			// written in the type name, and its position fits an alphabetical comparison that
			// ignores letter case.
			case 183:
				Write(((Protocol.Failed_reason)obj), dest);
				break;
			case 184:
				Write(((Protocol.FailedData)obj), dest);
				break;
			case 185:
				Write(((Protocol.FloorBlockData)obj), dest);
				break;
			case 186:
				Write(((Protocol.FloorMonsterData)obj), dest);
				break;
			case 187:
				Write(((Protocol.FloorResult)obj), dest);
				break;
			case 188:
				Write(((Protocol.FlowingInfo)obj), dest);
				break;
			case 189:
				Write(((Protocol.ForgeItemInfo)obj), dest);
				break;
			case 190:
				Write(((Protocol.ForgingType)obj), dest);
				break;
			case 191:
				Write(((Protocol.FriendType)obj), dest);
				break;
			case 192:
				Write(((Protocol.GachaInfo)obj), dest);
				break;
			case 193:
				Write(((Protocol.GachaType)obj), dest);
				break;
			case 194:
				Write(((Protocol.GameEndStatusType)obj), dest);
				break;
			case 195:
				Write(((Protocol.GameProgressStatusType)obj), dest);
				break;
			case 196:
				Write(((Protocol.GenderType)obj), dest);
				break;
			case 197:
				Write(((Protocol.HandlingLog)obj), dest);
				break;
			case 198:
				Write(((Protocol.HelperInfo)obj), dest);
				break;
			case 199:
				Write(((Protocol.HspItemInfo)obj), dest);
				break;
			case 200:
				Write(((Protocol.InfomationData)obj), dest);
				break;
			case 201:
				Write(((Protocol.InfomationType)obj), dest);
				break;
			case 202:
				Write(((Protocol.InterruptStageData)obj), dest);
				break;
			case 203:
				Write(((Protocol.InterruptStageStatusType)obj), dest);
				break;
			case 204:
				Write(((Protocol.InventoryType)obj), dest);
				break;
			case 205:
				Write(((Protocol.InvitationStatusType)obj), dest);
				break;
			case 206:
				Write(((Protocol.ItemBoxInfo)obj), dest);
				break;
			case 207:
				Write(((Protocol.ItemBoxType)obj), dest);
				break;
			case 208:
				Write(((Protocol.ItemCategory)obj), dest);
				break;
			case 209:
				Write(((Protocol.ItemInfo)obj), dest);
				break;
			case 210:
				Write(((Protocol.ItemType)obj), dest);
				break;
			case 211:
				Write(((Protocol.JobInfo)obj), dest);
				break;
			case 212:
				Write(((Protocol.LanguageType)obj), dest);
				break;
			case 213:
				Write(((Protocol.LinkUserInfo)obj), dest);
				break;
			case 214:
				Write(((Protocol.LocationMatchStatusType)obj), dest);
				break;
			case 215:
				Write(((Protocol.MapFlag)obj), dest);
				break;
			case 216:
				Write(((Protocol.MapState)obj), dest);
				break;
			case 217:
				Write(((Protocol.MissionIdAndEvent)obj), dest);
				break;
			case 218:
				Write(((Protocol.MissionIdAndEventStatus)obj), dest);
				break;
			case 219:
				Write(((Protocol.MissionInfo)obj), dest);
				break;
			case 220:
				Write(((Protocol.MissionReward)obj), dest);
				break;
			case 221:
				Write(((Protocol.MissionSetInfo)obj), dest);
				break;
			case 222:
				Write(((Protocol.MissionStatusType)obj), dest);
				break;
			case 223:
				Write(((Protocol.MissionValue)obj), dest);
				break;
			case 224:
				Write(((Protocol.MonsterAttackData)obj), dest);
				break;
			case 225:
				Write(((Protocol.MonsterCollectionInfo)obj), dest);
				break;
			case 226:
				Write(((Protocol.MonsterDropInfo)obj), dest);
				break;
			case 227:
				Write(((Protocol.MonsterInfo)obj), dest);
				break;
			case 228:
				Write(((Protocol.MonsterMaterialInfo)obj), dest);
				break;
			case 229:
				Write(((Protocol.PartnerSelectType)obj), dest);
				break;
			case 230:
				Write(((Protocol.PartnerUser)obj), dest);
				break;
			case 231:
				Write(((Protocol.PartnerUserResult)obj), dest);
				break;
			case 232:
				Write(((Protocol.PayType)obj), dest);
				break;
			case 233:
				Write(((Protocol.PlatformType)obj), dest);
				break;
			// PlayerAgeType (234) comes before PlayLog (235). That order holds only if letter case
			// is ignored, because an uppercase L would otherwise sort ahead of a lowercase e.
			// Insertions must follow the same rule to keep the names in sequence.
			case 234:
				Write(((Protocol.PlayerAgeType)obj), dest);
				break;
			case 235:
				Write(((Protocol.PlayLog)obj), dest);
				break;
			// PrpgMessage (236) and PrpgMessageID (237) are separate types with adjacent keys.
			// Sending one under the other's key throws at the cast instead of writing the wrong
			// fields.
			case 236:
				Write(((Protocol.PrpgMessage)obj), dest);
				break;
			case 237:
				Write(((Protocol.PrpgMessageID)obj), dest);
				break;
			case 238:
				Write(((Protocol.QuestData)obj), dest);
				break;
			case 239:
				Write(((Protocol.QuestStatusType)obj), dest);
				break;
			case 240:
				Write(((Protocol.RaidBonusType)obj), dest);
				break;
			case 241:
				Write(((Protocol.RaidBossInfo)obj), dest);
				break;
			case 242:
				Write(((Protocol.RaidCostType)obj), dest);
				break;
			case 243:
				Write(((Protocol.RaidEndInfo)obj), dest);
				break;
			case 244:
				Write(((Protocol.RaidEndStatus)obj), dest);
				break;
			case 245:
				Write(((Protocol.RaidHelperCallType)obj), dest);
				break;
			case 246:
				Write(((Protocol.RaidInfo)obj), dest);
				break;
			case 247:
				Write(((Protocol.RaidResultStatusType)obj), dest);
				break;
			case 248:
				Write(((Protocol.RaidReward)obj), dest);
				break;
			case 249:
				Write(((Protocol.RaidStageData)obj), dest);
				break;
			case 250:
				Write(((Protocol.RaidSystemStatusType)obj), dest);
				break;
			case 251:
				Write(((Protocol.RaidUnique)obj), dest);
				break;
			case 252:
				Write(((Protocol.RaidUserInfo)obj), dest);
				break;
			case 253:
				Write(((Protocol.RankingInfo)obj), dest);
				break;
			// ReqSample and ResSample sit among the prefix-free types at 254 and 255 because their
			// names sort there, not because they are grouped with C2S_Sample or S2C_Sample.
			case 254:
				Write(((Protocol.ReqSample)obj), dest);
				break;
			case 255:
				Write(((Protocol.ResSample)obj), dest);
				break;
			case 256:
				Write(((Protocol.ResultCode)obj), dest);
				break;
			case 257:
				Write(((Protocol.ResultDungeon)obj), dest);
				break;
			case 258:
				Write(((Protocol.ResultDungeonSituation)obj), dest);
				break;
			// RewardType at 259 is the last of the first prefix-free block. Key 260 begins the
			// S2C_ names with no gap in the numbering.
			case 259:
				Write(((Protocol.RewardType)obj), dest);
				break;
			// Keys 260 to 423 are the S2C_ block, 164 cases in all, two more than the C2S_ block.
			// S2C_Header at 384 and the nested S2C_PlayJobGacha.GachaData at 394 have no request
			// of the same name, and those two keys cause the reply offsets to change from 257 to
			// 258 to 259.
			case 260:
				Write(((Protocol.S2C_AddDirectUserData)obj), dest);
				break;
			case 261:
				Write(((Protocol.S2C_AddFriend)obj), dest);
				break;
			case 262:
				Write(((Protocol.S2C_AgreeFriend)obj), dest);
				break;
			case 263:
				Write(((Protocol.S2C_ApplyFriend)obj), dest);
				break;
			case 264:
				Write(((Protocol.S2C_BuyGem)obj), dest);
				break;
			case 265:
				Write(((Protocol.S2C_BuyUserGold)obj), dest);
				break;
			case 266:
				Write(((Protocol.S2C_BuyUserItem)obj), dest);
				break;
			case 267:
				Write(((Protocol.S2C_BuyUserSpell)obj), dest);
				break;
			case 268:
				Write(((Protocol.S2C_CallRaidHelper)obj), dest);
				break;
			case 269:
				Write(((Protocol.S2C_CancelApplyFriend)obj), dest);
				break;
			case 270:
				Write(((Protocol.S2C_CancelLocationGacha)obj), dest);
				break;
			case 271:
				Write(((Protocol.S2C_CancelLocationGachaMulti)obj), dest);
				break;
			case 272:
				Write(((Protocol.S2C_CancelUserBlockList)obj), dest);
				break;
			case 273:
				Write(((Protocol.S2C_CancelUserNpc)obj), dest);
				break;
			case 274:
				Write(((Protocol.S2C_CancelUserPartnership)obj), dest);
				break;
			case 275:
				Write(((Protocol.S2C_ChangeGender)obj), dest);
				break;
			case 276:
				Write(((Protocol.S2C_ChangeJob)obj), dest);
				break;
			case 277:
				Write(((Protocol.S2C_ChangeJobColor)obj), dest);
				break;
			case 278:
				Write(((Protocol.S2C_ChangeMissionStatus)obj), dest);
				break;
			case 279:
				Write(((Protocol.S2C_ChangeUserAvatar)obj), dest);
				break;
			case 280:
				Write(((Protocol.S2C_ChangeUserCurrentChapter)obj), dest);
				break;
			case 281:
				Write(((Protocol.S2C_ChangeUserDataDebug)obj), dest);
				break;
			case 282:
				Write(((Protocol.S2C_ChangeUserDeck)obj), dest);
				break;
			case 283:
				Write(((Protocol.S2C_ChangeUserEquip)obj), dest);
				break;
			case 284:
				Write(((Protocol.S2C_ChangeUserFacilitiesLevel)obj), dest);
				break;
			case 285:
				Write(((Protocol.S2C_ChangeUserFavorite)obj), dest);
				break;
			case 286:
				Write(((Protocol.S2C_ChangeUserHelp)obj), dest);
				break;
			case 287:
				Write(((Protocol.S2C_ChangeUserItemBag)obj), dest);
				break;
			case 288:
				Write(((Protocol.S2C_ChangeUserMainDeckIdx)obj), dest);
				break;
			case 289:
				Write(((Protocol.S2C_ChangeUserMessageFlg)obj), dest);
				break;
			case 290:
				Write(((Protocol.S2C_ChangeUserName)obj), dest);
				break;
			case 291:
				Write(((Protocol.S2C_ChangeUserOption)obj), dest);
				break;
			case 292:
				Write(((Protocol.S2C_ChangeUserProfile)obj), dest);
				break;
			case 293:
				Write(((Protocol.S2C_ChangeUserQuestStatus)obj), dest);
				break;
			case 294:
				Write(((Protocol.S2C_ChangeUserRandomMsg)obj), dest);
				break;
			case 295:
				Write(((Protocol.S2C_ChangeUserSequenceStatus)obj), dest);
				break;
			case 296:
				Write(((Protocol.S2C_ChangeUserWarehouse)obj), dest);
				break;
			case 297:
				Write(((Protocol.S2C_CheckAuthTicket)obj), dest);
				break;
			case 298:
				Write(((Protocol.S2C_CheckBuyGem)obj), dest);
				break;
			case 299:
				Write(((Protocol.S2C_CheckFollower)obj), dest);
				break;
			case 300:
				Write(((Protocol.S2C_CheckNewArrivals)obj), dest);
				break;
			case 301:
				Write(((Protocol.S2C_CheckStartStage)obj), dest);
				break;
			case 302:
				Write(((Protocol.S2C_CheckUserLoginReward)obj), dest);
				break;
			case 303:
				Write(((Protocol.S2C_CheckUserStock)obj), dest);
				break;
			case 304:
				Write(((Protocol.S2C_ContinueStage)obj), dest);
				break;
			case 305:
				Write(((Protocol.S2C_ContinueUserDungeon)obj), dest);
				break;
			case 306:
				Write(((Protocol.S2C_CreateChara)obj), dest);
				break;
			case 307:
				Write(((Protocol.S2C_CreateRaid)obj), dest);
				break;
			case 308:
				Write(((Protocol.S2C_CreateUserBlockList)obj), dest);
				break;
			case 309:
				Write(((Protocol.S2C_CreateUserNpc)obj), dest);
				break;
			case 310:
				Write(((Protocol.S2C_CreateUserPartnership)obj), dest);
				break;
			case 311:
				Write(((Protocol.S2C_DestroyPot)obj), dest);
				break;
			case 312:
				Write(((Protocol.S2C_Echo)obj), dest);
				break;
			case 313:
				Write(((Protocol.S2C_EntryFacebookId)obj), dest);
				break;
			case 314:
				Write(((Protocol.S2C_EntryLocationGachaMulti)obj), dest);
				break;
			case 315:
				Write(((Protocol.S2C_EntrySerialCode)obj), dest);
				break;
			case 316:
				Write(((Protocol.S2C_ExpandUserStamina)obj), dest);
				break;
			case 317:
				Write(((Protocol.S2C_ExtendItemBag)obj), dest);
				break;
			case 318:
				Write(((Protocol.S2C_ExtendUserMonsterHoldMax)obj), dest);
				break;
			case 319:
				Write(((Protocol.S2C_ExtendWarehouse)obj), dest);
				break;
			case 320:
				Write(((Protocol.S2C_ForgeFickleItem)obj), dest);
				break;
			case 321:
				Write(((Protocol.S2C_GetAcquaintanceList)obj), dest);
				break;
			case 322:
				Write(((Protocol.S2C_GetAssetServerInfo)obj), dest);
				break;
			case 323:
				Write(((Protocol.S2C_GetCoopMissionList)obj), dest);
				break;
			case 324:
				Write(((Protocol.S2C_GetDailyMissionList)obj), dest);
				break;
			case 325:
				Write(((Protocol.S2C_GetDestroyPotCount)obj), dest);
				break;
			case 326:
				Write(((Protocol.S2C_GetEventMapInfo)obj), dest);
				break;
			case 327:
				Write(((Protocol.S2C_GetEventRanking)obj), dest);
				break;
			case 328:
				Write(((Protocol.S2C_GetEventRankingList)obj), dest);
				break;
			case 329:
				Write(((Protocol.S2C_GetEventStageInfo)obj), dest);
				break;
			case 330:
				Write(((Protocol.S2C_GetExcellentUserInfo)obj), dest);
				break;
			case 331:
				Write(((Protocol.S2C_GetFickleForgingList)obj), dest);
				break;
			case 332:
				Write(((Protocol.S2C_GetFlowingMessage)obj), dest);
				break;
			case 333:
				Write(((Protocol.S2C_GetFriendApplicationList)obj), dest);
				break;
			case 334:
				Write(((Protocol.S2C_GetGachaList)obj), dest);
				break;
			case 335:
				Write(((Protocol.S2C_GetHelperUserList)obj), dest);
				break;
			case 336:
				Write(((Protocol.S2C_GetInfomation)obj), dest);
				break;
			case 337:
				Write(((Protocol.S2C_GetInterestsStageStatus)obj), dest);
				break;
			case 338:
				Write(((Protocol.S2C_GetInvitationStatus)obj), dest);
				break;
			case 339:
				Write(((Protocol.S2C_GetMissionList)obj), dest);
				break;
			case 340:
				Write(((Protocol.S2C_GetMissionReward)obj), dest);
				break;
			case 341:
				Write(((Protocol.S2C_GetMissionSetList)obj), dest);
				break;
			case 342:
				Write(((Protocol.S2C_GetMonsterEvolutionInfo)obj), dest);
				break;
			case 343:
				Write(((Protocol.S2C_GetOpenSequenceInfoList)obj), dest);
				break;
			case 344:
				Write(((Protocol.S2C_GetPartnershipCandidateList)obj), dest);
				break;
			case 345:
				Write(((Protocol.S2C_GetRaidEndInfo)obj), dest);
				break;
			case 346:
				Write(((Protocol.S2C_GetRaidEndList)obj), dest);
				break;
			case 347:
				Write(((Protocol.S2C_GetRaidHelperCandidate)obj), dest);
				break;
			case 348:
				Write(((Protocol.S2C_GetRaidInfo)obj), dest);
				break;
			case 349:
				Write(((Protocol.S2C_GetRaidList)obj), dest);
				break;
			case 350:
				Write(((Protocol.S2C_GetRaidSummonList)obj), dest);
				break;
			case 351:
				Write(((Protocol.S2C_GetServerData)obj), dest);
				break;
			case 352:
				Write(((Protocol.S2C_GetSpellShopList)obj), dest);
				break;
			case 353:
				Write(((Protocol.S2C_GetUserAbility)obj), dest);
				break;
			case 354:
				Write(((Protocol.S2C_GetUserBlockList)obj), dest);
				break;
			case 355:
				Write(((Protocol.S2C_GetUserChapterData)obj), dest);
				break;
			case 356:
				Write(((Protocol.S2C_GetUserCoffinData)obj), dest);
				break;
			case 357:
				Write(((Protocol.S2C_GetUserDeckList)obj), dest);
				break;
			case 358:
				Write(((Protocol.S2C_GetUserEndSequenceList)obj), dest);
				break;
			case 359:
				Write(((Protocol.S2C_GetUserFacebookNotFriend)obj), dest);
				break;
			case 360:
				Write(((Protocol.S2C_GetUserFellowshipRecord)obj), dest);
				break;
			case 361:
				Write(((Protocol.S2C_GetUserFollowerList)obj), dest);
				break;
			case 362:
				Write(((Protocol.S2C_GetUserFriendCode)obj), dest);
				break;
			case 363:
				Write(((Protocol.S2C_GetUserFriendList)obj), dest);
				break;
			case 364:
				Write(((Protocol.S2C_GetUserFriendListForRaid)obj), dest);
				break;
			case 365:
				Write(((Protocol.S2C_GetUserInfo)obj), dest);
				break;
			case 366:
				Write(((Protocol.S2C_GetUserItemBox)obj), dest);
				break;
			case 367:
				Write(((Protocol.S2C_GetUserItemInfo)obj), dest);
				break;
			case 368:
				Write(((Protocol.S2C_GetUserJobList)obj), dest);
				break;
			case 369:
				Write(((Protocol.S2C_GetUserMonsterCollectionList)obj), dest);
				break;
			case 370:
				Write(((Protocol.S2C_GetUserMonsterInfoList)obj), dest);
				break;
			case 371:
				Write(((Protocol.S2C_GetUserMonsterList)obj), dest);
				break;
			case 372:
				Write(((Protocol.S2C_GetUserNpcData)obj), dest);
				break;
			case 373:
				Write(((Protocol.S2C_GetUserPartnershipData)obj), dest);
				break;
			case 374:
				Write(((Protocol.S2C_GetUserQuestList)obj), dest);
				break;
			case 375:
				Write(((Protocol.S2C_GetUserRanking)obj), dest);
				break;
			case 376:
				Write(((Protocol.S2C_GetUserSequenceList)obj), dest);
				break;
			case 377:
				Write(((Protocol.S2C_GetUserShopItemList)obj), dest);
				break;
			case 378:
				Write(((Protocol.S2C_GetUserSimpleData)obj), dest);
				break;
			case 379:
				Write(((Protocol.S2C_GetUserSpellList)obj), dest);
				break;
			case 380:
				Write(((Protocol.S2C_GetUserStageData)obj), dest);
				break;
			case 381:
				Write(((Protocol.S2C_GetUserStageScore)obj), dest);
				break;
			case 382:
				Write(((Protocol.S2C_GetUserStageStar)obj), dest);
				break;
			case 383:
				Write(((Protocol.S2C_GetUserStarList)obj), dest);
				break;
			// S2C_Header has no C2S_Header counterpart in this switch. Its key falls between
			// S2C_GetUserStarList (383) and S2C_Login (385) only because of where its name sorts.
			case 384:
				Write(((Protocol.S2C_Header)obj), dest);
				break;
			case 385:
				Write(((Protocol.S2C_Login)obj), dest);
				break;
			case 386:
				Write(((Protocol.S2C_Logout)obj), dest);
				break;
			case 387:
				Write(((Protocol.S2C_NotifyLocationGachaMultiResult)obj), dest);
				break;
			case 388:
				Write(((Protocol.S2C_NotifyLocationGachaMultiStatus)obj), dest);
				break;
			case 389:
				Write(((Protocol.S2C_NotifyPlayLocationGacha)obj), dest);
				break;
			case 390:
				Write(((Protocol.S2C_OpenUserItemBox)obj), dest);
				break;
			case 391:
				Write(((Protocol.S2C_PlayAbilityGacha)obj), dest);
				break;
			case 392:
				Write(((Protocol.S2C_PlayGacha)obj), dest);
				break;
			case 393:
				Write(((Protocol.S2C_PlayJobGacha)obj), dest);
				break;
			// The nested type is named through its outer class and gets its own key instead of
			// sharing 393 with S2C_PlayJobGacha. Key 393 always reaches the outer type's overload,
			// and the nested overload is reached only through 394.
			case 394:
				Write(((Protocol.S2C_PlayJobGacha.GachaData)obj), dest);
				break;
			// S2C_PlayLocationGacha is 395 while C2S_PlayLocationGacha is 136. From here to the
			// end of the S2C_ block, reply names sit 259 above their request names.
			case 395:
				Write(((Protocol.S2C_PlayLocationGacha)obj), dest);
				break;
			case 396:
				Write(((Protocol.S2C_PlayLocationGachaMulti)obj), dest);
				break;
			case 397:
				Write(((Protocol.S2C_ReceiveRaidReward)obj), dest);
				break;
			case 398:
				Write(((Protocol.S2C_RecoverUserStamina)obj), dest);
				break;
			case 399:
				Write(((Protocol.S2C_RemoveFacebookId)obj), dest);
				break;
			case 400:
				Write(((Protocol.S2C_RemoveUserFriendList)obj), dest);
				break;
			case 401:
				Write(((Protocol.S2C_ResetUserSequenceList)obj), dest);
				break;
			case 402:
				Write(((Protocol.S2C_SaleUserItem)obj), dest);
				break;
			case 403:
				Write(((Protocol.S2C_SaleUserMonster)obj), dest);
				break;
			case 404:
				Write(((Protocol.S2C_Sample)obj), dest);
				break;
			case 405:
				Write(((Protocol.S2C_SearchUserData)obj), dest);
				break;
			case 406:
				Write(((Protocol.S2C_SendCoffinItem)obj), dest);
				break;
			case 407:
				Write(((Protocol.S2C_SendInvitationReward)obj), dest);
				break;
			case 408:
				Write(((Protocol.S2C_SendUserStamina)obj), dest);
				break;
			case 409:
				Write(((Protocol.S2C_SetRaidStageResult)obj), dest);
				break;
			case 410:
				Write(((Protocol.S2C_SetStageResult)obj), dest);
				break;
			case 411:
				Write(((Protocol.S2C_SetUserAbility)obj), dest);
				break;
			case 412:
				Write(((Protocol.S2C_SetUserChapterData)obj), dest);
				break;
			case 413:
				Write(((Protocol.S2C_SetUserStageData)obj), dest);
				break;
			case 414:
				Write(((Protocol.S2C_StartStage)obj), dest);
				break;
			case 415:
				Write(((Protocol.S2C_SynthesisUserEquip)obj), dest);
				break;
			case 416:
				Write(((Protocol.S2C_SynthesisUserItem)obj), dest);
				break;
			case 417:
				Write(((Protocol.S2C_SynthesisUserMonster)obj), dest);
				break;
			case 418:
				Write(((Protocol.S2C_SynthesisUserMonsterEvolution)obj), dest);
				break;
			case 419:
				Write(((Protocol.S2C_SynthesisUserMonsterSkill)obj), dest);
				break;
			case 420:
				Write(((Protocol.S2C_UpdateUserFacebookFriend)obj), dest);
				break;
			case 421:
				Write(((Protocol.S2C_UpdateUserItem)obj), dest);
				break;
			case 422:
				Write(((Protocol.S2C_UseSatori)obj), dest);
				break;
			// S2C_UseUserGem at 423 is the last S2C_ case and pairs with C2S_UseUserGem at 164.
			case 423:
				Write(((Protocol.S2C_UseUserGem)obj), dest);
				break;
			// Keys 424 to 454 hold the second block of 31 prefix-free types, starting with
			// ScoreDetail. Their names sort after S2C_, which is why they are not numbered next to
			// the block at 165 to 259.
			case 424:
				Write(((Protocol.ScoreDetail)obj), dest);
				break;
			case 425:
				Write(((Protocol.SelectDeckType)obj), dest);
				break;
			case 426:
				Write(((Protocol.SequenceData)obj), dest);
				break;
			case 427:
				Write(((Protocol.SessionInfo)obj), dest);
				break;
			case 428:
				Write(((Protocol.ShopItemData)obj), dest);
				break;
			case 429:
				Write(((Protocol.SpellData)obj), dest);
				break;
			case 430:
				Write(((Protocol.StageBonusType)obj), dest);
				break;
			case 431:
				Write(((Protocol.StageData)obj), dest);
				break;
			case 432:
				Write(((Protocol.StageEvaluateRankType)obj), dest);
				break;
			case 433:
				Write(((Protocol.StageEvaluateType)obj), dest);
				break;
			case 434:
				Write(((Protocol.StageInfo)obj), dest);
				break;
			case 435:
				Write(((Protocol.StageRanking)obj), dest);
				break;
			case 436:
				Write(((Protocol.StageScore)obj), dest);
				break;
			case 437:
				Write(((Protocol.StageStatusType)obj), dest);
				break;
			case 438:
				Write(((Protocol.StarData)obj), dest);
				break;
			case 439:
				Write(((Protocol.StartFloorType)obj), dest);
				break;
			case 440:
				Write(((Protocol.StartLevelType)obj), dest);
				break;
			case 441:
				Write(((Protocol.StartOptionType)obj), dest);
				break;
			case 442:
				Write(((Protocol.TreasureBoxDropInfo)obj), dest);
				break;
			case 443:
				Write(((Protocol.UnitAttributeBaseType)obj), dest);
				break;
			case 444:
				Write(((Protocol.UserAbilityInfo)obj), dest);
				break;
			case 445:
				Write(((Protocol.UserApplication)obj), dest);
				break;
			case 446:
				Write(((Protocol.UserChara)obj), dest);
				break;
			case 447:
				Write(((Protocol.UserComment)obj), dest);
				break;
			case 448:
				Write(((Protocol.UserDungeonStatus)obj), dest);
				break;
			case 449:
				Write(((Protocol.UserFacilities)obj), dest);
				break;
			case 450:
				Write(((Protocol.UserGameStatusType)obj), dest);
				break;
			case 451:
				Write(((Protocol.UserInfo)obj), dest);
				break;
			case 452:
				Write(((Protocol.UserReceiveStaminaStatus)obj), dest);
				break;
			case 453:
				Write(((Protocol.UserSearchType)obj), dest);
				break;
			// UserSimpleInfo has the highest key, 454. Any key above it, or below 0, skips every
			// case and returns without writing.
			case 454:
				Write(((Protocol.UserSimpleInfo)obj), dest);
				// After this last break, control leaves the switch and the method returns. Nothing
				// is flushed or finalized here, so any completion of the written data is left to
				// whoever owns dest.
				break;
		}
    }
}
