using System;
using System.IO;
using prpg;
using ProtoBuf;
using Protocol;
using UnityEngine;
using WebSocketSharp;

// ネットワーク管理クラス。
internal partial class AcNetworkManager : LcSingleton<AcNetworkManager>
{

	public bool m_isDebugAuthTicket { get; set; }
	public bool m_forceAuthTicketError { get; set; }


    /// <summary>
    /// コールバック関数 : サンプルAPI
    /// </summary>
    private event DgNetworkCallbackSample m_networkCallbackSample;

    /// <summary>
    /// コールバック関数 : エコーバック
    /// </summary>
    private event DgNetworkCallbackEcho m_networkCallbackEcho;

    /// <summary>
    /// コールバック関数 : ログイン
    /// </summary>
    private event DgNetworkCallbackLogin m_networkCallbackLogin;

    /// <summary>
    /// コールバック関数 : キャラ作成
    /// </summary>
    private event DgNetworkCallbackCreateChara m_networkCallbackCreateChara;

    /// <summary>
    /// コールバック関数 : ユーザーデータ情報
    /// </summary>
    private event DgNetworkCallbackGetUserInfo m_networkCallbackGetUserInfo;

    /// <summary>
    /// コールバック関数 : ユーザーモンスターリスト
    /// </summary>
    private event DgNetworkCallbackGetUserMonsterList m_networkCallbackGetUserMonsterList;

    /// <summary>
    /// コールバック関数 : ユーザーモンスター情報リスト
    /// </summary>
    private event DgNetworkCallbackGetUserMonsterInfoList m_networkCallbackGetUserMonsterInfoList;

    /// <summary>
    /// コールバック関数 : ユーザーモンスター獲得済みリスト
    /// </summary>
    private event DgNetworkCallbackGetUserMonsterCollectionList m_networkCallbackGetUserMonsterCollectionList;

    /// <summary>
    /// コールバック関数 : モンスター売却
    /// </summary>
    private event DgNetworkCallbackSaleUserMonster m_networkCallbackSaleUserMonster;

    /// <summary>
    /// コールバック関数 : ユーザーモンスター合成
    /// </summary>
    private event DgNetworkCallbackSynthesisUserMonster m_networkCallbackSynthesisUserMonster;

    /// <summary>
    /// コールバック関数 : ユーザーモンスタースキル強化
    /// </summary>
    private event DgNetworkCallbackSynthesisUserMonsterSkill m_networkCallbackSynthesisUserMonsterSkill;

    /// <summary>
    /// コールバック関数 : モンスター進化情報
    /// </summary>
    private event DgNetworkCallbackGetMonsterEvolutionInfo m_networkCallbackGetMonsterEvolutionInfo;

    /// <summary>
    /// コールバック関数 : ユーザーモンスター進化
    /// </summary>
    private event DgNetworkCallbackSynthesisUserMonsterEvolution m_networkCallbackSynthesisUserMonsterEvolution;

    /// <summary>
    /// コールバック関数 : ユーザーデッキリスト
    /// </summary>
    private event DgNetworkCallbackGetUserDeckList m_networkCallbackGetUserDeckList;

    /// <summary>
    /// コールバック関数 : ユーザーデッキ変更
    /// </summary>
    private event DgNetworkCallbackChangeUserDeck m_networkCallbackChangeUserDeck;

    /// <summary>
    /// コールバック関数 : ユーザーメインデッキ変更
    /// </summary>
    private event DgNetworkCallbackChangeUserMainDeckIdx m_networkCallbackChangeUserMainDeckIdx;

    /// <summary>
    /// コールバック関数 : ガチャラインナップ情報
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackGetGachaList m_networkCallbackGetGachaList;

    /// <summary>
    /// コールバック関数 : ガチャ実行
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackPlayGacha m_networkCallbackPlayGacha;

    /// <summary>
    /// コールバック関数 : ヘルパーユーザリスト
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackGetHelperUserList m_networkCallbackGetHelperUserList;

    /// <summary>
    /// コールバック関数 : ユーザーデータ変更デバッグ
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackChangeUserDataDebug m_networkCallbackChangeUserDataDebug;

    /// <summary>
    /// コールバック関数 : 所在地ガチャのプレイ通知
    /// </summary>
    private event DgNetworkCallbackPlayLocationGacha m_networkCallbackPlayLocationGacha;
    /// <summary>
    /// コールバック関数 : 所在地ガチャの再セットアップが完了を通知
    /// </summary>
    private event DgNetworkCallbackNotifyPlayLocationGacha m_networkCallbackNotifyPlayLocationGacha;
    /// <summary>
    /// コールバック関数 : 所在地ガチャのキャンセル通知
    /// </summary>
    private event DgNetworkCallbackCancelLocationGacha m_networkCallbackCancelLocationGacha;



    /// <summary>
    /// コールバック関数 : 所在地ガチャのみんなで挑戦に参加
    /// </summary>
    private event DgNetworkCallbackEntryLocationGachaMulti m_networkCallbackEntryLocationGachaMulti;
    /// <summary>
    /// コールバック関数 : 所在地ガチャの再セットアップ完了を通知
    /// </summary>
    private event DgNetworkCallbackPlayLocationGachaMulti m_networkCallbackPlayLocationGachaMulti;
    /// <summary>
    /// コールバック関数 : 所在地ガチャのみんなで挑戦のキャンセルを通知
    /// </summary>
    private event DgNetworkCallbackCancelLocationGachaMulti m_networkCallbackCancelLocationGachaMulti;
    /// <summary>
    /// コールバック関数 : 所在地ガチャのみんなで挑戦のガチャ結果を通知
    /// </summary>
    private event DgNetworkCallbackNotifyLocationGachaMultiResult m_networkCallbackNotifyLocationGachaMultiResult;
    /// <summary>
    /// コールバック関数 : 所在地ガチャのみんなで挑戦のガチャステータスを通知
    /// </summary>
    private event DgNetworkCallbackNotifyLocationGachaMultiStatus m_networkCallbackNotifyLocationGachaMultiStatus;

    /// <summary>
    /// コールバック関数 : 所持数チェック
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackCheckUserStock m_networkCallbackCheckUserStock;

