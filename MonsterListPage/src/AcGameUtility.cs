using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Helpers shared by the scenes: tween and LWF playback, texts, monster status from the master
/// data, sprite names, URLs and times, and the dialogs and scene change that network errors lead
/// to.
/// </summary>
public static class AcGameUtility
{
	#region Tween

	/// <summary>
	/// Tweenを再生方向の先頭から再生する
	/// </summary>
	public static void PlayTweenBeginning(UITweener aTween, bool aIsForward = true)
	{
		if (aTween == null)
		{
			return;
		}
		aTween.enabled = false;
		// The direction is set before the reset, so the reset rewinds to the start of that direction.
		if (aIsForward)
		{
			aTween.PlayForward();
		}
		else
		{
			aTween.PlayReverse();
		}
		aTween.ResetToBeginning();
		aTween.enabled = true;
	}

	/// <summary>
	/// Tweenのリストをまとめて先頭から再生する
	/// </summary>
	public static void PlayTweenListBeginning(UITweener[] aTweenList, bool aIsForward = true)
	{
		if (aTweenList == null)
		{
			return;
		}
		foreach (UITweener tween in aTweenList)
		{
			PlayTweenBeginning(tween, aIsForward);
		}
	}

	/// <summary>
	/// Tweenの配列をまとめて先頭から再生する
	/// </summary>
	public static void PlayTweenArray(UITweener[] aTweenArray, bool aIsForward)
	{
		PlayTweenListBeginning(aTweenArray, aIsForward);
	}

	/// <summary>
	/// Tweenのリストの有効/無効
	/// </summary>
	public static void SetTweenListEnabled(bool aIsEnabled, UITweener[] aTweenList)
	{
		if (aTweenList == null)
		{
			return;
		}
		foreach (UITweener tween in aTweenList)
		{
			if (tween != null)
			{
				tween.enabled = aIsEnabled;
			}
		}
	}

	#endregion

	#region LWF

	/// <summary>
	/// LWFを一回再生する
	/// The player is made from aPrefab under aParent the first time and reused after that (the
	/// caller keeps the returned player). It is shown while it plays and hidden when it has ended,
	/// then aFinishedCallback runs.
	/// </summary>
	/// <param name="aPrefab">LWFのプレハブ</param>
	/// <param name="aLwfPlayer">前回返したプレイヤー（初回はnull）</param>
	/// <param name="aParent">生成先</param>
	/// <param name="aFinishedCallback">再生終了時</param>
	/// <param name="aStartedCallback">再生開始時</param>
	/// <returns>再生しているプレイヤー</returns>
	public static AcLwfPlayer PlayLwf(GameObject aPrefab, AcLwfPlayer aLwfPlayer, Transform aParent, Action aFinishedCallback, Action aStartedCallback = null)
	{
		AcLwfPlayer player = aLwfPlayer;
		if (player == null)
		{
			GameObject goLwf = UnityEngine.Object.Instantiate(aPrefab);
			LcUtility.SetTransformParent(goLwf.transform, aParent);
			player = goLwf.GetComponentInChildren<AcLwfPlayer>();
			if (player == null)
			{
				LcLogger.Error("PlayLwf : no AcLwfPlayer in " + goLwf.name);
				UnityEngine.Object.Destroy(goLwf);
				if (aFinishedCallback != null)
				{
					aFinishedCallback();
				}
				return null;
			}
		}

		AcLwfPlayer playingPlayer = player;
		playingPlayer.gameObject.SetActive(true);
		playingPlayer.Init();
		playingPlayer.Play(false, () =>
		{
			playingPlayer.gameObject.SetActive(false);
			if (aFinishedCallback != null)
			{
				aFinishedCallback();
			}
		});
		if (aStartedCallback != null)
		{
			aStartedCallback();
		}
		return playingPlayer;
	}

	#endregion

	#region Text

