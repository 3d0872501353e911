/*
 * Shows the raid exit result: an outcome message, the damage dealt and a boss HP bar that drains
 * from the HP before this run down to the HP left, with a looping count sound. Initialize caches
 * the raid result, OnStartMenu builds the display and starts the drain, and OnClickNext stops the
 * sound and goes to level-up or finishes.
 */
using UnityEngine;

/// <summary>
/// AcDgResultMenuRaid
/// ダンジョンリザルト画面 レイド退出部分
/// </summary>
public class AcDgResultMenuRaid : AcDgResultMenuBase
{
	#region serialize

	[SerializeField]
	UILabel m_lbMessage;
	[SerializeField]
	UILabel m_lbDamage;
	[SerializeField]
	UILabel m_lbHp;
	[SerializeField]
	AcDgGuiHpProgress m_hpProgress;

	#endregion

	#region private

	AcReceiveHeader m_headerRaidStageResult = null;
	Protocol.S2C_SetRaidStageResult m_resRaidStageResult = null;
	/// <summary>
	/// Index returned by PlaySe, used to stop the loop when the bar reaches the remaining HP or
	/// when Next is clicked.
	/// </summary>
	int m_countDownSeIndex = 0;

	#endregion

	/// <summary>
	/// 初期化
	/// </summary>
	public override void Initialize()
	{
		m_headerRaidStageResult = Singleton<AcDgNetworkManager>.Instance.GetHeaderSetRaidStageResult();
		m_resRaidStageResult = Singleton<AcDgNetworkManager>.Instance.GetResSetRaidStageResult();
		m_ready = true;
	}

	/// <summary>
	/// メニュー開始時の処理
	/// </summary>
	public override void OnStartMenu()
	{
		if (m_resRaidStageResult == null)
		{
			return;
		}

		// A defeated boss outranks a dead hero; the defeat message includes the turn count.
		if (m_resRaidStageResult.raid_boss_hp <= 0)
		{
			m_lbMessage.text = AcMasterDataText.GetText("TX_DG_RESULT_MSG_03");
		}
		else if(AcDgHero.FloorHero.Life <= 0)
		{
			m_lbMessage.text = AcMasterDataText.GetText("TX_DG_RESULT_MSG_02").Replace("#param", Singleton<AcDgPhaseManager>.Instance.GetTurnCount().ToString());
		}
		else
		{
			m_lbMessage.text = AcMasterDataText.GetText("TX_DG_RESULT_MSG_01");
		}

		m_lbDamage.text = AcMasterDataText.GetText("TX_DG_RESULT_RAID_DAMAGE").Replace("#param", m_resRaidStageResult.raid_damage.ToString());

		Protocol.RaidBossInfo raidBossInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.RaidData.RaidData.raid_boss_info;
		// Starting HP adds back this run's damage; for example 700 left after 300 damage starts
		// the bar at 1000.
		int workHp = m_resRaidStageResult.raid_boss_hp + m_resRaidStageResult.raid_damage;

		_setHpText(workHp);
		m_hpProgress.Initialize(workHp, raidBossInfo.raid_boss_max_hp, 0f, 3f);
		m_hpProgress.SetDispHp(m_resRaidStageResult.raid_boss_hp);
		m_countDownSeIndex = SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_count_number.ToString(), 0f, 0f, true);
		m_hpProgress.PlayHpTransition(false, (int aHp) =>
		{
			_setHpText(aHp);
			// The callback receives each displayed HP and stops the sound once it reaches the
			// remaining HP.
			if (aHp <= m_resRaidStageResult.raid_boss_hp)
			{
				SingletonDontDestroyGameObject<SoundManager>.Instance.StopSe(m_countDownSeIndex);
			}
		});
	}

	public void OnClickNext()
	{
		Protocol.S2C_SetRaidStageResult resRaidStageResult = Singleton<AcDgNetworkManager>.Instance.GetResSetRaidStageResult();
		SingletonDontDestroyGameObject<SoundManager>.Instance.StopSe(m_countDownSeIndex);

		if (resRaidStageResult != null && Singleton<AcDgGuiResult>.Instance.GetPlayingPlayerLevel() < resRaidStageResult.after_player_level)
		{
			Singleton<AcDgGuiResult>.Instance.ChangeMenu(EDgResultMenu.LvUp);
		}
		else
		{
			Singleton<AcDgGuiResult>.Instance.FinishMenuProc();
		}
	}

	/// <summary>
	/// ボスの残りHP表示処理
	/// </summary>
	/// <param name="aHp"></param>
	void _setHpText(int aHp)
	{
		Protocol.RaidBossInfo raidBossInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.RaidData.RaidData.raid_boss_info;

		m_lbHp.text = AcMasterDataText.GetText("TX_DG_RESULT_RAID_HP").Replace("#param1", aHp.ToString());
		m_lbHp.text = m_lbHp.text.Replace("#param2", raidBossInfo.raid_boss_max_hp.ToString());
	}
}
