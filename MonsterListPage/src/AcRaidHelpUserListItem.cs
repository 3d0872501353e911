/*
 * A list row that shows one user's main monster, that monster's first skill, the user's rank, and
 * how long ago the user last logged in, and sends clicks to one of two callbacks. SetHelpFriend
 * clears the lock background and stores a callback that receives the requested check state, user
 * id, name and this row. SetNotHelpFriend shows the lock background and stores a callback with no
 * arguments. Both setters then call _setData, which fills every icon and label. OnClickButton
 * never changes m_checkFlg; only ChangeButton does, so the check mark stays as it is until
 * ChangeButton is called.
 */
using System;
using Protocol;
using UnityEngine;

public class AcRaidHelpUserListItem : MonoBehaviour
{
	/// <summary>
	/// Stays None until a setter runs, and OnClickButton ignores clicks while it is None.
	/// </summary>
	private enum EType
	{
		None,
		Help,
		NotHelp
	}

	[SerializeField]
	private GameObject m_lockBg;

	[SerializeField]
	private UISprite m_spriteCheckButton;

	[SerializeField]
	private UILabel m_friendName;

	[SerializeField]
	private UILabel m_friendLevel;

	[SerializeField]
	private UILabel m_monsterName;

	[SerializeField]
	private UILabel m_monsterLevel;

	[SerializeField]
	private UILabel m_monsterHP;

	[SerializeField]
	private UILabel m_monsterATK;

	[SerializeField]
	private UILabel m_lastPlayTime;

	[SerializeField]
	private GameObject m_monsterIconRoot;

	[SerializeField]
	private GameObject m_prefabMonsterIcon;

	[SerializeField]
	private Transform m_tfSkillIconRoot;

	[SerializeField]
	private GameObject m_pfbSkillIcon;

	/// <summary>
	/// The check state shown by m_spriteCheckButton, written only by ChangeButton.
	/// </summary>
	private bool m_checkFlg;

	private EType m_Type;

	private UserSimpleInfo m_userInfo;

	private Action<bool, long, string, AcRaidHelpUserListItem> m_callbackHelp;

	private Action m_callbackNotHelp;

	/// <summary>
	/// The Unix epoch in UTC; _setData treats last_login_date as seconds counted from it.
	/// </summary>
	private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	public void SetHelpFriend(UserSimpleInfo aUserInfo, Action<bool, long, string, AcRaidHelpUserListItem> aCallback)
	{
		m_Type = EType.Help;
		m_lockBg.SetActive(false);
		m_callbackHelp = aCallback;
		_setData(aUserInfo);
	}

	public void SetNotHelpFriend(UserSimpleInfo aUserInfo, Action aCallback)
	{
		m_Type = EType.NotHelp;
		m_lockBg.SetActive(true);
		m_callbackNotHelp = aCallback;
		_setData(aUserInfo);
	}

	public void OnClickButton()
	{
		switch (m_Type)
		{
		case EType.Help:
			if (m_callbackHelp != null)
			{
				// Passes the negation of the current flag, which is the state being requested
				// rather than the one already shown.
				m_callbackHelp(!m_checkFlg, m_userInfo.user_id, m_userInfo.name, this);
			}
			break;
		case EType.NotHelp:
			if (m_callbackNotHelp != null)
			{
				m_callbackNotHelp();
			}
			break;
		}
	}

	/// <summary>
	/// The sound cue is the opposite of the new state, so it matches what the next click would
	/// request.
	/// </summary>
	public void ChangeButton(bool aCheckFlg)
	{
		m_checkFlg = aCheckFlg;
		m_spriteCheckButton.gameObject.SetActive(m_checkFlg);
		string cueName = ESeName.se_check_on.ToString();
		if (aCheckFlg)
		{
			cueName = ESeName.se_check_off.ToString();
		}
		GetComponent<AcCommonButton>().SetSe(cueName);
	}