    /// <summary>
    /// コールバック関数 : モンスター所持数増加
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackExtendUserMonsterHoldMax m_networkCallbackExtendUserMonsterHoldMax;

    /// <summary>
    /// コールバック関数 : フレンド一覧取得
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackGetUserFriendList m_networkCallbackGetUserFriendList;

    /// <summary>
    /// コールバック関数 : 友だち削除
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackRemoveUserFriendList m_networkCallbackRemoveUserFriendList;

    /// <summary>
    /// コールバック関数 : 友達申請
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackApplyFriend m_networkCallbackApplyFriend;

    /// <summary>
    /// コールバック関数 : 友達申請取消
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackCancelApplyFriend m_networkCallbackCancelApplyFriend;

    /// <summary>
    /// コールバック関数 : 申請中一覧取得
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackGetFriendApplicationList m_networkCallbackGetFriendApplicationList;

    /// <summary>
    /// コールバック関数 : 友だち承認
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackAgreeFriend m_networkCallbackAgreeFriend;

    /// <summary>
    /// コールバック関数 : ユーザーアイテム情報リスト
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackGetUserItemInfo m_networkCallbackGetUserItemInfo;

    /// <summary>
    /// コールバック関数 : ログアウト
    /// </summary>
    // コールバック登録用の関数
    private event DgNetworkCallbackLogout m_networkCallbackLogout;

    /// <summary>
    /// コールバック関数 : ユーザークリアスコア情報
    /// </summary>
    private event DgNetworkCallbackGetUserStageScore m_networkCallbackGetUserStageScore;

    /// <summary>
    /// コールバック関数 : ランキング情報
    /// </summary>
    private event DgNetworkCallbackGetUserRanking m_networkCallbackGetUserRanking;

    /// <summary>
    /// コールバック関数 : 期間限定イベントマップ一覧情報
    /// </summary>
    private event DgNetworkCallbackGetEventMapInfo m_networkCallbackGetEventMapInfo;

    /// <summary>
    /// コールバック関数 : 期間限定イベントステージ情報
    /// </summary>
    private event DgNetworkCallbackGetEventStageInfo m_networkCallbackGetEventStageInfo;

    /// <summary>
    /// コールバック関数 : ステージ開始判定
    /// </summary>
    private event DgNetworkCallbackCheckStartStage m_networkCallbackCheckStartStage;

    /// <summary>
    /// コールバック関数 : ステージ開始
    /// </summary>
    private event DgNetworkCallbackStartStage m_networkCallbackStartStage;

    /// <summary>
    /// コールバック関数 : ステージ結果保存
    /// </summary>
    private event DgNetworkCallbackSetStageResult m_networkCallbackSetStageResult;

    /// <summary>
    /// コールバック関数 : レイドステージ結果保存
    /// </summary>
    private event DgNetworkCallbackSetRaidStageResult m_networkCallbackSetRaidStageResult;

    /// <summary>
    /// コールバック関数 : ステージ継続
    /// </summary>
    private event DgNetworkCallbackContinueStage m_networkCallbackContinueStage;

    /// <summary>
    /// コールバック関数 : ユーザー名前変更
    /// </summary>
    private event DgNetworkCallbackChangeUserName m_networkCallbackChangeUserName;

    /// <summary>
    /// コールバック関数 : レイドマップ情報
    /// </summary>
    private event DgNetworkCallbackGetRaidList m_networkCallbackGetRaidList;

    /// <summary>
    /// コールバック関数 : レイドステージ情報
    /// </summary>
    private event DgNetworkCallbackGetRaidInfo m_networkCallbackGetRaidInfo;

    /// <summary>
    /// コールバック関数 : レイドステージ結果情報
    /// </summary>
    private event DgNetworkCallbackGetRaidEndList m_networkCallbackGetRaidEndList;

    /// <summary>
    /// コールバック関数 : 終了イベントレイド受け取り
    /// </summary>
    private event DgNetworkCallbackGetRaidEndInfo m_networkCallbackGetRaidEndInfo;

    /// <summary>
    /// コールバック関数 : レイド召喚ボス情報
    /// </summary>
    private event DgNetworkCallbackGetRaidSummonList m_networkCallbackGetRaidSummonList;

    /// <summary>
    /// コールバック関数 : レイドヘルパー募集
    /// </summary>
    private event DgNetworkCallbackGetRaidHelperCandidate m_networkCallbackGetRaidHelperCandidate;

    /// <summary>
    /// コールバック関数 : レイドヘルパー出航要請
    /// </summary>
    private event DgNetworkCallbackCallRaidHelper m_networkCallbackCallRaidHelper;

    /// <summary>
    /// コールバック関数 : レイド出航
    /// </summary>
    private event DgNetworkCallbackCreateRaid m_networkCallbackCreateRaid;

    /// <summary>
    /// コールバック関数 : レイド報酬受け取り
    /// </summary>
    private event DgNetworkCallbackReceiveRaidReward m_networkCallbackReceiveRaidReward;

    /// <summary>
    /// コールバック関数 : 棺おけ贈答
    /// </summary>
    private event DgNetworkCallbackSendCoffinItem m_networkCallbackSendCoffinItem;

    /// <summary>
    /// コールバック関数 : ユーザー棺おけ情報
    /// </summary>
    private event DgNetworkCallbackGetUserCoffinData m_networkCallbackGetUserCoffinData;

    /// <summary>
    /// コールバック関数 : ユーザー交友記録
    /// </summary>
    private event DgNetworkCallbackGetUserFellowshipRecord m_networkCallbackGetUserFellowshipRecord;

    /// <summary>
    /// コールバック関数 : ユーザーNPC作成
    /// </summary>
    private event DgNetworkCallbackCreateUserNpc m_networkCallbackCreateUserNpc;

    /// <summary>
    /// コールバック関数 : ユーザーNPCデータ
    /// </summary>
    private event DgNetworkCallbackGetUserNpcData m_networkCallbackGetUserNpcData;

    /// <summary>
    /// コールバック関数 : ユーザーNPCキャンセル
    /// </summary>
    private event DgNetworkCallbackCancelUserNpc m_networkCallbackCancelUserNpc;

    /// <summary>
    /// コールバック関数 : ユーザー相棒
    /// </summary>
    private event DgNetworkCallbackGetUserPartnershipData m_networkCallbackGetUserPartnershipData;

