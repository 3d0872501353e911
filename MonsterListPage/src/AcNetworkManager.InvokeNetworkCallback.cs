/*
 * Routes each received, already deserialized server message to the callback field that handles its
 * message ID, and returns that callback's result to the caller. _invokeNetworkCallback takes the
 * message ID, the packet's header and the decoded protobuf instance. It converts the instance to
 * the matching S2C_* or ResSample type and hands it to the callback together with the same header.
 * Each case returns at once, so exactly one callback runs per message. An ID with no case runs no
 * callback and gets ENetworkReceiveCallbackResult.ERROR_IGNORE.
 */
using UnityEngine;
using ProtoBuf;
using Protocol;

internal partial class AcNetworkManager : LcSingleton<AcNetworkManager> {
	#region 通信受信時コールバック処理

	/// <summary>
	/// 通信受信コールバック処理を呼び出す
	/// </summary>
	/// <param name="aPrpgMessageId">調査受信対象メッセージ ID</param>
	/// <param name="aHeader">受信パケットのヘッダ保管庫</param>
	/// <param name="aInstance">受信した逆シリアル化済みインスタンス</param>
	/// <returns>実行結果</returns>
	private ENetworkReceiveCallbackResult _invokeNetworkCallback(PrpgMessageID aPrpgMessageId, AcReceiveHeader aHeader, IExtensible aInstance) {
		// Case order does not matter: C# rejects duplicate case labels, so each ID maps to exactly
		// one callback. For example, 352 calls m_networkCallbackGetUserMonsterList with aInstance
		// as S2C_GetUserMonsterList. An ID with no case, such as 100, falls through to
		// ERROR_IGNORE. Most cases convert with "as", so an instance of the wrong type reaches the
		// callback as null. Only case 102 uses a direct cast to ResSample, which throws
		// InvalidCastException on a non-null instance of another type. A new message needs a case
		// here with its cast type and callback field; otherwise it is ignored.
		switch (aPrpgMessageId) {
		// ●サンプル返信 (SAMPLE_RES)
		case (PrpgMessageID)(102): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSample.Invoke(
					aHeader
				,	(ResSample) aInstance
				);
		}

		// ●エコー (ECHO)
		case (PrpgMessageID)(104): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackEcho.Invoke(
					aHeader
				,	aInstance as S2C_Echo
				);
		}

