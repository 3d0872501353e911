/*
 * Fills one friend row from a UserSimpleInfo. It spawns an icon for the helper's main monster and
 * sets the name, rank, level, HP and attack labels from master text and the icon's unit data. It
 * also writes a relative last-login text and places an icon for each valid skill of the three
 * skill slots. The extension button is hidden or relabelled by the extension type. Both
 * CallbackClick and a monster-icon click pass the stored info to the select callback, so SetInfo
 * must run before any click.
 */
using UnityEngine;
using System.Collections.Generic;

using Protocol;
using System;
using System.Globalization;

public class AcFriendListItem : MonoBehaviour
{
	public FriendDefine.EExtensionType ExtensionType { get; private set; }

	#region SerializeField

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
	private UILabel m_monsterHP_Title;
	[SerializeField]
	private UILabel m_monsterATK_Title;
	[SerializeField]
	private UILabel m_lastPlayTime;

	[SerializeField]
	private UIButton m_extensionButton;
	[SerializeField]
	private GameObject m_monsterIconRoot;
	[SerializeField]
	private GameObject m_prefabMonsterIcon;
	[SerializeField]
	private GameObject m_prefabSkillIcon;
	[SerializeField]
	private GameObject[] m_skillIconRoots;

	#endregion

	private UserSimpleInfo m_helperInfo;
	private AcUnitInfo m_unitInfo;

	private System.Action<UserSimpleInfo> m_callbackSelect = null;

	/// <summary>
	/// Unix epoch in UTC; last_login_date is read as seconds after it.
	/// </summary>
	private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	void Awake()
	{
	}

	void Start()
	{
		// Start runs after SetInfo, which is called right after instantiation, so the skill icons
		// created there get the extra 3 depth as well.
		foreach (var root in m_skillIconRoots)
		{
			var sprites = root.GetComponentsInChildren<UISprite>();
			foreach (var sprite in sprites)
			{
				sprite.depth += 3;
			}
		}
	}

