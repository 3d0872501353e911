using ProtoBuf.Meta;
using ProtoBuf;
using Protocol;

public sealed partial class NorveLor: TypeModel

{
	/// <summary>
	/// Maps the integer read from the protobuf stream onto PrpgMessageID, accepting only the wire
	/// values listed below. The value has to stay stable on both ends of the connection:
	/// renumbering a case changes how existing peers' messages are understood. The first parameter
	/// is not read, so the result depends only on the stream.
	/// </summary>
	private static PrpgMessageID Read(PrpgMessageID a, global::ProtoBuf.ProtoReader b)
	{
		// This starting value is returned only if the default branch comes back without throwing.
		// Every listed case overwrites it before the method returns.
		PrpgMessageID c = default(PrpgMessageID);
		// This consumes exactly one Int32 field value from the reader, which advances the stream
		// past it. The caller must position the reader on the enum field before calling, or the
		// wrong bytes are taken as the identifier.
		int d = b.ReadInt32();
		// The accepted values are not one contiguous range. The groups are 0, 101–204, 207–254,
		// 259–336 and 351–444. Anything else, including negative numbers, 205, 206, 255–258,
		// 337–350 and everything above 444, falls to the default branch. For example, 206 sits
		// between two accepted groups and is still rejected.
		switch (d)
		{
		// Zero is the only accepted value below 101. It is what an unset or default enum field
		// would carry.
		case 0:
			c = PrpgMessageID.PrpgServiceHeader;
			break;
		// Values 101–110 have named members.
		case 101:
			c = PrpgMessageID.ECSHeartBeat;
			break;
		case 102:
			c = PrpgMessageID.ECSEnterRoom;
			break;
		case 103:
			c = PrpgMessageID.ECSEnterRoomNotify;
			break;
		case 104:
			c = PrpgMessageID.ECSBattleStart;
			break;
		case 105:
			c = PrpgMessageID.ECSBattleStop;
			break;
		case 106:
			c = PrpgMessageID.ECSChangeWeapon;
			break;
		case 107:
			c = PrpgMessageID.EcsUpdateFrame;
			break;
		case 108:
			c = PrpgMessageID.ECSHitMovableObject;
			break;
		case 109:
			c = PrpgMessageID.ECSForceSetPos;
			break;
		case 110:
			c = PrpgMessageID.ECSProtoMsg;
			break;
		// From here through 199, each value is cast straight from its number rather than taken
		// from a named member. The value still passes through unchanged: for example, wire 150
		// yields (PrpgMessageID)150. Removing one of these cases would make that number raise the
		// enum error instead of decoding.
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
		case 199:
			c = (PrpgMessageID)199;
			break;
		// At 200 the named members resume and carry on through 204. There are no cases for 205 or
		// 206, so those two identifiers are rejected even though their neighbours are accepted.
		case 200:
			c = PrpgMessageID.ElcEnterRoomNotify;
			break;
		case 201:
			c = PrpgMessageID.ELCChangeWeapon;
			break;
		case 202:
			c = PrpgMessageID.ELCUpdateEntityState;
			break;
		case 203:
			c = PrpgMessageID.ELCReadySyncFrameState;
			break;
		case 204:
			c = PrpgMessageID.ELCSyncFramesNotify;
			break;
		// The named range continues from 207 through 254. Adding a member to the enum without
		// adding a case here leaves its number rejected on read.
		case 207:
			c = PrpgMessageID.ElcForceSyncMsg;
			break;
		case 208:
			c = PrpgMessageID.ELCSyncMovementInfoNotify;
			break;
		case 209:
			c = PrpgMessageID.ElcProtoNotify;
			break;
		case 210:
			c = PrpgMessageID.ELcSyncTimeStamp;
			break;
		case 211:
			c = PrpgMessageID.ELcDsAudioSyncAck;
			break;
		case 212:
			c = PrpgMessageID.ELcReLogin;
			break;
		case 213:
			c = PrpgMessageID.ELcStopPerform;
			break;
		case 214:
			c = PrpgMessageID.ELcMatchVoteKick;
			break;
		case 215:
			c = PrpgMessageID.ELcMatchVerifyKick;
			break;
		case 216:
			c = PrpgMessageID.ELcMatchReady;
			break;
		case 217:
			c = PrpgMessageID.ELcMatchStartCountDown;
			break;
		case 218:
			c = PrpgMessageID.ELcArenaEnd;
			break;
		case 219:
			c = PrpgMessageID.ELcStartBounding;
			break;
		case 220:
			c = PrpgMessageID.ELcStartBattle;
			break;
		case 221:
			c = PrpgMessageID.ELcStopBounding;
			break;
		case 222:
			c = PrpgMessageID.ELcVikingBoatInitReq;
			break;
		case 223:
			c = PrpgMessageID.ElcReadySyncFrameStateBat;
			break;
		case 224:
			c = PrpgMessageID.ELcRapidBurstStateBat;
			break;
		case 225:
			c = PrpgMessageID.ELcDsAudioSyncModeChanged;
			break;
		case 226:
			c = PrpgMessageID.ELcAudioStreamMsgDsGs;
			break;
		case 227:
			c = PrpgMessageID.ELcVisionSyncNotify;
			break;
		case 228:
			c = PrpgMessageID.ELcReplyPingReq;
			break;
		case 229:
			c = PrpgMessageID.ELcReplayActionNotify;
			break;
		case 230:
			c = PrpgMessageID.ELcSyncDurability;
			break;
		case 231:
			c = PrpgMessageID.ELcCbeRankPredict;
			break;
		case 232:
			c = PrpgMessageID.ELcClosePalyerAround;
			break;
		case 233:
			c = PrpgMessageID.ELcMgsStageInfo;
			break;
		case 234:
			c = PrpgMessageID.ELcMgsShowResult;
			break;
		case 235:
			c = PrpgMessageID.ELcMgsActorCount;
			break;
		case 236:
			c = PrpgMessageID.ELcMgsActorAction;
			break;
		case 237:
			c = PrpgMessageID.ELcSyncDurabilityQuality;
			break;
		case 238:
			c = PrpgMessageID.ELcEMgsDsyncActorConnCounts;
			break;
		case 239:
			c = PrpgMessageID.ElcMgsNeedPingStr;
			break;
		case 240:
			c = PrpgMessageID.ELcTEPlayerActionNotify;
			break;
		case 241:
			c = PrpgMessageID.ElcTimedMatchProcess;
			break;
		case 242:
			c = PrpgMessageID.ELcPgmStateNotify;
			break;
		case 243:
			c = PrpgMessageID.ELcVivoxDynamicSelectServerNotify;
			break;
		case 244:
			c = PrpgMessageID.ELcPlayerLogoutTimeoutNotify;
			break;
		case 245:
			c = PrpgMessageID.ELcScreenDataNotify;
			break;
		case 246:
			c = PrpgMessageID.ELcSyncPickUpTimesOfACard;
			break;
		case 247:
			c = PrpgMessageID.ELcErrorTriggerStrayCode;
			break;
		case 248:
			c = PrpgMessageID.ELcActivityGunsettingInitializationMessageSync;
			break;
		case 249:
			c = PrpgMessageID.EActivityGunsettingCancelEstimation;
			break;
		case 250:
			c = PrpgMessageID.ELcDsCardResyncRequestAck;
			break;
		case 251:
			c = PrpgMessageID.ELcRoleStationLinkNotify;
			break;
		case 252:
			c = PrpgMessageID.ELcScreenDataNotifyAll;
			break;
		case 253:
			c = PrpgMessageID.ElcMapStateSyncGS;
			break;
		case 254:
			c = PrpgMessageID.ElcPredictCarInfo;
			break;
		// There are no cases for 255–258, so the next group starts at 259. Each case maps one
		// number to one member. A duplicated case label would not compile, so every wire value
		// resolves to at most one member.
		case 259:
			c = PrpgMessageID.GGLogin;
			break;
		case 260:
			c = PrpgMessageID.GGSyncProgress;
			break;
		case 261:
			c = PrpgMessageID.GGSyncDropWeapon;
			break;
		case 262:
			c = PrpgMessageID.GGSyncBulletHit;
			break;
		case 263:
			c = PrpgMessageID.GGSyncUnstableLightHit;
			break;
		case 264:
			c = PrpgMessageID.GGSyncPlayerDie;
			break;
		case 265:
			c = PrpgMessageID.GGSyncTeamCoinNum;
			break;
		case 266:
			c = PrpgMessageID.GGSyncTowerStageCopyChange;
			break;
		case 267:
			c = PrpgMessageID.GGPickUpItem;
			break;
		case 268:
			c = PrpgMessageID.GGFlyUpTo;
			break;
		case 269:
			c = PrpgMessageID.GGEnterHPState;
			break;
		case 270:
			c = PrpgMessageID.GGReq;
			break;
		case 271:
			c = PrpgMessageID.GGOpResp;
			break;
		case 272:
			c = PrpgMessageID.GGReqGSEquipment;
			break;
		case 273:
			c = PrpgMessageID.GGReqGSEquipmentRes;
			break;
		case 274:
			c = PrpgMessageID.GGReqGSTeammateLoadout;
			break;
		case 275:
			c = PrpgMessageID.GGReqGSTeammateLoadoutRes;
			break;
		case 276:
			c = PrpgMessageID.GGUpdateBattleWeapon;
			break;
		case 277:
			c = PrpgMessageID.GGRefreshWeapon;
			break;
		case 278:
			c = PrpgMessageID.GGRefreshWeaponEx;
			break;
		case 279:
			c = PrpgMessageID.GGRefreshAmmo;
			break;
		case 280:
			c = PrpgMessageID.GGRefreshPartner;
			break;
		case 281:
			c = PrpgMessageID.GGRefreshMeleeWeapon;
			break;
		case 282:
			c = PrpgMessageID.GGReqReceiveTower;
			break;
		case 283:
			c = PrpgMessageID.GGResourceBoxState;
			break;
		case 284:
			c = PrpgMessageID.GGSynvWeaponTrack;
			break;
		case 285:
			c = PrpgMessageID.GGCheatForcedBanning;
			break;
		case 286:
			c = PrpgMessageID.GGCrateState;
			break;
		case 287:
			c = PrpgMessageID.GGCarryInfoChanged;
			break;
		case 288:
			c = PrpgMessageID.GGActorSkill;
			break;
		case 289:
			c = PrpgMessageID.GGCheat;
			break;
		case 290:
			c = PrpgMessageID.GGSyncMergeBlackState;
			break;
		case 291:
			c = PrpgMessageID.GGSyncPartnerDieState;
			break;
		case 292:
			c = PrpgMessageID.GGBioHazardStateUpdate;
			break;
		case 293:
			c = PrpgMessageID.GGShootLockObjInfo;
			break;
		case 294:
			c = PrpgMessageID.GGActorAmmoHighPriorityInfo;
			break;
		case 295:
			c = PrpgMessageID.GGActorAttrChangeInfo;
			break;
		case 296:
			c = PrpgMessageID.GGLoadoutAutoFillUpdate;
			break;
		case 297:
			c = PrpgMessageID.GGMeleeSkillPp;
			break;
		case 298:
			c = PrpgMessageID.GGCompetingModeStateUpdate;
			break;
		case 299:
			c = PrpgMessageID.GGReqNYStoveInfo;
			break;
		case 300:
			c = PrpgMessageID.GGResNYStoveInfo;
			break;
		case 301:
			c = PrpgMessageID.GGActorFallCatchUpdate;
			break;
		case 302:
			c = PrpgMessageID.GGDriverTakeOffState;
			break;
		case 303:
			c = PrpgMessageID.GGSyncDropWeaponGps;
			break;
		case 304:
			c = PrpgMessageID.GGClientCheat;
			break;
		case 305:
			c = PrpgMessageID.GGReqSendLog;
			break;
		case 306:
			c = PrpgMessageID.GGClimbStateSet;
			break;
		case 307:
			c = PrpgMessageID.GGSyncVehicleSeatState;
			break;
		case 308:
			c = PrpgMessageID.GGActorPeerCloseInfoReportServer;
			break;
		case 309:
			c = PrpgMessageID.GGReqSyncBulletGroupHitId;
			break;
		case 310:
			c = PrpgMessageID.GGCosmeticOutfitUpdate;
			break;
		case 311:
			c = PrpgMessageID.GGHijackVehiclePromt;
			break;
		case 312:
			c = PrpgMessageID.GGGliderBurstCount;
			break;
		case 313:
			c = PrpgMessageID.GGBloodThirstyToiletCintainerID;
			break;
		case 314:
			c = PrpgMessageID.GGSetFaceLight;
			break;
		case 315:
			c = PrpgMessageID.GGActorEvent;
			break;
		case 316:
			c = PrpgMessageID.GGOperationSupply;
			break;
		case 317:
			c = PrpgMessageID.GGOperationVendorySyncToDs;
			break;
		case 318:
			c = PrpgMessageID.GGOperationVendoryConfirm;
			break;
		case 319:
			c = PrpgMessageID.GGOperationVendoryConfirmRes;
			break;
		case 320:
			c = PrpgMessageID.GGOperationVendoryPurchase;
			break;
		case 321:
			c = PrpgMessageID.GGOperationVendoryPurchaseRes;
			break;
		case 322:
			c = PrpgMessageID.GGReqElevatorInfo;
			break;
		case 323:
			c = PrpgMessageID.GGResElevatorInfo;
			break;
		case 324:
			c = PrpgMessageID.GGGMPressureDie;
			break;
		case 325:
			c = PrpgMessageID.GGCompetingKickGsReq;
			break;
		case 326:
			c = PrpgMessageID.GGReportResourcesProgress;
			break;
		case 327:
			c = PrpgMessageID.GGForceUpdateGunPart;
			break;
		case 328:
			c = PrpgMessageID.GGUpdateExpKeyValue;
			break;
		case 329:
			c = PrpgMessageID.GGStageOvertimeTips;
			break;
		case 330:
			c = PrpgMessageID.GGResultBirdMinigameState;
			break;
		case 331:
			c = PrpgMessageID.GGSyncBoombastStrayAndClearReason;
			break;
		case 332:
			c = PrpgMessageID.GGSetPlayerTeamInfoStateDs;
			break;
		case 333:
			c = PrpgMessageID.GGGMStateSwitch;
			break;
		case 334:
			c = PrpgMessageID.GGReqScanLocation;
			break;
		case 335:
			c = PrpgMessageID.GGResScanLocation;
			break;
		case 336:
			c = PrpgMessageID.GGStageActivitiesStateChange;
			break;
		// There are no cases for 337–350. This last group runs from 351 to 444, and every value
		// past 444 is reported as an error.
		case 351:
			c = PrpgMessageID.SGLogin;
			break;
		case 352:
			c = PrpgMessageID.SGSyncGameResult;
			break;
		case 353:
			c = PrpgMessageID.SGSyncStageStatus;
			break;
		case 354:
			c = PrpgMessageID.SGSyncTeamNum;
			break;
		case 355:
			c = PrpgMessageID.SGSyncDynamicConfig;
			break;
		case 356:
			c = PrpgMessageID.SGStageOver;
			break;
		case 357:
			c = PrpgMessageID.SGSyncStageScore;
			break;
		case 358:
			c = PrpgMessageID.SGSyncDayNightInfo;
			break;
		case 359:
			c = PrpgMessageID.SGSyncSceneChange;
			break;
		case 360:
			c = PrpgMessageID.SGSyncClientCheatCheck;
			break;
		case 361:
			c = PrpgMessageID.SGSyncTeamDropCount;
			break;
		case 362:
			c = PrpgMessageID.SGSyncMergeTeam;
			break;
		case 363:
			c = PrpgMessageID.SGSyncChestChanged;
			break;
		case 364:
			c = PrpgMessageID.SGReqNYStoveInfo;
			break;
		case 365:
			c = PrpgMessageID.SGResNYStoveInfo;
			break;
		case 366:
			c = PrpgMessageID.SGSyncBPProgress;
			break;
		case 367:
			c = PrpgMessageID.SGSyncEssenceItem;
			break;
		case 368:
			c = PrpgMessageID.SGSyncATMActionInfo;
			break;
		case 369:
			c = PrpgMessageID.SGCompetingKickReq;
			break;
		case 370:
			c = PrpgMessageID.SGMobileChangeStageReq;
			break;
		case 371:
			c = PrpgMessageID.SGMobileChangeStageRes;
			break;
		case 372:
			c = PrpgMessageID.SGStageHideResult;
			break;
		case 373:
			c = PrpgMessageID.SGStagePPTIDChanged;
			break;
		case 374:
			c = PrpgMessageID.SGSyncDifficultiesInfo;
			break;
		case 375:
			c = PrpgMessageID.SGWindStatusChanged;
			break;
		case 376:
			c = PrpgMessageID.SGKillCountReport;
			break;
		case 377:
			c = PrpgMessageID.SGReqElevatorInfo;
			break;
		case 378:
			c = PrpgMessageID.SGResElevatorInfo;
			break;
		case 379:
			c = PrpgMessageID.SGReqGpsConfig;
			break;
		case 380:
			c = PrpgMessageID.SGResGpsConfig;
			break;
		case 381:
			c = PrpgMessageID.SGFirstPickItem;
			break;
		case 382:
			c = PrpgMessageID.SGRewardAllSponsorContribute;
			break;
		case 383:
			c = PrpgMessageID.SGBloodthirstClubKill;
			break;
		case 384:
			c = PrpgMessageID.SGSyncDropItemGps;
			break;
		case 385:
			c = PrpgMessageID.SGMatchCircleState;
			break;
		case 386:
			c = PrpgMessageID.SGMeetingStageKillPlayerReport;
			break;
		case 387:
			c = PrpgMessageID.SGStoryArchiveUpdate;
			break;
		case 388:
			c = PrpgMessageID.SGRouletteSyncValidState;
			break;
		case 389:
			c = PrpgMessageID.SGForgiveLogoutReq;
			break;
		case 390:
			c = PrpgMessageID.SGForgiveLogoutRes;
			break;
		case 391:
			c = PrpgMessageID.SGReqDisableABTestInNextStage;
			break;
		case 392:
			c = PrpgMessageID.SGServerSetCameraCfg;
			break;
		case 393:
			c = PrpgMessageID.SGSetCameraCfgRes;
			break;
		case 394:
			c = PrpgMessageID.SGRemovePickedEntitySyncScene;
			break;
		case 395:
			c = PrpgMessageID.SGDlcChangeNotify;
			break;
		case 396:
			c = PrpgMessageID.SGRandomEscortInit;
			break;
		case 397:
			c = PrpgMessageID.SGSyncBirdCage;
			break;
		case 398:
			c = PrpgMessageID.SGSyncGoldTeamPool;
			break;
		case 399:
			c = PrpgMessageID.SGCreateBirdCageRSP;
			break;
		case 400:
			c = PrpgMessageID.SGGossipPointUpdate;
			break;
		case 401:
			c = PrpgMessageID.SGAddBirdCagesRSP;
			break;
		case 402:
			c = PrpgMessageID.SGClearBirdCage;
			break;
		case 403:
			c = PrpgMessageID.SGMessageHideResult;
			break;
		case 404:
			c = PrpgMessageID.SGUseSPHDJMeat;
			break;
		case 405:
			c = PrpgMessageID.SGAddSPHDJBuff;
			break;
		case 406:
			c = PrpgMessageID.SGRemoveSPHDJBuff;
			break;
		case 407:
			c = PrpgMessageID.SGUpdateSPHDJBuff;
			break;
		case 408:
			c = PrpgMessageID.SGOperateSpecialMapUIElementSwitch;
			break;
		case 409:
			c = PrpgMessageID.SGSyncDinnerTabelRSP;
			break;
		case 410:
			c = PrpgMessageID.SGSyncPickUpDropItemStatus;
			break;
		case 411:
			c = PrpgMessageID.SGSyncMatchEvent;
			break;
		case 412:
			c = PrpgMessageID.SGBountyResult;
			break;
		case 413:
			c = PrpgMessageID.SGRandomEscortTimesRSP;
			break;
		case 414:
			c = PrpgMessageID.SGRouletteWarningSyncState;
			break;
		case 415:
			c = PrpgMessageID.SGKillBotNumReq;
			break;
		case 416:
			c = PrpgMessageID.SGActivityTimeRestart;
			break;
		case 417:
			c = PrpgMessageID.SGLostSupply;
			break;
		case 418:
			c = PrpgMessageID.SGTriggerArea;
			break;
		case 419:
			c = PrpgMessageID.SGApplyCameraMode;
			break;
		case 420:
			c = PrpgMessageID.SGCameraModeStateUpdate;
			break;
		case 421:
			c = PrpgMessageID.SGResetCameraMode;
			break;
		case 422:
			c = PrpgMessageID.SGDyncCameraModeState;
			break;
		case 423:
			c = PrpgMessageID.SGShutDownWorldObjectsMap;
			break;
		case 424:
			c = PrpgMessageID.SGOperationVendorySyncToDsMsg;
			break;
		case 425:
			c = PrpgMessageID.SGRandomBoxTriggerTableNotifyClient;
			break;
		case 426:
			c = PrpgMessageID.SGSyncDriftScore;
			break;
		case 427:
			c = PrpgMessageID.SGEnsureRecruitStartState;
			break;
		case 428:
			c = PrpgMessageID.SGUpdateDropSelfIDSync;
			break;
		case 429:
			c = PrpgMessageID.SGTrainStationChangeReq;
			break;
		case 430:
			c = PrpgMessageID.SGTrainStartNotify;
			break;
		case 431:
			c = PrpgMessageID.SGOverallSyncTransientResult;
			break;
		case 432:
			c = PrpgMessageID.SGSetArchiveMarker;
			break;
		case 433:
			c = PrpgMessageID.SGRemoveArchiveMarkerReq;
			break;
		case 434:
			c = PrpgMessageID.SGMonkeyKingConfirmSeat;
			break;
		case 435:
			c = PrpgMessageID.SGStageResultResp;
			break;
		case 436:
			c = PrpgMessageID.SGMeetingStageExtraState;
			break;
		case 437:
			c = PrpgMessageID.SGMarkerCmdNtf;
			break;
		case 438:
			c = PrpgMessageID.SGClearArchiveMarkerBuffReq;
			break;
		case 439:
			c = PrpgMessageID.SGRemoveArchiveMarkerRsp;
			break;
		case 440:
			c = PrpgMessageID.SGArchiveMarkerTenSecondNotify;
			break;
		case 441:
			c = PrpgMessageID.SGArchiveMarkerTimeout;
			break;
		case 442:
			c = PrpgMessageID.SGSyncUserDefinedEvent;
			break;
		case 443:
			c = PrpgMessageID.SGSyncTransientCharacter;
			break;
		case 444:
			c = PrpgMessageID.SGSyncTransientAttrData;
			break;
		// Any value without a case ends up here, including negative numbers. The reader's enum
		// error is raised with the enum type and the raw number, so a diagnostic shows exactly
		// which identifier was not recognised. If that call were to return instead of throwing,
		// the method would hand back the starting value from above. In that situation the unknown
		// identifier would pass for a real one.
		default:
			b.ThrowEnumException(typeof(PrpgMessageID), d);
			break;
		}
		// On a listed value, the result is the member chosen by the matching case.
		return c;
	}
}
