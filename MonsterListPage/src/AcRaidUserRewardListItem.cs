/*
 * Shows one participant's row in the raid reward list: first the luck rewards, then a hidden
 * raid-boss result that is revealed with an effect. SetData fills a joined user and SetDummyData
 * an empty slot. SetLuck, SetRaidBoss and OpenRaidBoss then move the row through its stages, with
 * the hidden background covering the boss part until the reveal. Effects are loaded from asset
 * bundles, and the reveal waits out the opening effect's lifetime before showing the result.
 */
using UnityEngine;
using System;
using System.Collections;

public class AcRaidUserRewardListItem : MonoBehaviour
{
	[System.Serializable]
	public class RewardData
	{
		public UISprite m_sprite;
		public UILabel	m_label;
	}

	[SerializeField]
	private GameObject m_pfbmonsterIcon;
	[SerializeField]
	private Transform m_UserMonsterIconRoot;
	[SerializeField]
	private UILabel m_labelUserName;
	[SerializeField]
	private UILabel m_labelMonsterName;

	[SerializeField]
	private GameObject m_LuckRoot;
	[SerializeField]
	private RewardData m_luck;
	[SerializeField]
	private RewardData m_luckMax;

	[SerializeField]
	private GameObject m_RaidBossRoot;
	[SerializeField]
	private GameObject m_RaidBossNone;
	[SerializeField]
	private UILabel m_labelRaidBossNone;
	[SerializeField]
	private GameObject m_RaidBossGet;
	[SerializeField]
	private Transform m_RaidBossMonsterIconRoot;
	[SerializeField]
	private UILabel m_labelRaidBossGetConut;

	[SerializeField]
	private GameObject m_objHiddenBg;

	/// <summary>
	/// Set only by SetData, so GetUserId needs SetData to have run.
	/// </summary>
	private Protocol.RaidUserInfo m_raidUserInfo;
	private AcMonsterIcon m_monsterIcon;
	private bool m_raidBossGetFlg;
	/// <summary>
	/// True after SetData and false after SetDummyData; SetLuck and SetRaidBoss touch the luck
	/// parts only on joined rows.
	/// </summary>
	private bool m_joinUser;
	public long GetUserId() { return m_raidUserInfo.user_id; }
	public bool GetJoinUser() { return m_joinUser; }

	/// <summary>
	/// Built even when no boss was won, because _openBossSe reads its rarity on every reveal.
	/// </summary>
	private AcUnitInfo m_bossMonsterInfo;

	public void SetDummyData()
	{
		m_LuckRoot.SetActive(false);
		m_RaidBossRoot.SetActive(false);
		m_labelUserName.text = string.Empty;
		m_labelMonsterName.text = string.Empty;
		m_joinUser = false;
	}

	public void SetData(Protocol.RaidUserInfo aRaidUserInfo, string aSpriteName, int aMonsterId)
	{
		m_LuckRoot.SetActive(false);
		m_RaidBossRoot.SetActive(false);
		m_luck.m_sprite.spriteName = aSpriteName;
		m_luckMax.m_sprite.spriteName = aSpriteName;
		m_luck.m_label.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_USER_LUCK");
		m_luckMax.m_label.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_USER_LUCKMAX");

		m_raidUserInfo = aRaidUserInfo;

		AcUnitInfo monsterInfo = new AcUnitInfo(aRaidUserInfo.reader_monster_info);

		// Builds the user's lead monster icon with attributes hidden, luck shown and a long press
		// that does nothing.
		GameObject obj = GameObject.Instantiate(m_pfbmonsterIcon);
		m_monsterIcon = obj.gameObject.GetComponent<AcMonsterIcon>();
		m_monsterIcon.Initialize(monsterInfo, null);
		m_monsterIcon.SetEnableAttribute(false);
		m_monsterIcon.SetEnableLuck(true);
		m_monsterIcon.SetOnLongPress((AcMonsterIcon aMsIcon) => { return; });
		LcUtility.SetTransformParent(obj.transform, m_UserMonsterIconRoot);

		m_labelUserName.text = aRaidUserInfo.user_name;
		m_labelMonsterName.text = monsterInfo.MasterDataLink.MonsterName;

		Protocol.MonsterInfo bossMonsterDataInfo = new Protocol.MonsterInfo();
		bossMonsterDataInfo.monster_id = aMonsterId;
		bossMonsterDataInfo.monster_level = 1;

		m_bossMonsterInfo = new AcUnitInfo(bossMonsterDataInfo);
		// A positive prize count shows the boss icon and count and sets m_raidBossGetFlg, which
		// decides the extra effect and sound effect on reveal.
		if (aRaidUserInfo.get_prize_monster_count > 0)
		{
			m_labelRaidBossGetConut.text = aRaidUserInfo.get_prize_monster_count.ToString();
			_setRaidBossMonsterIcon(m_bossMonsterInfo);
			m_RaidBossNone.SetActive(false);
			m_RaidBossGet.SetActive(true);
			m_raidBossGetFlg = true;
		}
		else
		{
			m_labelRaidBossNone.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_USER_NONE");
			m_RaidBossGet.SetActive(false);
			m_RaidBossNone.SetActive(true);
			m_raidBossGetFlg = false;
		}

		m_joinUser = true;
	}