    /// <summary>
    /// コールバック関数 : ユーザー相棒作成
    /// </summary>
    private event DgNetworkCallbackCreateUserPartnership m_networkCallbackCreateUserPartnership;

    /// <summary>
    /// コールバック関数 : ユーザー相棒キャンセル
    /// </summary>
    private event DgNetworkCallbackCancelUserPartnership m_networkCallbackCancelUserPartnership;

    /// <summary>
    /// コールバック関数 : ユーザー簡易データ
    /// </summary>
    private event DgNetworkCallbackGetUserSimpleData m_networkCallbackGetUserSimpleData;

    /// <summary>
    /// コールバック関数 : ユーザーシーケンスリスト
    /// </summary>
    private event DgNetworkCallbackGetUserSequenceList m_networkCallbackGetUserSequenceList;

    /// <summary>
    /// コールバック関数 : ユーザーシーケンス進行ステータス
    /// </summary>
    private event DgNetworkCallbackChangeUserSequenceStatus m_networkCallbackChangeUserSequenceStatus;

    /// <summary>
    /// コールバック関数 : オープンシーケンス情報
    /// </summary>
    private event DgNetworkCallbackGetOpenSequenceInfoList m_networkCallbackGetOpenSequenceInfoList;

    /// <summary>
    /// コールバック関数 : ユーザー終了シーケンスリスト
    /// </summary>
    private event DgNetworkCallbackGetUserEndSequenceList m_networkCallbackGetUserEndSequenceList;

    /// <summary>
    /// コールバック関数 : ユーザーシーケンスリセット
    /// </summary>
    private event DgNetworkCallbackResetUserSequenceList m_networkCallbackResetUserSequenceList;

    /// <summary>
    /// コールバック関数 : ユーザークエストリスト
    /// </summary>
    private event DgNetworkCallbackGetUserQuestList m_networkCallbackGetUserQuestList;

    /// <summary>
    /// コールバック関数 : ユーザークエストステータス
    /// </summary>
    private event DgNetworkCallbackChangeUserQuestStatus m_networkCallbackChangeUserQuestStatus;

    /// <summary>
    /// コールバック関数 : ユーザーアイテム変化
    /// </summary>
    private event DgNetworkCallbackChangeUserItemBag m_networkCallbackChangeUserItemBag;

    /// <summary>
    /// コールバック関数 : ユーザー倉庫変化
    /// </summary>
    private event DgNetworkCallbackChangeUserWarehouse m_networkCallbackChangeUserWarehouse;

    /// <summary>
    /// コールバック関数 : ユーザーアイテムボックス取得
    /// </summary>
    private event DgNetworkCallbackGetUserItemBox m_networkCallbackGetUserItemBox;

    /// <summary>
    /// コールバック関数 : ユーザーアイテムボックスの開封
    /// </summary>
    private event DgNetworkCallbackOpenUserItemBox m_networkCallbackOpenUserItemBox;

    /// <summary>
    /// コールバック関数 : 新着情報チェック
    /// </summary>
    private event DgNetworkCallbackCheckNewArrivals m_networkCallbackCheckNewArrivals;

    /// <summary>
    /// コールバック関数 : ユーザーステージステータス登録
    /// </summary>
    private event DgNetworkCallbackSetUserStageData m_networkCallbackSetUserStageData;

    /// <summary>
    /// コールバック関数 : ユーザーステージステータス取得
    /// </summary>
    private event DgNetworkCallbackGetUserStageData m_networkCallbackGetUserStageData;

    /// <summary>
    /// コールバック関数 : ユーザーチャプターステータス登録
    /// </summary>
    private event DgNetworkCallbackSetUserChapterData m_networkCallbackSetUserChapterData;

    /// <summary>
    /// コールバック関数 : ユーザーチャプターステータス取得
    /// </summary>
    private event DgNetworkCallbackGetUserChapterData m_networkCallbackGetUserChapterData;

    /// <summary>
    /// コールバック関数 : ユーザー装備変更
    /// </summary>
    private event DgNetworkCallbackChangeUserEquip m_networkCallbackChangeUserEquip;

    /// <summary>
    /// コールバック関数 : ユーザー装備お気に入り変更
    /// </summary>
    private event DgNetworkCallbackChangeUserFavorite m_networkCallbackChangeUserFavorite;

    /// <summary>
    /// コールバック関数 : ユーザージェム消費
    /// </summary>
    private event DgNetworkCallbackUseUserGem m_networkCallbackUseUserGem;

    /// <summary>
    /// コールバック関数 : ユーザーショップアイテムリスト
    /// </summary>
    private event DgNetworkCallbackGetUserShopItemList m_networkCallbackGetUserShopItemList;

    /// <summary>
    /// コールバック関数 : ユーザーアイテム購入
    /// </summary>
    private event DgNetworkCallbackBuyUserItem m_networkCallbackBuyUserItem;

    /// <summary>
    /// コールバック関数 : ユーザーアイテム売却
    /// </summary>
    private event DgNetworkCallbackSaleUserItem m_networkCallbackSaleUserItem;

    /// <summary>
    /// コールバック関数 : Facebookユーザー情報登録
    /// </summary>
    private event DgNetworkCallbackEntryFacebookId m_networkCallbackEntryFacebookId;

    /// <summary>
    /// コールバック関数 : Facebookユーザー情報削除
    /// </summary>
    private event DgNetworkCallbackRemoveFacebookId m_networkCallbackRemoveFacebookId;

    /// <summary>
    /// コールバック関数 : ユーザーFacebook友達リスト更新
    /// </summary>
    private event DgNetworkCallbackUpdateUserFacebookFriend m_networkCallbackUpdateUserFacebookFriend;

    /// <summary>
    /// コールバック関数 : Facebook未プレイ友達リスト
    /// </summary>
    private event DgNetworkCallbackGetUserFacebookNotFriend m_networkCallbackGetUserFacebookNotFriend;

    /// <summary>
    /// コールバック関数 : ユーザー興味ステージステータス
    /// </summary>
    private event DgNetworkCallbackGetInterestsStageStatus m_networkCallbackGetInterestsStageStatus;

    /// <summary>
    /// コールバック関数 : ユーザー相棒候補リストデータ
    /// </summary>
    private event DgNetworkCallbackGetPartnershipCandidateList m_networkCallbackGetPartnershipCandidateList;

