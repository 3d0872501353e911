/*
 * Fills one row of the list of users who challenged a raid: their rank, points and name, their
 * leader monster's stats and icon with its first skill, a marker for the host, and how long ago
 * they last played. SetData instantiates the monster and skill icons under their roots and fills
 * every label. SetDummyData blanks the labels and hides the host marker but leaves any icons that
 * were already created.
 */
using System;
using System.Globalization;
using UnityEngine;

//誰が挑戦したか表示するリストのアイテム
public class AcRaidUserListItem : MonoBehaviour {
	// -------------------------------------------------- // 
	// define
	// -------------------------------------------------- // 
	//OriginはUnixTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);
	private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	[SerializeField] private UILabel m_labelRanking;
	[SerializeField] private UILabel m_labelRaidPoint;
	[SerializeField] private UILabel m_friendName;
	[SerializeField] private UILabel m_friendLevel;
	[SerializeField] private UILabel m_monsterName;
	[SerializeField] private UILabel m_monsterLevel;
	[SerializeField] private UILabel m_monsterHP;
	[SerializeField] private UILabel m_monsterATK;
	[SerializeField] private UILabel m_lastPlayTime;
	[SerializeField] private GameObject m_hostIcon; //主催者なら表示

	[SerializeField] private GameObject m_monsterIconRoot;
	[SerializeField] private GameObject m_prefabMonsterIcon;
	[SerializeField] private Transform m_tfSkillIconRoot;
	[SerializeField] private GameObject m_pfbSkillIcon;

	// -------------------------------------------------- // 
	// public methods
	// -------------------------------------------------- //     
	public void SetDummyData() {
		m_labelRanking.text = string.Empty;
		m_labelRaidPoint.text = string.Empty;
		m_friendName.text = string.Empty;
		m_friendLevel.text = string.Empty;
		m_monsterName.text = string.Empty;
		m_monsterLevel.text = string.Empty;
		m_monsterHP.text = string.Empty;
		m_monsterATK.text = string.Empty;
		m_hostIcon.gameObject.SetActive(false);
		m_lastPlayTime.text = string.Empty;
	}

	// データセット
	public void SetData(bool aHostFlg, Protocol.RaidUserInfo aRaidUserInfo, int aRank) {
		m_labelRanking.text = aRank.ToString();
		m_labelRaidPoint.text = aRaidUserInfo.get_raid_point.ToString();

		//モンスター情報
		AcUnitInfo monsterInfo = new AcUnitInfo(aRaidUserInfo.reader_monster_info);
		// Each call to SetData adds a new monster icon under m_monsterIconRoot.
		GameObject monsterIconObj = Instantiate(m_prefabMonsterIcon);
		LcUtility.SetTransformParent(monsterIconObj.transform, m_monsterIconRoot.transform);
		AcMonsterIcon monsterIcon = monsterIconObj.GetComponent<AcMonsterIcon>();
		//共通部分を初期化
		monsterIcon.Initialize(monsterInfo, null);
		//召喚リスト用では入手トレジャーは表示しない
		monsterIcon.SetEnablePow(true);
		monsterIcon.SetEnableLevel(true);

		//スキル
		_setSkillIcon(AcMasterDataSkill.GetRecord(monsterInfo.MasterDataLink.SkillId1));

		//フレンド名
		m_friendName.text = aRaidUserInfo.user_name;
		m_friendLevel.text = AcMasterDataText.GetText("TX_FRIEND_HELPER_INFO_RANK") + aRaidUserInfo.user_rank;

		//モンスター情報
		m_monsterName.text = AcMasterDataText.GetText(monsterInfo.MasterDataLink.NameKey);
		m_monsterLevel.text = AcMasterDataText.GetText("TX_FRIEND_HELPER_INFO_LEVEL") + monsterInfo.Lv;
		m_monsterHP.text = monsterInfo.Life.ToString();
		m_monsterATK.text = monsterInfo.MainPow.ToString();

		if(aHostFlg) {
			m_hostIcon.gameObject.SetActive(true);
		} else {
			m_hostIcon.gameObject.SetActive(false);
		}

		//最終プレイ時間
		m_lastPlayTime.text = string.Empty;
		// last_login is read as seconds since the Unix epoch and converted to the device's local
		// time.
		var utcDouble = double.Parse(aRaidUserInfo.last_login.ToString(), CultureInfo.InvariantCulture);
		DateTime lastPlayTime = Epoch.AddSeconds(utcDouble).ToLocalTime();

		//今と比較
		var checkTime = DateTime.Now - lastPlayTime;
		// The largest unit that applies wins: 1 day 5 hours shows the day text with 1, and 3 hours
		// 20 minutes shows the hour text with 3. A last-play time in the future gives negative
		// values and falls through to the "now" text.
		if(checkTime.Days >= 99) {//99日以上は古い
			m_lastPlayTime.text += AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_FAR");
		} else if(checkTime.Days >= 1) {//日数
			var setText = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_DAY");
			m_lastPlayTime.text += setText.Replace("#time", checkTime.Days.ToString());
		} else if(checkTime.Hours >= 1) {//時間
			var setText = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_HOUR");
			m_lastPlayTime.text += setText.Replace("#time", checkTime.Hours.ToString());
		} else if(checkTime.Minutes >= 1) {//分
			var setText = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_MIN");
			m_lastPlayTime.text += setText.Replace("#time", checkTime.Minutes.ToString());
		} else {//1分未満ならつい先ほど
			m_lastPlayTime.text += AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_NOW");
		}
	}

	// -------------------------------------------------- // 
	// private methods
	// -------------------------------------------------- //  
	private void _setSkillIcon(AcMasterDataSkillRecord aSkillRecord) {
		GameObject go = Instantiate(m_pfbSkillIcon);
		// Passing false keeps the prefab's local transform relative to the new parent.
		go.transform.SetParent(m_tfSkillIconRoot, false);
		AcSkillIcon skillIcon = go.GetComponent<AcSkillIcon>();
		skillIcon.Initialize(aSkillRecord);
	}
}