	/// <summary>
	/// aSetMonster fills each luck sprite from its reward; dummy rows skip this and only show the
	/// hidden background.
	/// </summary>
	public void SetLuck(Action<Protocol.RaidReward, UISprite> aSetMonster, Protocol.RaidReward aLuck, Protocol.RaidReward aLuckMax)
	{
		if(m_joinUser == true)
		{
			aSetMonster(aLuck, m_luck.m_sprite);
			aSetMonster(aLuckMax, m_luckMax.m_sprite);
			m_LuckRoot.SetActive(true);
			m_objHiddenBg.SetActive(false);
		}
		else
		{
			m_objHiddenBg.SetActive(true);
		}
	}

	public void SetRaidBoss()
	{
		if(m_joinUser == true)
		{
			m_LuckRoot.SetActive(false);
			m_monsterIcon.SetEnableLuck(false);
		}
		m_objHiddenBg.SetActive(true);
	}

	public void OpenRaidBoss(Action<string> aCallback)
	{
		StartCoroutine(_openRaidBoss(aCallback));
	}

	private IEnumerator _openRaidBoss(Action<string> aCallback)
	{
		// Waits until the opening effect, whose instantiation plays the rarity sound effect, has
		// run its full lifetime before uncovering the boss result.
		yield return StartCoroutine(_loadPlayEffect("Dungeon/Effect/Effect_UI_Raid_ResultOpen_h2d", transform, _openBossSe));
		m_objHiddenBg.SetActive(false);
		m_RaidBossRoot.SetActive(true);

		string seName = string.Empty;
		if (m_raidBossGetFlg == true)
		{
			// Started without waiting, so the callback runs at once; it receives the sound effect
			// name, or an empty string when no boss was won.
			StartCoroutine(_loadPlayEffect("Dungeon/Effect/Effect_UI_Raid_ResultGet_h2d", transform, null));
			seName = "se_gacha_kirakira";
		}
		if(aCallback != null)
		{
			aCallback(seName);
		}
	}

	private void _setRaidBossMonsterIcon(AcUnitInfo aBossMonsterInfo)
	{
		GameObject obj = GameObject.Instantiate (m_pfbmonsterIcon);
		AcMonsterIcon monsterIcon = obj.gameObject.GetComponent<AcMonsterIcon>();
		monsterIcon.Initialize(aBossMonsterInfo, null);
		monsterIcon.SetEnableAttribute(false);
		monsterIcon.SetOnLongPress((AcMonsterIcon aMsIcon) => { return; });
		LcUtility.SetTransformParent(obj.transform, m_RaidBossMonsterIconRoot);
	}

	private IEnumerator _loadPlayEffect(string aPrefabName, Transform aParent, Action aEffectPlay = null)
	{
		if(string.IsNullOrEmpty(aPrefabName) == true)
		{
			yield break;
		}

		GameObject tmpEffectObj = null;
		bool isLoading = true;
		// The loader callback stores the object and clears isLoading, and the loop polls once per
		// frame until then. A null result ends the coroutine with no effect and no sound effect.
		LcAssetBundleLoader.Instance.Load(aPrefabName, (UnityEngine.Object aObj) => { tmpEffectObj = (GameObject)aObj; isLoading = false; return; });
		while (isLoading)
		{
			yield return 0;
		}

		if(tmpEffectObj == null)
		{
			yield break;
		}

		GameObject seObj = GameObject.Instantiate(tmpEffectObj);
		if (aParent != null) {
			LcUtility.SetTransformParent (seObj.transform, aParent);
		}

		if(aEffectPlay != null)
		{
			aEffectPlay();
		}
		// Waits for the lifetime given by the AcEffectSetting inside the effect.
		yield return new WaitForSeconds(seObj.GetComponentInChildren<AcEffectSetting>().GetLifeTime());
	}

	private void _openBossSe()
	{
		// Picks the sound effect by boss rarity: 3 or lower plays egg03, 4 plays egg04, and 5 or
		// higher plays egg05. For example, rarity 4 fails the first test and passes the second.
		if(m_bossMonsterInfo.MasterDataLink.Rarity <= 3)
		{
			SoundManager.Instance.PlaySe(ESeName.se_drop_egg03.ToString());
		}
		else if(m_bossMonsterInfo.MasterDataLink.Rarity <= 4)
		{
			SoundManager.Instance.PlaySe(ESeName.se_drop_egg04.ToString());
		}
		else
		{
			SoundManager.Instance.PlaySe(ESeName.se_drop_egg05.ToString());
		}
	}
}