    /// <summary>
    /// コールバック関数 : ユーザー検索情報データ
    /// </summary>
    private event DgNetworkCallbackSearchUserData m_networkCallbackSearchUserData;

    /// <summary>
    /// コールバック関数 : ユーザーブロックリストデータ
    /// </summary>
    private event DgNetworkCallbackGetUserBlockList m_networkCallbackGetUserBlockList;

    /// <summary>
    /// コールバック関数 : ユーザーブロック登録
    /// </summary>
    private event DgNetworkCallbackCreateUserBlockList m_networkCallbackCreateUserBlockList;

    /// <summary>
    /// コールバック関数 : ユーザーブロック解除
    /// </summary>
    private event DgNetworkCallbackCancelUserBlockList m_networkCallbackCancelUserBlockList;

    /// <summary>
    /// コールバック関数 : ユーザースタミナ回復
    /// </summary>
    private event DgNetworkCallbackRecoverUserStamina m_networkCallbackRecoverUserStamina;

    /// <summary>
    /// コールバック関数 : ユーザースタミナ拡張
    /// </summary>
    private event DgNetworkCallbackExpandUserStamina m_networkCallbackExpandUserStamina;

    /// <summary>
    /// コールバック関数 : ユーザーフレンドコード
    /// </summary>
    private event DgNetworkCallbackGetUserFriendCode m_networkCallbackGetUserFriendCode;

    /// <summary>
    /// コールバック関数 : ユーザーアイテム合成
    /// </summary>
    private event DgNetworkCallbackSynthesisUserItem m_networkCallbackSynthesisUserItem;

    /// <summary>
    /// コールバック関数 : ユーザーアイテム強化
    /// </summary>
    private event DgNetworkCallbackUpdateUserItem m_networkCallbackUpdateUserItem;

    /// <summary>
    /// コールバック関数 : ユーザーステージ星獲得数
    /// </summary>
    private event DgNetworkCallbackGetUserStageStar m_networkCallbackGetUserStageStar;

    /// <summary>
    /// コールバック関数 : ユーザーアバター変更
    /// </summary>
    private event DgNetworkCallbackChangeUserAvatar m_networkCallbackChangeUserAvatar;

    /// <summary>
    /// コールバック関数 : ユーザー施設変更
    /// </summary>
    private event DgNetworkCallbackChangeUserFacilitiesLevel m_networkCallbackChangeUserFacilitiesLevel;

    /// <summary>
    /// コールバック関数 : 気まぐれ精錬リスト
    /// </summary>
    private event DgNetworkCallbackGetFickleForgingList m_networkCallbackGetFickleForgingList;

    /// <summary>
    /// コールバック関数 : 気まぐれ精錬実行
    /// </summary>
    private event DgNetworkCallbackForgeFickleItem m_networkCallbackForgeFickleItem;

    /// <summary>
    /// コールバック関数 : ユーザー秘術購入
    /// </summary>
    private event DgNetworkCallbackBuyUserSpell m_networkCallbackBuyUserSpell;

    /// <summary>
    /// コールバック関数 : 秘術ショップリスト
    /// </summary>
    private event DgNetworkCallbackGetSpellShopList m_networkCallbackGetSpellShopList;

    /// <summary>
    /// コールバック関数 : ユーザー秘術リスト
    /// </summary>
    private event DgNetworkCallbackGetUserSpellList m_networkCallbackGetUserSpellList;

    /// <summary>
    /// コールバック関数 : ユーザー情報(秀てる者)
    /// </summary>
    private event DgNetworkCallbackGetExcellentUserInfo m_networkCallbackGetExcellentUserInfo;

    /// <summary>
    /// コールバック関数 : ユーザーのチャプター変更
    /// </summary>
    private event DgNetworkCallbackChangeUserCurrentChapter m_networkCallbackChangeUserCurrentChapter;

    /// <summary>
    /// コールバック関数 : ユーザー購入
    /// </summary>
    private event DgNetworkCallbackBuyUserGold m_networkCallbackBuyUserGold;

    /// <summary>
    /// コールバック関数 : 星リスト
    /// </summary>
    private event DgNetworkCallbackGetUserStarList m_networkCallbackGetUserStarList;

    /// <summary>
    /// コールバック関数 : ユーザーダンジョン継続
    /// </summary>
    private event DgNetworkCallbackContinueUserDungeon m_networkCallbackContinueUserDungeon;

    /// <summary>
    /// コールバック関数 : ユーザーヘルプ変更
    /// </summary>
    private event DgNetworkCallbackChangeUserHelp m_networkCallbackChangeUserHelp;

    /// <summary>
    /// コールバック関数 : ユーザーメッセージフラグ変更
    /// </summary>
    private event DgNetworkCallbackChangeUserMessageFlg m_networkCallbackChangeUserMessageFlg;

    /// <summary>
    /// コールバック関数 : ユーザー装備合成
    /// </summary>
    private event DgNetworkCallbackSynthesisUserEquip m_networkCallbackSynthesisUserEquip;

    /// <summary>
    /// コールバック関数 : 情報取得
    /// </summary>
    private event DgNetworkCallbackGetInfomation m_networkCallbackGetInfomation;

    /// <summary>
    /// コールバック関数 : アセットサーバー情報
    /// </summary>
    private event DgNetworkCallbackGetAssetServerInfo m_networkCallbackGetAssetServerInfo;

    /// <summary>
    /// コールバック関数 : アイテム所持数増加
    /// </summary>
    private event DgNetworkCallbackExtendItemBag m_networkCallbackExtendItemBag;

    /// <summary>
    /// コールバック関数 : 転職ガチャ実行
    /// </summary>
    private event DgNetworkCallbackPlayJobGacha m_networkCallbackPlayJobGacha;

    /// <summary>
    /// コールバック関数 : ユーザー自身の転職実行
    /// </summary>
    private event DgNetworkCallbackChangeJob m_networkCallbackChangeJob;

    /// <summary>
    /// コールバック関数 : ユーザー転職リスト
    /// </summary>
    private event DgNetworkCallbackGetUserJobList m_networkCallbackGetUserJobList;