	/// <summary>
	/// テキストキーから文字列を取得（無ければ空）
	/// Looks the key up in the text tables of AcMasterTextManager, the same tables
	/// AcMasterDataText.GetText reads, which falls back to this method; so this must not call it.
	/// </summary>
	public static string ConvertText(string aKey)
	{
		if (!Singleton<AcMasterDataText>.IsValid)
		{
			return string.Empty;
		}
		AcMasterTextManager masterTextManager = AcMasterDataText.MasterTextManager;
		if (masterTextManager == null)
		{
			return string.Empty;
		}
		return masterTextManager.GetText(aKey).Replace("\\n", "\n");
	}

	/// <summary>
	/// テキストキーから文字列を取得して「#名前」を値に置き換える
	/// e.g. ("TX_TW_FRIEND_10", "name", "Taro") puts "Taro" where the text has "#name".
	/// </summary>
	public static string ConvertText(string aKey, string aParamName1, string aParamValue1)
	{
		return ConvertText(aKey).Replace("#" + aParamName1, aParamValue1);
	}

	public static string ConvertText(string aKey, string aParamName1, string aParamValue1, string aParamName2, string aParamValue2)
	{
		return ConvertText(aKey, aParamName1, aParamValue1).Replace("#" + aParamName2, aParamValue2);
	}

	/// <summary>
	/// 文字列に色を付ける（NGUIの色指定）
	/// </summary>
	public static string GrantColorCharacter(string aText, Color aColor)
	{
		return "[" + ColorToHex(aColor) + "]" + aText + "[-]";
	}

	/// <summary>
	/// 色を16進の"RRGGBB"にする（NGUIの色指定用）
	/// </summary>
	public static string ColorToHex(Color aColor)
	{
		return string.Format("{0:X2}{1:X2}{2:X2}", _colorToByte(aColor.r), _colorToByte(aColor.g), _colorToByte(aColor.b));
	}

