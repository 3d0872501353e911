#pragma warning disable CS1591, CS0612
using System;
using ProtoBuf.Meta;
public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The runtime runs this static constructor once, before the first access to any static member
    /// or the first instance of NorveLor, so the map is complete before anything on the class can
    /// read it. If a statement here throws, such as Add given a type that is already present, the
    /// failure is cached. Every later use of NorveLor then raises TypeInitializationException
    /// instead of working with a partly filled table, so one bad entry disables the whole model.
    /// </summary>
    static NorveLor()
    {
// The capacity of 455 equals the number of Add calls that follow (keys 0 through 454), so the
// dictionary does not have to grow while it is filled. Capacity is only a starting size: entries
// beyond it still work and cost one internal resize. Keys are System.Type values, so a lookup
// matches only the exact listed type. A subclass of a listed type, or a type missing from this
// list, gets no entry.
knownTypes = new System.Collections.Generic.Dictionary<System.Type,int>(455);
        // Key 0 belongs to a real entry. Code that reads a value and treats default(int) as "not
        // found" cannot tell this type from an unlisted one; TryGetValue or ContainsKey is what
        // separates the two cases. The first three entries are shared types whose names sort
        // before the C2S_ prefix, which is why the request block starts at 3.
        knownTypes.Add(typeof(global::Protocol.AddDirectType), 0);
        knownTypes.Add(typeof(global::Protocol.BonusMonsterInfo), 1);
        knownTypes.Add(typeof(global::Protocol.BuySpellType), 2);
        // Request types prefixed C2S_ take the consecutive keys 3 through 164, 162 entries in all,
        // ordered alphabetically by name. Each has an S2C_ namesake further down, but the distance
        // between the two keys is not constant. It is 257 for this entry (3 against 260), 258 for
        // C2S_Login (127 against 385) and 259 for C2S_UseUserGem (164 against 423). A response key
        // therefore cannot be computed from a request key by adding a fixed offset; each must be
        // read from the table.
        knownTypes.Add(typeof(global::Protocol.C2S_AddDirectUserData), 3);
        knownTypes.Add(typeof(global::Protocol.C2S_AddFriend), 4);
        knownTypes.Add(typeof(global::Protocol.C2S_AgreeFriend), 5);
        knownTypes.Add(typeof(global::Protocol.C2S_ApplyFriend), 6);
        knownTypes.Add(typeof(global::Protocol.C2S_BuyGem), 7);
        knownTypes.Add(typeof(global::Protocol.C2S_BuyUserGold), 8);
        knownTypes.Add(typeof(global::Protocol.C2S_BuyUserItem), 9);
        knownTypes.Add(typeof(global::Protocol.C2S_BuyUserSpell), 10);
        knownTypes.Add(typeof(global::Protocol.C2S_CallRaidHelper), 11);
        knownTypes.Add(typeof(global::Protocol.C2S_CancelApplyFriend), 12);
        knownTypes.Add(typeof(global::Protocol.C2S_CancelLocationGacha), 13);
        knownTypes.Add(typeof(global::Protocol.C2S_CancelLocationGachaMulti), 14);
        knownTypes.Add(typeof(global::Protocol.C2S_CancelUserBlockList), 15);
        knownTypes.Add(typeof(global::Protocol.C2S_CancelUserNpc), 16);
        knownTypes.Add(typeof(global::Protocol.C2S_CancelUserPartnership), 17);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeGender), 18);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeJob), 19);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeJobColor), 20);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeMissionStatus), 21);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserAvatar), 22);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserCurrentChapter), 23);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserDataDebug), 24);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserDeck), 25);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserEquip), 26);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserFacilitiesLevel), 27);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserFavorite), 28);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserHelp), 29);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserItemBag), 30);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserMainDeckIdx), 31);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserMessageFlg), 32);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserName), 33);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserOption), 34);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserProfile), 35);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserQuestStatus), 36);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserRandomMsg), 37);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserSequenceStatus), 38);
        knownTypes.Add(typeof(global::Protocol.C2S_ChangeUserWarehouse), 39);
        knownTypes.Add(typeof(global::Protocol.C2S_CheckAuthTicket), 40);
        knownTypes.Add(typeof(global::Protocol.C2S_CheckBuyGem), 41);
        knownTypes.Add(typeof(global::Protocol.C2S_CheckFollower), 42);
        knownTypes.Add(typeof(global::Protocol.C2S_CheckNewArrivals), 43);
        knownTypes.Add(typeof(global::Protocol.C2S_CheckStartStage), 44);
        knownTypes.Add(typeof(global::Protocol.C2S_CheckUserLoginReward), 45);
        knownTypes.Add(typeof(global::Protocol.C2S_CheckUserStock), 46);
        knownTypes.Add(typeof(global::Protocol.C2S_ContinueStage), 47);
        knownTypes.Add(typeof(global::Protocol.C2S_ContinueUserDungeon), 48);
        // Every key is written as typeof on a concrete Protocol type. Renaming or removing one of
        // those types breaks the build of this file, rather than leaving a stale entry that fails
        // only at run time. The reverse is not checked: a new Protocol type that is never added
        // here simply has no key.
        knownTypes.Add(typeof(global::Protocol.C2S_CreateChara), 49);
        knownTypes.Add(typeof(global::Protocol.C2S_CreateRaid), 50);
        knownTypes.Add(typeof(global::Protocol.C2S_CreateUserBlockList), 51);
        knownTypes.Add(typeof(global::Protocol.C2S_CreateUserNpc), 52);
        knownTypes.Add(typeof(global::Protocol.C2S_CreateUserPartnership), 53);
        knownTypes.Add(typeof(global::Protocol.C2S_DestroyPot), 54);
        knownTypes.Add(typeof(global::Protocol.C2S_Echo), 55);
        knownTypes.Add(typeof(global::Protocol.C2S_EntryFacebookId), 56);
        knownTypes.Add(typeof(global::Protocol.C2S_EntryLocationGachaMulti), 57);
        knownTypes.Add(typeof(global::Protocol.C2S_EntrySerialCode), 58);
        knownTypes.Add(typeof(global::Protocol.C2S_ExpandUserStamina), 59);
        knownTypes.Add(typeof(global::Protocol.C2S_ExtendItemBag), 60);
        knownTypes.Add(typeof(global::Protocol.C2S_ExtendUserMonsterHoldMax), 61);
        knownTypes.Add(typeof(global::Protocol.C2S_ExtendWarehouse), 62);
        knownTypes.Add(typeof(global::Protocol.C2S_ForgeFickleItem), 63);
        knownTypes.Add(typeof(global::Protocol.C2S_GetAcquaintanceList), 64);
        knownTypes.Add(typeof(global::Protocol.C2S_GetAssetServerInfo), 65);
        knownTypes.Add(typeof(global::Protocol.C2S_GetCoopMissionList), 66);
        knownTypes.Add(typeof(global::Protocol.C2S_GetDailyMissionList), 67);
        knownTypes.Add(typeof(global::Protocol.C2S_GetDestroyPotCount), 68);
        knownTypes.Add(typeof(global::Protocol.C2S_GetEventMapInfo), 69);
        knownTypes.Add(typeof(global::Protocol.C2S_GetEventRanking), 70);
        knownTypes.Add(typeof(global::Protocol.C2S_GetEventRankingList), 71);
        knownTypes.Add(typeof(global::Protocol.C2S_GetEventStageInfo), 72);
        knownTypes.Add(typeof(global::Protocol.C2S_GetExcellentUserInfo), 73);
        knownTypes.Add(typeof(global::Protocol.C2S_GetFickleForgingList), 74);
        knownTypes.Add(typeof(global::Protocol.C2S_GetFlowingMessage), 75);
        knownTypes.Add(typeof(global::Protocol.C2S_GetFriendApplicationList), 76);
        knownTypes.Add(typeof(global::Protocol.C2S_GetGachaList), 77);
        knownTypes.Add(typeof(global::Protocol.C2S_GetHelperUserList), 78);
        knownTypes.Add(typeof(global::Protocol.C2S_GetInfomation), 79);
        knownTypes.Add(typeof(global::Protocol.C2S_GetInterestsStageStatus), 80);
        knownTypes.Add(typeof(global::Protocol.C2S_GetInvitationStatus), 81);
        knownTypes.Add(typeof(global::Protocol.C2S_GetMissionList), 82);
        knownTypes.Add(typeof(global::Protocol.C2S_GetMissionReward), 83);
        knownTypes.Add(typeof(global::Protocol.C2S_GetMissionSetList), 84);
        knownTypes.Add(typeof(global::Protocol.C2S_GetMonsterEvolutionInfo), 85);
        knownTypes.Add(typeof(global::Protocol.C2S_GetOpenSequenceInfoList), 86);
        knownTypes.Add(typeof(global::Protocol.C2S_GetPartnershipCandidateList), 87);
        knownTypes.Add(typeof(global::Protocol.C2S_GetRaidEndInfo), 88);
        knownTypes.Add(typeof(global::Protocol.C2S_GetRaidEndList), 89);
        // Dictionary enforces unique keys but not unique values. Two different types given the
        // same number would both be accepted without error. The only thing keeping each number
        // tied to one type is that the values run consecutively, one per Add call, from 0 to 454
        // with no gaps or repeats.
        knownTypes.Add(typeof(global::Protocol.C2S_GetRaidHelperCandidate), 90);
        knownTypes.Add(typeof(global::Protocol.C2S_GetRaidInfo), 91);
        knownTypes.Add(typeof(global::Protocol.C2S_GetRaidList), 92);
        knownTypes.Add(typeof(global::Protocol.C2S_GetRaidSummonList), 93);
        knownTypes.Add(typeof(global::Protocol.C2S_GetServerData), 94);
        knownTypes.Add(typeof(global::Protocol.C2S_GetSpellShopList), 95);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserAbility), 96);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserBlockList), 97);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserChapterData), 98);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserCoffinData), 99);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserDeckList), 100);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserEndSequenceList), 101);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserFacebookNotFriend), 102);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserFellowshipRecord), 103);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserFollowerList), 104);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserFriendCode), 105);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserFriendList), 106);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserFriendListForRaid), 107);
        // A lookup with typeof(Protocol.C2S_GetUserInfo) returns 108, and one with
        // typeof(Protocol.S2C_GetUserInfo) returns 365. The gap here is 257 because both entries
        // come before S2C_Header. These numbers are positions in this table only; nothing in this
        // file links them to the layout or field numbers of the messages themselves.
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserInfo), 108);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserItemBox), 109);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserItemInfo), 110);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserJobList), 111);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserMonsterCollectionList), 112);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserMonsterInfoList), 113);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserMonsterList), 114);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserNpcData), 115);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserPartnershipData), 116);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserQuestList), 117);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserRanking), 118);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserSequenceList), 119);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserShopItemList), 120);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserSimpleData), 121);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserSpellList), 122);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserStageData), 123);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserStageScore), 124);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserStageStar), 125);
        knownTypes.Add(typeof(global::Protocol.C2S_GetUserStarList), 126);
        // C2S_Login at 127 is the first request whose response sits 258 keys away (S2C_Login at
        // 385) instead of 257. That happens because S2C_Header, which has no request namesake,
        // takes 384 just before S2C_Login.
        knownTypes.Add(typeof(global::Protocol.C2S_Login), 127);
        knownTypes.Add(typeof(global::Protocol.C2S_Logout), 128);
        knownTypes.Add(typeof(global::Protocol.C2S_NotifyLocationGachaMultiResult), 129);
        knownTypes.Add(typeof(global::Protocol.C2S_NotifyLocationGachaMultiStatus), 130);
        knownTypes.Add(typeof(global::Protocol.C2S_NotifyPlayLocationGacha), 131);
        knownTypes.Add(typeof(global::Protocol.C2S_OpenUserItemBox), 132);
        knownTypes.Add(typeof(global::Protocol.C2S_PlayAbilityGacha), 133);
        knownTypes.Add(typeof(global::Protocol.C2S_PlayGacha), 134);
        knownTypes.Add(typeof(global::Protocol.C2S_PlayJobGacha), 135);
        knownTypes.Add(typeof(global::Protocol.C2S_PlayLocationGacha), 136);
        knownTypes.Add(typeof(global::Protocol.C2S_PlayLocationGachaMulti), 137);
        knownTypes.Add(typeof(global::Protocol.C2S_ReceiveRaidReward), 138);
        knownTypes.Add(typeof(global::Protocol.C2S_RecoverUserStamina), 139);
        knownTypes.Add(typeof(global::Protocol.C2S_RemoveFacebookId), 140);
        knownTypes.Add(typeof(global::Protocol.C2S_RemoveUserFriendList), 141);
        knownTypes.Add(typeof(global::Protocol.C2S_ResetUserSequenceList), 142);
        knownTypes.Add(typeof(global::Protocol.C2S_SaleUserItem), 143);
        knownTypes.Add(typeof(global::Protocol.C2S_SaleUserMonster), 144);
        // C2S_Sample is registered here, and the separate types ReqSample and ResSample appear
        // later in the shared block. All three are independent entries with their own keys.
        // Registering one does not register the others.
        knownTypes.Add(typeof(global::Protocol.C2S_Sample), 145);
        knownTypes.Add(typeof(global::Protocol.C2S_SearchUserData), 146);
        knownTypes.Add(typeof(global::Protocol.C2S_SendCoffinItem), 147);
        knownTypes.Add(typeof(global::Protocol.C2S_SendInvitationReward), 148);
        knownTypes.Add(typeof(global::Protocol.C2S_SendUserStamina), 149);
        knownTypes.Add(typeof(global::Protocol.C2S_SetRaidStageResult), 150);
        knownTypes.Add(typeof(global::Protocol.C2S_SetStageResult), 151);
        knownTypes.Add(typeof(global::Protocol.C2S_SetUserAbility), 152);
        knownTypes.Add(typeof(global::Protocol.C2S_SetUserChapterData), 153);
        knownTypes.Add(typeof(global::Protocol.C2S_SetUserStageData), 154);
        knownTypes.Add(typeof(global::Protocol.C2S_StartStage), 155);
        knownTypes.Add(typeof(global::Protocol.C2S_SynthesisUserEquip), 156);
        knownTypes.Add(typeof(global::Protocol.C2S_SynthesisUserItem), 157);
        knownTypes.Add(typeof(global::Protocol.C2S_SynthesisUserMonster), 158);
        knownTypes.Add(typeof(global::Protocol.C2S_SynthesisUserMonsterEvolution), 159);
        knownTypes.Add(typeof(global::Protocol.C2S_SynthesisUserMonsterSkill), 160);
        knownTypes.Add(typeof(global::Protocol.C2S_UpdateUserFacebookFriend), 161);
        knownTypes.Add(typeof(global::Protocol.C2S_UpdateUserItem), 162);
        knownTypes.Add(typeof(global::Protocol.C2S_UseSatori), 163);
        knownTypes.Add(typeof(global::Protocol.C2S_UseUserGem), 164);
        // Shared types resume after the last C2S_ entry and take keys 165 through 259, 95 entries
        // ending at RewardType. The table treats every type the same way, whatever its kind, so
        // the ordering and numbering rules here are the same as in the message blocks.
        knownTypes.Add(typeof(global::Protocol.ChangeItemReason), 165);
        knownTypes.Add(typeof(global::Protocol.ChapterData), 166);
        knownTypes.Add(typeof(global::Protocol.CoffinData), 167);
        knownTypes.Add(typeof(global::Protocol.CoffinGetData), 168);
        knownTypes.Add(typeof(global::Protocol.CoffinMailData), 169);
        knownTypes.Add(typeof(global::Protocol.Consts), 170);
        knownTypes.Add(typeof(global::Protocol.CoopUserInfo), 171);
        knownTypes.Add(typeof(global::Protocol.CriticalCode), 172);
        knownTypes.Add(typeof(global::Protocol.DailyMissionInfo), 173);
        knownTypes.Add(typeof(global::Protocol.DeckFrameInfo), 174);
        knownTypes.Add(typeof(global::Protocol.DeckInfo), 175);
        knownTypes.Add(typeof(global::Protocol.DeckMonsterResultData), 176);
        knownTypes.Add(typeof(global::Protocol.DungeonBuyType), 177);
        knownTypes.Add(typeof(global::Protocol.DungeonDailyMissionRecord), 178);
        knownTypes.Add(typeof(global::Protocol.DungeonStartStatusType), 179);
        knownTypes.Add(typeof(global::Protocol.EventData), 180);
        knownTypes.Add(typeof(global::Protocol.EventMapInfo), 181);
        knownTypes.Add(typeof(global::Protocol.FacilitiesType), 182);
        // Names are ordered without regard to case. Failed_reason comes before FailedData because
        // '_' sorts before 'd'. A case-sensitive ordinal sort would put FailedData first, because
        // 'D' sorts before '_'. To place a new name consistently, compare its lowercase form.
        knownTypes.Add(typeof(global::Protocol.Failed_reason), 183);
        knownTypes.Add(typeof(global::Protocol.FailedData), 184);
        knownTypes.Add(typeof(global::Protocol.FloorBlockData), 185);
        knownTypes.Add(typeof(global::Protocol.FloorMonsterData), 186);
        knownTypes.Add(typeof(global::Protocol.FloorResult), 187);
        knownTypes.Add(typeof(global::Protocol.FlowingInfo), 188);
        knownTypes.Add(typeof(global::Protocol.ForgeItemInfo), 189);
        knownTypes.Add(typeof(global::Protocol.ForgingType), 190);
        knownTypes.Add(typeof(global::Protocol.FriendType), 191);
        knownTypes.Add(typeof(global::Protocol.GachaInfo), 192);
        knownTypes.Add(typeof(global::Protocol.GachaType), 193);
        knownTypes.Add(typeof(global::Protocol.GameEndStatusType), 194);
        knownTypes.Add(typeof(global::Protocol.GameProgressStatusType), 195);
        knownTypes.Add(typeof(global::Protocol.GenderType), 196);
        knownTypes.Add(typeof(global::Protocol.HandlingLog), 197);
        knownTypes.Add(typeof(global::Protocol.HelperInfo), 198);
        knownTypes.Add(typeof(global::Protocol.HspItemInfo), 199);
        knownTypes.Add(typeof(global::Protocol.InfomationData), 200);
        knownTypes.Add(typeof(global::Protocol.InfomationType), 201);
        knownTypes.Add(typeof(global::Protocol.InterruptStageData), 202);
        knownTypes.Add(typeof(global::Protocol.InterruptStageStatusType), 203);
        knownTypes.Add(typeof(global::Protocol.InventoryType), 204);
        knownTypes.Add(typeof(global::Protocol.InvitationStatusType), 205);
        knownTypes.Add(typeof(global::Protocol.ItemBoxInfo), 206);
        knownTypes.Add(typeof(global::Protocol.ItemBoxType), 207);
        knownTypes.Add(typeof(global::Protocol.ItemCategory), 208);
        knownTypes.Add(typeof(global::Protocol.ItemInfo), 209);
        knownTypes.Add(typeof(global::Protocol.ItemType), 210);
        knownTypes.Add(typeof(global::Protocol.JobInfo), 211);
        knownTypes.Add(typeof(global::Protocol.LanguageType), 212);
        knownTypes.Add(typeof(global::Protocol.LinkUserInfo), 213);
        knownTypes.Add(typeof(global::Protocol.LocationMatchStatusType), 214);
        knownTypes.Add(typeof(global::Protocol.MapFlag), 215);
        knownTypes.Add(typeof(global::Protocol.MapState), 216);
        knownTypes.Add(typeof(global::Protocol.MissionIdAndEvent), 217);
        knownTypes.Add(typeof(global::Protocol.MissionIdAndEventStatus), 218);
        knownTypes.Add(typeof(global::Protocol.MissionInfo), 219);
        knownTypes.Add(typeof(global::Protocol.MissionReward), 220);
        knownTypes.Add(typeof(global::Protocol.MissionSetInfo), 221);
        knownTypes.Add(typeof(global::Protocol.MissionStatusType), 222);
        knownTypes.Add(typeof(global::Protocol.MissionValue), 223);
        knownTypes.Add(typeof(global::Protocol.MonsterAttackData), 224);
        knownTypes.Add(typeof(global::Protocol.MonsterCollectionInfo), 225);
        knownTypes.Add(typeof(global::Protocol.MonsterDropInfo), 226);
        knownTypes.Add(typeof(global::Protocol.MonsterInfo), 227);
        knownTypes.Add(typeof(global::Protocol.MonsterMaterialInfo), 228);
        knownTypes.Add(typeof(global::Protocol.PartnerSelectType), 229);
        knownTypes.Add(typeof(global::Protocol.PartnerUser), 230);
        knownTypes.Add(typeof(global::Protocol.PartnerUserResult), 231);
        knownTypes.Add(typeof(global::Protocol.PayType), 232);
        knownTypes.Add(typeof(global::Protocol.PlatformType), 233);
        // The same case-insensitive order shows here: PlayerAgeType (234) precedes PlayLog (235)
        // because 'e' sorts before 'l'. An ordinal comparison would reverse them, since 'L' sorts
        // before 'e'. Likewise PrpgMessage precedes PrpgMessageID, with the shorter name first
        // when one is a prefix of the other.
        knownTypes.Add(typeof(global::Protocol.PlayerAgeType), 234);
        knownTypes.Add(typeof(global::Protocol.PlayLog), 235);
        knownTypes.Add(typeof(global::Protocol.PrpgMessage), 236);
        knownTypes.Add(typeof(global::Protocol.PrpgMessageID), 237);
        knownTypes.Add(typeof(global::Protocol.QuestData), 238);
        knownTypes.Add(typeof(global::Protocol.QuestStatusType), 239);
        knownTypes.Add(typeof(global::Protocol.RaidBonusType), 240);
        knownTypes.Add(typeof(global::Protocol.RaidBossInfo), 241);
        knownTypes.Add(typeof(global::Protocol.RaidCostType), 242);
        knownTypes.Add(typeof(global::Protocol.RaidEndInfo), 243);
        knownTypes.Add(typeof(global::Protocol.RaidEndStatus), 244);
        knownTypes.Add(typeof(global::Protocol.RaidHelperCallType), 245);
        knownTypes.Add(typeof(global::Protocol.RaidInfo), 246);
        knownTypes.Add(typeof(global::Protocol.RaidResultStatusType), 247);
        knownTypes.Add(typeof(global::Protocol.RaidReward), 248);
        knownTypes.Add(typeof(global::Protocol.RaidStageData), 249);
        knownTypes.Add(typeof(global::Protocol.RaidSystemStatusType), 250);
        knownTypes.Add(typeof(global::Protocol.RaidUnique), 251);
        knownTypes.Add(typeof(global::Protocol.RaidUserInfo), 252);
        knownTypes.Add(typeof(global::Protocol.RankingInfo), 253);
        knownTypes.Add(typeof(global::Protocol.ReqSample), 254);
        knownTypes.Add(typeof(global::Protocol.ResSample), 255);
        knownTypes.Add(typeof(global::Protocol.ResultCode), 256);
        knownTypes.Add(typeof(global::Protocol.ResultDungeon), 257);
        knownTypes.Add(typeof(global::Protocol.ResultDungeonSituation), 258);
        knownTypes.Add(typeof(global::Protocol.RewardType), 259);
        // Response types take keys 260 through 423. That is 164 entries, two more than the C2S_
        // block, because S2C_Header and the nested S2C_PlayJobGacha.GachaData have no request
        // namesake. Each of those two extras pushes every later S2C_ key one step further from its
        // C2S_ counterpart, which is where the gaps of 257, 258 and 259 come from.
        knownTypes.Add(typeof(global::Protocol.S2C_AddDirectUserData), 260);
        knownTypes.Add(typeof(global::Protocol.S2C_AddFriend), 261);
        knownTypes.Add(typeof(global::Protocol.S2C_AgreeFriend), 262);
        knownTypes.Add(typeof(global::Protocol.S2C_ApplyFriend), 263);
        knownTypes.Add(typeof(global::Protocol.S2C_BuyGem), 264);
        knownTypes.Add(typeof(global::Protocol.S2C_BuyUserGold), 265);
        knownTypes.Add(typeof(global::Protocol.S2C_BuyUserItem), 266);
        knownTypes.Add(typeof(global::Protocol.S2C_BuyUserSpell), 267);
        knownTypes.Add(typeof(global::Protocol.S2C_CallRaidHelper), 268);
        knownTypes.Add(typeof(global::Protocol.S2C_CancelApplyFriend), 269);
        knownTypes.Add(typeof(global::Protocol.S2C_CancelLocationGacha), 270);
        knownTypes.Add(typeof(global::Protocol.S2C_CancelLocationGachaMulti), 271);
        knownTypes.Add(typeof(global::Protocol.S2C_CancelUserBlockList), 272);
        knownTypes.Add(typeof(global::Protocol.S2C_CancelUserNpc), 273);
        knownTypes.Add(typeof(global::Protocol.S2C_CancelUserPartnership), 274);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeGender), 275);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeJob), 276);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeJobColor), 277);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeMissionStatus), 278);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserAvatar), 279);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserCurrentChapter), 280);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserDataDebug), 281);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserDeck), 282);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserEquip), 283);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserFacilitiesLevel), 284);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserFavorite), 285);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserHelp), 286);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserItemBag), 287);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserMainDeckIdx), 288);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserMessageFlg), 289);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserName), 290);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserOption), 291);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserProfile), 292);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserQuestStatus), 293);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserRandomMsg), 294);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserSequenceStatus), 295);
        knownTypes.Add(typeof(global::Protocol.S2C_ChangeUserWarehouse), 296);
        knownTypes.Add(typeof(global::Protocol.S2C_CheckAuthTicket), 297);
        knownTypes.Add(typeof(global::Protocol.S2C_CheckBuyGem), 298);
        knownTypes.Add(typeof(global::Protocol.S2C_CheckFollower), 299);
        knownTypes.Add(typeof(global::Protocol.S2C_CheckNewArrivals), 300);
        knownTypes.Add(typeof(global::Protocol.S2C_CheckStartStage), 301);
        knownTypes.Add(typeof(global::Protocol.S2C_CheckUserLoginReward), 302);
        knownTypes.Add(typeof(global::Protocol.S2C_CheckUserStock), 303);
        knownTypes.Add(typeof(global::Protocol.S2C_ContinueStage), 304);
        knownTypes.Add(typeof(global::Protocol.S2C_ContinueUserDungeon), 305);
        knownTypes.Add(typeof(global::Protocol.S2C_CreateChara), 306);
        knownTypes.Add(typeof(global::Protocol.S2C_CreateRaid), 307);
        knownTypes.Add(typeof(global::Protocol.S2C_CreateUserBlockList), 308);
        knownTypes.Add(typeof(global::Protocol.S2C_CreateUserNpc), 309);
        knownTypes.Add(typeof(global::Protocol.S2C_CreateUserPartnership), 310);
        knownTypes.Add(typeof(global::Protocol.S2C_DestroyPot), 311);
        knownTypes.Add(typeof(global::Protocol.S2C_Echo), 312);
        knownTypes.Add(typeof(global::Protocol.S2C_EntryFacebookId), 313);
        knownTypes.Add(typeof(global::Protocol.S2C_EntryLocationGachaMulti), 314);
        knownTypes.Add(typeof(global::Protocol.S2C_EntrySerialCode), 315);
        knownTypes.Add(typeof(global::Protocol.S2C_ExpandUserStamina), 316);
        knownTypes.Add(typeof(global::Protocol.S2C_ExtendItemBag), 317);
        knownTypes.Add(typeof(global::Protocol.S2C_ExtendUserMonsterHoldMax), 318);
        knownTypes.Add(typeof(global::Protocol.S2C_ExtendWarehouse), 319);
        knownTypes.Add(typeof(global::Protocol.S2C_ForgeFickleItem), 320);
        knownTypes.Add(typeof(global::Protocol.S2C_GetAcquaintanceList), 321);
        knownTypes.Add(typeof(global::Protocol.S2C_GetAssetServerInfo), 322);
        knownTypes.Add(typeof(global::Protocol.S2C_GetCoopMissionList), 323);
        knownTypes.Add(typeof(global::Protocol.S2C_GetDailyMissionList), 324);
        knownTypes.Add(typeof(global::Protocol.S2C_GetDestroyPotCount), 325);
        knownTypes.Add(typeof(global::Protocol.S2C_GetEventMapInfo), 326);
        knownTypes.Add(typeof(global::Protocol.S2C_GetEventRanking), 327);
        knownTypes.Add(typeof(global::Protocol.S2C_GetEventRankingList), 328);
        knownTypes.Add(typeof(global::Protocol.S2C_GetEventStageInfo), 329);
        knownTypes.Add(typeof(global::Protocol.S2C_GetExcellentUserInfo), 330);
        knownTypes.Add(typeof(global::Protocol.S2C_GetFickleForgingList), 331);
        knownTypes.Add(typeof(global::Protocol.S2C_GetFlowingMessage), 332);
        knownTypes.Add(typeof(global::Protocol.S2C_GetFriendApplicationList), 333);
        knownTypes.Add(typeof(global::Protocol.S2C_GetGachaList), 334);
        knownTypes.Add(typeof(global::Protocol.S2C_GetHelperUserList), 335);
        knownTypes.Add(typeof(global::Protocol.S2C_GetInfomation), 336);
        knownTypes.Add(typeof(global::Protocol.S2C_GetInterestsStageStatus), 337);
        knownTypes.Add(typeof(global::Protocol.S2C_GetInvitationStatus), 338);
        knownTypes.Add(typeof(global::Protocol.S2C_GetMissionList), 339);
        knownTypes.Add(typeof(global::Protocol.S2C_GetMissionReward), 340);
        knownTypes.Add(typeof(global::Protocol.S2C_GetMissionSetList), 341);
        knownTypes.Add(typeof(global::Protocol.S2C_GetMonsterEvolutionInfo), 342);
        knownTypes.Add(typeof(global::Protocol.S2C_GetOpenSequenceInfoList), 343);
        knownTypes.Add(typeof(global::Protocol.S2C_GetPartnershipCandidateList), 344);
        knownTypes.Add(typeof(global::Protocol.S2C_GetRaidEndInfo), 345);
        knownTypes.Add(typeof(global::Protocol.S2C_GetRaidEndList), 346);
        knownTypes.Add(typeof(global::Protocol.S2C_GetRaidHelperCandidate), 347);
        knownTypes.Add(typeof(global::Protocol.S2C_GetRaidInfo), 348);
        knownTypes.Add(typeof(global::Protocol.S2C_GetRaidList), 349);
        knownTypes.Add(typeof(global::Protocol.S2C_GetRaidSummonList), 350);
        knownTypes.Add(typeof(global::Protocol.S2C_GetServerData), 351);
        knownTypes.Add(typeof(global::Protocol.S2C_GetSpellShopList), 352);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserAbility), 353);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserBlockList), 354);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserChapterData), 355);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserCoffinData), 356);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserDeckList), 357);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserEndSequenceList), 358);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserFacebookNotFriend), 359);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserFellowshipRecord), 360);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserFollowerList), 361);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserFriendCode), 362);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserFriendList), 363);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserFriendListForRaid), 364);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserInfo), 365);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserItemBox), 366);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserItemInfo), 367);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserJobList), 368);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserMonsterCollectionList), 369);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserMonsterInfoList), 370);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserMonsterList), 371);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserNpcData), 372);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserPartnershipData), 373);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserQuestList), 374);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserRanking), 375);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserSequenceList), 376);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserShopItemList), 377);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserSimpleData), 378);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserSpellList), 379);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserStageData), 380);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserStageScore), 381);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserStageStar), 382);
        knownTypes.Add(typeof(global::Protocol.S2C_GetUserStarList), 383);
        // S2C_Header has no C2S_ namesake and sits in plain alphabetical position between
        // S2C_GetUserStarList and S2C_Login. From this entry on, the request-to-response gap is
        // 258 instead of 257. For example, C2S_Logout is 128 and S2C_Logout is 386.
        knownTypes.Add(typeof(global::Protocol.S2C_Header), 384);
        knownTypes.Add(typeof(global::Protocol.S2C_Login), 385);
        knownTypes.Add(typeof(global::Protocol.S2C_Logout), 386);
        knownTypes.Add(typeof(global::Protocol.S2C_NotifyLocationGachaMultiResult), 387);
        knownTypes.Add(typeof(global::Protocol.S2C_NotifyLocationGachaMultiStatus), 388);
        knownTypes.Add(typeof(global::Protocol.S2C_NotifyPlayLocationGacha), 389);
        knownTypes.Add(typeof(global::Protocol.S2C_OpenUserItemBox), 390);
        knownTypes.Add(typeof(global::Protocol.S2C_PlayAbilityGacha), 391);
        knownTypes.Add(typeof(global::Protocol.S2C_PlayGacha), 392);
        knownTypes.Add(typeof(global::Protocol.S2C_PlayJobGacha), 393);
        // A nested type is a separate System.Type, so the entry for S2C_PlayJobGacha at 393 does
        // not cover S2C_PlayJobGacha.GachaData; the nested type needs its own key, 394. Its full
        // name sorts directly after its outer type. After it the gap grows to 259, as with
        // C2S_PlayLocationGacha at 136 against S2C_PlayLocationGacha at 395.
        knownTypes.Add(typeof(global::Protocol.S2C_PlayJobGacha.GachaData), 394);
        knownTypes.Add(typeof(global::Protocol.S2C_PlayLocationGacha), 395);
        knownTypes.Add(typeof(global::Protocol.S2C_PlayLocationGachaMulti), 396);
        knownTypes.Add(typeof(global::Protocol.S2C_ReceiveRaidReward), 397);
        knownTypes.Add(typeof(global::Protocol.S2C_RecoverUserStamina), 398);
        knownTypes.Add(typeof(global::Protocol.S2C_RemoveFacebookId), 399);
        knownTypes.Add(typeof(global::Protocol.S2C_RemoveUserFriendList), 400);
        knownTypes.Add(typeof(global::Protocol.S2C_ResetUserSequenceList), 401);
        knownTypes.Add(typeof(global::Protocol.S2C_SaleUserItem), 402);
        knownTypes.Add(typeof(global::Protocol.S2C_SaleUserMonster), 403);
        knownTypes.Add(typeof(global::Protocol.S2C_Sample), 404);
        knownTypes.Add(typeof(global::Protocol.S2C_SearchUserData), 405);
        knownTypes.Add(typeof(global::Protocol.S2C_SendCoffinItem), 406);
        knownTypes.Add(typeof(global::Protocol.S2C_SendInvitationReward), 407);
        knownTypes.Add(typeof(global::Protocol.S2C_SendUserStamina), 408);
        knownTypes.Add(typeof(global::Protocol.S2C_SetRaidStageResult), 409);
        knownTypes.Add(typeof(global::Protocol.S2C_SetStageResult), 410);
        knownTypes.Add(typeof(global::Protocol.S2C_SetUserAbility), 411);
        knownTypes.Add(typeof(global::Protocol.S2C_SetUserChapterData), 412);
        // S2C_UseUserGem at 423 closes the response block. Its request namesake C2S_UseUserGem is
        // 164, a gap of 259, which matches the two extra response entries added on top of the
        // starting gap of 257.
        knownTypes.Add(typeof(global::Protocol.S2C_SetUserStageData), 413);
        knownTypes.Add(typeof(global::Protocol.S2C_StartStage), 414);
        knownTypes.Add(typeof(global::Protocol.S2C_SynthesisUserEquip), 415);
        knownTypes.Add(typeof(global::Protocol.S2C_SynthesisUserItem), 416);
        knownTypes.Add(typeof(global::Protocol.S2C_SynthesisUserMonster), 417);
        knownTypes.Add(typeof(global::Protocol.S2C_SynthesisUserMonsterEvolution), 418);
        knownTypes.Add(typeof(global::Protocol.S2C_SynthesisUserMonsterSkill), 419);
        knownTypes.Add(typeof(global::Protocol.S2C_UpdateUserFacebookFriend), 420);
        knownTypes.Add(typeof(global::Protocol.S2C_UpdateUserItem), 421);
        knownTypes.Add(typeof(global::Protocol.S2C_UseSatori), 422);
        knownTypes.Add(typeof(global::Protocol.S2C_UseUserGem), 423);
        // The last shared types take keys 424 through 454, 31 entries from ScoreDetail to
        // UserSimpleInfo. With them the table holds 3 + 162 + 95 + 164 + 31 = 455 entries,
        // matching the capacity passed to the dictionary.
        knownTypes.Add(typeof(global::Protocol.ScoreDetail), 424);
        knownTypes.Add(typeof(global::Protocol.SelectDeckType), 425);
        knownTypes.Add(typeof(global::Protocol.SequenceData), 426);
        knownTypes.Add(typeof(global::Protocol.SessionInfo), 427);
        knownTypes.Add(typeof(global::Protocol.ShopItemData), 428);
        knownTypes.Add(typeof(global::Protocol.SpellData), 429);
        knownTypes.Add(typeof(global::Protocol.StageBonusType), 430);
        knownTypes.Add(typeof(global::Protocol.StageData), 431);
        knownTypes.Add(typeof(global::Protocol.StageEvaluateRankType), 432);
        knownTypes.Add(typeof(global::Protocol.StageEvaluateType), 433);
        knownTypes.Add(typeof(global::Protocol.StageInfo), 434);
        knownTypes.Add(typeof(global::Protocol.StageRanking), 435);
        knownTypes.Add(typeof(global::Protocol.StageScore), 436);
        knownTypes.Add(typeof(global::Protocol.StageStatusType), 437);
        knownTypes.Add(typeof(global::Protocol.StarData), 438);
        knownTypes.Add(typeof(global::Protocol.StartFloorType), 439);
        knownTypes.Add(typeof(global::Protocol.StartLevelType), 440);
        knownTypes.Add(typeof(global::Protocol.StartOptionType), 441);
        knownTypes.Add(typeof(global::Protocol.TreasureBoxDropInfo), 442);
        knownTypes.Add(typeof(global::Protocol.UnitAttributeBaseType), 443);
        knownTypes.Add(typeof(global::Protocol.UserAbilityInfo), 444);
        knownTypes.Add(typeof(global::Protocol.UserApplication), 445);
        knownTypes.Add(typeof(global::Protocol.UserChara), 446);
        knownTypes.Add(typeof(global::Protocol.UserComment), 447);
        knownTypes.Add(typeof(global::Protocol.UserDungeonStatus), 448);
        knownTypes.Add(typeof(global::Protocol.UserFacilities), 449);
        knownTypes.Add(typeof(global::Protocol.UserGameStatusType), 450);
        knownTypes.Add(typeof(global::Protocol.UserInfo), 451);
        knownTypes.Add(typeof(global::Protocol.UserReceiveStaminaStatus), 452);
        knownTypes.Add(typeof(global::Protocol.UserSearchType), 453);
        // The last key, 454, is one less than the capacity. A type appended after this line would
        // take 455 and cause one resize, but no error. A type inserted at its alphabetical place
        // earlier in the list would shift the key of every entry after it by one, so anything that
        // stores or compares these numbers has to change along with them.
        knownTypes.Add(typeof(global::Protocol.UserSimpleInfo), 454);
    }
}