    /// <summary>
    /// コールバック関数 : ユーザー性別変更
    /// </summary>
    private event DgNetworkCallbackChangeGender m_networkCallbackChangeGender;

    /// <summary>
    /// コールバック関数 : 旅の仲間に入る
    /// </summary>
    private event DgNetworkCallbackAddFriend m_networkCallbackAddFriend;

    /// <summary>
    /// コールバック関数 : フォロワー一覧
    /// </summary>
    private event DgNetworkCallbackGetUserFollowerList m_networkCallbackGetUserFollowerList;

    /// <summary>
    /// コールバック関数 : スタミナ送信
    /// </summary>
    private event DgNetworkCallbackSendUserStamina m_networkCallbackSendUserStamina;

    

    /// <summary>
    /// コールバック関数 : シリアルコードを使う
    /// </summary>
    private event DgNetworkCallbackEntrySerialCode m_networkCallbackEntrySerialCode;

    /// <summary>
    /// コールバック関数 : 期間限定ランキング
    /// </summary>
    private event DgNetworkCallbackGetEventRanking m_networkCallbackGetEventRanking;

    /// <summary>
    /// コールバック関数 : 期間限定ランキングリスト
    /// </summary>
    private event DgNetworkCallbackGetEventRankingList m_networkCallbackGetEventRankingList;

    /// <summary>
    /// コールバック関数 : 知人リスト
    /// </summary>
    private event DgNetworkCallbackGetAcquaintanceList m_networkCallbackGetAcquaintanceList;

    /// <summary>
    /// コールバック関数 : ジェムショップ購入
    /// </summary>
    private event DgNetworkCallbackBuyGem m_networkCallbackBuyGem;

    /// <summary>
    /// コールバック関数 : ジェムショップ購入チェック
    /// </summary>
    private event DgNetworkCallbackCheckBuyGem m_networkCallbackCheckBuyGem;

    /// <summary>
    /// コールバック関数 : 壺を壊す
    /// </summary>
    private event DgNetworkCallbackDestroyPot m_networkCallbackDestroyPot;

    /// <summary>
    /// コールバック関数 : 招待ステータスの取得
    /// </summary>
    private event DgNetworkCallbackGetInvitationStatus m_networkCallbackGetInvitationStatus;

    /// <summary>
    /// コールバック関数 : 招待報酬の受取り
    /// </summary>
    private event DgNetworkCallbackSendInvitationReward m_networkCallbackSendInvitationReward;

    /// <summary>
    /// コールバック関数 : 特性ガチャ実行
    /// </summary>
    private event DgNetworkCallbackPlayAbilityGacha m_networkCallbackPlayAbilityGacha;

    /// <summary>
    /// コールバック関数 : ユーザー特性情報取得
    /// </summary>
    private event DgNetworkCallbackGetUserAbility m_networkCallbackGetUserAbility;

    /// <summary>
    /// コールバック関数 : ユーザー特性設定
    /// </summary>
    private event DgNetworkCallbackSetUserAbility m_networkCallbackSetUserAbility;

    /// <summary>
    /// コールバック関数 : サーバーのデータ
    /// </summary>
    private event DgNetworkCallbackGetServerData m_networkCallbackGetServerData;

    /// <summary>
    /// コールバック関数 : ユーザープロフィール変更
    /// </summary>
    private event DgNetworkCallbackChangeUserProfile m_networkCallbackChangeUserProfile;

    /// <summary>
    /// コールバック関数 : ユーザーランダムメッセージ変更
    /// </summary>
    private event DgNetworkCallbackChangeUserRandomMsg m_networkCallbackChangeUserRandomMsg;

    /// <summary>
    /// コールバック関数 : ユーザーオプション変更
    /// </summary>
    private event DgNetworkCallbackChangeUserOption m_networkCallbackChangeUserOption;
    
    /// <summary>
    /// コールバック関数 : ユーザーログインボーナスのチェック
    /// </summary>
    private event DgNetworkCallbackCheckUserLoginReward m_networkCallbackCheckUserLoginReward;
    
	private event DgNetworkCallbackCheckAuthTicket m_networkCallbackCheckAuthTicket;

    /// <summary>
    /// コールバック関数 : 倉庫拡張
    /// </summary>
    private event DgNetworkCallbackExtendWarehouse m_networkCallbackExtendWarehouse;

    /// <summary>
    /// コールバック関数 : さとり
    /// </summary>
    private event DgNetworkCallbackUseSatori m_networkCallbackUseSatori;

    /// <summary>
    /// コールバック関数 : カーソル変更　色の変更
    /// </summary>
    private event DgNetworkCallbackChangeJobColor m_networkCallbackChangeJobColor;

    /// <summary>
    /// コールバック関数 : 
    /// </summary>
    private event DgNetworkCallbackGetFlowingMessage m_networkCallbackGetFlowingMessage;

    /// <summary>
    /// コールバック関数 : 
    /// </summary>
    private event DgNetworkCallbackGetDestroyPotCount m_networkCallbackGetDestroyPotCount;

    /// <summary>
    /// コールバック関数 : フォロワー確認
    /// </summary>
    private event DgNetworkCallbackCheckFollower m_networkCallbackCheckFollower;

    /// <summary>
    /// コールバック関数 : 常設クエスト情報取得
    /// </summary>
    private event DgNetworkCallbackGetDailyMissionList m_networkCallbackGetDailyMissionList;

    /// <summary>
    /// コールバック関数 : ミッション情報取得
    /// </summary>
    private event DgNetworkCallbackGetCoopMissionList m_networkCallbackGetCoopMissionList;

    /// <summary>
    /// コールバック関数 : リレクエ情報取得
    /// </summary>
    private event DgNetworkCallbackGetMissionList m_networkCallbackGetMissionList;

    /// <summary>
    /// コールバック関数 : ミッションステータス変更
    /// </summary>
    private event DgNetworkCallbackChangeMissionStatus m_networkCallbackChangeMissionStatus;

    /// <summary>
    /// コールバック関数 : ミッションセット情報取得
    /// </summary>
    private event DgNetworkCallbackGetMissionSetList m_networkCallbackGetMissionSetList;

    /// <summary>
    /// コールバック関数 : ミッション報酬取得
    /// </summary>
    private event DgNetworkCallbackGetMissionReward m_networkCallbackGetMissionReward;

