using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

	/// <summary>
	/// 通信・通知結果回収クラス
	/// </summary>
	partial class AcNetworkManager : LcSingleton < AcNetworkManager >
	{

		//--------------------------------------------------------------------

		///////////////////////////
		// 環境設定系
		///////////////////////////
		
		private bool			m_enableUseServer;								// サーバ通信確認用（FALSEにすればローカルだけで稼動できる）
		/// <summary>
		/// This flag and the server switch above are plain bools. Both start false unless other
		/// code sets them.
		/// </summary>
		private bool			m_isDebugPrint;									// デバッグ用出力（サーバクライアント通信用）


		///////////////////////////
		// サーバー通信系
		///////////////////////////
		
		private Protocol.SessionInfo		m_sessionInfo;						// セッション情報
		
		//--------------------------------------------------------------------

		private uint							m_requestId;			// リクエストID

		/// <summary>
		/// Requests wait here in first-in, first-out order. Only one request at a time is held in
		/// the current-request slot below.
		/// </summary>
		private Queue<AcNetworkRequest>			m_requestQueue;			// サーバーリクエストキュー
		/// <summary>
		/// A null value here means no request is in flight. The message ID and request ID fields
		/// below describe this same request and should be set and cleared together with it.
		/// </summary>
		private AcNetworkRequest				m_currentRequest;		// 現在送信しているリクエスト

		/// <summary>
		/// This copy of the in-flight message ID lets the response's message type be matched
		/// without reaching into the request object.
		/// </summary>
		private Protocol.PrpgMessageID			m_currentPrpgMessageId;	// 現在送信しているリクエストのPrpgMessageID
		/// <summary>
		/// This is the request ID of the request in flight. It is a uint like the running counter,
		/// so a counter that passes uint.MaxValue wraps to zero and IDs may repeat.
		/// </summary>
		private uint							m_currentRequestId;		// 現在送信しているリクエストのリクエストID

		/// <summary>
		/// This holds the last request that failed, kept apart from the current slot so it can be
		/// sent again after the current slot is cleared or reused.
		/// </summary>
		private AcNetworkRequest				m_keepFailedRequest;	// 直前に送信しエラーとなったリクエスト
		/// <summary>
		/// This message ID belongs to the failed request held above. The two must be stored and
		/// cleared as a pair.
		/// </summary>
		private Protocol.PrpgMessageID			m_keepFailedPrpgMessageId;// 直前に送信しエラーとなったリクエストのPrpgMessageID
		/// <summary>
		/// This request ID belongs to the same failed request. Keeping the old ID, rather than
		/// taking a new one from the counter, lets a resend carry the ID it was first sent with.
		/// </summary>
		private uint							m_keepFailedRequestId;	// 直前に送信しエラーとなったリクエストのリクエストID

		//--------------------------------------------------------------------
		
		private int								m_retryCountMax;		// リトライ最大回数
		/// <summary>
		/// This counts up toward the maximum above. It is an int, so the maximum is only a real
		/// limit while it stays positive.
		/// </summary>
		private int								m_retryCount;			// リトライ回数

		/// <summary>
		/// This controller holds the task timing for sending and receiving, apart from the request
		/// queue itself.
		/// </summary>
		private LcTaskController				m_taskController;		// 通信タイミング管理

		/// <summary>
		/// This is the timeout limit. The debug backup field below can hold the normal value while
		/// a debug mode uses a different one.
		/// </summary>
		private float							m_timeOut;				// 通信タイムアウト時間
		/// <summary>
		/// Elapsed time is added here and compared with the timeout limit above. It must be reset
		/// for each new send, or a fresh request would inherit time used by an earlier one.
		/// </summary>
		private float							m_timeoutElapsedTime;	// 通信タイムアウトカウント用タイマー

		/// <summary>
		/// Request and response bodies pass through this serializer. It must exist before the first
		/// request is sent.
		/// </summary>
		private NorveLor					m_norveLor;		// バイナリシリアライザー

		//--------------------------------------------------------------------

		private int								m_serverId;				// サーバID

		/// <summary>
		/// This mode chooses the debug replacement behaviour. Any setting other than the default
		/// can swap in the timeout kept in the backup field below.
		/// </summary>
		private EDebugMode						m_debugMode;			// デバッグ用差し替えモード

		//--------------------------------------------------------------------
		
		private float							m_debugBackupTimeOut;	// デバッグ時に差し替えられたタイムアウト保存用

		//--------------------------------------------------------------------
		
		private float							m_elapsedTimeErrorCloseLoginToLogin;	// 通信エラー時の再ログインチェック用
		/// <summary>
		/// This counts the re-login attempts made after a connection error. It is separate from the
		/// normal retry count, so the two limits move independently.
		/// </summary>
		private int								m_errorCloseRetryCount;					// 再ログインのカウント

		//--------------------------------------------------------------------

		private bool							m_pauseByErrorClose;					// アプリが非アクティブになった瞬間の通信エラーによるリトライのポーズインを確保して残りのリトライを実行させるための変数
		/// <summary>
		/// This is the number of requests already resent before the pause began. The remaining
		/// retries can then go on from that point when the app becomes active again, instead of
		/// starting from zero.
		/// </summary>
		private int								m_pauseByErrorRetryCount;				// ポーズインに移行する直前までに再送したリクエストの数

		//--------------------------------------------------------------------

		private System.Nullable< DateTime >		m_ServerTime;			// サーバー時間

		/// <summary>
		/// This holds the app start time. The server time above is Nullable, with no value until
		/// the server has sent one, so read HasValue before using it.
		/// </summary>
		private DateTime						m_StartTime;			// 起動時間

		//--------------------------------------------------------------------

		private Action<Action<bool>>			m_connectionErrorCallbackResume;		// サーバ通信エラー時のリジューム処理
		/// <summary>
		/// This resume handler receives an Action&lt;bool&gt; to call once it finishes. The bool
		/// reports the result back to the network manager, so the handler must call it or the
		/// resume never completes.
		/// </summary>
		private Action							m_connectionErrorCallbackResumeBegin;	// サーバ通信エラーリジューム開始時
		/// <summary>
		/// This runs when a resume that follows a connection error begins. It is paired with the
		/// end callback below.
		/// </summary>
		private Action							m_connectionErrorCallbackResumeEnd;		// サーバ通信エラーリジューム終了時
		/// <summary>
		/// This is called with the critical code that forces a return to login.
		/// </summary>
		private Action<Protocol.CriticalCode>	m_connectionErrorCallbackForceLogin;	// 強制ログイン

		/// <summary>
		/// This option decides how server communication is treated when the application is paused.
		/// </summary>
		private EApplicationPauseOption			m_applicationPauseOption;				// アプリケーションポーズ時のサーバー通信対応

		//--------------------------------------------------------------------
		// 認証チケット再発行系
		//--------------------------------------------------------------------
		
		private Protocol.CriticalCode			m_lastCriticalCode;		// 最後に受信したクリティカル・コード

		/// <summary>
		/// The check-auth-ticket response is stored here as login information for issuing the
		/// ticket again. It is paired with the last critical code above.
		/// </summary>
		private Protocol.S2C_CheckAuthTicket	m_reAuthInfo;			// 認証チケット再発行用ログイン情報

		//--------------------------------------------------------------------
		// ログインボーナス用
		//--------------------------------------------------------------------
		
		private DateTime						m_loginDateTime;		// ログインを行った時間

		//--------------------------------------------------------------------
		// デイリーモード用
		//--------------------------------------------------------------------
		
		private bool							m_isReadyChangeDate;
		
		/// <summary>
		/// The hour and minute below set the time of day when the day changes for daily mode. The
		/// ready flag above marks when that change may be handled.
		/// </summary>
		private int								m_changeDateHour;
		/// <summary>
		/// As an example, an hour of 4 and a minute of 0 would make the day change at 04:00. The
		/// ranges are not checked here.
		/// </summary>
		private int								m_changeDateMinute;

		//--------------------------------------------------------------------
		// コールバック
		//--------------------------------------------------------------------
		
		// Echo
		/// <summary>
		/// All response callbacks are static, one field for each response type. They are shared by
		/// every instance, so the singleton's state does not own them. Assigning a handler with =
		/// replaces the previous one, while += adds one more, and a field left null means no
		/// handler is set for that response.
		/// </summary>
		private static DgNetworkCallbackEcho s_callbackEcho = null;

		//--------------------------------------------------------------------

		// ログイン
		/// <summary>
		/// The login response handler comes first among the account callbacks. Since only one field
		/// exists for each response type, two screens that both assign with = will overwrite each
		/// other.
		/// </summary>
		private static DgNetworkCallbackLogin s_callbackLogin = null;

		// キャラメイク
		/// <summary>
		/// This callback receives the character-creation response.
		/// </summary>
		private static DgNetworkCallbackCreateChara s_callbackCreateChara = null;

		//--------------------------------------------------------------------

		// ユーザ情報取得
		/// <summary>
		/// This callback receives the user-info response.
		/// </summary>
		private static DgNetworkCallbackGetUserInfo s_callbackGetUserInfo = null;

		// モンスターリスト取得
		private static DgNetworkCallbackGetUserMonsterList s_callbackGetUserMonsterList = null;

		// モンスター詳細情報取得
		private static DgNetworkCallbackGetUserMonsterInfoList s_callbackGetUserMonsterInfoList = null;

		// モンスター図鑑一覧取得
		private static DgNetworkCallbackGetUserMonsterCollectionList s_callbackGetUserMonsterCollectionList = null;

		// オトモ売却
		private static DgNetworkCallbackSaleUserMonster s_callbackSaleUserMonster = null;

		// オトモ合成
		private static DgNetworkCallbackSynthesisUserMonster s_callbackSynthesisUserMonster = null;

		// オトモスキル合成
		private static DgNetworkCallbackSynthesisUserMonsterSkill s_callbackSynthesisUserMonsterSkill = null;

		// オトモ進化情報取得
		private static DgNetworkCallbackGetMonsterEvolutionInfo s_callbackGetMonsterEvolutionInfo = null;

		// オトモ進化
		private static DgNetworkCallbackSynthesisUserMonsterEvolution s_callbackSynthesisUserMonsterEvolution = null;

		// デッキリスト取得
		private static DgNetworkCallbackGetUserDeckList s_callbackGetUserDeckList = null;

		// デッキ変更
		private static DgNetworkCallbackChangeUserDeck s_callbackChangeUserDeck = null;

		// メインデッキ変更
		private static DgNetworkCallbackChangeUserMainDeckIdx s_callbackChangeUserMainDeckIdx = null;

		// ガチャリスト取得
		private static DgNetworkCallbackGetGachaList s_callbackGetGachaList = null;

		// ガチャプレイ
		/// <summary>
		/// This is the gacha-play response slot. It is kept separate from the location, job and
		/// ability gacha slots further down, each with its own S2C type.
		/// </summary>
		private static DgNetworkCallbackPlayGacha s_callbackPlayGacha = null;

		// 助っ人ユーザリスト取得
		private static DgNetworkCallbackGetHelperUserList s_callbackGetHelperUserList = null;

		// ユーザデータ変更（デバッグ用）
		/// <summary>
		/// This slot is for the debug user-data change response only.
		/// </summary>
		private static DgNetworkCallbackChangeUserDataDebug s_callbackChangeUserDataDebug = null;
		
		// 指定ガチャプレイ
		private static DgNetworkCallbackPlayLocationGacha s_callbackPlayLocationGacha = null;

		// オトモ入手通知
		/// <summary>
		/// This slot receives the notify-type location-gacha response, which is distinct from the
		/// play response above.
		/// </summary>
		private static DgNetworkCallbackNotifyPlayLocationGacha s_callbackNotifyPlayLocationGacha = null;

		// 指定ガチャキャンセル
		private static DgNetworkCallbackCancelLocationGacha s_callbackCancelLocationGacha = null;

		// 指定ガチャエントリーマルチ
		private static DgNetworkCallbackEntryLocationGachaMulti s_callbackEntryLocationGachaMulti = null;
		
		// 指定ガチャプレイマルチ
		private static DgNetworkCallbackPlayLocationGachaMulti s_callbackPlayLocationGachaMulti = null;

		// 指定ガチャキャンセルマルチ
		private static DgNetworkCallbackCancelLocationGachaMulti s_callbackCancelLocationGachaMulti = null;

		// オトモ入手通知（マルチ用）
		/// <summary>
		/// The multi-play location gacha has two notify responses: this result notice and the
		/// status notice below. Each has its own handler slot.
		/// </summary>
		private static DgNetworkCallbackNotifyLocationGachaMultiResult s_callbackNotifyLocationGachaMultiResult = null;

		// マルチ時のステータス通知（マルチ用）
		private static DgNetworkCallbackNotifyLocationGachaMultiStatus s_callbackNotifyLocationGachaMultiStatus = null;

		// 預かり確認
		private static DgNetworkCallbackCheckUserStock s_callbackCheckUserStock = null;

		// オトモ所持数拡張
		private static DgNetworkCallbackExtendUserMonsterHoldMax s_callbackExtendUserMonsterHoldMax = null;

		///////////////////////
		// フレンド系
		///////////////////////

		// フレンドリスト取得
		/// <summary>
		/// The friend-related callbacks start here. Each one takes the matching S2C type.
		/// </summary>
		private static DgNetworkCallbackGetUserFriendList s_callbackGetUserFriendList = null;

		// フレンド解除
		private static DgNetworkCallbackRemoveUserFriendList s_callbackRemoveUserFriendList = null;

		// フレンド申請
		private static DgNetworkCallbackApplyFriend s_callbackApplyFriend = null;

		// フレンド申請取り消し
		private static DgNetworkCallbackCancelApplyFriend s_callbackCancelApplyFriend = null;

		// フレンド申請リスト取得
		private static DgNetworkCallbackGetFriendApplicationList s_callbackGetFriendApplicationList = null;

		// フレンド同意
		private static DgNetworkCallbackAgreeFriend s_callbackAgreeFriend = null;

		// ユーザアイテム情報取得
		private static DgNetworkCallbackGetUserItemInfo s_callbackGetUserItemInfo = null;

		// ログアウト
		/// <summary>
		/// This callback receives the logout response.
		/// </summary>
		private static DgNetworkCallbackLogout s_callbackLogout = null;

		// ステージ・スコア情報取得
		private static DgNetworkCallbackGetUserStageScore s_callbackGetUserStageScore = null;

		// スコアランキング取得
		private static DgNetworkCallbackGetUserRanking s_callbackGetUserRanking = null;

		// イベントマップリスト取得
		private static DgNetworkCallbackGetEventMapInfo s_callbackGetEventMapInfo = null;

		// イベントステージ情報取得
		private static DgNetworkCallbackGetEventStageInfo s_callbackGetEventStageInfo = null;

		// ステージ開始可否取得
		private static DgNetworkCallbackCheckStartStage s_callbackCheckStartStage = null;

		// ステージ開始
		private static DgNetworkCallbackStartStage s_callbackStartStage = null;

		// ステージ結果受信
		/// <summary>
		/// The normal stage-result and raid stage-result responses use separate slots and separate
		/// S2C types.
		/// </summary>
		private static DgNetworkCallbackSetStageResult s_callbackSetStageResult = null;

		// レイドステージ結果受信
		private static DgNetworkCallbackSetRaidStageResult s_callbackSetRaidStageResult = null;

		// ステージコンティニュー認証
		private static DgNetworkCallbackContinueStage s_callbackContinueStage = null;

		// ユーザー名変更
		private static DgNetworkCallbackChangeUserName s_callbackChangeUserName = null;

		// レイド開催中リスト取得
		/// <summary>
		/// The raid callbacks start here.
		/// </summary>
		private static DgNetworkCallbackGetRaidList s_callbackGetRaidList = null;

		// レイド情報取得
		private static DgNetworkCallbackGetRaidInfo s_callbackGetRaidInfo = null;

		// レイド終了リスト取得
		private static DgNetworkCallbackGetRaidEndList s_callbackGetRaidEndList = null;

		// レイド終了取得
		private static DgNetworkCallbackGetRaidEndInfo s_callbackGetRaidEndInfo = null;

		// レイド召喚リスト取得
		private static DgNetworkCallbackGetRaidSummonList s_callbackGetRaidSummonList = null;

		// レイド助っ人候補取得
		private static DgNetworkCallbackGetRaidHelperCandidate s_callbackGetRaidHelperCandidate = null;

		// レイド募集発行
		private static DgNetworkCallbackCallRaidHelper s_callbackCallRaidHelper = null;

		// レイド作成
		private static DgNetworkCallbackCreateRaid s_callbackCreateRaid = null;

		// レイド報酬受け取り
		private static DgNetworkCallbackReceiveRaidReward s_callbackReceiveRaidReward = null;

		///////////////////////
		// 棺桶
		///////////////////////

		// 棺桶に埋めるアイテム決定
		/// <summary>
		/// This section holds the coffin callbacks.
		/// </summary>
		private static DgNetworkCallbackSendCoffinItem s_callbackSendCoffinItem = null;

		// ユーザ棺桶データ取得
		private static DgNetworkCallbackGetUserCoffinData s_callbackGetUserCoffinData = null;

		///////////////////////
		// 絆
		///////////////////////
		
		// ユーザー絆記録情報取得
		/// <summary>
		/// This section holds the fellowship callbacks.
		/// </summary>
		private static DgNetworkCallbackGetUserFellowshipRecord s_callbackGetUserFellowshipRecord = null;
		
		///////////////////////
		// NPC絆
		///////////////////////
		
		// NPC絆招待登録
		/// <summary>
		/// This section holds the NPC fellowship callbacks.
		/// </summary>
		private static DgNetworkCallbackCreateUserNpc s_callbackCreateUserNpc = null;
		
		// ユーザーNPC絆状態取得
		private static DgNetworkCallbackGetUserNpcData s_callbackGetUserNpcData = null;
		
		// NPC絆状態キャンセル
		private static DgNetworkCallbackCancelUserNpc s_callbackCancelUserNpc = null;
		
		///////////////////////
		// 出現キャラ絆
		///////////////////////
		
		// ユーザー出現キャラ絆状態取得
		/// <summary>
		/// This section holds the partnership callbacks.
		/// </summary>
		private static DgNetworkCallbackGetUserPartnershipData s_callbackGetUserPartnershipData = null;
		
		// ユーザー出現キャラ絆招待登録
		private static DgNetworkCallbackCreateUserPartnership s_callbackCreateUserPartnership = null;
		
		// ユーザー出現キャラ絆状態キャンセル
		private static DgNetworkCallbackCancelUserPartnership s_callbackCancelUserPartnership = null;
		
		///////////////////////
		// ユーザ
		///////////////////////

		// ユーザ簡易情報取得
		private static DgNetworkCallbackGetUserSimpleData s_callbackGetUserSimpleData = null;
		
		///////////////////////
		// シーケンス
		///////////////////////
		
		// シーケンス一覧取得
		/// <summary>
		/// This section holds the sequence callbacks.
		/// </summary>
		private static DgNetworkCallbackGetUserSequenceList s_callbackGetUserSequenceList = null;
		
		// シーケンス状態変更
		private static DgNetworkCallbackChangeUserSequenceStatus s_callbackChangeUserSequenceStatus = null;
		
		// 解放済みシーケンス情報一覧取得
		private static DgNetworkCallbackGetOpenSequenceInfoList s_callbackGetOpenSequenceInfoList = null;
		
		// 終了済みシーケンス一覧取得
		private static DgNetworkCallbackGetUserEndSequenceList s_callbackGetUserEndSequenceList = null;
		
		// シーケンス一覧再取得
		private static DgNetworkCallbackResetUserSequenceList s_callbackResetUserSequenceList = null;
		
		///////////////////////
		// ユーザークエスト
		///////////////////////
		
		// クエスト一覧取得
		/// <summary>
		/// This section holds the quest callbacks.
		/// </summary>
		private static DgNetworkCallbackGetUserQuestList s_callbackGetUserQuestList = null;
		
		// クエスト状態変更
		private static DgNetworkCallbackChangeUserQuestStatus s_callbackChangeUserQuestStatus = null;
		
		//////////////////////////////
		// アイテムボックス
		//////////////////////////////
		
		// アイテム増減
		/// <summary>
		/// This section holds the item-box callbacks.
		/// </summary>
		private static DgNetworkCallbackChangeUserItemBag s_callbackChangeUserItemBag = null;
		
		// 倉庫持ち物
		private static DgNetworkCallbackChangeUserWarehouse s_callbackChangeUserWarehouse = null;
		
		// ユーザーアイテムボックス取得
		private static DgNetworkCallbackGetUserItemBox s_callbackGetUserItemBox = null;
		
		// ユーザーアイテムボックス開封
		private static DgNetworkCallbackOpenUserItemBox s_callbackOpenUserItemBox = null;
		
		// 新着確認
		private static DgNetworkCallbackCheckNewArrivals s_callbackCheckNewArrivals = null;

		///////////////////////
		// timeline
		///////////////////////

		// ステージプロセス更新
		/// <summary>
		/// The timeline stage and chapter callbacks are paired as set and get.
		/// </summary>
		private static DgNetworkCallbackSetUserStageData s_callbackSetUserStageData = null;

		// ステージプロセス取得
		private static DgNetworkCallbackGetUserStageData s_callbackGetUserStageData = null;

		// チャプタープロセス更新
		private static DgNetworkCallbackSetUserChapterData s_callbackSetUserChapterData = null;

		// チャプタープロセス取得
		private static DgNetworkCallbackGetUserChapterData s_callbackGetUserChapterData = null;

		//////////////////////////
		// 装備品
		//////////////////////////

		// 装備変更
		/// <summary>
		/// This section holds the equipment callbacks.
		/// </summary>
		private static DgNetworkCallbackChangeUserEquip s_callbackChangeUserEquip = null;

		// お気に入り状態の変更
		private static DgNetworkCallbackChangeUserFavorite s_callbackChangeUserFavorite = null;

		// クリスタル消費
		private static DgNetworkCallbackUseUserGem s_callbackUseUserGem = null;

		//////////////////////////
		// ストア
		//////////////////////////

		// ユーザーショップ商品一覧取得
		/// <summary>
		/// This section holds the shop callbacks.
		/// </summary>
		private static DgNetworkCallbackGetUserShopItemList s_callbackGetUserShopItemList = null;

		// ユーザー商品購入
		private static DgNetworkCallbackBuyUserItem s_callbackBuyUserItem = null;

		// ユーザーアイテム売却
		private static DgNetworkCallbackSaleUserItem s_callbackSaleUserItem = null;

		//////////////////////////
		// facebook系
		//////////////////////////

		// facebookID登録
		/// <summary>
		/// This section holds the Facebook account-link callbacks.
		/// </summary>
		private static DgNetworkCallbackEntryFacebookId s_callbackEntryFacebookId = null;

		// ユーザーfacebookID削除
		private static DgNetworkCallbackRemoveFacebookId s_callbackRemoveFacebookId = null;

		// ユーザーfacebookフレンド更新
		private static DgNetworkCallbackUpdateUserFacebookFriend s_callbackUpdateUserFacebookFriend = null;

		// ユーザーfacebook非フレンド取得
		private static DgNetworkCallbackGetUserFacebookNotFriend s_callbackGetUserFacebookNotFriend = null;

		//////////////////////////
		// その他
		//////////////////////////

		// 攻略狙いステージの攻略状況取得
		/// <summary>
		/// The remaining callbacks are grouped under miscellaneous and follow the same
		/// one-slot-per-response pattern.
		/// </summary>
		private static DgNetworkCallbackGetInterestsStageStatus s_callbackGetInterestsStageStatus = null;

		// 出現キャラ絆招待一覧取得
		private static DgNetworkCallbackGetPartnershipCandidateList s_callbackGetPartnershipCandidateList = null;

		// ユーザーID検索
		private static DgNetworkCallbackSearchUserData s_callbackSearchUserData = null;

		// ブロックリスト取得
		private static DgNetworkCallbackGetUserBlockList s_callbackGetUserBlockList = null;

		// ブロックリスト申請
		private static DgNetworkCallbackCreateUserBlockList s_callbackCreateUserBlockList = null;

		// ブロックリストキャンセル
		private static DgNetworkCallbackCancelUserBlockList s_callbackCancelUserBlockList = null;

		// スタミナ回復
		private static DgNetworkCallbackRecoverUserStamina s_callbackRecoverUserStamina = null;

		// スタミナ上限拡張
		private static DgNetworkCallbackExpandUserStamina s_callbackExpandUserStamina = null;

		// フレンドコード取得
		private static DgNetworkCallbackGetUserFriendCode s_callbackGetUserFriendCode = null;

		// アイテム合成
		private static DgNetworkCallbackSynthesisUserItem s_callbackSynthesisUserItem = null;

		// 期間限定アイテム更新
		private static DgNetworkCallbackUpdateUserItem s_callbackUpdateUserItem = null;

		// ステージ星取得
		private static DgNetworkCallbackGetUserStageStar s_callbackGetUserStageStar = null;

		// アバター変更
		private static DgNetworkCallbackChangeUserAvatar s_callbackChangeUserAvatar = null;

		// 施設レベル変更
		private static DgNetworkCallbackChangeUserFacilitiesLevel s_callbackChangeUserFacilitiesLevel = null;

		// 気まぐれ鍛冶一覧取得
		private static DgNetworkCallbackGetFickleForgingList s_callbackGetFickleForgingList = null;

		// 気まぐれ鍛冶
		private static DgNetworkCallbackForgeFickleItem s_callbackForgeFickleItem = null;

		// 呪文購入
		private static DgNetworkCallbackBuyUserSpell s_callbackBuyUserSpell = null;

		// 呪文ショップ一覧取得
		private static DgNetworkCallbackGetSpellShopList s_callbackGetSpellShopList = null;

		// ユーザー呪文一覧取得
		private static DgNetworkCallbackGetUserSpellList s_callbackGetUserSpellList = null;

		// ユーザー武勇伝取得
		private static DgNetworkCallbackGetExcellentUserInfo s_callbackGetExcellentUserInfo = null;

		// 進行チャプタ変更
		private static DgNetworkCallbackChangeUserCurrentChapter s_callbackChangeUserCurrentChapter = null;

		// ゴールド購入
		private static DgNetworkCallbackBuyUserGold s_callbackBuyUserGold = null;

		// ユーザステージ星取得
		private static DgNetworkCallbackGetUserStarList s_callbackGetUserStarList = null;

		// ダンジョンコンティニュー
		private static DgNetworkCallbackContinueUserDungeon s_callbackContinueUserDungeon = null;

		// ヘルプ状態変更
		private static DgNetworkCallbackChangeUserHelp s_callbackChangeUserHelp = null;

		// メッセージフラグ変更
		private static DgNetworkCallbackChangeUserMessageFlg s_callbackChangeUserMessageFlg = null;

		// 装備合成
		private static DgNetworkCallbackSynthesisUserEquip s_callbackSynthesisUserEquip = null;

		// お知らせ情報取得
		private static DgNetworkCallbackGetInfomation s_callbackGetInfomation = null;

		// アセットサーバ情報取得
		private static DgNetworkCallbackGetAssetServerInfo s_callbackGetAssetServerInfo = null;

		// アイテム拡張枠追加
		private static DgNetworkCallbackExtendItemBag s_callbackExtendItemBag = null;

		// ジョブガチャ
		private static DgNetworkCallbackPlayJobGacha s_callbackPlayJobGacha = null;

		// ジョブ変更
		private static DgNetworkCallbackChangeJob s_callbackChangeJob = null;

		// ジョブ一覧取得
		private static DgNetworkCallbackGetUserJobList s_callbackGetUserJobList = null;

		// 性別変更
		private static DgNetworkCallbackChangeGender s_callbackChangeGender = null;

		// フレンド追加
		private static DgNetworkCallbackAddFriend s_callbackAddFriend = null;

		// フォロワー一覧取得
		private static DgNetworkCallbackGetUserFollowerList s_callbackGetUserFollowerList = null;

		// スタミナ送信
		private static DgNetworkCallbackSendUserStamina s_callbackSendUserStamina = null;

		// シリアルコード入力
		private static DgNetworkCallbackEntrySerialCode s_callbackEntrySerialCode = null;

		// イベントランキング取得
		private static DgNetworkCallbackGetEventRanking s_callbackGetEventRanking = null;

		// イベントランキングリスト取得
		private static DgNetworkCallbackGetEventRankingList s_callbackGetEventRankingList = null;

		// 知り合い一覧取得
		private static DgNetworkCallbackGetAcquaintanceList s_callbackGetAcquaintanceList = null;

		// クリスタル購入
		/// <summary>
		/// The gem-purchase response and the gem-purchase check response use separate slots.
		/// </summary>
		private static DgNetworkCallbackBuyGem s_callbackBuyGem = null;

		// クリスタル購入確認
		private static DgNetworkCallbackCheckBuyGem s_callbackCheckBuyGem = null;

		// ツボ破壊
		private static DgNetworkCallbackDestroyPot s_callbackDestroyPot = null;

		// 招待の状態取得
		private static DgNetworkCallbackGetInvitationStatus s_callbackGetInvitationStatus = null;

		// 招待の報酬受け取り
		private static DgNetworkCallbackSendInvitationReward s_callbackSendInvitationReward = null;

		// アビリティガチャ
		private static DgNetworkCallbackPlayAbilityGacha s_callbackPlayAbilityGacha = null;

		// ユーザーアビリティ情報取得
		private static DgNetworkCallbackGetUserAbility s_callbackGetUserAbility = null;

		// ユーザーアビリティ更新
		private static DgNetworkCallbackSetUserAbility s_callbackSetUserAbility = null;

		// サーバデータ取得
		private static DgNetworkCallbackGetServerData s_callbackGetServerData = null;

		// プロフィール変更
		private static DgNetworkCallbackChangeUserProfile s_callbackChangeUserProfile = null;

		// 雑談メッセージ変更
		private static DgNetworkCallbackChangeUserRandomMsg s_callbackChangeUserRandomMsg = null;

		// ユーザーオプション情報変更
		private static DgNetworkCallbackChangeUserOption s_callbackChangeUserOption = null;

		// ログインボーナス受取確認
		private static DgNetworkCallbackCheckUserLoginReward s_callbackCheckUserLoginReward = null;

		// 認証チケット確認
		/// <summary>
		/// The auth-ticket check response has its own callback slot here, apart from the stored
		/// copy of the same response type kept for issuing the ticket again.
		/// </summary>
		private static DgNetworkCallbackCheckAuthTicket s_callbackCheckAuthTicket = null;

		// 倉庫枠拡張
		private static DgNetworkCallbackExtendWarehouse s_callbackExtendWarehouse = null;

		// サトリ使用
		private static DgNetworkCallbackUseSatori s_callbackUseSatori = null;

		// ジョブカラー変更
		private static DgNetworkCallbackChangeJobColor s_callbackChangeJobColor = null;
		
		// 流れるメッセージ取得
		private static DgNetworkCallbackGetFlowingMessage s_callbackGetFlowingMessage = null;
		
		// ツボ破壊数取得
		private static DgNetworkCallbackGetDestroyPotCount s_callbackGetDestroyPotCount = null;

		// フォロワー確認
		private static DgNetworkCallbackCheckFollower s_callbackCheckFollower = null;

		// デイリーミッション一覧取得
		private static DgNetworkCallbackGetDailyMissionList s_callbackGetDailyMissionList = null;

		// 協力ミッション一覧取得
		private static DgNetworkCallbackGetCoopMissionList s_callbackGetCoopMissionList = null;

		// ミッション一覧取得
		private static DgNetworkCallbackGetMissionList s_callbackGetMissionList = null;

		// ミッション状態変更
		private static DgNetworkCallbackChangeMissionStatus s_callbackChangeMissionStatus = null;

		// ミッションセット一覧取得
		private static DgNetworkCallbackGetMissionSetList s_callbackGetMissionSetList = null;

		// ミッション報酬受取
		private static DgNetworkCallbackGetMissionReward s_callbackGetMissionReward = null;

		// レイド用フレンドリスト取得
		private static DgNetworkCallbackGetUserFriendListForRaid s_callbackGetUserFriendListForRaid = null;

		// ユーザーIDからユーザー情報を取得
		private static DgNetworkCallbackAddDirectUserData s_callbackAddDirectUserData = null;

		// サンプル
		/// <summary>
		/// This callback takes the sample response type.
		/// </summary>
		private static DgNetworkCallbackSample s_callbackSample = null;
	}
