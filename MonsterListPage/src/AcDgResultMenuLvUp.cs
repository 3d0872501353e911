/*
 * Shows the player's stat changes after a level up on the dungeon result screen. Initialize takes
 * the new level from the raid or normal stage result, depending on the dungeon type. It then looks
 * up hero master records for the level the result screen is playing and for the new level, fills
 * before and after labels, and picks the next-rank text. It also writes the new maximum values
 * into user data. OnStartMenu plays the rank-up animation, and OnClickNext stops it and goes to
 * the friend menu or finishes.
 */
using UnityEngine;

/// <summary>
/// AcDgResultMenuLvUp
/// ダンジョンリザルト画面 レベルアップ部分
/// </summary>
public class AcDgResultMenuLvUp : AcDgResultMenuBase
{
	#region serialize

	[SerializeField]
	UILabel m_lbLevelBefore;
	[SerializeField]
	UILabel m_lbLevelAfter;
	[SerializeField]
	UILabel m_lbHpBefore;
	[SerializeField]
	UILabel m_lbHpAfter;
	[SerializeField]
	UILabel m_lbAttackBefore;
	[SerializeField]
	UILabel m_lbAttackAfter;
	[SerializeField]
	UILabel m_lbFriendBefore;
	[SerializeField]
	UILabel m_lbFriendAfter;
	[SerializeField]
	UILabel m_lbStaminaBefore;
	[SerializeField]
	UILabel m_lbStaminaAfter;
	/// <summary>
	/// Color for after labels whose value increased.
	/// </summary>
	[SerializeField]
	Color m_levelUpTxtColor;
	[SerializeField]
	GameObject m_goNextRank;
	[SerializeField]
	UILabel m_lbNextRankTitle;
	[SerializeField]
	UILabel m_lbNextRankInfo;

	#endregion

	#region public method

	/// <summary>
	/// 初期化
	/// </summary>
	public override void Initialize()
	{
		int afterLv = 0;

		if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.DgType == AcDungeonOption.EDgType.Raid)
		{
			Protocol.S2C_SetRaidStageResult resRaidStageResult = Singleton<AcDgNetworkManager>.Instance.GetResSetRaidStageResult();
			if (resRaidStageResult != null)
			{
				afterLv = resRaidStageResult.after_player_level;
			}
		}
		else
		{
			Protocol.S2C_SetStageResult resStageResult = Singleton<AcDgNetworkManager>.Instance.GetResSetStageResult();
			if (resStageResult != null)
			{
				afterLv = resStageResult.after_player_level;
			}
		}

		// With no result or a level of 0, the labels and user data are left as they are and the
		// menu is only marked ready.
		if (afterLv <= 0)
		{
			m_ready = true;
			return;
		}

		// The before record comes from the level the result screen is playing, not from stored
		// user data.
		AcMasterDataHeroRecord record = AcMasterDataHero.GetRecord((uint)Singleton<AcDgGuiResult>.Instance.GetPlayingPlayerLevel());
		AcMasterDataHeroRecord recordAfter = AcMasterDataHero.GetRecord((uint)afterLv);
		_setParam(AcMasterDataText.GetText("TX_DG_RESULT_LV"), record.Level, recordAfter.Level, m_lbLevelBefore, m_lbLevelAfter);
		_setParam(AcMasterDataText.GetText("TX_DG_RESULT_BASE_HP"), (uint)record.MaxLife, (uint)recordAfter.MaxLife, m_lbHpBefore, m_lbHpAfter);
		_setParam(AcMasterDataText.GetText("TX_DG_RESULT_BASE_ATK"), (uint)record.AttackPow, (uint)recordAfter.AttackPow, m_lbAttackBefore, m_lbAttackAfter);
		_setParam(AcMasterDataText.GetText("TX_DG_RESULT_MAX_FRIEND"), record.MaxFriendCount, recordAfter.MaxFriendCount, m_lbFriendBefore, m_lbFriendAfter);
		_setParam(AcMasterDataText.GetText("TX_DG_RESULT_MAX_STAMINA"), record.MaxStamina, recordAfter.MaxStamina, m_lbStaminaBefore, m_lbStaminaAfter);