    /// <summary>
    /// コールバック関数 : レイド救助要請
    /// </summary>
    private event DgNetworkCallbackGetUserFriendListForRaid m_networkCallbackGetUserFriendListForRaid;

    /// <summary>
    /// コールバック関数 : フレンド情報を直で
    /// </summary>
    private event DgNetworkCallbackAddDirectUserData m_networkCallbackAddDirectUserData;


    public static bool IsReady()
    {
        return true;
    }

    public bool IsEnableUseServer()
    {
        return m_enableUseServer;
    }

    /// <summary>
    /// This drops every queued, current and kept failed request and turns off the day-change check,
    /// then closes the socket, so Connect must be called again before anything can be sent.
    /// </summary>
    public void ClearAll()
    {
        m_requestQueue.Clear();
        m_currentRequest = null;
        m_currentRequestId = 0;
        m_currentPrpgMessageId = 0;
        m_keepFailedRequest = null;
        m_keepFailedRequestId = 0;
        m_keepFailedPrpgMessageId = 0;
        m_isReadyChangeDate = false;

        // とりあえず通信を切っておく
        AcNetworkWebSocketManager.FinalizeWebSocket();
    }

    // 初期値の設定。
    public void Connect(string aServerUrl, bool aEnableUseSaver, float aTimeOut, bool aIsDebugPrint, int aRetryCount, bool aIsEnablePing, Action<Action<bool>> aConnectionErrorCallbackResume ,Action<CriticalCode> aConnectionErrorCallbackForceLogin, Action aConnectionErrorCallbackResumeBegin, Action aConnectionErrorCallbackResumeEnd)
    {
        // The socket manager has to be started before InitializeWebSocket, and
        // _callbackDataReceived is registered as the handler for incoming data.
        LcSingleton<AcNetworkWebSocketManager>.Startup();
        AcNetworkWebSocketManager.InitializeWebSocket(aServerUrl, null, _callbackDataReceived, null, null);
        m_enableUseServer = aEnableUseSaver;
        m_timeOut = aTimeOut;
        m_isDebugPrint = aIsDebugPrint;
        m_retryCountMax = aRetryCount;

        // とりあえず更新を可能状態にしておく。
        m_taskController.SetCurrentTask((int)ETaskState.Setupping, false);

        m_connectionErrorCallbackResume = aConnectionErrorCallbackResume;
        m_connectionErrorCallbackForceLogin = aConnectionErrorCallbackForceLogin;
        m_connectionErrorCallbackResumeBegin = aConnectionErrorCallbackResumeBegin;
        m_connectionErrorCallbackResumeEnd = aConnectionErrorCallbackResumeEnd;
    }

    public void SetErrorCallbackFunc( Action<Action<bool>> aCallback )
    {
        m_connectionErrorCallbackResume = aCallback;
    }

    /// <summary>
    /// This tears down the socket and builds it again for the new URL. Callbacks and settings from
    /// Connect are kept.
    /// </summary>
    private void ReConnect(string aServerUrl)
    {
        AcNetworkWebSocketManager.FinalizeWebSocket();
        AcNetworkWebSocketManager.InitializeWebSocket(aServerUrl, null, _callbackDataReceived, null, null);

        // とりあえず更新を可能状態にしておく。
        m_taskController.SetCurrentTask( (int)ETaskState.Setupping, false );
    }

    public void Update()
    {
        // 更新Task.
        m_taskController.Update(Time.deltaTime);
    }

    public void SetUserId(ulong aUserId)
    {
        m_sessionInfo.user_id = aUserId;
        AcSaveData.SaveUserId(aUserId);
    }

    public void SetSessionInfo(ulong aUserId, string aAuthTicket)
    {
        // The user id is also written to save data, while the auth ticket is kept only in memory.
        SetUserId(aUserId);
        m_sessionInfo.authTicket = aAuthTicket;
    }

    public void SetMasterDataVersion(int aVersion)
    {
        m_sessionInfo.m_version = aVersion;
    }

    public void SetDebugMode(bool aIsEnable)
    {
        if (aIsEnable)
        {
            // Calling this twice with the same value does nothing, so the backed-up timeout is
            // never overwritten by the zero timeout that debug mode sets.
            if (m_debugMode != EDebugMode.OFF)
            {
                return;
            }
            // Debug mode saves the real timeout and then disables both the timeout and the server,
            // so requests are answered locally by _sendC2S.
            m_debugBackupTimeOut = m_timeOut;
            m_timeOut = 0;
            m_enableUseServer = false;
            m_debugMode = EDebugMode.ON;
        }
        else
        {
            if (m_debugMode == EDebugMode.OFF)
            {
                return;
            }
            // Leaving debug mode always turns the server on again, even if Connect had turned it
            // off.
            m_timeOut = m_debugBackupTimeOut;
            m_enableUseServer = true;
            m_debugMode = EDebugMode.OFF;
        }
    }

    public void ApplicationPause(bool aIsPause)
    {
        // ポーズ(バックグラウンド)時にネットワークを切る、戻った時にネットワークを接続しなおす
        if (aIsPause)
        {
            // The skip option covers exactly one pause and resume pair. The pause leaves the
            // socket open, and the matching resume clears the option without reconnecting.
            if (m_applicationPauseOption == EApplicationPauseOption.SkipDisconnectWebSocket)
            {
                // 次の処理でスキップする
                return;
            }
            AcNetworkWebSocketManager.Disconnect();
        }
        else
        {
            
            if ( m_applicationPauseOption == EApplicationPauseOption.SkipDisconnectWebSocket )
            {
                m_applicationPauseOption = EApplicationPauseOption.None;
                // スキップしたので何もしない
                return;
            }
            // On resume, the socket reconnects to the last connected URL, and the task goes back
            // to setup so the connection is prepared again before updates run.
            AcNetworkWebSocketManager.Reconnect(SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.m_connectedServerUrl);

            _changeTask( ETaskState.Setupping );
        }
    }

    // ポップアップ表示関数を使った場合はスキップする
    public void SetApplicationPauseOptionSkipDisconnectWebSocket()
    {
        m_applicationPauseOption = EApplicationPauseOption.SkipDisconnectWebSocket;
    }