	/// <summary>
	/// ゴールドの表示（3桁区切り）
	/// </summary>
	public static string GetGoldText(int aGold)
	{
		return aGold.ToString("#,0", CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// 期限までの残りの表示（日、時、分、秒のうち一番大きい単位）
	/// </summary>
	public static string ConvertLimitDayText(DateTime aLimitTime, DateTime aNowTime)
	{
		TimeSpan left = aLimitTime - aNowTime;
		if (left < TimeSpan.Zero)
		{
			left = TimeSpan.Zero;
		}
		if (left.Days > 0)
		{
			return string.Format(AcMasterDataText.GetText("TX_MI_TIMELIMIT_D"), left.Days);
		}
		if (left.Hours > 0)
		{
			return string.Format(AcMasterDataText.GetText("TX_MI_TIMELIMIT_H"), left.Hours);
		}
		if (left.Minutes > 0)
		{
			return string.Format(AcMasterDataText.GetText("TX_MI_TIMELIMIT_M"), left.Minutes);
		}
		return string.Format(AcMasterDataText.GetText("TX_MI_TIMELIMIT_S"), left.Seconds);
	}

	#endregion

	#region Monster

	/// <summary>
	/// モンスターのHP
	/// A stat is the rarity's base value plus the growth table's value at the level, scaled by the
	/// monster's rate in thousandths (1000 = as is).
	/// </summary>
	public static int GetMonsterHp(AcMasterDataMonsterRecord aMonsterRecord, int aLevel)
	{
		AcMasterDataMonsterRarityRecord rarityRecord = _getRarityRecord(aMonsterRecord);
		AcMasterDataMonsterGrowthRecord growthRecord = _getGrowthRecord(aMonsterRecord, aLevel);
		return _calcStatus((rarityRecord != null) ? rarityRecord.BaseHp : 0, (growthRecord != null) ? growthRecord.Hp : 0, aMonsterRecord.HpRate);
	}

	public static int GetMonsterHp(int aMonsterId, int aLevel)
	{
		return GetMonsterHp(AcMasterDataMonster.GetMonsterData((uint)aMonsterId), aLevel);
	}

	/// <summary>
	/// モンスターの攻撃力
	/// </summary>
	public static int GetMonsterAttackPow(AcMasterDataMonsterRecord aMonsterRecord, int aLevel)
	{
		AcMasterDataMonsterRarityRecord rarityRecord = _getRarityRecord(aMonsterRecord);
		AcMasterDataMonsterGrowthRecord growthRecord = _getGrowthRecord(aMonsterRecord, aLevel);
		return _calcStatus((rarityRecord != null) ? rarityRecord.BaseAttackPow : 0, (growthRecord != null) ? growthRecord.Attack : 0, aMonsterRecord.AttackPowRate);
	}

	/// <summary>
	/// モンスターのSP（同時攻撃値）
	/// </summary>
	public static int GetMonsterSp(AcMasterDataMonsterRecord aMonsterRecord, int aLevel)
	{
		AcMasterDataMonsterRarityRecord rarityRecord = _getRarityRecord(aMonsterRecord);
		AcMasterDataMonsterGrowthRecord growthRecord = _getGrowthRecord(aMonsterRecord, aLevel);
		return _calcStatus((rarityRecord != null) ? rarityRecord.BaseSp : 0, (growthRecord != null) ? growthRecord.Sp : 0, aMonsterRecord.SpRate);
	}

	/// <summary>
	/// モンスターの最大レベル（レアリティで決まる）
	/// </summary>
	public static int GetMonsterMaxLv(AcMasterDataMonsterRecord aMonsterRecord)
	{
		AcMasterDataMonsterRarityRecord rarityRecord = _getRarityRecord(aMonsterRecord);
		return (rarityRecord != null) ? (int)rarityRecord.MaxLevel : 0;
	}

	/// <summary>
	/// レアリティマスターのタイプ
	/// The rarity table has a row per monster type and rarity: type × 100 + rarity, so an ordinary
	/// monster (type 0) of rarity 3 reads row 3.
	/// </summary>
	public static uint GetMonsterRarityType(uint aSpecialType, uint aRarity)
	{
		return aSpecialType * 100 + aRarity;
	}

	/// <summary>
	/// モンスターのアニメーションのファイル名（無ければ空）
	/// </summary>
	public static string GetMsAnimationName(EDgMonsterAnimationId aAnimationId, AcMasterDataMonsterRecord aMonsterRecord)
	{
		uint animId = 0;
		switch (aAnimationId)
		{
			case EDgMonsterAnimationId.WAIT_00:		animId = aMonsterRecord.AnimIdWait00; break;
			case EDgMonsterAnimationId.ATTACK_00:	animId = aMonsterRecord.AnimIdAttack00; break;
			case EDgMonsterAnimationId.ATTACK_01:	animId = aMonsterRecord.AnimIdAttack01; break;
			case EDgMonsterAnimationId.DAMAGE_00:	animId = aMonsterRecord.AnimIdDamage00; break;
			case EDgMonsterAnimationId.TARGET_00:	animId = aMonsterRecord.AnimIdTarget00; break;
			case EDgMonsterAnimationId.DEAD_00:		animId = aMonsterRecord.AnimIdDead00; break;
			case EDgMonsterAnimationId.DEAD_01:		animId = aMonsterRecord.AnimIdDead01; break;
			case EDgMonsterAnimationId.ALIVE_00:	animId = aMonsterRecord.AnimIdAlive00; break;
			case EDgMonsterAnimationId.JUMP_00:		animId = aMonsterRecord.AnimIdJump00; break;
			case EDgMonsterAnimationId.JUMP_01:		animId = aMonsterRecord.AnimIdJump01; break;
			case EDgMonsterAnimationId.MOVE_00:		animId = aMonsterRecord.AnimIdMove00; break;
			case EDgMonsterAnimationId.STATE_00:	animId = aMonsterRecord.AnimIdState00; break;
			case EDgMonsterAnimationId.STATE_01:	animId = aMonsterRecord.AnimIdState01; break;
			case EDgMonsterAnimationId.STATE_02:	animId = aMonsterRecord.AnimIdState02; break;
			case EDgMonsterAnimationId.STATE_03:	animId = aMonsterRecord.AnimIdState03; break;
			case EDgMonsterAnimationId.MINI_RAID:	animId = aMonsterRecord.AnimIdMiniRaid; break;
		}
		// Id 0 means the monster has no such motion.
		if (animId == 0)
		{
			return string.Empty;
		}
		return AcMasterDataFileId.GetFileName(animId);
	}

	/// <summary>
	/// モンスターの所持数が上限を超えていたら知らせる
	/// </summary>
	/// <returns>超えていればtrue（お知らせを出した）</returns>
	public static bool CheckExceedMonsterHoldLimit()
	{
		if (!SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.IsExceedMonsterHoldLimit())
		{
			return false;
		}
		Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
			AcMasterDataText.GetText("TX_MS_HOLD_LIMIT_TITLE"),
			AcMasterDataText.GetText("TX_MS_HOLD_LIMIT_TEXT"),
			null);
		return true;
	}

	/// <summary>
	/// 仮の助っ人をセット（チュートリアルのステージのみ）
	/// A tutorial stage is played with a helper before the player has friends: the friend slot gets
	/// a copy of the deck's leader. It is no other player's monster, so no helper info is set and
	/// the slot is left out of the stage result.
	/// </summary>
	public static void SetDummyHelper(int aStageId)
	{
		if (!Singleton<AcMasterDataStage>.Instance.IsTutorialStage((uint)aStageId))
		{
			return;
		}
		AcDeckManager deckManager = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager;
		AcUnitInfo leader = deckManager.GetUnitCurrent(EDeckPos.Unit1);
		if (leader == null)
		{
			LcLogger.Error("SetDummyHelper : no leader in the deck");
			return;
		}
		deckManager.SetUnitCurrent(EDeckPos.Friend, new AcUnitInfo(leader.ServerMonsterInfo));
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.HelperInfo = null;
	}

	#endregion

	#region Sprite

	/// <summary>
	/// 属性アイコンのスプライト名（例 3 → "ui_elements03"、小さいものは末尾に"_s"）
	/// </summary>
	public static string GetColorTypeToSpriteName(EColorType aColorType)
	{
		return "ui_elements" + ((int)aColorType).ToString("00");
	}

	/// <summary>
	/// レアリティ（星）のスプライト名
	/// </summary>
	public static string GetRarityToSpriteName(uint aRarity)
	{
		return string.Format("ui_rare{0:00}_s", aRarity);
	}

	/// <summary>
	/// レアリティ（星）の大きいスプライト名
	/// </summary>
	public static string GetRarityToLargeSpriteName(uint aRarity)
	{
		return string.Format("ui_rare{0:00}", aRarity);
	}

	#endregion

	#region URL and time

	/// <summary>
	/// URLにする（相対パスならデータのURLの下）
	/// </summary>
	public static string ConvertURL(string aUrl)
	{
		if (string.IsNullOrEmpty(aUrl) || aUrl.Contains("://"))
		{
			return aUrl;
		}
		return SingletonDontDestroyGameObject<DataHolderNew>.Instance.LoginData.BaseDataURL + aUrl;
	}

	/// <summary>
	/// サーバのUNIX時間を時刻にする（端末の時間帯）
	/// </summary>
	public static DateTime ConvertServerTime(int aUnixTime)
	{
		return UNIX_EPOCH.AddSeconds(aUnixTime).ToLocalTime();
	}

	/// <summary>
	/// timeScaleに関係なく実時間で待つ
	/// </summary>
	public static IEnumerator WaitForRealSeconds(float aTime)
	{
		float endTime = Time.realtimeSinceStartup + aTime;
		while (Time.realtimeSinceStartup < endTime)
		{
			yield return null;
		}
	}

	/// <summary>
	/// 端末の種類
	/// </summary>
	public static Protocol.PlatformType GetPlatformType()
	{
		switch (Application.platform)
		{
			case RuntimePlatform.Android:
				return Protocol.PlatformType.PLATFORM_TYPE_ANDROID;
			case RuntimePlatform.IPhonePlayer:
				return Protocol.PlatformType.PLATFORM_TYPE_IOS;
			default:
				// Editors and desktop players count as the web player, as the shop's product ids do.
				return Protocol.PlatformType.PLATFORM_TYPE_WEBPLAYER;
		}
	}

	#endregion

	#region Asset

	/// <summary>
	/// マップの背景を先に読み込んでおく
	/// </summary>
	public static void PreDownloadMapAsset()
	{
		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_MAP_WORLD);
		foreach (AcMasterDataMapRecord record in Singleton<AcMasterDataMap>.Instance.GetAllRecord())
		{
			if (string.IsNullOrEmpty(record.Bg))
			{
				continue;
			}
			LcAssetBundleLoader.Instance.Load(path + record.Bg, (aObj) => { });
		}
	}