		// ●ログイン (LOGIN)
		case (PrpgMessageID)(108): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackLogin.Invoke(
					aHeader
				,	aInstance as S2C_Login
				);
		}

		// ●キャラ作成 (CREATE_CHARA)
		case (PrpgMessageID)(106): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCreateChara.Invoke(
					aHeader
				,	aInstance as S2C_CreateChara
				);
		}

		// ●ユーザー情報取得 (GET_USER_INFO)
		case (PrpgMessageID)(112): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserInfo.Invoke(
					aHeader
				,	aInstance as S2C_GetUserInfo
				);
		}

		// ●ユーザーモンスターリスト取得 (GET_USER_MONSTER_LIST)
		case (PrpgMessageID)(352): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserMonsterList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserMonsterList
				);
		}

		// ●ユーザーモンスター情報取得 (GET_USER_MONSTER_INFO_LIST)
		case (PrpgMessageID)(354): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserMonsterInfoList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserMonsterInfoList
				);
		}

		// ●ユーザーモンスターコレクションリスト取得 (GET_USER_MONSTER_COLLECTION_LIST)
		case (PrpgMessageID)(356): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserMonsterCollectionList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserMonsterCollectionList
				);
		}

		// ●ユーザーモンスター売却 (SALE_USER_MONSTER)
		case (PrpgMessageID)(358): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSaleUserMonster.Invoke(
					aHeader
				,	aInstance as S2C_SaleUserMonster
				);
		}

		// ●ユーザーモンスター合成 (SYNTHESIS_USER_MONSTER)
		case (PrpgMessageID)(360): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSynthesisUserMonster.Invoke(
					aHeader
				,	aInstance as S2C_SynthesisUserMonster
				);
		}

		// ●ユーザーモンスタースキル合成 (SYNTHESIS_USER_MONSTER_SKILL)
		case (PrpgMessageID)(362): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSynthesisUserMonsterSkill.Invoke(
					aHeader
				,	aInstance as S2C_SynthesisUserMonsterSkill
				);
		}

		// ●モンスター進化情報取得 (GET_MONSTER_EVOLUTION_INFO)
		case (PrpgMessageID)(430): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetMonsterEvolutionInfo.Invoke(
					aHeader
				,	aInstance as S2C_GetMonsterEvolutionInfo
				);
		}

		// ●ユーザーモンスター進化合成 (SYNTHESIS_USER_MONSTER_EVOLUTION)
		case (PrpgMessageID)(364): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSynthesisUserMonsterEvolution.Invoke(
					aHeader
				,	aInstance as S2C_SynthesisUserMonsterEvolution
				);
		}

		// ●ユーザー編成リスト取得 (GET_USER_DECK_LIST)
		case (PrpgMessageID)(366): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserDeckList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserDeckList
				);
		}

		// ●ユーザー編成情報変更 (CHANGE_USER_DECK)
		case (PrpgMessageID)(368): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserDeck.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserDeck
				);
		}

		// ●ユーザー編成情報_メイン設定変更 (CHANGE_USER_MAIN_DECK_IDX)
		case (PrpgMessageID)(370): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserMainDeckIdx.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserMainDeckIdx
				);
		}

		// ●ガチャリスト取得 (GET_GACHA_LIST)
		case (PrpgMessageID)(372): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetGachaList.Invoke(
					aHeader
				,	aInstance as S2C_GetGachaList
				);
		}

		// ●ガチャプレイ (PLAY_GACHA)
		case (PrpgMessageID)(374): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackPlayGacha.Invoke(
					aHeader
				,	aInstance as S2C_PlayGacha
				);
		}

		// ●他プレイヤー支援デッキリスト取得 (GET_HELPER_USER_LIST)
		case (PrpgMessageID)(376): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetHelperUserList.Invoke(
					aHeader
				,	aInstance as S2C_GetHelperUserList
				);
		}

		// ●ユーザーデータ デバッグ用変更 (CHANGE_USER_DATA_DEBUG)
		case (PrpgMessageID)(378): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserDataDebug.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserDataDebug
				);
		}

		// ●ロケーションガチャプレイ (PLAY_LOCATION_GACHA)
		case (PrpgMessageID)(380): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackPlayLocationGacha.Invoke(
					aHeader
				,	aInstance as S2C_PlayLocationGacha
				);
		}

		// ●ロケーションガチャプレイ 結果要求 (NOTIFY_PLAY_LOCATION_GACHA)
		case (PrpgMessageID)(382): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackNotifyPlayLocationGacha.Invoke(
					aHeader
				,	aInstance as S2C_NotifyPlayLocationGacha
				);
		}

		// ●ロケーションガチャキャンセル (CANCEL_LOCATION_GACHA)
		case (PrpgMessageID)(384): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCancelLocationGacha.Invoke(
					aHeader
				,	aInstance as S2C_CancelLocationGacha
				);
		}

		// ●ロケーションガチャ複数プレイ エントリー (ENTRY_LOCATION_GACHA_MULTI)
		case (PrpgMessageID)(396): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackEntryLocationGachaMulti.Invoke(
					aHeader
				,	aInstance as S2C_EntryLocationGachaMulti
				);
		}

		// ●ロケーションガチャ複数プレイ (PLAY_LOCATION_GACHA_MULTI)
		case (PrpgMessageID)(398): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackPlayLocationGachaMulti.Invoke(
					aHeader
				,	aInstance as S2C_PlayLocationGachaMulti
				);
		}

		// ●ロケーションガチャ複数プレイキャンセル (CANCEL_LOCATION_GACHA_MULTI)
		case (PrpgMessageID)(400): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCancelLocationGachaMulti.Invoke(
					aHeader
				,	aInstance as S2C_CancelLocationGachaMulti
				);
		}

		// ●ロケーションガチャ複数プレイ結果要求 (NOTIFY_LOCATION_GACHA_MULTI_RESULT)
		case (PrpgMessageID)(402): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackNotifyLocationGachaMultiResult.Invoke(
					aHeader
				,	aInstance as S2C_NotifyLocationGachaMultiResult
				);
		}

		// ●ロケーションガチャ複数プレイステータス要求 (NOTIFY_LOCATION_GACHA_MULTI_STATUS)
		case (PrpgMessageID)(404): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackNotifyLocationGachaMultiStatus.Invoke(
					aHeader
				,	aInstance as S2C_NotifyLocationGachaMultiStatus
				);
		}

		// ●ユーザー在庫複数確認 (CHECK_USER_STOCK)
		case (PrpgMessageID)(386): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCheckUserStock.Invoke(
					aHeader
				,	aInstance as S2C_CheckUserStock
				);
		}

		// ●モンスターボックス上限拡張 (EXTEND_USER_MONSTER_HOLD_MAX)
		case (PrpgMessageID)(388): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackExtendUserMonsterHoldMax.Invoke(
					aHeader
				,	aInstance as S2C_ExtendUserMonsterHoldMax
				);
		}

		// ●ユーザーフレンドリスト取得 (GET_USER_FRIEND_LIST)
		case (PrpgMessageID)(180): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserFriendList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserFriendList
				);
		}

		// ●ユーザーフレンドリスト削除 (REMOVE_USER_FRIEND_LIST)
		case (PrpgMessageID)(182): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackRemoveUserFriendList.Invoke(
					aHeader
				,	aInstance as S2C_RemoveUserFriendList
				);
		}

		// ●フレンド申請 (APPLY_FRIEND)
		case (PrpgMessageID)(184): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackApplyFriend.Invoke(
					aHeader
				,	aInstance as S2C_ApplyFriend
				);
		}

		// ●フレンド申請キャンセル (CANCEL_APPLY_FRIEND)
		case (PrpgMessageID)(390): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCancelApplyFriend.Invoke(
					aHeader
				,	aInstance as S2C_CancelApplyFriend
				);
		}

		// ●フレンド申請リスト取得 (GET_FRIEND_APPLICATION_LIST)
		case (PrpgMessageID)(186): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetFriendApplicationList.Invoke(
					aHeader
				,	aInstance as S2C_GetFriendApplicationList
				);
		}

		// ●フレンド承認 (AGREE_FRIEND)
		case (PrpgMessageID)(188): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackAgreeFriend.Invoke(
					aHeader
				,	aInstance as S2C_AgreeFriend
				);
		}

		// ●ユーザーアイテム情報取得 (GET_USER_ITEM_INFO)
		case (PrpgMessageID)(114): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserItemInfo.Invoke(
					aHeader
				,	aInstance as S2C_GetUserItemInfo
				);
		}

		// ●ログアウト (LOGOUT)
		case (PrpgMessageID)(110): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackLogout.Invoke(
					aHeader
				,	aInstance as S2C_Logout
				);
		}

		// ●ユーザーステージスコア取得 (GET_USER_STAGE_SCORE)
		case (PrpgMessageID)(116): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserStageScore.Invoke(
					aHeader
				,	aInstance as S2C_GetUserStageScore
				);
		}

		// ●ユーザーランキング取得 (GET_USER_RANKING)
		case (PrpgMessageID)(118): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserRanking.Invoke(
					aHeader
				,	aInstance as S2C_GetUserRanking
				);
		}

		// イベントマップ取得
		case (PrpgMessageID)(412): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetEventMapInfo.Invoke(
					aHeader
				,	aInstance as S2C_GetEventMapInfo
				);
		}

		// イベントステージ情報取得
		case (PrpgMessageID)(414): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetEventStageInfo.Invoke(
					aHeader
				,	aInstance as S2C_GetEventStageInfo
				);
		}

		// ●ステージ実行可能確認 (CHECK_START_STAGE)
		case (PrpgMessageID)(212): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCheckStartStage.Invoke(
					aHeader
				,	aInstance as S2C_CheckStartStage
				);
		}

		// ●ステージ開始 (START_STAGE)
		case (PrpgMessageID)(120): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackStartStage.Invoke(
					aHeader
				,	aInstance as S2C_StartStage
				);
		}

		// ●ステージ結果情報一時保存 (SET_STAGE_RESULT)
		case (PrpgMessageID)(122): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSetStageResult.Invoke(
					aHeader
				,	aInstance as S2C_SetStageResult
				);
		}

		// ●(レイド用)ステージ結果情報一時保存 (SET_RAID_STAGE_RESULT)
		case (PrpgMessageID)(436): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSetRaidStageResult.Invoke(
					aHeader
				,	aInstance as S2C_SetRaidStageResult
				);
		}

		// ●ステージコンティニュー (CONTINUE_STAGE)
		case (PrpgMessageID)(392): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackContinueStage.Invoke(
					aHeader
				,	aInstance as S2C_ContinueStage
				);
		}

		// ●ユーザーネーム変更 (CHANGE_USER_NAME)
		case (PrpgMessageID)(394): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserName.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserName
				);
		}

		// ●レイド一覧取得 (GET_RAID_LIST)
		case (PrpgMessageID)(416): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetRaidList.Invoke(
					aHeader
				,	aInstance as S2C_GetRaidList
				);
		}

		// ●レイド情報取得 (GET_RAID_INFO)
		case (PrpgMessageID)(418): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetRaidInfo.Invoke(
					aHeader
				,	aInstance as S2C_GetRaidInfo
				);
		}

		// ●終了したレイド一覧取得 (GET_RAID_END_LIST)
		case (PrpgMessageID)(420): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetRaidEndList.Invoke(
					aHeader
				,	aInstance as S2C_GetRaidEndList
				);
		}

		// ●終了したレイド情報取得 (GET_RAID_END_INFO)
		case (PrpgMessageID)(422): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetRaidEndInfo.Invoke(
					aHeader
				,	aInstance as S2C_GetRaidEndInfo
				);
		}

		// ●召喚履歴一覧取得 (GET_RAID_SUMMON_LIST)
		case (PrpgMessageID)(424): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetRaidSummonList.Invoke(
					aHeader
				,	aInstance as S2C_GetRaidSummonList
				);
		}

		// ●レイド助っ人候補取得 (GET_RAID_HELPER_CANDIDATE)
		case (PrpgMessageID)(426): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetRaidHelperCandidate.Invoke(
					aHeader
				,	aInstance as S2C_GetRaidHelperCandidate
				);
		}

		// ●レイド助っ人を呼ぶ (CALL_RAID_HELPER)
		case (PrpgMessageID)(428): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCallRaidHelper.Invoke(
					aHeader
				,	aInstance as S2C_CallRaidHelper
				);
		}

		// ●レイドを立てる (CREATE_RAID)
		case (PrpgMessageID)(432): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCreateRaid.Invoke(
					aHeader
				,	aInstance as S2C_CreateRaid
				);
		}

		// ●報酬を受け取る (RECEIVE_RAID_REWARD)
		case (PrpgMessageID)(434): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackReceiveRaidReward.Invoke(
					aHeader
				,	aInstance as S2C_ReceiveRaidReward
				);
		}

		// ●棺おくり (SEND_COFFIN_ITEM)
		case (PrpgMessageID)(240): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSendCoffinItem.Invoke(
					aHeader
				,	aInstance as S2C_SendCoffinItem
				);
		}

		// ●棺おくり取得 (GET_USER_COFFIN_DATA)
		case (PrpgMessageID)(124): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserCoffinData.Invoke(
					aHeader
				,	aInstance as S2C_GetUserCoffinData
				);
		}

		// ●ユーザー絆情報取得 (GET_USER_FELLOWSHIP_RECORD)
		case (PrpgMessageID)(126): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserFellowshipRecord.Invoke(
					aHeader
				,	aInstance as S2C_GetUserFellowshipRecord
				);
		}

		// ●ユーザーNPC 作成 (CREATE_USER_NPC)
		case (PrpgMessageID)(128): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCreateUserNpc.Invoke(
					aHeader
				,	aInstance as S2C_CreateUserNpc
				);
		}

		// ●ユーザーNPC情報取得 (GET_USER_NPC_DATA)
		case (PrpgMessageID)(130): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserNpcData.Invoke(
					aHeader
				,	aInstance as S2C_GetUserNpcData
				);
		}

		// ●ユーザーNPCキャンセル (CANCEL_USER_NPC)
		case (PrpgMessageID)(132): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCancelUserNpc.Invoke(
					aHeader
				,	aInstance as S2C_CancelUserNpc
				);
		}

		// ●ユーザー相棒情報取得 (GET_USER_PARTNERSHIP_DATA)
		case (PrpgMessageID)(134): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserPartnershipData.Invoke(
					aHeader
				,	aInstance as S2C_GetUserPartnershipData
				);
		}

		// ●ユーザー相棒申請 (CREATE_USER_PARTNERSHIP)
		case (PrpgMessageID)(136): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCreateUserPartnership.Invoke(
					aHeader
				,	aInstance as S2C_CreateUserPartnership
				);
		}

		// ●ユーザー相棒キャンセル (CANCEL_USER_PARTNERSHIP)
		case (PrpgMessageID)(138): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCancelUserPartnership.Invoke(
					aHeader
				,	aInstance as S2C_CancelUserPartnership
				);
		}

		// ●ユーザー簡易情報取得 (GET_USER_SIMPLE_DATA)
		case (PrpgMessageID)(140): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserSimpleData.Invoke(
					aHeader
				,	aInstance as S2C_GetUserSimpleData
				);
		}

		// ●ユーザーシーケンス情報リスト取得 (GET_USER_SEQUENCE_LIST)
		case (PrpgMessageID)(142): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserSequenceList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserSequenceList
				);
		}

		// ●ユーザーシーケンス状態変更 (CHANGE_USER_SEQUENCE_STATUS)
		case (PrpgMessageID)(144): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserSequenceStatus.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserSequenceStatus
				);
		}

		// ●開放シーケンス情報リスト取得 (GET_OPEN_SEQUENCE_INFO_LIST)
		case (PrpgMessageID)(174): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetOpenSequenceInfoList.Invoke(
					aHeader
				,	aInstance as S2C_GetOpenSequenceInfoList
				);
		}

		// ●終了済シーケンス情報リスト取得 (GET_USER_END_SEQUENCE_LIST)
		case (PrpgMessageID)(236): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserEndSequenceList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserEndSequenceList
				);
		}

		// ●ユーザーシーケンスリセット (RESET_USER_SEQUENCE_LIST)
		case (PrpgMessageID)(242): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackResetUserSequenceList.Invoke(
					aHeader
				,	aInstance as S2C_ResetUserSequenceList
				);
		}

		// ●ユーザークエストリスト取得 (GET_USER_QUEST_LIST)
		case (PrpgMessageID)(292): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserQuestList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserQuestList
				);
		}

		// ●クエスト状態変更 (CHANGE_USER_QUEST_STATUS)
		case (PrpgMessageID)(294): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserQuestStatus.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserQuestStatus
				);
		}

		// ●アイテム所持数変更 (CHANGE_USER_ITEM_BAG)
		case (PrpgMessageID)(146): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserItemBag.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserItemBag
				);
		}

		// ●倉庫の預け引き出し (CHANGE_USER_WAREHOUSE)
		case (PrpgMessageID)(148): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserWarehouse.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserWarehouse
				);
		}

		// ●ランダム支給情報取得 (GET_USER_ITEM_BOX)
		case (PrpgMessageID)(150): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserItemBox.Invoke(
					aHeader
				,	aInstance as S2C_GetUserItemBox
				);
		}

		// ●ランダム支給品取得 (OPEN_USER_ITEM_BOX)
		case (PrpgMessageID)(152): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackOpenUserItemBox.Invoke(
					aHeader
				,	aInstance as S2C_OpenUserItemBox
				);
		}

		// 新着モンスター確認 (CHECK_NEW_ARRIVALS)
		case (PrpgMessageID)(204): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCheckNewArrivals.Invoke(
					aHeader
				,	aInstance as S2C_CheckNewArrivals
				);
		}

		// ●ステージ結果情報データ保存 (SET_USER_STAGE_DATA)
		case (PrpgMessageID)(154): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSetUserStageData.Invoke(
					aHeader
				,	aInstance as S2C_SetUserStageData
				);
		}

		// ●ユーザーステージデータ取得 (GET_USER_STAGE_DATA)
		case (PrpgMessageID)(156): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserStageData.Invoke(
					aHeader
				,	aInstance as S2C_GetUserStageData
				);
		}

		// ●ユーザーチャプターデータ保存 (SET_USER_CHAPTER_DATA)
		case (PrpgMessageID)(158): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSetUserChapterData.Invoke(
					aHeader
				,	aInstance as S2C_SetUserChapterData
				);
		}

		// ●ユーザーチャプターデータ取得 (GET_USER_CHAPTER_DATA)
		case (PrpgMessageID)(160): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserChapterData.Invoke(
					aHeader
				,	aInstance as S2C_GetUserChapterData
				);
		}

		// ●装備変更 (CHANGE_USER_EQUIP)
		case (PrpgMessageID)(162): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserEquip.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserEquip
				);
		}

		// ●装備お気に入り設定 (CHANGE_USER_FAVORITE)
		case (PrpgMessageID)(164): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserFavorite.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserFavorite
				);
		}

		// ●ユーザージェム消費 (USE_USER_GEM)
		case (PrpgMessageID)(166): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackUseUserGem.Invoke(
					aHeader
				,	aInstance as S2C_UseUserGem
				);
		}

		// ●ユーザーショップリスト取得 (GET_USER_SHOP_ITEM_LIST)
		case (PrpgMessageID)(168): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserShopItemList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserShopItemList
				);
		}

		// ●ユーザーアイテム購入 (BUY_USER_ITEM)
		case (PrpgMessageID)(170): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackBuyUserItem.Invoke(
					aHeader
				,	aInstance as S2C_BuyUserItem
				);
		}

		// ●ユーザーアイテム売却 (SALE_USER_ITEM)
		case (PrpgMessageID)(172): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSaleUserItem.Invoke(
					aHeader
				,	aInstance as S2C_SaleUserItem
				);
		}

		// ●FacebookID設定 (ENTRY_FACEBOOK_ID)
		case (PrpgMessageID)(176): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackEntryFacebookId.Invoke(
					aHeader
				,	aInstance as S2C_EntryFacebookId
				);
		}

		// ●FacebookID削除 (REMOVE_FACEBOOK_ID)
		case (PrpgMessageID)(192): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackRemoveFacebookId.Invoke(
					aHeader
				,	aInstance as S2C_RemoveFacebookId
				);
		}

		// ●ユーザーFacebookフレンドの情報の更新
		case (PrpgMessageID)(178): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackUpdateUserFacebookFriend.Invoke(
					aHeader
				,	aInstance as S2C_UpdateUserFacebookFriend
				);
		}

		// Facebookフレンド一覧にいないユーザーをユーザーフレンドにも含めない情報取得
		case (PrpgMessageID)(278): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserFacebookNotFriend.Invoke(
					aHeader
				,	aInstance as S2C_GetUserFacebookNotFriend
				);
		}

		// ●ユーザーメインストーリー進捗取得 (GET_INTERESTS_STAGE_STATUS)
		case (PrpgMessageID)(190): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetInterestsStageStatus.Invoke(
					aHeader
				,	aInstance as S2C_GetInterestsStageStatus
				);
		}

		// ●候補のプレイヤー取得 (GET_PARTNERSHIP_CANDIDATE_LIST)
		case (PrpgMessageID)(194): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetPartnershipCandidateList.Invoke(
					aHeader
				,	aInstance as S2C_GetPartnershipCandidateList
				);
		}

		// ●ユーザーデータ検索 (SEARCH_USER_DATA)
		case (PrpgMessageID)(196): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSearchUserData.Invoke(
					aHeader
				,	aInstance as S2C_SearchUserData
				);
		}

		// ●ブロックプレイヤーリスト取得 (GET_USER_BLOCK_LIST)
		case (PrpgMessageID)(198): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserBlockList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserBlockList
				);
		}

		// ●ユーザーブロック (CREATE_USER_BLOCK_LIST)
		case (PrpgMessageID)(200): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCreateUserBlockList.Invoke(
					aHeader
				,	aInstance as S2C_CreateUserBlockList
				);
		}

		// ●ユーザーブロック解除 (CANCEL_USER_BLOCK_LIST)
		case (PrpgMessageID)(202): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCancelUserBlockList.Invoke(
					aHeader
				,	aInstance as S2C_CancelUserBlockList
				);
		}

		// ●ユーザースタミナ回復 (RECOVER_USER_STAMINA)
		case (PrpgMessageID)(208): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackRecoverUserStamina.Invoke(
					aHeader
				,	aInstance as S2C_RecoverUserStamina
				);
		}

		// ●ユーザースタミナ拡張値取得 (EXPAND_USER_STAMINA)
		case (PrpgMessageID)(210): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackExpandUserStamina.Invoke(
					aHeader
				,	aInstance as S2C_ExpandUserStamina
				);
		}

		// ●友達コード取得 (GET_USER_FRIEND_CODE)
		case (PrpgMessageID)(214): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserFriendCode.Invoke(
					aHeader
				,	aInstance as S2C_GetUserFriendCode
				);
		}

		// ●ユーザーアイテム合成 (SYNTHESIS_USER_ITEM)
		case (PrpgMessageID)(216): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSynthesisUserItem.Invoke(
					aHeader
				,	aInstance as S2C_SynthesisUserItem
				);
		}

		// ●ユーザーアイテム強化 (UPDATE_USER_ITEM)
		case (PrpgMessageID)(218): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackUpdateUserItem.Invoke(
					aHeader
				,	aInstance as S2C_UpdateUserItem
				);
		}

		// ●ユーザーステージ星取得 (GET_USER_STAGE_STAR)
		case (PrpgMessageID)(220): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserStageStar.Invoke(
					aHeader
				,	aInstance as S2C_GetUserStageStar
				);
		}

		// ●アバター変更 (CHANGE_USER_AVATAR)
		case (PrpgMessageID)(222): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserAvatar.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserAvatar
				);
		}

		// ●施設レベル設定 (CHANGE_USER_FACILITIES_LEVEL)
		case (PrpgMessageID)(224): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserFacilitiesLevel.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserFacilitiesLevel
				);
		}

		// ●気まぐれ鍛冶屋リスト取得 (GET_FICKLE_FORGING_LIST)
		case (PrpgMessageID)(226): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetFickleForgingList.Invoke(
					aHeader
				,	aInstance as S2C_GetFickleForgingList
				);
		}

		// ●気まぐれ鍛冶屋鍛える (FORGE_FICKLE_ITEM)
		case (PrpgMessageID)(228): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackForgeFickleItem.Invoke(
					aHeader
				,	aInstance as S2C_ForgeFickleItem
				);
		}

		// ●ユーザー魔法購入 (BUY_USER_SPELL)
		case (PrpgMessageID)(230): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackBuyUserSpell.Invoke(
					aHeader
				,	aInstance as S2C_BuyUserSpell
				);
		}

		// ●魔法屋の品物一覧取得 (GET_SPELL_SHOP_LIST)
		case (PrpgMessageID)(232): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetSpellShopList.Invoke(
					aHeader
				,	aInstance as S2C_GetSpellShopList
				);
		}

		// ●ユーザー魔法一覧取得 (GET_USER_SPELL_LIST)
		case (PrpgMessageID)(234): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserSpellList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserSpellList
				);
		}

		// ●優等生ユーザー情報取得 (GET_EXCELLENT_USER_INFO)
		case (PrpgMessageID)(238): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetExcellentUserInfo.Invoke(
					aHeader
				,	aInstance as S2C_GetExcellentUserInfo
				);
		}

		// ●ユーザーチャプター位置情報の変更 (CHANGE_USER_CURRENT_CHAPTER)
		case (PrpgMessageID)(244): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserCurrentChapter.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserCurrentChapter
				);
		}

		// ●ユーザ金貨購入 (BUY_USER_GOLD)
		case (PrpgMessageID)(246): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackBuyUserGold.Invoke(
					aHeader
				,	aInstance as S2C_BuyUserGold
				);
		}

		// ●ユーザースター情報取得 (GET_USER_STAR_LIST)
		case (PrpgMessageID)(248): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserStarList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserStarList
				);
		}

		// ●迷宮再開始 (CONTINUE_USER_DUNGEON)
		case (PrpgMessageID)(250): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackContinueUserDungeon.Invoke(
					aHeader
				,	aInstance as S2C_ContinueUserDungeon
				);
		}

		// ●ユーザーHELP情報更新 (CHANGE_USER_HELP)
		case (PrpgMessageID)(252): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserHelp.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserHelp
				);
		}

		// ●メッセージフラグ変更 (CHANGE_USER_MESSAGE_FLG)
		case (PrpgMessageID)(254): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserMessageFlg.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserMessageFlg
				);
		}

		// ●ユーザー装備合成 (SYNTHESIS_USER_EQUIP)
		case (PrpgMessageID)(260): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSynthesisUserEquip.Invoke(
					aHeader
				,	aInstance as S2C_SynthesisUserEquip
				);
		}

		// ●お知らせ取得 (GET_INFOMATION)
		case (PrpgMessageID)(262): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetInfomation.Invoke(
					aHeader
				,	aInstance as S2C_GetInfomation
				);
		}

		// ●アセットサーバー情報取得 (GET_ASSET_SERVER_INFO)
		case (PrpgMessageID)(264): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetAssetServerInfo.Invoke(
					aHeader
				,	aInstance as S2C_GetAssetServerInfo
				);
		}

		// ●ユーザーアイテム拡張 (EXTEND_ITEM_BAG)
		case (PrpgMessageID)(266): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackExtendItemBag.Invoke(
					aHeader
				,	aInstance as S2C_ExtendItemBag
				);
		}

		// ●ジョブガチャプレイ (PLAY_JOB_GACHA)
		case (PrpgMessageID)(268): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackPlayJobGacha.Invoke(
					aHeader
				,	aInstance as S2C_PlayJobGacha
				);
		}

		// ●ジョブ変更 (CHANGE_JOB)
		case (PrpgMessageID)(270): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeJob.Invoke(
					aHeader
				,	aInstance as S2C_ChangeJob
				);
		}

		// ●ユーザージョブリスト取得 (GET_USER_JOB_LIST)
		case (PrpgMessageID)(272): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserJobList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserJobList
				);
		}

		// 性別変更 (CHANGE_GENDER)
		case (PrpgMessageID)(280): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeGender.Invoke(
					aHeader
				,	aInstance as S2C_ChangeGender
				);
		}

		// ●フレンド追加 (ADD_FRIEND)
		case (PrpgMessageID)(274): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackAddFriend.Invoke(
					aHeader
				,	aInstance as S2C_AddFriend
				);
		}

		// ●ユーザーフォロワーリスト取得 (GET_USER_FOLLOWER_LIST)
		case (PrpgMessageID)(276): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserFollowerList.Invoke(
					aHeader
				,	aInstance as S2C_GetUserFollowerList
				);
		}

		// ●ユーザースタミナを贈る (SEND_USER_STAMINA)
		case (PrpgMessageID)(282): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSendUserStamina.Invoke(
					aHeader
				,	aInstance as S2C_SendUserStamina
				);
		}

		// ●シリアルコードの入力 (ENTRY_SERIAL_CODE)
		case (PrpgMessageID)(284): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackEntrySerialCode.Invoke(
					aHeader
				,	aInstance as S2C_EntrySerialCode
				);
		}

		// ●イベントランキング情報取得 (GET_EVENT_RANKING)
		case (PrpgMessageID)(286): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetEventRanking.Invoke(
					aHeader
				,	aInstance as S2C_GetEventRanking
				);
		}

		// ●イベントランキングリスト取得 (GET_EVENT_RANKING_LIST)
		case (PrpgMessageID)(288): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetEventRankingList.Invoke(
					aHeader
				,	aInstance as S2C_GetEventRankingList
				);
		}

		// ●知り合い一覧を取得 (GET_ACQUAINTANCE_LIST)
		case (PrpgMessageID)(290): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetAcquaintanceList.Invoke(
					aHeader
				,	aInstance as S2C_GetAcquaintanceList
				);
		}

		// ●ジェムを購入する (BUY_GEM)
		case (PrpgMessageID)(296): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackBuyGem.Invoke(
					aHeader
				,	aInstance as S2C_BuyGem
				);
		}

		// ●ジェムを購入Android400の確認 (CHECK_BUY_GEM)
		case (PrpgMessageID)(438): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCheckBuyGem.Invoke(
					aHeader
				,	aInstance as S2C_CheckBuyGem
				);
		}

		// ●瓶破壊 (DESTROY_POT)
		case (PrpgMessageID)(298): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackDestroyPot.Invoke(
					aHeader
				,	aInstance as S2C_DestroyPot
				);
		}

		// ●招待の状況取得 (GET_INVITATION_STATUS)
		case (PrpgMessageID)(300): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetInvitationStatus.Invoke(
					aHeader
				,	aInstance as S2C_GetInvitationStatus
				);
		}

		// ●招待報酬要求 (SEND_INVITATION_REWARD)
		case (PrpgMessageID)(302): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSendInvitationReward.Invoke(
					aHeader
				,	aInstance as S2C_SendInvitationReward
				);
		}

		// ●能力ガチャプレイ (PLAY_ABILITY_GACHA)
		case (PrpgMessageID)(304): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackPlayAbilityGacha.Invoke(
					aHeader
				,	aInstance as S2C_PlayAbilityGacha
				);
		}

		// ●ユーザー能力取得 (GET_USER_ABILITY)
		case (PrpgMessageID)(306): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserAbility.Invoke(
					aHeader
				,	aInstance as S2C_GetUserAbility
				);
		}

		// ●ユーザー能力割り当て (SET_USER_ABILITY)
		case (PrpgMessageID)(308): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackSetUserAbility.Invoke(
					aHeader
				,	aInstance as S2C_SetUserAbility
				);
		}

		// ●サーバーデータ取得 (GET_SERVER_DATA)
		case (PrpgMessageID)(310): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetServerData.Invoke(
					aHeader
				,	aInstance as S2C_GetServerData
				);
		}

		// ●ユーザープロフィール更新 (CHANGE_USER_PROFILE)
		case (PrpgMessageID)(312): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserProfile.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserProfile
				);
		}

		// ●ユーザー挨拶更新 (CHANGE_USER_RANDOM_MSG)
		case (PrpgMessageID)(314): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserRandomMsg.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserRandomMsg
				);
		}

		// ●ユーザー設定更新 (CHANGE_USER_OPTION)
		case (PrpgMessageID)(316): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeUserOption.Invoke(
					aHeader
				,	aInstance as S2C_ChangeUserOption
				);
		}

		// ●ログインボーナスの取得 (CHECK_USER_LOGIN_REWARD)
		case (PrpgMessageID)(318): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCheckUserLoginReward.Invoke(
					aHeader
				,	aInstance as S2C_CheckUserLoginReward
				);
		}

		// ●認証チケット確認 (CHECK_AUTH_TICKET)
		case (PrpgMessageID)(320): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCheckAuthTicket.Invoke(
					aHeader
				,	aInstance as S2C_CheckAuthTicket
				);
		}

		// ●(?)倉庫拡張 (EXTEND_WAREHOUSE)
		case (PrpgMessageID)(322): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackExtendWarehouse.Invoke(
					aHeader
				,	aInstance as S2C_ExtendWarehouse
				);
		}

		// ●サトリ使用 (USE_SATORI)
		case (PrpgMessageID)(324): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackUseSatori.Invoke(
					aHeader
				,	aInstance as S2C_UseSatori
				);
		}

		// ●ジョブの色情報更新 (CHANGE_JOB_COLOR)
		case (PrpgMessageID)(326): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeJobColor.Invoke(
					aHeader
				,	aInstance as S2C_ChangeJobColor
				);
		}

		// ●スクロールメッセージ取得 (GET_FLOWING_MESSAGE)
		case (PrpgMessageID)(328): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetFlowingMessage.Invoke(
					aHeader
				,	aInstance as S2C_GetFlowingMessage
				);
		}

		// ●割った瓶をカウント (GET_DESTROY_POT_COUNT)
		case (PrpgMessageID)(330): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetDestroyPotCount.Invoke(
					aHeader
				,	aInstance as S2C_GetDestroyPotCount
				);
		}

		// ●フォローの確認 (CHECK_FOLLOWER)
		case (PrpgMessageID)(332): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackCheckFollower.Invoke(
					aHeader
				,	aInstance as S2C_CheckFollower
				);
		}

		// ●デイリーミッション一覧の取得 (GET_DAILY_MISSION_LIST)
		case (PrpgMessageID)(334): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetDailyMissionList.Invoke(
					aHeader
				,	aInstance as S2C_GetDailyMissionList
				);
		}

		// ●協力雑魚ミッション一覧の取得 (GET_COOP_MISSION_LIST)
		case (PrpgMessageID)(336): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetCoopMissionList.Invoke(
					aHeader
				,	aInstance as S2C_GetCoopMissionList
				);
		}

		// ●ミッション一覧を取得する (GET_MISSION_LIST)
		case (PrpgMessageID)(406): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetMissionList.Invoke(
					aHeader
				,	aInstance as S2C_GetMissionList
				);
		}

		// ●ミッションステータスを変更 (CHANGE_MISSION_STATUS)
		case (PrpgMessageID)(442): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackChangeMissionStatus.Invoke(
					aHeader
				,	aInstance as S2C_ChangeMissionStatus
				);
		}

		// ●ミッションセットを取得する (GET_MISSION_SET_LIST)
		case (PrpgMessageID)(408): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetMissionSetList.Invoke(
					aHeader
				,	aInstance as S2C_GetMissionSetList
				);
		}

		// ●ミッションの報酬を受け取る (GET_MISSION_REWARD)
		case (PrpgMessageID)(410): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetMissionReward.Invoke(
					aHeader
				,	aInstance as S2C_GetMissionReward
				);
		}

		// ●フレンド取得（for Raid） (GET_USER_FRIEND_LIST_FOR_RAID)
		case (PrpgMessageID)(440): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackGetUserFriendListForRaid.Invoke(
					aHeader
				,	aInstance as S2C_GetUserFriendListForRaid
				);
		}

		// ●引き継ぎマップのユーザ情報追加 (ADD_DIRECT_USER_DATA)
		case (PrpgMessageID)(444): {
			// コールバック処理を呼び出して返信
			return m_networkCallbackAddDirectUserData.Invoke(
					aHeader
				,	aInstance as S2C_AddDirectUserData
				);
		}
		}

		// 対象外
		return ENetworkReceiveCallbackResult.ERROR_IGNORE;
	}

	#endregion
}
