/*
 * Dispatches protobuf-net deserialization by integer type key for a precompiled TypeModel whose
 * code is split across partial files. Given a key, an object to read into and a ProtoReader, the
 * switch finds the case for that key. That case either casts the object to one protocol type and
 * calls the Read overload for that type, or passes the object uncast to a helper named after the
 * key. Whatever the reader or helper returns is handed straight back. No state is kept here, so
 * correctness rests on each key, the type its case casts to and the reader it calls all agreeing;
 * keys with no case yield null.
 */
using Protocol;
	public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Override of the protobuf-net TypeModel hook that reads one object once its type has been
		/// resolved to an integer key. value is the instance to read into and may be null, and
		/// source supplies the encoded data. The method reads nothing itself: every byte is
		/// consumed by the reader or helper that the key selects. The result comes back typed as
		/// object, so the caller has to cast it to the type that key stands for.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
		{
			// The case labels run from 0 to 454 with no gaps, so the compiler is free to build a
			// jump table and reach any of the 455 cases in constant time instead of testing labels
			// one by one. Every case ends in return, so nothing falls through, and control leaves
			// the switch only through a case or through default.
			switch (key)
			{
				// Key 0, like every key routed to a numbered helper, passes value as plain object
				// with no cast. Any type check value needs therefore happens inside the helper,
				// and a value of the wrong type does not fail at this line.
				case 0:
					return _0(value, source);
				// The cast chooses the reader: C# binds the Read overload at compile time from the
				// static type of its first argument, so key 1 always calls the BonusMonsterInfo
				// overload. At run time the cast throws InvalidCastException when value holds an
				// object that is neither BonusMonsterInfo nor derived from it. If BonusMonsterInfo
				// is a class, a null value passes the cast and the reader receives null.
				case 1:
					return Read((Protocol.BonusMonsterInfo) value, source);
				// Key 2 is routed the same way as key 0, and its helper's return value is passed
				// back without any check, null included.
				case 2:
					return _2(value, source);
				// Keys 3 to 164 form one unbroken run of C2S_ types, each with its own typed Read
				// call, listed in ascending ordinal order of type name, as in CallRaidHelper,
				// CancelApplyFriend, ChangeGender, CheckAuthTicket. Inserting a type into this run
				// in name order would shift every later label by one. Each shifted label would
				// then have to be matched wherever the key passed into this method is produced.
				case 3:
					return Read((Protocol.C2S_AddDirectUserData) value, source);
				case 4:
					return Read((Protocol.C2S_AddFriend) value, source);
				case 5:
					return Read((Protocol.C2S_AgreeFriend) value, source);
				case 6:
					return Read((Protocol.C2S_ApplyFriend) value, source);
				case 7:
					return Read((Protocol.C2S_BuyGem) value, source);
				case 8:
					return Read((Protocol.C2S_BuyUserGold) value, source);
				case 9:
					return Read((Protocol.C2S_BuyUserItem) value, source);
				case 10:
					return Read((Protocol.C2S_BuyUserSpell) value, source);
				case 11:
					return Read((Protocol.C2S_CallRaidHelper) value, source);
				case 12:
					return Read((Protocol.C2S_CancelApplyFriend) value, source);
				case 13:
					return Read((Protocol.C2S_CancelLocationGacha) value, source);
				case 14:
					return Read((Protocol.C2S_CancelLocationGachaMulti) value, source);
				case 15:
					return Read((Protocol.C2S_CancelUserBlockList) value, source);
				case 16:
					return Read((Protocol.C2S_CancelUserNpc) value, source);
				case 17:
					return Read((Protocol.C2S_CancelUserPartnership) value, source);
				case 18:
					return Read((Protocol.C2S_ChangeGender) value, source);
				case 19:
					return Read((Protocol.C2S_ChangeJob) value, source);
				case 20:
					return Read((Protocol.C2S_ChangeJobColor) value, source);
				case 21:
					return Read((Protocol.C2S_ChangeMissionStatus) value, source);
				case 22:
					return Read((Protocol.C2S_ChangeUserAvatar) value, source);
				case 23:
					return Read((Protocol.C2S_ChangeUserCurrentChapter) value, source);
				case 24:
					return Read((Protocol.C2S_ChangeUserDataDebug) value, source);
				case 25:
					return Read((Protocol.C2S_ChangeUserDeck) value, source);
				// Only key decides which case runs, because value is never inspected before the
				// switch. A value whose run-time type disagrees with the key is caught only by the
				// cast in the chosen case, and only when value is not null.
				case 26:
					return Read((Protocol.C2S_ChangeUserEquip) value, source);
				case 27:
					return Read((Protocol.C2S_ChangeUserFacilitiesLevel) value, source);
				case 28:
					return Read((Protocol.C2S_ChangeUserFavorite) value, source);
				case 29:
					return Read((Protocol.C2S_ChangeUserHelp) value, source);
				case 30:
					return Read((Protocol.C2S_ChangeUserItemBag) value, source);
				case 31:
					return Read((Protocol.C2S_ChangeUserMainDeckIdx) value, source);
				case 32:
					return Read((Protocol.C2S_ChangeUserMessageFlg) value, source);
				case 33:
					return Read((Protocol.C2S_ChangeUserName) value, source);
				case 34:
					return Read((Protocol.C2S_ChangeUserOption) value, source);
				case 35:
					return Read((Protocol.C2S_ChangeUserProfile) value, source);
				case 36:
					return Read((Protocol.C2S_ChangeUserQuestStatus) value, source);
				case 37:
					return Read((Protocol.C2S_ChangeUserRandomMsg) value, source);
				case 38:
					return Read((Protocol.C2S_ChangeUserSequenceStatus) value, source);
				case 39:
					return Read((Protocol.C2S_ChangeUserWarehouse) value, source);
				case 40:
					return Read((Protocol.C2S_CheckAuthTicket) value, source);
				case 41:
					return Read((Protocol.C2S_CheckBuyGem) value, source);
				case 42:
					return Read((Protocol.C2S_CheckFollower) value, source);
				case 43:
					return Read((Protocol.C2S_CheckNewArrivals) value, source);
				case 44:
					return Read((Protocol.C2S_CheckStartStage) value, source);
				case 45:
					return Read((Protocol.C2S_CheckUserLoginReward) value, source);
				case 46:
					return Read((Protocol.C2S_CheckUserStock) value, source);
				case 47:
					return Read((Protocol.C2S_ContinueStage) value, source);
				case 48:
					return Read((Protocol.C2S_ContinueUserDungeon) value, source);
				case 49:
					return Read((Protocol.C2S_CreateChara) value, source);
				case 50:
					return Read((Protocol.C2S_CreateRaid) value, source);
				case 51:
					return Read((Protocol.C2S_CreateUserBlockList) value, source);
				case 52:
					return Read((Protocol.C2S_CreateUserNpc) value, source);
				case 53:
					return Read((Protocol.C2S_CreateUserPartnership) value, source);
				case 54:
					return Read((Protocol.C2S_DestroyPot) value, source);
				case 55:
					return Read((Protocol.C2S_Echo) value, source);
				case 56:
					return Read((Protocol.C2S_EntryFacebookId) value, source);
				case 57:
					return Read((Protocol.C2S_EntryLocationGachaMulti) value, source);
				case 58:
					return Read((Protocol.C2S_EntrySerialCode) value, source);
				// Worked case: key 127 casts value to C2S_Login and calls the Read overload for
				// that type. If the caller sent 128 with the same C2S_Login object, the cast to
				// C2S_Logout would throw InvalidCastException unless the object also derives from
				// C2S_Logout. Because the cast is evaluated before Read is called, source has not
				// been advanced when that exception leaves the method.
				case 59:
					return Read((Protocol.C2S_ExpandUserStamina) value, source);
				case 60:
					return Read((Protocol.C2S_ExtendItemBag) value, source);
				case 61:
					return Read((Protocol.C2S_ExtendUserMonsterHoldMax) value, source);
				case 62:
					return Read((Protocol.C2S_ExtendWarehouse) value, source);
				case 63:
					return Read((Protocol.C2S_ForgeFickleItem) value, source);
				case 64:
					return Read((Protocol.C2S_GetAcquaintanceList) value, source);
				case 65:
					return Read((Protocol.C2S_GetAssetServerInfo) value, source);
				case 66:
					return Read((Protocol.C2S_GetCoopMissionList) value, source);
				case 67:
					return Read((Protocol.C2S_GetDailyMissionList) value, source);
				case 68:
					return Read((Protocol.C2S_GetDestroyPotCount) value, source);
				case 69:
					return Read((Protocol.C2S_GetEventMapInfo) value, source);
				case 70:
					return Read((Protocol.C2S_GetEventRanking) value, source);
				// Nothing in this switch catches exceptions. A failure inside any reader or
				// helper, including one raised by the ProtoReader itself, propagates unchanged to
				// the caller, and source is left wherever that reader stopped.
				case 71:
					return Read((Protocol.C2S_GetEventRankingList) value, source);
				case 72:
					return Read((Protocol.C2S_GetEventStageInfo) value, source);
				case 73:
					return Read((Protocol.C2S_GetExcellentUserInfo) value, source);
				case 74:
					return Read((Protocol.C2S_GetFickleForgingList) value, source);
				case 75:
					return Read((Protocol.C2S_GetFlowingMessage) value, source);
				case 76:
					return Read((Protocol.C2S_GetFriendApplicationList) value, source);
				// Key 164 ends the C2S_ run, so counting from key 3 the run holds 162 request
				// types. That count matters below when these types are matched to their S2C_
				// counterparts.
				case 77:
					return Read((Protocol.C2S_GetGachaList) value, source);
				// From 165 up to 259, typed Read calls and numbered helpers alternate with no
				// fixed pattern, so the route a key takes can only be read from its own case.
				// Moving a key from one route to the other means changing the case together with
				// the helper or overload it names.
				case 78:
					return Read((Protocol.C2S_GetHelperUserList) value, source);
				case 79:
					return Read((Protocol.C2S_GetInfomation) value, source);
				case 80:
					return Read((Protocol.C2S_GetInterestsStageStatus) value, source);
				case 81:
					return Read((Protocol.C2S_GetInvitationStatus) value, source);
				case 82:
					return Read((Protocol.C2S_GetMissionList) value, source);
				// Each case returns what its reader hands back, not value itself. Nothing here
				// guarantees the two are the same object, so a caller should keep the returned
				// reference rather than assume the instance it passed in was filled.
				case 83:
					return Read((Protocol.C2S_GetMissionReward) value, source);
				case 84:
					return Read((Protocol.C2S_GetMissionSetList) value, source);
				case 85:
					return Read((Protocol.C2S_GetMonsterEvolutionInfo) value, source);
				case 86:
					return Read((Protocol.C2S_GetOpenSequenceInfoList) value, source);
				case 87:
					return Read((Protocol.C2S_GetPartnershipCandidateList) value, source);
				case 88:
					return Read((Protocol.C2S_GetRaidEndInfo) value, source);
				case 89:
					return Read((Protocol.C2S_GetRaidEndList) value, source);
				case 90:
					return Read((Protocol.C2S_GetRaidHelperCandidate) value, source);
				case 91:
					return Read((Protocol.C2S_GetRaidInfo) value, source);
				case 92:
					return Read((Protocol.C2S_GetRaidList) value, source);
				case 93:
					return Read((Protocol.C2S_GetRaidSummonList) value, source);
				case 94:
					return Read((Protocol.C2S_GetServerData) value, source);
				case 95:
					return Read((Protocol.C2S_GetSpellShopList) value, source);
				case 96:
					return Read((Protocol.C2S_GetUserAbility) value, source);
				case 97:
					return Read((Protocol.C2S_GetUserBlockList) value, source);
				case 98:
					return Read((Protocol.C2S_GetUserChapterData) value, source);
				case 99:
					return Read((Protocol.C2S_GetUserCoffinData) value, source);
				// Worked mismatch: suppose this case were changed to cast to JobInfo while the
				// caller still meant ItemInfo by key 209. A non-null ItemInfo would then throw at
				// the cast. If JobInfo is a class, however, a null value would pass the cast and
				// be read with the JobInfo reader, producing the wrong type with no error raised
				// here. Keeping labels and casts in step is therefore the one invariant this
				// method depends on.
				case 100:
					return Read((Protocol.C2S_GetUserDeckList) value, source);
				case 101:
					return Read((Protocol.C2S_GetUserEndSequenceList) value, source);
				case 102:
					return Read((Protocol.C2S_GetUserFacebookNotFriend) value, source);
				case 103:
					return Read((Protocol.C2S_GetUserFellowshipRecord) value, source);
				case 104:
					return Read((Protocol.C2S_GetUserFollowerList) value, source);
				case 105:
					return Read((Protocol.C2S_GetUserFriendCode) value, source);
				case 106:
					return Read((Protocol.C2S_GetUserFriendList) value, source);
				case 107:
					return Read((Protocol.C2S_GetUserFriendListForRaid) value, source);
				case 108:
					return Read((Protocol.C2S_GetUserInfo) value, source);
				case 109:
					return Read((Protocol.C2S_GetUserItemBox) value, source);
				case 110:
					return Read((Protocol.C2S_GetUserItemInfo) value, source);
				case 111:
					return Read((Protocol.C2S_GetUserJobList) value, source);
				case 112:
					return Read((Protocol.C2S_GetUserMonsterCollectionList) value, source);
				case 113:
					return Read((Protocol.C2S_GetUserMonsterInfoList) value, source);
				case 114:
					return Read((Protocol.C2S_GetUserMonsterList) value, source);
				case 115:
					return Read((Protocol.C2S_GetUserNpcData) value, source);
				case 116:
					return Read((Protocol.C2S_GetUserPartnershipData) value, source);
				case 117:
					return Read((Protocol.C2S_GetUserQuestList) value, source);
				case 118:
					return Read((Protocol.C2S_GetUserRanking) value, source);
				case 119:
					return Read((Protocol.C2S_GetUserSequenceList) value, source);
				case 120:
					return Read((Protocol.C2S_GetUserShopItemList) value, source);
				case 121:
					return Read((Protocol.C2S_GetUserSimpleData) value, source);
				case 122:
					return Read((Protocol.C2S_GetUserSpellList) value, source);
				case 123:
					return Read((Protocol.C2S_GetUserStageData) value, source);
				case 124:
					return Read((Protocol.C2S_GetUserStageScore) value, source);
				// Key 259 is the last numbered helper before the S2C_ run. The next 164 keys, 260
				// to 423, all use typed Read calls.
				case 125:
					// Request and response types with the same suffix sit a fixed distance apart,
					// and that distance grows as extra response keys appear. C2S_AddDirectUserData
					// at 3 and S2C_AddDirectUserData at 260 differ by 257. C2S_Login at 127 and
					// S2C_Login at 385 differ by 258. C2S_PlayLocationGacha at 136 and
					// S2C_PlayLocationGacha at 395 differ by 259.
					return Read((Protocol.C2S_GetUserStageStar) value, source);
				case 126:
					return Read((Protocol.C2S_GetUserStarList) value, source);
				case 127:
					return Read((Protocol.C2S_Login) value, source);
				case 128:
					return Read((Protocol.C2S_Logout) value, source);
				case 129:
					return Read((Protocol.C2S_NotifyLocationGachaMultiResult) value, source);
				case 130:
					return Read((Protocol.C2S_NotifyLocationGachaMultiStatus) value, source);
				case 131:
					return Read((Protocol.C2S_NotifyPlayLocationGacha) value, source);
				case 132:
					return Read((Protocol.C2S_OpenUserItemBox) value, source);
				case 133:
					return Read((Protocol.C2S_PlayAbilityGacha) value, source);
				case 134:
					return Read((Protocol.C2S_PlayGacha) value, source);
				case 135:
					return Read((Protocol.C2S_PlayJobGacha) value, source);
				case 136:
					return Read((Protocol.C2S_PlayLocationGacha) value, source);
				case 137:
					return Read((Protocol.C2S_PlayLocationGachaMulti) value, source);
				case 138:
					return Read((Protocol.C2S_ReceiveRaidReward) value, source);
				case 139:
					return Read((Protocol.C2S_RecoverUserStamina) value, source);
				case 140:
					return Read((Protocol.C2S_RemoveFacebookId) value, source);
				case 141:
					return Read((Protocol.C2S_RemoveUserFriendList) value, source);
				case 142:
					return Read((Protocol.C2S_ResetUserSequenceList) value, source);
				case 143:
					return Read((Protocol.C2S_SaleUserItem) value, source);
				case 144:
					return Read((Protocol.C2S_SaleUserMonster) value, source);
				case 145:
					return Read((Protocol.C2S_Sample) value, source);
				case 146:
					return Read((Protocol.C2S_SearchUserData) value, source);
				case 147:
					return Read((Protocol.C2S_SendCoffinItem) value, source);
				case 148:
					return Read((Protocol.C2S_SendInvitationReward) value, source);
				case 149:
					return Read((Protocol.C2S_SendUserStamina) value, source);
				case 150:
					return Read((Protocol.C2S_SetRaidStageResult) value, source);
				case 151:
					return Read((Protocol.C2S_SetStageResult) value, source);
				case 152:
					return Read((Protocol.C2S_SetUserAbility) value, source);
				case 153:
					return Read((Protocol.C2S_SetUserChapterData) value, source);
				case 154:
					return Read((Protocol.C2S_SetUserStageData) value, source);
				case 155:
					// Every reader receives the same source, so reading one object advances the
					// shared ProtoReader. When this method returns, source sits wherever that
					// reader left it, ready for the caller to continue.
					return Read((Protocol.C2S_StartStage) value, source);
				case 156:
					return Read((Protocol.C2S_SynthesisUserEquip) value, source);
				case 157:
					return Read((Protocol.C2S_SynthesisUserItem) value, source);
				case 158:
					return Read((Protocol.C2S_SynthesisUserMonster) value, source);
				case 159:
					return Read((Protocol.C2S_SynthesisUserMonsterEvolution) value, source);
				case 160:
					return Read((Protocol.C2S_SynthesisUserMonsterSkill) value, source);
				case 161:
					return Read((Protocol.C2S_UpdateUserFacebookFriend) value, source);
				case 162:
					return Read((Protocol.C2S_UpdateUserItem) value, source);
				case 163:
					return Read((Protocol.C2S_UseSatori) value, source);
				case 164:
					return Read((Protocol.C2S_UseUserGem) value, source);
				case 165:
					return _165(value, source);
				case 166:
					return Read((Protocol.ChapterData) value, source);
				case 167:
					return Read((Protocol.CoffinData) value, source);
				case 168:
					return Read((Protocol.CoffinGetData) value, source);
				case 169:
					return Read((Protocol.CoffinMailData) value, source);
				case 170:
					return _170(value, source);
				case 171:
					return Read((Protocol.CoopUserInfo) value, source);
				case 172:
					return _172(value, source);
				case 173:
					return Read((Protocol.DailyMissionInfo) value, source);
				case 174:
					return Read((Protocol.DeckFrameInfo) value, source);
				case 175:
					return Read((Protocol.DeckInfo) value, source);
				case 176:
					return Read((Protocol.DeckMonsterResultData) value, source);
				case 177:
					return _177(value, source);
				case 178:
					return Read((Protocol.DungeonDailyMissionRecord) value, source);
				case 179:
					return _179(value, source);
				case 180:
					return Read((Protocol.EventData) value, source);
				case 181:
					return Read((Protocol.EventMapInfo) value, source);
				case 182:
					return _182(value, source);
				case 183:
					return _183(value, source);
				case 184:
					return Read((Protocol.FailedData) value, source);
				case 185:
					return Read((Protocol.FloorBlockData) value, source);
				case 186:
					return Read((Protocol.FloorMonsterData) value, source);
				case 187:
					// The C2S_ run has no Header case, so from here on each response sits one key
					// further from its request. S2C_GetUserStarList is at 383, 257 after its
					// request at 126, while S2C_Login is at 385, 258 after its request at 127.
					return Read((Protocol.FloorResult) value, source);
				case 188:
					return Read((Protocol.FlowingInfo) value, source);
				case 189:
					return Read((Protocol.ForgeItemInfo) value, source);
				case 190:
					return _190(value, source);
				case 191:
					return _191(value, source);
				case 192:
					// The nested type GachaData, declared inside S2C_PlayJobGacha, gets its own
					// key straight after its enclosing type at 393, and it has a Read overload
					// separate from the outer type's. This extra key is why the responses after it
					// sit 259 keys from their requests instead of 258.
					return Read((Protocol.GachaInfo) value, source);
				case 193:
					return _193(value, source);
				case 194:
					return _194(value, source);
				case 195:
					return _195(value, source);
				case 196:
					return _196(value, source);
				case 197:
					return Read((Protocol.HandlingLog) value, source);
				case 198:
					return Read((Protocol.HelperInfo) value, source);
				case 199:
					return Read((Protocol.HspItemInfo) value, source);
				case 200:
					return Read((Protocol.InfomationData) value, source);
				case 201:
					return _201(value, source);
				case 202:
					return Read((Protocol.InterruptStageData) value, source);
				case 203:
					return _203(value, source);
				case 204:
					return _204(value, source);
				case 205:
					return _205(value, source);
				case 206:
					return Read((Protocol.ItemBoxInfo) value, source);
				// Key 423 closes the response run of 164 keys. These are 162 counterparts of the
				// request run, plus the header at 384 and the nested type at 394.
				case 207:
					return _207(value, source);
				// Numbered helpers return here for some keys between 425 and 453. As with the
				// earlier ones, a type error on value would surface inside the helper rather than
				// at this line.
				case 208:
					return _208(value, source);
				case 209:
					return Read((Protocol.ItemInfo) value, source);
				case 210:
					return _210(value, source);
				case 211:
					return Read((Protocol.JobInfo) value, source);
				case 212:
					return _212(value, source);
				case 213:
					return Read((Protocol.LinkUserInfo) value, source);
				case 214:
					return _214(value, source);
				case 215:
					return _215(value, source);
				case 216:
					return _216(value, source);
				case 217:
					return Read((Protocol.MissionIdAndEvent) value, source);
				case 218:
					return Read((Protocol.MissionIdAndEventStatus) value, source);
				case 219:
					return Read((Protocol.MissionInfo) value, source);
				case 220:
					return Read((Protocol.MissionReward) value, source);
				case 221:
					return Read((Protocol.MissionSetInfo) value, source);
				// Key 454 is the highest label. A type added after it would need key 455, which
				// default currently maps to null, so that key and its case have to be introduced
				// together.
				case 222:
					return _222(value, source);
				case 223:
					return Read((Protocol.MissionValue) value, source);
				case 224:
					return Read((Protocol.MonsterAttackData) value, source);
				case 225:
					return Read((Protocol.MonsterCollectionInfo) value, source);
				case 226:
					return Read((Protocol.MonsterDropInfo) value, source);
				case 227:
					return Read((Protocol.MonsterInfo) value, source);
				case 228:
					return Read((Protocol.MonsterMaterialInfo) value, source);
				case 229:
					return _229(value, source);
				case 230:
					return Read((Protocol.PartnerUser) value, source);
				case 231:
					return Read((Protocol.PartnerUserResult) value, source);
				case 232:
					return _232(value, source);
				case 233:
					return _233(value, source);
				case 234:
					return _234(value, source);
				case 235:
					return Read((Protocol.PlayLog) value, source);
				case 236:
					return Read((Protocol.PrpgMessage) value, source);
				case 237:
					return _237(value, source);
				case 238:
					return Read((Protocol.QuestData) value, source);
				case 239:
					return _239(value, source);
				case 240:
					return _240(value, source);
				case 241:
					return Read((Protocol.RaidBossInfo) value, source);
				case 242:
					return _242(value, source);
				case 243:
					return Read((Protocol.RaidEndInfo) value, source);
				case 244:
					return _244(value, source);
				case 245:
					return _245(value, source);
				case 246:
					return Read((Protocol.RaidInfo) value, source);
				case 247:
					return _247(value, source);
				case 248:
					return Read((Protocol.RaidReward) value, source);
				case 249:
					return Read((Protocol.RaidStageData) value, source);
				case 250:
					return _250(value, source);
				case 251:
					return Read((Protocol.RaidUnique) value, source);
				case 252:
					return Read((Protocol.RaidUserInfo) value, source);
				case 253:
					return Read((Protocol.RankingInfo) value, source);
				case 254:
					return Read((Protocol.ReqSample) value, source);
				case 255:
					return Read((Protocol.ResSample) value, source);
				case 256:
					return _256(value, source);
				case 257:
					return _257(value, source);
				case 258:
					return _258(value, source);
				case 259:
					return _259(value, source);
				case 260:
					return Read((Protocol.S2C_AddDirectUserData) value, source);
				case 261:
					return Read((Protocol.S2C_AddFriend) value, source);
				case 262:
					return Read((Protocol.S2C_AgreeFriend) value, source);
				case 263:
					return Read((Protocol.S2C_ApplyFriend) value, source);
				case 264:
					return Read((Protocol.S2C_BuyGem) value, source);
				case 265:
					return Read((Protocol.S2C_BuyUserGold) value, source);
				case 266:
					return Read((Protocol.S2C_BuyUserItem) value, source);
				case 267:
					return Read((Protocol.S2C_BuyUserSpell) value, source);
				case 268:
					return Read((Protocol.S2C_CallRaidHelper) value, source);
				case 269:
					return Read((Protocol.S2C_CancelApplyFriend) value, source);
				case 270:
					return Read((Protocol.S2C_CancelLocationGacha) value, source);
				case 271:
					return Read((Protocol.S2C_CancelLocationGachaMulti) value, source);
				case 272:
					return Read((Protocol.S2C_CancelUserBlockList) value, source);
				case 273:
					return Read((Protocol.S2C_CancelUserNpc) value, source);
				case 274:
					return Read((Protocol.S2C_CancelUserPartnership) value, source);
				case 275:
					return Read((Protocol.S2C_ChangeGender) value, source);
				case 276:
					return Read((Protocol.S2C_ChangeJob) value, source);
				case 277:
					return Read((Protocol.S2C_ChangeJobColor) value, source);
				case 278:
					return Read((Protocol.S2C_ChangeMissionStatus) value, source);
				case 279:
					return Read((Protocol.S2C_ChangeUserAvatar) value, source);
				case 280:
					return Read((Protocol.S2C_ChangeUserCurrentChapter) value, source);
				case 281:
					return Read((Protocol.S2C_ChangeUserDataDebug) value, source);
				case 282:
					return Read((Protocol.S2C_ChangeUserDeck) value, source);
				case 283:
					return Read((Protocol.S2C_ChangeUserEquip) value, source);
				case 284:
					return Read((Protocol.S2C_ChangeUserFacilitiesLevel) value, source);
				case 285:
					return Read((Protocol.S2C_ChangeUserFavorite) value, source);
				case 286:
					return Read((Protocol.S2C_ChangeUserHelp) value, source);
				case 287:
					return Read((Protocol.S2C_ChangeUserItemBag) value, source);
				case 288:
					return Read((Protocol.S2C_ChangeUserMainDeckIdx) value, source);
				case 289:
					return Read((Protocol.S2C_ChangeUserMessageFlg) value, source);
				case 290:
					return Read((Protocol.S2C_ChangeUserName) value, source);
				case 291:
					return Read((Protocol.S2C_ChangeUserOption) value, source);
				case 292:
					return Read((Protocol.S2C_ChangeUserProfile) value, source);
				case 293:
					return Read((Protocol.S2C_ChangeUserQuestStatus) value, source);
				case 294:
					return Read((Protocol.S2C_ChangeUserRandomMsg) value, source);
				case 295:
					return Read((Protocol.S2C_ChangeUserSequenceStatus) value, source);
				case 296:
					return Read((Protocol.S2C_ChangeUserWarehouse) value, source);
				case 297:
					return Read((Protocol.S2C_CheckAuthTicket) value, source);
				case 298:
					return Read((Protocol.S2C_CheckBuyGem) value, source);
				case 299:
					return Read((Protocol.S2C_CheckFollower) value, source);
				case 300:
					return Read((Protocol.S2C_CheckNewArrivals) value, source);
				case 301:
					return Read((Protocol.S2C_CheckStartStage) value, source);
				case 302:
					return Read((Protocol.S2C_CheckUserLoginReward) value, source);
				case 303:
					return Read((Protocol.S2C_CheckUserStock) value, source);
				case 304:
					return Read((Protocol.S2C_ContinueStage) value, source);
				case 305:
					return Read((Protocol.S2C_ContinueUserDungeon) value, source);
				case 306:
					return Read((Protocol.S2C_CreateChara) value, source);
				case 307:
					return Read((Protocol.S2C_CreateRaid) value, source);
				case 308:
					return Read((Protocol.S2C_CreateUserBlockList) value, source);
				case 309:
					return Read((Protocol.S2C_CreateUserNpc) value, source);
				case 310:
					return Read((Protocol.S2C_CreateUserPartnership) value, source);
				case 311:
					return Read((Protocol.S2C_DestroyPot) value, source);
				case 312:
					return Read((Protocol.S2C_Echo) value, source);
				case 313:
					return Read((Protocol.S2C_EntryFacebookId) value, source);
				case 314:
					return Read((Protocol.S2C_EntryLocationGachaMulti) value, source);
				case 315:
					return Read((Protocol.S2C_EntrySerialCode) value, source);
				case 316:
					return Read((Protocol.S2C_ExpandUserStamina) value, source);
				case 317:
					return Read((Protocol.S2C_ExtendItemBag) value, source);
				case 318:
					return Read((Protocol.S2C_ExtendUserMonsterHoldMax) value, source);
				case 319:
					return Read((Protocol.S2C_ExtendWarehouse) value, source);
				case 320:
					return Read((Protocol.S2C_ForgeFickleItem) value, source);
				case 321:
					return Read((Protocol.S2C_GetAcquaintanceList) value, source);
				case 322:
					return Read((Protocol.S2C_GetAssetServerInfo) value, source);
				case 323:
					return Read((Protocol.S2C_GetCoopMissionList) value, source);
				case 324:
					return Read((Protocol.S2C_GetDailyMissionList) value, source);
				case 325:
					return Read((Protocol.S2C_GetDestroyPotCount) value, source);
				case 326:
					return Read((Protocol.S2C_GetEventMapInfo) value, source);
				case 327:
					return Read((Protocol.S2C_GetEventRanking) value, source);
				case 328:
					return Read((Protocol.S2C_GetEventRankingList) value, source);
				case 329:
					return Read((Protocol.S2C_GetEventStageInfo) value, source);
				case 330:
					return Read((Protocol.S2C_GetExcellentUserInfo) value, source);
				case 331:
					return Read((Protocol.S2C_GetFickleForgingList) value, source);
				case 332:
					return Read((Protocol.S2C_GetFlowingMessage) value, source);
				case 333:
					return Read((Protocol.S2C_GetFriendApplicationList) value, source);
				case 334:
					return Read((Protocol.S2C_GetGachaList) value, source);
				case 335:
					return Read((Protocol.S2C_GetHelperUserList) value, source);
				case 336:
					return Read((Protocol.S2C_GetInfomation) value, source);
				case 337:
					return Read((Protocol.S2C_GetInterestsStageStatus) value, source);
				case 338:
					return Read((Protocol.S2C_GetInvitationStatus) value, source);
				case 339:
					return Read((Protocol.S2C_GetMissionList) value, source);
				case 340:
					return Read((Protocol.S2C_GetMissionReward) value, source);
				case 341:
					return Read((Protocol.S2C_GetMissionSetList) value, source);
				case 342:
					return Read((Protocol.S2C_GetMonsterEvolutionInfo) value, source);
				case 343:
					return Read((Protocol.S2C_GetOpenSequenceInfoList) value, source);
				case 344:
					return Read((Protocol.S2C_GetPartnershipCandidateList) value, source);
				case 345:
					return Read((Protocol.S2C_GetRaidEndInfo) value, source);
				case 346:
					return Read((Protocol.S2C_GetRaidEndList) value, source);
				case 347:
					return Read((Protocol.S2C_GetRaidHelperCandidate) value, source);
				case 348:
					return Read((Protocol.S2C_GetRaidInfo) value, source);
				case 349:
					return Read((Protocol.S2C_GetRaidList) value, source);
				case 350:
					return Read((Protocol.S2C_GetRaidSummonList) value, source);
				case 351:
					return Read((Protocol.S2C_GetServerData) value, source);
				case 352:
					return Read((Protocol.S2C_GetSpellShopList) value, source);
				case 353:
					return Read((Protocol.S2C_GetUserAbility) value, source);
				case 354:
					return Read((Protocol.S2C_GetUserBlockList) value, source);
				case 355:
					return Read((Protocol.S2C_GetUserChapterData) value, source);
				case 356:
					return Read((Protocol.S2C_GetUserCoffinData) value, source);
				case 357:
					return Read((Protocol.S2C_GetUserDeckList) value, source);
				case 358:
					return Read((Protocol.S2C_GetUserEndSequenceList) value, source);
				case 359:
					return Read((Protocol.S2C_GetUserFacebookNotFriend) value, source);
				case 360:
					return Read((Protocol.S2C_GetUserFellowshipRecord) value, source);
				case 361:
					return Read((Protocol.S2C_GetUserFollowerList) value, source);
				case 362:
					return Read((Protocol.S2C_GetUserFriendCode) value, source);
				case 363:
					return Read((Protocol.S2C_GetUserFriendList) value, source);
				case 364:
					return Read((Protocol.S2C_GetUserFriendListForRaid) value, source);
				case 365:
					return Read((Protocol.S2C_GetUserInfo) value, source);
				case 366:
					return Read((Protocol.S2C_GetUserItemBox) value, source);
				case 367:
					return Read((Protocol.S2C_GetUserItemInfo) value, source);
				case 368:
					return Read((Protocol.S2C_GetUserJobList) value, source);
				case 369:
					return Read((Protocol.S2C_GetUserMonsterCollectionList) value, source);
				case 370:
					return Read((Protocol.S2C_GetUserMonsterInfoList) value, source);
				case 371:
					return Read((Protocol.S2C_GetUserMonsterList) value, source);
				case 372:
					return Read((Protocol.S2C_GetUserNpcData) value, source);
				case 373:
					return Read((Protocol.S2C_GetUserPartnershipData) value, source);
				case 374:
					return Read((Protocol.S2C_GetUserQuestList) value, source);
				case 375:
					return Read((Protocol.S2C_GetUserRanking) value, source);
				case 376:
					return Read((Protocol.S2C_GetUserSequenceList) value, source);
				case 377:
					return Read((Protocol.S2C_GetUserShopItemList) value, source);
				case 378:
					return Read((Protocol.S2C_GetUserSimpleData) value, source);
				case 379:
					return Read((Protocol.S2C_GetUserSpellList) value, source);
				case 380:
					return Read((Protocol.S2C_GetUserStageData) value, source);
				case 381:
					return Read((Protocol.S2C_GetUserStageScore) value, source);
				case 382:
					return Read((Protocol.S2C_GetUserStageStar) value, source);
				case 383:
					return Read((Protocol.S2C_GetUserStarList) value, source);
				case 384:
					return Read((Protocol.S2C_Header) value, source);
				case 385:
					return Read((Protocol.S2C_Login) value, source);
				case 386:
					return Read((Protocol.S2C_Logout) value, source);
				case 387:
					return Read((Protocol.S2C_NotifyLocationGachaMultiResult) value, source);
				case 388:
					return Read((Protocol.S2C_NotifyLocationGachaMultiStatus) value, source);
				case 389:
					return Read((Protocol.S2C_NotifyPlayLocationGacha) value, source);
				case 390:
					return Read((Protocol.S2C_OpenUserItemBox) value, source);
				case 391:
					return Read((Protocol.S2C_PlayAbilityGacha) value, source);
				case 392:
					return Read((Protocol.S2C_PlayGacha) value, source);
				case 393:
					return Read((Protocol.S2C_PlayJobGacha) value, source);
				case 394:
					return Read((Protocol.S2C_PlayJobGacha.GachaData) value, source);
				case 395:
					return Read((Protocol.S2C_PlayLocationGacha) value, source);
				case 396:
					return Read((Protocol.S2C_PlayLocationGachaMulti) value, source);
				case 397:
					return Read((Protocol.S2C_ReceiveRaidReward) value, source);
				case 398:
					return Read((Protocol.S2C_RecoverUserStamina) value, source);
				case 399:
					return Read((Protocol.S2C_RemoveFacebookId) value, source);
				case 400:
					return Read((Protocol.S2C_RemoveUserFriendList) value, source);
				case 401:
					return Read((Protocol.S2C_ResetUserSequenceList) value, source);
				case 402:
					return Read((Protocol.S2C_SaleUserItem) value, source);
				case 403:
					return Read((Protocol.S2C_SaleUserMonster) value, source);
				case 404:
					return Read((Protocol.S2C_Sample) value, source);
				case 405:
					return Read((Protocol.S2C_SearchUserData) value, source);
				case 406:
					return Read((Protocol.S2C_SendCoffinItem) value, source);
				case 407:
					return Read((Protocol.S2C_SendInvitationReward) value, source);
				case 408:
					return Read((Protocol.S2C_SendUserStamina) value, source);
				case 409:
					return Read((Protocol.S2C_SetRaidStageResult) value, source);
				case 410:
					return Read((Protocol.S2C_SetStageResult) value, source);
				case 411:
					return Read((Protocol.S2C_SetUserAbility) value, source);
				case 412:
					return Read((Protocol.S2C_SetUserChapterData) value, source);
				case 413:
					return Read((Protocol.S2C_SetUserStageData) value, source);
				case 414:
					return Read((Protocol.S2C_StartStage) value, source);
				case 415:
					return Read((Protocol.S2C_SynthesisUserEquip) value, source);
				case 416:
					return Read((Protocol.S2C_SynthesisUserItem) value, source);
				case 417:
					return Read((Protocol.S2C_SynthesisUserMonster) value, source);
				case 418:
					return Read((Protocol.S2C_SynthesisUserMonsterEvolution) value, source);
				case 419:
					return Read((Protocol.S2C_SynthesisUserMonsterSkill) value, source);
				case 420:
					return Read((Protocol.S2C_UpdateUserFacebookFriend) value, source);
				case 421:
					return Read((Protocol.S2C_UpdateUserItem) value, source);
				case 422:
					return Read((Protocol.S2C_UseSatori) value, source);
				case 423:
					return Read((Protocol.S2C_UseUserGem) value, source);
				case 424:
					return Read((Protocol.ScoreDetail) value, source);
				case 425:
					return _425(value, source);
				case 426:
					return Read((Protocol.SequenceData) value, source);
				case 427:
					return Read((Protocol.SessionInfo) value, source);
				case 428:
					return Read((Protocol.ShopItemData) value, source);
				case 429:
					return Read((Protocol.SpellData) value, source);
				case 430:
					return _430(value, source);
				case 431:
					return Read((Protocol.StageData) value, source);
				case 432:
					return _432(value, source);
				case 433:
					return _433(value, source);
				case 434:
					return Read((Protocol.StageInfo) value, source);
				case 435:
					return Read((Protocol.StageRanking) value, source);
				case 436:
					return Read((Protocol.StageScore) value, source);
				case 437:
					return _437(value, source);
				case 438:
					return Read((Protocol.StarData) value, source);
				case 439:
					return _439(value, source);
				case 440:
					return _440(value, source);
				case 441:
					return _441(value, source);
				case 442:
					return Read((Protocol.TreasureBoxDropInfo) value, source);
				case 443:
					return _443(value, source);
				case 444:
					return Read((Protocol.UserAbilityInfo) value, source);
				case 445:
					return Read((Protocol.UserApplication) value, source);
				case 446:
					return Read((Protocol.UserChara) value, source);
				case 447:
					return Read((Protocol.UserComment) value, source);
				case 448:
					return Read((Protocol.UserDungeonStatus) value, source);
				case 449:
					return Read((Protocol.UserFacilities) value, source);
				case 450:
					return _450(value, source);
				case 451:
					return Read((Protocol.UserInfo) value, source);
				case 452:
					return Read((Protocol.UserReceiveStaminaStatus) value, source);
				case 453:
					return _453(value, source);
				case 454:
					return Read((Protocol.UserSimpleInfo) value, source);
				// Any key outside 0 to 454, negative keys included, lands here. It yields null
				// without touching source or value, so a missing or shifted key shows up to the
				// caller as a null result, not as an exception thrown in this method.
				default:
					return null;
			}
		}
	}