	#endregion

	#region Event dungeon

	/// <summary>
	/// 中断したイベントダンジョンを再開できるか
	/// The event's time-table row is only found while the event is open, so a resumed event dungeon
	/// without its row has ended.
	/// </summary>
	public static bool IsResumableEvent(AcMasterDataDungeonOriginalTimeTableRecord aEventRecord)
	{
		return aEventRecord != null;
	}

	/// <summary>
	/// アイテムロストダンジョンか
	/// </summary>
	public static bool IsItemLostDungeon(AcMasterDataDungeonOriginalTimeTableRecord aEventRecord)
	{
		return aEventRecord != null && aEventRecord.IsItemLost;
	}

	/// <summary>
	/// アイテム持ち込み禁止ダンジョンか
	/// </summary>
	public static bool IsNoBringingItemDungeon(AcMasterDataDungeonOriginalTimeTableRecord aEventRecord)
	{
		return aEventRecord != null && aEventRecord.IsNoBringingItem;
	}

	#endregion

	#region Scene and network errors

	/// <summary>
	/// 最初のシーン名
	/// </summary>
	public static string GetFirstSceneName()
	{
		return ESceneName.Title.ToString();
	}

	/// <summary>
	/// 最初のシーン（タイトル）に強制的に戻る
	/// </summary>
	public static void ForceReturnFirstScene()
	{
		AcIndicatorBase<AcActivityIndicator>.End();
		if (Singleton<SceneManager>.IsValid)
		{
			Singleton<SceneManager>.Instance.LoadScene(GetFirstSceneName());
		}
		else
		{
			Application.LoadLevel(GetFirstSceneName());
		}
	}