	public void SetInfo(UserSimpleInfo aInfo, System.Action<UserSimpleInfo> aCallbackSelect, FriendDefine.EExtensionType aExtensionType)
	{
		m_helperInfo = aInfo;
		// The skill lookups below read this unit's master-data link.
		m_unitInfo = new AcUnitInfo(m_helperInfo.main_monster_info);

		// モンスターアイコン
		var monsterIcon = GameObject.Instantiate(m_prefabMonsterIcon);
		monsterIcon.transform.parent = m_monsterIconRoot.transform;
		monsterIcon.transform.localPosition = Vector3.zero;
		monsterIcon.transform.localScale = Vector3.one;
		var iconScript = monsterIcon.GetComponent<AcMonsterIcon>();
		iconScript.Initialize(m_unitInfo, null);
		iconScript.SetEnablePow(true);
		iconScript.SetEnableLevel(true);

		m_friendName.text = m_helperInfo.name;
		m_friendLevel.text = AcMasterDataText.GetText("TX_FRIEND_HELPER_INFO_RANK") + m_helperInfo.rank;
		var monsterData = AcMasterDataMonster.GetMonsterData((uint)m_helperInfo.main_monster_info.monster_id);
		m_monsterName.text = monsterData.MonsterName;
		m_monsterLevel.text = AcMasterDataText.GetText("TX_FRIEND_HELPER_INFO_LEVEL") + m_helperInfo.main_monster_info.monster_level;
		m_monsterHP_Title.text = AcMasterDataText.GetText("TX_FRIEND_HELPER_INFO_HP");
		// HP and attack come from the icon's unit info, not from raw protocol fields.
		m_monsterHP.text = iconScript.GetUnitInfo().Life.ToString();
		m_monsterATK_Title.text = AcMasterDataText.GetText("TX_FRIEND_HELPER_INFO_ATK");
		m_monsterATK.text = iconScript.GetUnitInfo().MainPow.ToString();
		// Cleared first because each branch below appends to the label.
		m_lastPlayTime.text = string.Empty;
		// Round-trips the value through text with the invariant culture to get a double number of
		// seconds.
		var lastLoginDate = Double.Parse(m_helperInfo.last_login_date.ToString(), CultureInfo.InvariantCulture);
		// Converted to local time so that the subtraction from DateTime.Now is done in a single
		// time zone.
		var lastLog = Epoch.AddSeconds(lastLoginDate).ToLocalTime();
		var lastLoginGap = DateTime.Now - lastLog;
		// Buckets are checked from largest down using whole-unit components. A gap of 2 days 5
		// hours shows the day text with 2, and 3 hours 40 minutes shows the hour text with 3. A
		// gap of 59 seconds falls through to the now text, and 99 days or more uses one fixed
		// text.
		if (lastLoginGap.Days >= 99)
		{
			m_lastPlayTime.text += AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_FAR");
		}
		else if (lastLoginGap.Days >= 1)
		{
			var time = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_DAY");
			// The master text holds a #time placeholder that is replaced by the count.
			m_lastPlayTime.text += time.Replace("#time", lastLoginGap.Days.ToString());
		}
		else if (lastLoginGap.Hours >= 1)
		{
			var time = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_HOUR");
			m_lastPlayTime.text += time.Replace("#time", lastLoginGap.Hours.ToString());
		}
		else if (lastLoginGap.Minutes >= 1)
		{
			var time = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_MIN");
			m_lastPlayTime.text += time.Replace("#time", lastLoginGap.Minutes.ToString());
		}
		else
		{
			m_lastPlayTime.text += AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_NOW");
		}

		var skillRecords = new List<AcMasterDataSkillRecord>();
		skillRecords.Add(AcMasterDataSkill.GetRecord(m_unitInfo.MasterDataLink.SkillId1));
		skillRecords.Add(AcMasterDataSkill.GetRecord(m_unitInfo.MasterDataLink.SkillId2));
		skillRecords.Add(AcMasterDataSkill.GetRecord(m_unitInfo.MasterDataLink.SkillId3));
		// i counts only placed icons, so a null or zero-id skill leaves no gap. For example, if
		// only skills 1 and 3 are valid, they go to roots 0 and 1.
		int i = 0;
		foreach (var skillRecord in skillRecords)
		{
			if (skillRecord == null || skillRecord.Id == 0)
			{
				continue;
			}
			_createSkillIcon(skillRecord, m_skillIconRoots[i].transform);
			i++;
		}

		_setExtensionType(aExtensionType);
		m_callbackSelect = aCallbackSelect;
	}

	private void _setExtensionType(FriendDefine.EExtensionType aExtensionType)
	{
		// For None the button is only hidden. The other types never call SetActive(true), so they
		// rely on the button starting active.
		var label = m_extensionButton.gameObject.GetComponentInChildren<UILabel>();
		switch (aExtensionType)
		{
			case FriendDefine.EExtensionType.None:
				m_extensionButton.gameObject.SetActive(false);
				break;
			case FriendDefine.EExtensionType.Apply:
				label.text = AcMasterDataText.GetText("TX_FRIEND_FUNCTION_APPLY");
				break;
			case FriendDefine.EExtensionType.Delete:
				label.text = AcMasterDataText.GetText("TX_FRIEND_FUNCTION_DELETE");
				break;
			case FriendDefine.EExtensionType.Approval:
				label.text = AcMasterDataText.GetText("TX_FRIEND_FUNCTION_APPROVAL");
				break;
			case FriendDefine.EExtensionType.Cancel:
				label.text = AcMasterDataText.GetText("TX_FRIEND_FUNCTION_CANCEL");
				break;
		}

		ExtensionType = aExtensionType;
	}
	
	public void CallbackClick()
	{
		if (m_callbackSelect != null)
		{
			m_callbackSelect(m_helperInfo);
		}
	}

	private void OnMonsterClick(AcMonsterIcon aMonsterIcon)
	{
		CallbackClick();
	}

	private void _createSkillIcon(AcMasterDataSkillRecord skillRecord, Transform parent)
	{
		GameObject skillIconObj = GameObject.Instantiate(m_prefabSkillIcon);
		skillIconObj.transform.parent = parent;
		skillIconObj.transform.localScale = Vector3.one;
		skillIconObj.transform.localPosition = Vector3.zero;
		AcSkillIcon skillIcon = skillIconObj.GetComponent<AcSkillIcon>();
		skillIcon.Initialize(skillRecord);
	}
}