		_setNextRank(afterLv);

		// ValueContainerの書き換え
		// （基本はプロトコル応答受け取り時にデータを再取得しているが、レベルアップは演出に応じて適用するためここで適用）
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BaseLife = (LcEncryptInt)(int)recordAfter.MaxLife;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BaseAttack = (int)recordAfter.AttackPow;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendCountMax = (int)recordAfter.MaxFriendCount;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.StaminaMax = (int)recordAfter.MaxStamina;

		m_ready = true;
	}

	/// <summary>
	/// メニュー開始時の処理
	/// </summary>
	public override void OnStartMenu()
	{
		Singleton<AcDgGuiSimpleLwf>.Instance.PlayPlayerRankUp();
	}

	public void OnClickNext()
	{
		// The animation is stopped before leaving, since this menu never routes back to itself.
		Singleton<AcDgGuiSimpleLwf>.Instance.StopPlayerRankUp();

		// 助っ人申請機能
		if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.HelperInfo != null && Singleton<AcDgGuiResult>.Instance.CanFriendApply())
		{
			Singleton<AcDgGuiResult>.Instance.ChangeMenu(EDgResultMenu.Friend);
		}
		else
		{
			Singleton<AcDgGuiResult>.Instance.FinishMenuProc();
		}
	}

	#endregion
	#region private method

	/// <summary>
	/// After label uses the level-up color only when the value strictly rose; for example HP 500 to
	/// 520 is colored while max friends 30 to 30 stays white. The name argument is not shown on
	/// screen.
	/// </summary>
	void _setParam(string aParamName, uint aParamBefore, uint aParamAfter, UILabel aLabelBefore, UILabel aLabelAfter)
	{
		aLabelBefore.text = aParamBefore.ToString();
		aLabelAfter.text = aParamAfter.ToString();
		if (aParamBefore < aParamAfter)
		{
			aLabelAfter.color = m_levelUpTxtColor;
		}
		else
		{
			aLabelAfter.color = Color.white;
		}
	}

	/// <summary>
	/// The first threshold the level does not exceed picks the text; with thresholds 10, 20 and 30,
	/// level 15 shows the second rank text, and a level above the third hides the panel.
	/// </summary>
	void _setNextRank(int aLv)
	{
		int rankLv01 = Singleton<AcMasterDataAll>.Instance.GetValue("DG_NEXT_RANK_STAGE_01");
		int rankLv02 = Singleton<AcMasterDataAll>.Instance.GetValue("DG_NEXT_RANK_STAGE_02");
		int rankLv03 = Singleton<AcMasterDataAll>.Instance.GetValue("DG_NEXT_RANK_STAGE_03");
		if (aLv <= rankLv01)
		{
			m_lbNextRankTitle.text = AcMasterDataText.GetText("TX_DG_RESULT_NEXT_RANK_01_TITLE");
			m_lbNextRankInfo.text = AcMasterDataText.GetText("TX_DG_RESULT_NEXT_RANK_01_INFO");
		}
		else if (aLv <= rankLv02)
		{
			m_lbNextRankTitle.text = AcMasterDataText.GetText("TX_DG_RESULT_NEXT_RANK_02_TITLE");
			m_lbNextRankInfo.text = AcMasterDataText.GetText("TX_DG_RESULT_NEXT_RANK_02_INFO");
		}
		else if (aLv <= rankLv03)
		{
			m_lbNextRankTitle.text = AcMasterDataText.GetText("TX_DG_RESULT_NEXT_RANK_03_TITLE");
			m_lbNextRankInfo.text = AcMasterDataText.GetText("TX_DG_RESULT_NEXT_RANK_03_INFO");
		}
		else
		{
			m_goNextRank.SetActive(false);
		}
	}

	#endregion
}