	/// <summary>
	/// 通信エラーで再接続を促す（答えが出たらaCallback）
	/// </summary>
	public static void ConnectionErrorResume(Action<bool> aCallback)
	{
		AcErrorDialogStack.Request(
			AcMasterDataText.GetText("TX_ERROR_CONNECTION_TITLE"),
			AcMasterDataText.GetText("TX_ERROR_CONNECTION_TEXT"),
			aCallback,
			AcMasterDataText.GetText("TX_ERROR_UI_RETRY"));
	}

	/// <summary>
	/// ログイン中の通信エラーで再接続を促す（問い合わせもできる）
	/// </summary>
	public static void ConnectionLoginErrorResume(Action<bool> aCallback)
	{
		OpenRetryOrInquiry(
			AcMasterDataText.GetText("TX_ERROR_CONNECTION_TITLE"),
			AcMasterDataText.GetText("TX_ERROR_CONNECTION_TEXT"),
			aCallback);
	}

	/// <summary>
	/// 認証が切れたので知らせてタイトルからログインし直す
	/// </summary>
	public static void ConnectionErrorForceLogin(Protocol.CriticalCode aCriticalCode)
	{
		LcLogger.Warning("ConnectionErrorForceLogin : " + aCriticalCode.ToString());
		AcErrorDialogStack.Request(
			AcMasterDataText.GetText("TX_ERROR_CONNECTION_TITLE"),
			AcMasterDataText.GetText("TX_ERROR_CONNECTION_TEXT"),
			(aIsYes) => { ForceReturnFirstScene(); },
			AcMasterDataText.GetText("TX_ERROR_UI_OK"));
	}