    /// 強制切替フラグ(च_च)
    public void SetChangeDate(int aChangeDateHour, int aChangeDateMinute){
        m_changeDateHour = aChangeDateHour;
        m_changeDateMinute = aChangeDateMinute;
        m_isReadyChangeDate = true;
        LcLogger.Debug(string.Format("##### change date {0:00}:{1:00}", aChangeDateHour, aChangeDateMinute));

    }

    protected override void _onDisposeManaged()
    {
        _finalizeWebSocket();
        base._onDisposeManaged();
    }

    /// <summary>
    /// Only the current request and its message ID are cleared. m_currentRequestId stays, because
    /// it is copied into the next reply header.
    /// </summary>
    private void clearCurrentRequest()
    {
        m_currentRequest = null;
        m_currentPrpgMessageId = 0;
    }

    // コールバック関数が登録されているかチェック。
    private bool _isValidNetworkCallback(object aNetworkCallback)
    {
        if (!IsReady())
        {
            return false;
        }
        // A null delegate means no listener is registered for that API, so there is nothing to
        // invoke.
        if (aNetworkCallback == null)
        {
            return false;
        }
        return true;
    }

    // セッション情報を取得する
    private SessionInfo _getSessionInfo()
    {
        return m_sessionInfo;
    }

    // リクエスト処理をキューに溜める。直接実行しない。
    private uint _requestC2S(PrpgMessageID aMessageId, IExtensible aBody, DgCallbackRequestError aCallbackRequestError)
    {
        // Request ids go up by one per enqueue, so the first id handed out is 1. The id is
        // returned to the caller so it can match the reply's RequestId.
        ++m_requestId;
        m_requestQueue.Enqueue(new AcNetworkRequest(aMessageId, aBody, m_requestId, aCallbackRequestError));
        return m_requestId;
    }

    // _requestC2Sの実行。
    private bool _sendC2S(AcNetworkRequest aRequenst)
    {
        // With the server disabled, nothing is sent. The callback for the reply ID, which is taken
        // to be the request ID plus one, is invoked at once with no header and no body.
        if (!IsEnableUseServer())
        {
            _invokeNetworkCallback(aRequenst.MessageId + 1, null, null);
            return true;
        }
        MemoryStream memoryStream = new MemoryStream();
        PrpgMessage message = new PrpgMessage();
        message.session_info = _getSessionInfo();
        // The request id is written into the shared session object, so every message carries the
        // id of the request it was built for.
        message.session_info.request_id = (int)aRequenst.RequestId;
        message.msg_id = aRequenst.MessageId;
        _setBody(aRequenst.MessageId, message, aRequenst.Body);
        m_norveLor.Serialize(memoryStream, message);
        if (m_isDebugPrint)
        {
            LcLogger.Debug("[{0}] cl -> sv : {1}", _getServerDateText(), message.msg_id.ToString());
            LcLogger.DumpPrpgMessage(message);
        }
        // The serialized message is encrypted as a whole before sending, and _receiveS2C must
        // decrypt with the matching AES call before it deserializes.
        byte[] encData = Aes.EncryptWithIV(memoryStream.ToArray());
        AcNetworkWebSocketManager.Send(encData);
        return true;
    }

    private ENetworkReceiveCallbackResult _receiveS2C(byte[] aData)
    {
        // Empty input and data that does not deserialize are both logged and ignored, and the
        // current request is not touched.
        if (LcUtility.IsNullOrEmptyArray<byte>(aData))
        {
            LcLogger.Error(EResultCodeGame.ERR_INVALID_ARGS.ToString());
            return ENetworkReceiveCallbackResult.ERROR_IGNORE;
        }

        byte[] rawData2 = Aes.DecryptWithIV(aData);
        MemoryStream memoryStream = new MemoryStream(rawData2);
        PrpgMessage prpgMessage = m_norveLor.Deserialize(memoryStream, null, typeof(PrpgMessage)) as PrpgMessage;
        if (prpgMessage == null)
        {
            LcLogger.Error(EResultCodeGame.ERR_NW_PACKET_DESERIALIZE.ToString());
            return ENetworkReceiveCallbackResult.ERROR_IGNORE;
        }

        IExtensible body = _getBody(prpgMessage.msg_id, prpgMessage);
        // A missing body is only a warning. The callback is still invoked with a null body, so
        // handlers must accept that.
        if (body == null)
        {
            LcLogger.Warning(EResultCodeGame.ERR_NW_GET_MESSAGE_INSTANCE.ToString());
        }

        // ServerTime : サーバー時間計測 開始
        if ( prpgMessage.msg_id == PrpgMessageID.S2C_GET_SERVER_DATA )
        {
            m_ServerTime = AcGameUtility.ConvertServerTime( prpgMessage.msg_310.server_unix_time );
            m_StartTime = DateTime.Now;
        }

        if (m_isDebugPrint)
        {
            LcLogger.Debug("[{0}] sv -> cl : {1}", _getServerDateText(), prpgMessage.msg_id.ToString());
            LcLogger.DumpPrpgMessage(prpgMessage);
        }
        // A changed server id is only logged here. _checkServerId takes the first nonzero id it
        // sees as the reference, and a reply with id zero never counts as a change.
        if (!_checkServerId(prpgMessage.session_info.server_id))
        {
            // Serverが再起動されているかどうか
            LcLogger.Debug("server id changed.");
        }

        // デバッグ用強制認証エラー
        if (m_isDebugAuthTicket || m_forceAuthTicketError)
        {
            prpgMessage.session_info.header.critical_code = CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_CRITICAL;
            m_forceAuthTicketError = false;
        }

        // The receive path checks in a fixed order: empty input, decrypt and deserialize, critical
        // code, day change, then version. Only after all of these pass is the current request
        // cleared and the callback invoked, so any early return here leaves the request in place
        // for the retry or error handling to see.
        CriticalCode cc = prpgMessage.session_info.header.critical_code;
        if ( cc != CriticalCode.RESULT_CODE_SUCCESS )
        {
            m_lastCriticalCode = cc;
            // A server that is still initializing answers with RETRY so the request stays queued
            // and goes through the timeout and resend path instead of being shown to the user as
            // an error.
            if (cc == CriticalCode.RESULT_CODE_ERROR_NOT_INITIALIZED)
            {
                // 再送信する。通信タイムアウトの処理に入る
                LcLogger.Debug("server is initializing... wait.");
                return ENetworkReceiveCallbackResult.RETRY;    
            }
            else if ( cc == CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_CRITICAL )
            {
                LcLogger.Debug("##### AcNetworkManager._receiveS2C() return RE_AUTH");
                return ENetworkReceiveCallbackResult.RE_AUTH;
            }
            else
            {
                return ENetworkReceiveCallbackResult.CRITICAL_ERROR;
            }
        }

        // 日付またぎでエラー
        if ( _checkChangeDate(prpgMessage) == true )
        {
            m_lastCriticalCode = CriticalCode.RESULT_CODE_ERROR_DAY_CHANGE;
            return ENetworkReceiveCallbackResult.CRITICAL_ERROR;
        }

        // 送信したときに入ったキューを空にする。
        clearCurrentRequest();

        // A version of zero means none is known yet, so the first reply sets it. Any later reply
        // with a higher version is treated as an out-of-date client.
        if (m_sessionInfo.m_version == 0)
        {
            SetMasterDataVersion(prpgMessage.session_info.m_version);
        } 
        else if (m_sessionInfo.m_version < prpgMessage.session_info.m_version)
        {
            // クライアントのバージョンが古いので更新をうながす。
            prpgMessage.session_info.header.critical_code = CriticalCode.RESULT_CODE_ERROR_M_VERSION;
            m_lastCriticalCode = prpgMessage.session_info.header.critical_code;
            // The version goes back to zero so that the next reply after the error handling is
            // taken as the new baseline and does not trip the version check again.
            m_sessionInfo.m_version = 0;
            return ENetworkReceiveCallbackResult.CRITICAL_ERROR;
        } 
        else if (prpgMessage.session_info.header.result_code < 0 && prpgMessage.session_info.header.result_code != ResultCode.RESULT_CODE_ERROR_SHORT_OF_GEM)
        {
            // サーバーが古い。
            prpgMessage.session_info.header.critical_code = CriticalCode.RESULT_CODE_ERROR_M_VERSION;
            m_lastCriticalCode = prpgMessage.session_info.header.critical_code;
            return ENetworkReceiveCallbackResult.CRITICAL_ERROR;
        }

        AcReceiveHeader acReceiveHeader = new AcReceiveHeader();
        acReceiveHeader.Header = prpgMessage.session_info.header;
        // Both retry counters are reset only after a reply passes every check, so repeated
        // critical errors or retries keep counting up.
        m_errorCloseRetryCount = 0;
        m_retryCount = 0;
        acReceiveHeader.RequestId = m_currentRequestId;

        return _invokeNetworkCallback(prpgMessage.msg_id, acReceiveHeader, body);
    }

