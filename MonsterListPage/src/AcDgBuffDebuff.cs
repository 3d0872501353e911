/*
 * Keeps one status record per EDgStatus in a dictionary. A record is created on first add and
 * afterwards cleared rather than removed, so a status counts as active only while its turn count
 * (turn type) or value (value type) is positive. Attack up and attack down cancel each other, as
 * do the two defense kinds: adding one clears its counterpart. UpdateTurn counts turn statuses
 * down. ApplyDefense spends the defense value like a shield that is used up.
 */
using System.Collections.Generic;
using UnityEngine;

public class AcDgBuffDebuff : LcDisposable
{
	private Dictionary<EDgStatus, AcDgStatusInfo> m_dictStatusInfoList;

	public AcDgBuffDebuff()
	{
		m_dictStatusInfoList = new Dictionary<EDgStatus, AcDgStatusInfo>();
	}

	/// <summary>
	/// Against a raid boss, only attack up and attack down are accepted.
	/// </summary>
	public static bool CanApplyStatusToRaidBoss(EDgStatus aStatus)
	{
		bool result = false;
		if (aStatus == EDgStatus.ATK_UP || aStatus == EDgStatus.ATK_DOWN)
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// The weak raid boss variant accepts only the two defense statuses.
	/// </summary>
	public static bool CanApplyStatusToRaidBossWeak(EDgStatus aStatus)
	{
		bool result = false;
		if (aStatus == EDgStatus.DEFENSE_NORMAL || aStatus == EDgStatus.DEFENSE_ALL)
		{
			result = true;
		}
		return result;
	}

	public void AddBuffDebuff(EDgStatus aStatus, AcMasterDataSkillRecord aSkillRecord)
	{
		// A record is made once per status and reused; its constructor clears it, so Rate starts
		// at 1 for the multiplications below.
		if (!m_dictStatusInfoList.ContainsKey(aStatus))
		{
			m_dictStatusInfoList[aStatus] = new AcDgStatusInfo();
			m_dictStatusInfoList[aStatus].Status = aStatus;
		}
		AcDgStatusInfo info = m_dictStatusInfoList[aStatus];
		switch (aStatus)
		{
		case EDgStatus.POISON:
			info.Type = EDgStatusType.Turn;
			// Poison replaces both its turns and its rate, so a repeat refreshes the effect rather
			// than stacking it.
			info.Turn = (LcEncryptInt)(int)aSkillRecord.Param1;
			info.Rate = (LcEncryptFloat)aSkillRecord.FloatParam2;
			break;
		case EDgStatus.ATK_UP:
			info.Type = EDgStatusType.Turn;
			info.Turn = (LcEncryptInt)(int)aSkillRecord.Param1;
			// Attack up stacks by multiplication while its turns are overwritten, e.g. 1.5 applied
			// twice gives 2.25. The result is clamped to 0 through 10000. Rate goes back to 1 only
			// when the record is cleared.
			info.Rate *= (LcEncryptFloat)aSkillRecord.FloatParam2;
			info.Rate = (LcEncryptFloat)Mathf.Clamp((float)info.Rate, 0f, 10000f);
			if (m_dictStatusInfoList.ContainsKey(EDgStatus.ATK_DOWN))
			{
				m_dictStatusInfoList[EDgStatus.ATK_DOWN].Clear();
			}
			break;
		case EDgStatus.ATK_DOWN:
			info.Type = EDgStatusType.Turn;
			info.Turn = (LcEncryptInt)(int)aSkillRecord.Param1;
			// Attack down multiplies the same way but is not clamped.
			info.Rate *= (LcEncryptFloat)aSkillRecord.FloatParam2;
			if (m_dictStatusInfoList.ContainsKey(EDgStatus.ATK_UP))
			{
				m_dictStatusInfoList[EDgStatus.ATK_UP].Clear();
			}
			break;
		case EDgStatus.DEFENSE_NORMAL:
			info.Type = EDgStatusType.Value;
			// Value is the shield amount. TargetColor limits which color the shield blocks, and 0
			// means any color (see IsDefensible).
			info.Value = (LcEncryptInt)(int)aSkillRecord.Param1;
			info.TargetColor = (int)aSkillRecord.Param2;
			if (m_dictStatusInfoList.ContainsKey(EDgStatus.DEFENSE_ALL))
			{
				m_dictStatusInfoList[EDgStatus.DEFENSE_ALL].Clear();
			}
			break;
		case EDgStatus.DEFENSE_ALL:
			info.Type = EDgStatusType.Value;
			info.Value = (LcEncryptInt)(int)aSkillRecord.Param1;
			info.TargetColor = (int)aSkillRecord.Param2;
			if (m_dictStatusInfoList.ContainsKey(EDgStatus.DEFENSE_NORMAL))
			{
				m_dictStatusInfoList[EDgStatus.DEFENSE_NORMAL].Clear();
			}
			break;
		}
	}

	public void ClearBuffDebuff(EDgStatus aStatus)
	{
		if (m_dictStatusInfoList.ContainsKey(aStatus))
		{
			m_dictStatusInfoList[aStatus].Clear();
		}
	}

	/// <summary>
	/// Only positive turn-type records count down. Reaching 0 clears the record, which also resets
	/// its rate; value-type records are left alone.
	/// </summary>
	public void UpdateTurn()
	{
		foreach (KeyValuePair<EDgStatus, AcDgStatusInfo> pair in m_dictStatusInfoList)
		{
			AcDgStatusInfo info = pair.Value;
			if (info.Type == EDgStatusType.Turn && (int)info.Turn > 0)
			{
				info.Turn--;
				if ((int)info.Turn <= 0)
				{
					info.Clear();
				}
			}
		}
	}

	/// <summary>
	/// Returns how much damage the shield absorbs and lowers the shield by that amount. E.g.
	/// defense 30 with damage 50 blocks 30 and clears the shield; damage 10 blocks 10 and leaves
	/// 20. Negative damage blocks 0. The result is 0 when defense is ignored or the hit cannot be
	/// defended.
	/// </summary>
	public int ApplyDefense(int aDamage, EDamagedBy aDamagedBy, EColorType aAttackerColor, bool aIsIgnoreDefense)
	{
		if (aIsIgnoreDefense || !IsDefensible(aDamagedBy, aAttackerColor))
		{
			return 0;
		}
		int blocked = Mathf.Clamp(aDamage, 0, GetDefense());
		// Normal and all-kinds defense never stay active together, so this writes back to the same
		// record GetDefense just read.
		UpdateValue(IsDefenseNormal() ? EDgStatus.DEFENSE_NORMAL : EDgStatus.DEFENSE_ALL, GetDefense() - blocked);
		return blocked;
	}

	/// <summary>
	/// Does nothing for a status never added. It writes Value into turn-type records too, but only
	/// value-type records are cleared at 0 or below.
	/// </summary>
	public void UpdateValue(EDgStatus aDgState, int aValue)
	{
		if (m_dictStatusInfoList.ContainsKey(aDgState))
		{
			AcDgStatusInfo info = m_dictStatusInfoList[aDgState];
			info.Value = (LcEncryptInt)aValue;
			if (info.Type == EDgStatusType.Value && (int)info.Value <= 0)
			{
				info.Clear();
			}
		}
	}

	public void ClearAll()
	{
		foreach (KeyValuePair<EDgStatus, AcDgStatusInfo> pair in m_dictStatusInfoList)
		{
			pair.Value.Clear();
		}
	}

	public void ClearBadStatus()
	{
		foreach (KeyValuePair<EDgStatus, AcDgStatusInfo> pair in m_dictStatusInfoList)
		{
			if (_isBadStatus(pair.Key))
			{
				pair.Value.Clear();
			}
		}
	}

	public bool IsPoison()
	{
		return _hasStatus(EDgStatus.POISON);
	}

	public bool IsAtkUp()
	{
		return _hasStatus(EDgStatus.ATK_UP);
	}

	public bool IsAtkDown()
	{
		return _hasStatus(EDgStatus.ATK_DOWN);
	}

	public bool IsDefense()
	{
		return IsDefenseNormal() || IsDefenseAll();
	}

	public bool IsDefenseNormal()
	{
		return _hasStatus(EDgStatus.DEFENSE_NORMAL);
	}

	public bool IsDefenseAll()
	{
		return _hasStatus(EDgStatus.DEFENSE_ALL);
	}

	/// <summary>
	/// Returns 1 when neither attack status is active; attack up is checked first.
	/// </summary>
	public float GetAtkRate()
	{
		float result = 1f;
		if (IsAtkUp())
		{
			result = m_dictStatusInfoList[EDgStatus.ATK_UP].Rate;
		}
		else if (IsAtkDown())
		{
			result = m_dictStatusInfoList[EDgStatus.ATK_DOWN].Rate;
		}
		return result;
	}

	public int GetDefense()
	{
		int result = 0;
		if (IsDefenseNormal())
		{
			result = m_dictStatusInfoList[EDgStatus.DEFENSE_NORMAL].Value;
		}
		else if (IsDefenseAll())
		{
			result = m_dictStatusInfoList[EDgStatus.DEFENSE_ALL].Value;
		}
		return result;
	}

	/// <summary>
	/// Checks run in order: no active defense gives false, poison damage is never blocked, normal
	/// defense lets skill damage through, a target color of 0 blocks any color, and otherwise the
	/// passed color's integer value must equal the defense color.
	/// </summary>
	public bool IsDefensible(EDamagedBy aDamagedBy, EColorType aTargetColor)
	{
		if (!IsDefense())
		{
			return false;
		}
		if (aDamagedBy == EDamagedBy.HeroPoison || aDamagedBy == EDamagedBy.EnemyPoison)
		{
			return false;
		}
		if (IsDefenseNormal() && (aDamagedBy == EDamagedBy.HeroSkill || aDamagedBy == EDamagedBy.EnemySkill))
		{
			return false;
		}
		int defenseColor = _getDefenseColor();
		if (defenseColor == 0)
		{
			return true;
		}
		return (int)aTargetColor == defenseColor;
	}

	/// <summary>
	/// Returns the live record, so changes by the caller alter this state; null if the status was
	/// never added.
	/// </summary>
	public AcDgStatusInfo GetStatusInfo(EDgStatus aStatus)
	{
		if (m_dictStatusInfoList.ContainsKey(aStatus))
		{
			return m_dictStatusInfoList[aStatus];
		}
		return null;
	}

	private bool _hasStatus(EDgStatus aStatus)
	{
		if (!m_dictStatusInfoList.ContainsKey(aStatus))
		{
			return false;
		}
		AcDgStatusInfo info = m_dictStatusInfoList[aStatus];
		// A record is active only when the counter that matches its type is positive; a cleared
		// record fails both checks.
		return (info.Type == EDgStatusType.Turn && (int)info.Turn > 0) || (info.Type == EDgStatusType.Value && (int)info.Value > 0);
	}

	private bool _isBadStatus(EDgStatus aStatus)
	{
		if (aStatus == EDgStatus.POISON || aStatus == EDgStatus.ATK_DOWN)
		{
			return true;
		}
		return false;
	}

	private int _getDefenseColor()
	{
		int result = 0;
		if (IsDefenseNormal())
		{
			result = m_dictStatusInfoList[EDgStatus.DEFENSE_NORMAL].TargetColor;
		}
		else if (IsDefenseAll())
		{
			result = m_dictStatusInfoList[EDgStatus.DEFENSE_ALL].TargetColor;
		}
		return result;
	}
}