	private void _setData(UserSimpleInfo aUserInfo)
	{
		m_userInfo = aUserInfo;
		// Every setup hides the check mark, but m_checkFlg keeps its earlier value.
		m_spriteCheckButton.gameObject.SetActive(false);
		AcUnitInfo info = new AcUnitInfo(aUserInfo.main_monster_info);
		// Each call adds a new icon under m_monsterIconRoot, and nothing here removes icons from
		// earlier calls.
		GameObject goIcon = UnityEngine.Object.Instantiate(m_prefabMonsterIcon);
		LcUtility.SetTransformParent(goIcon.transform, m_monsterIconRoot.transform);
		AcMonsterIcon monsterIcon = goIcon.GetComponent<AcMonsterIcon>();
		// A click on the monster icon goes through _monsterIcon to OnClickButton, so the icon acts
		// like the row button.
		monsterIcon.Initialize(info, _monsterIcon);
		monsterIcon.SetEnablePow(true);
		monsterIcon.SetEnableLevel(true);
		_setSkillIcon(AcMasterDataSkill.GetRecord(info.MasterDataLink.SkillId1));
		m_friendName.text = aUserInfo.name;
		m_friendLevel.text = AcMasterDataText.GetText("TX_FRIEND_HELPER_INFO_RANK") + aUserInfo.rank;
		m_monsterName.text = AcMasterDataText.GetText(info.MasterDataLink.NameKey);
		m_monsterLevel.text = AcMasterDataText.GetText("TX_FRIEND_HELPER_INFO_LEVEL") + info.Lv;
		m_monsterHP.text = info.Life.ToString();
		m_monsterATK.text = info.MainPow.ToString();
		m_lastPlayTime.text = string.Empty;
		// The value is formatted as a string and parsed as a double with the invariant culture;
		// for example 1700000000 becomes that many seconds after Epoch.
		double lastLoginSeconds = double.Parse(aUserInfo.last_login_date.ToString(), global::System.Globalization.CultureInfo.InvariantCulture);
		DateTime dateTime = Epoch.AddSeconds(lastLoginSeconds).ToLocalTime();
		// Both times are local, so the elapsed span does not depend on the time zone.
		TimeSpan timeSpan = DateTime.Now - dateTime;
		// Bands are checked from largest to smallest. 120 days gives the far text, 3 days 5 hours
		// gives the day text with #time 3, 2 hours 10 minutes gives 2 hours, and 40 seconds gives
		// the now text.
		if (timeSpan.Days >= 99)
		{
			m_lastPlayTime.text += AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_FAR");
		}
		else if (timeSpan.Days >= 1)
		{
			string text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_DAY");
			m_lastPlayTime.text += text.Replace("#time", timeSpan.Days.ToString());
		}
		else if (timeSpan.Hours >= 1)
		{
			string text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_HOUR");
			m_lastPlayTime.text += text.Replace("#time", timeSpan.Hours.ToString());
		}
		else if (timeSpan.Minutes >= 1)
		{
			string text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_MIN");
			m_lastPlayTime.text += text.Replace("#time", timeSpan.Minutes.ToString());
		}
		else
		{
			m_lastPlayTime.text += AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_NOW");
		}
	}

	private void _monsterIcon(AcMonsterIcon aMonsterIcon)
	{
		OnClickButton();
	}

	/// <summary>
	/// Passing false to SetParent keeps the prefab's local transform under m_tfSkillIconRoot.
	/// </summary>
	private void _setSkillIcon(AcMasterDataSkillRecord aSkillRecord)
	{
		GameObject goIcon = UnityEngine.Object.Instantiate(m_pfbSkillIcon);
		goIcon.transform.SetParent(m_tfSkillIconRoot, false);
		AcSkillIcon skillIcon = goIcon.GetComponent<AcSkillIcon>();
		skillIcon.Initialize(aSkillRecord);
	}
}