	/// <summary>
	/// 再接続を始めた（終わるまでインジケータを出す）
	/// </summary>
	public static void ConnectionErrorResumeBegin()
	{
		AcIndicatorBase<AcActivityIndicator>.Begin(true);
	}

	/// <summary>
	/// 再接続が終わった
	/// </summary>
	public static void ConnectionErrorResumeEnd()
	{
		AcIndicatorBase<AcActivityIndicator>.End();
	}

	/// <summary>
	/// 再試行か問い合わせかを選ぶウィンドウ（再試行でaCallback(true)）
	/// Without the login failed window the plain dialog is used, and without any window the answer
	/// is retry.
	/// </summary>
	public static void OpenRetryOrInquiry(string aTitle, string aMessage, Action<bool> aCallback)
	{
		if (Singleton<AcLoginFailedWindow>.IsValid)
		{
			Singleton<AcLoginFailedWindow>.Instance.Open(_getHelpId(), aTitle, aMessage, () =>
			{
				if (aCallback != null)
				{
					aCallback(true);
				}
			});
		}
		else if (Singleton<AcYesNoWindow>.IsValid)
		{
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(aTitle, aMessage, aCallback);
		}
		else if (aCallback != null)
		{
			aCallback(true);
		}
	}

	/// <summary>
	/// 問い合わせメールを開く（本文に問い合わせ用ID）
	/// </summary>
	public static void OpenInquiryMail(string aHelpId)
	{
		string address = AcMasterDataText.GetText("TX_INQUIRY_MAIL_ADDRESS");
		string subject = AcMasterDataText.GetText("TX_INQUIRY_MAIL_TITLE");
		string body = "ID : " + aHelpId;
		Application.OpenURL("mailto:" + address + "?subject=" + Uri.EscapeDataString(subject) + "&body=" + Uri.EscapeDataString(body));
	}

	#endregion

	#region private

	private static readonly DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	private static int _colorToByte(float aValue)
	{
		return (int)Math.Round(Mathf.Clamp01(aValue) * 255.0f);
	}

	private static AcMasterDataMonsterRarityRecord _getRarityRecord(AcMasterDataMonsterRecord aMonsterRecord)
	{
		return Singleton<AcMasterDataMonsterRarity>.Instance.GetRecord(GetMonsterRarityType(aMonsterRecord.SpecialType, aMonsterRecord.Rarity));
	}

	private static AcMasterDataMonsterGrowthRecord _getGrowthRecord(AcMasterDataMonsterRecord aMonsterRecord, int aLevel)
	{
		return Singleton<AcMasterDataMonsterGrowth>.Instance.GetRecordByTypeAndLevel(aMonsterRecord.GrowthType, (uint)aLevel);
	}

	private static int _calcStatus(uint aBaseValue, uint aGrowthValue, uint aRate)
	{
		return (int)((long)(aBaseValue + aGrowthValue) * aRate / 1000);
	}

	private static string _getHelpId()
	{
		if (!SingletonDontDestroyGameObject<DataHolderNew>.IsValid)
		{
			return string.Empty;
		}
		return SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.HelpId;
	}

	#endregion
}
