/*
 * One row in the raid helper list. SetInfo stores the user and a unit info built from that user's
 * leader monster. It spawns the monster and skill icons and fills the name, level, HP, attack,
 * friend point and last login labels. The row reports ready only when the monster icon's rarity
 * effect finishes, and callers poll GetReady for that. Tapping the icon or the row calls the
 * stored callback with the unit info and the user info.
 */
using UnityEngine;
using Protocol;
using System;

public class AcRaidChooseListItem : MonoBehaviour
{
	[SerializeField]
	Transform m_transformMonsterIconRoot = null;	//	モンスターアイコンを表示するTransform
	[SerializeField]
	GameObject m_prefabMonsterIcon = null;		//	モンスターアイコンを生成するプレハブ
	[SerializeField]
	UILabel m_labelPlayerName = null;			//	プレイヤー名を表示するラベル
	[SerializeField]
	UILabel m_labelPlayerRank = null;				//	プレイヤーランクを表示するラベル
	[SerializeField]
	UILabel m_labelMonsterName = null;			//	モンスター名を表示するラベル
	[SerializeField]
	UILabel m_labelMonsterLevel = null;			//	モンスターレベルを表示するラベル
	[SerializeField]
	UILabel m_labelMonsterHp = null;				//	モンスターのHPを表示するラベル
	[SerializeField]
	UILabel m_labelMonsterATK = null;				//	モンスターの攻撃力を表示するラベル
	[SerializeField]
	Transform m_tfSkillIconRoot = null;           //  モンスタースキルアイコンを表示するTransform
	[SerializeField]
	GameObject m_pfbSkillIcon = null;             //  モンスタースキルアイコンを生成するプレハブ

	[SerializeField]
	UILabel m_labelFriendAddPoint = null;         //	フレンド召喚時に加算されるポイントを表示するラベル


	[SerializeField]
	UILabel m_labelLastPlayTime = null;			//	フレンドの最終ログイン時間を表示するラベル


	Action<AcUnitInfo, RaidUserInfo> m_callback = null;

	AcUnitInfo m_unitInfo = null;
	RaidUserInfo m_userInfo = null;

	bool m_ready = false;

	//	Epoch取得
	static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	//	モンスターアイコンの準備ができたか
	public bool GetReady()
	{
		// Stays false until the completion callback of PlayRarityEffect in _setMonsterIcon runs.
		return m_ready;
	}

	//フレンド情報の設定
	public void SetInfo(RaidUserInfo aUserInfo, Action<AcUnitInfo, RaidUserInfo> aCallback)
	{
		m_userInfo = aUserInfo;

		// HP and attack below come from this unit info, while the level label uses the raw monster
		// info.
		m_unitInfo = new AcUnitInfo(aUserInfo.reader_monster_info);
		m_callback = aCallback;

		//	モンスターアイコンの初期化
		_setMonsterIcon();

		//	プレイヤーの情報
		m_labelPlayerName.text = aUserInfo.user_name;
		//	フレンド（モンスター）の情報
		m_labelMonsterName.text = AcMasterDataMonster.GetMonsterData((uint)m_userInfo.reader_monster_info.monster_id).MonsterName;

		//	モンスター情報
		_setMonsterLevel(m_userInfo.reader_monster_info.monster_level);

		m_labelMonsterHp.text = m_unitInfo.Life.ToString();
		m_labelMonsterATK.text = m_unitInfo.MainPow.ToString();

		// Only the first skill of the monster's master data gets an icon.
		_setSkillIcon(AcMasterDataSkill.GetRecord(m_unitInfo.MasterDataLink.SkillId1));

		//	フレンドポイント
		_setFriendPoint(m_userInfo.get_friend_point);

		//	最終ログイン
		_setLastPlayTime(m_userInfo.last_login);
	}

	//	モンスターアイコンの初期化
	void _setMonsterIcon()
	{
		GameObject goIcon = GameObject.Instantiate(m_prefabMonsterIcon);
		LcUtility.SetTransformParent(goIcon.transform, m_transformMonsterIconRoot);
		AcMonsterIcon MonsterIcon = goIcon.GetComponent<AcMonsterIcon>();
		MonsterIcon.Initialize(m_unitInfo, OnMonsterClick);
		MonsterIcon.SetEnablePow(true);
		MonsterIcon.SetEnableLevel(true);
		MonsterIcon.SetEnableRarity(true);
		// Readiness is tied to the end of the rarity effect, so a row is not ready right after
		// SetInfo returns.
		MonsterIcon.PlayRarityEffect(() => { m_ready = true; });
	}

	//モンスターレベル
	void _setMonsterLevel(int aParam1)
	{
		string text = AcMasterDataText.GetText("TX_FRIEND_CHOOSE_LEVEL");
		text = text.Replace("#param1", aParam1.ToString());
		m_labelMonsterLevel.text = text;
	}

	//スキルアイコン
	void _setSkillIcon(AcMasterDataSkillRecord aSkillRecord)
	{
		GameObject goIcon = GameObject.Instantiate(m_pfbSkillIcon);
		goIcon.transform.SetParent(m_tfSkillIconRoot, false);
		AcSkillIcon skillIcon = goIcon.GetComponent<AcSkillIcon>();
		skillIcon.Initialize(aSkillRecord);
	}

	//フレンドポイント
	void _setFriendPoint(int aParam1)
	{
		string text = AcMasterDataText.GetText("TX_FRIEND_CHOOSE_FRIENDPINT");
		text = text.Replace("#param1", aParam1.ToString());
		m_labelFriendAddPoint.text = text;
	}

	//最終ログイン
	void _setLastPlayTime(int aLastLogin)
	{
		//1970年1月1日からのUTC秒からDateTime型に変換する
		//UTC→数値
		double unTime = double.Parse(aLastLogin.ToString(), System.Globalization.CultureInfo.InvariantCulture);

		//数値→DateTime型
		DateTime dateTimeData = Epoch.AddSeconds(unTime).ToLocalTime();

		// A login time later than now gives a negative span. Every check below then fails, and the
		// "now" text is shown.
		TimeSpan diff = DateTime.Now - dateTimeData;

		//	文字列の取得
		if (diff.Days >= 99)
		{
			//	99日以上はかなり前
			m_labelLastPlayTime.text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_FAR");
		}
		else if (diff.Days >= 1)
		{
			//	1日以上は日数
			string text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_DAY");
			m_labelLastPlayTime.text = text.Replace("#time", diff.Days.ToString());
		}
		else if (diff.Hours >= 1)
		{
			//	1時間以上は時間
			string text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_HOUR");
			m_labelLastPlayTime.text = text.Replace("#time", diff.Hours.ToString());
		}
		else if (diff.Minutes >= 1)
		{
			//	1分以上は分
			string text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_MIN");
			m_labelLastPlayTime.text = text.Replace("#time", diff.Minutes.ToString());
		}
		else
		{
			//	それ以外はログイン中
			m_labelLastPlayTime.text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_NOW");
		}
	}

	//	モンスターアイコンがクリックされた時のコールバック
	void OnMonsterClick(AcMonsterIcon aMonsterIcon)
	{
		// The tapped icon argument is ignored; an icon tap acts like a tap on the row.
		OnFriendClick();
	}

	public void OnFriendClick()
	{
		if (m_callback != null)
		{
			m_callback(m_unitInfo, m_userInfo);
		}
	}
}