    /// <summary>
    /// 日またぎチェックが必要かどうかを判定する
    /// </summary>
    private bool _checkChangeDate(PrpgMessage aPrpgMsg)
    {
        bool isChangeDate = false;

        bool isChangeDatetarget = false;

        // The login reply and S2C_GET_SERVER_DATA record the login time that later replies are
        // compared against. The listed replies are left out of the day-change check so that they
        // go through even after the reset time.
        switch (aPrpgMsg.msg_id)
        {
            case PrpgMessageID.S2C_LOGIN:
            case PrpgMessageID.S2C_GET_SERVER_DATA:
                m_loginDateTime = _getServerDateTime();
                break;
            // 再開を除外
            case PrpgMessageID.S2C_NOTIFY_RECOVER_ITEM_BOX:
            case PrpgMessageID.S2C_GET_ASSET_SERVER_INFO_V2:
            // ローカル側の時間を使わないAPIを除外
            case PrpgMessageID.S2C_START_STAGE:
            case PrpgMessageID.S2C_GET_FLOWING_MESSAGE:
            case PrpgMessageID.S2C_RECOVER_USER_STAMINA:
            case PrpgMessageID.S2C_EXPAND_USER_STAMINA:
            case PrpgMessageID.S2C_GET_USER_COFFIN_DATA:
            case PrpgMessageID.S2C_CREATE_RAID:
            case PrpgMessageID.S2C_SEND_COFFIN_ITEM:
            case PrpgMessageID.S2C_CHANGE_USER_QUEST_STATUS:
            case PrpgMessageID.S2C_DESTROY_POT:
            case PrpgMessageID.S2C_SEND_INVITATION_REWARD:
            case PrpgMessageID.S2C_GET_DESTROY_POT_COUNT:
            case PrpgMessageID.S2C_GET_SPELL_SHOP_LIST:

                isChangeDatetarget = false;
                break;
            default:
                isChangeDatetarget = true ;
                break;
        }
        


        // The reset triggers only when login happened before today's reset time and the current
        // server time is at or past it. For example, with a reset at 04:00, a login at 03:50 and a
        // reply at 04:01 trigger it, while a login at 04:10 does not, until the next day's 04:00.
        if ( m_isReadyChangeDate && isChangeDatetarget)
        {
            DateTime targetDateTime = _getServerDateTime();
            // The reset moment is built on the server's current date from the hour and minute
            // given to SetChangeDate. A value out of range, such as hour 24, makes this DateTime
            // constructor throw.
            DateTime changeDateTime = new DateTime(targetDateTime.Year, targetDateTime.Month, targetDateTime.Day, m_changeDateHour, m_changeDateMinute, 0);
            if (m_loginDateTime < changeDateTime)
            {
                if (targetDateTime >= changeDateTime)
                {
                    isChangeDate = true;
                }
            }
        }

        return isChangeDate;
    }

    private bool _checkServerId(int aServerId)
    {
        // The first nonzero id seen becomes the reference, and this first call always counts as a
        // match.
        if (m_serverId == 0)
        {
            m_serverId = aServerId;
            return true;
        }

        if (aServerId == 0)
        {
            return true;
        }

        // サーバーIDが入っている時に異なるIDで返ってきていたら再接続の必要あり。
        return m_serverId == aServerId;
    }

    // WebSocketの終了と破棄
    private void _finalizeWebSocket()
    {
        AcNetworkWebSocketManager.FinalizeWebSocket();
    }

    private ETaskResultCode _changeTask(ETaskState aTaskState)
    {
        m_taskController.SetCurrentTask( (int)aTaskState, false );
            
        return ETaskResultCode.CONTINUE;
    }
}
