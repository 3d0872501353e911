/*
 * Holds a monster list's sort rule and its per-colour visibility flags. A new instance starts with
 * the Default rule and all six colours enabled. The copy constructor fills its own dictionary, so
 * editing the copy leaves the original unchanged.
 */
using System.Collections.Generic;

public class MonsterSortInfo
{
	private Dictionary<EColorType, bool> m_dictFilter = new Dictionary<EColorType, bool>();

	public EMonsterSortRule SortRule { get; set; }

	public Dictionary<EColorType, bool> ColorFilter
	{
		get
		{
			return this.m_dictFilter;
		}
		// Assigning replaces the dictionary by reference, so this instance then shares the
		// caller's dictionary.
		set
		{
			this.m_dictFilter = value;
		}
	}

	public MonsterSortInfo()
	{
		this.Reset();
	}

	public MonsterSortInfo(MonsterSortInfo aOriginal)
	{
		this.SortRule = aOriginal.SortRule;
		foreach (EColorType current in aOriginal.ColorFilter.Keys)
		{
			this.m_dictFilter[current] = aOriginal.ColorFilter[current];
		}
	}

	/// <summary>
	/// Iterates the argument's keys and looks each one up here, so both filters must hold the same
	/// colours. Otherwise the lookup throws KeyNotFoundException.
	/// </summary>
	public bool IsEquals(MonsterSortInfo aInfo)
	{
		if (aInfo.SortRule != this.SortRule)
		{
			return false;
		}
		foreach (EColorType current in aInfo.ColorFilter.Keys)
		{
			if (aInfo.ColorFilter[current] != this.m_dictFilter[current])
			{
				return false;
			}
		}
		return true;
	}

	public void Reset()
	{
		this.SortRule = EMonsterSortRule.Default;
		this.m_dictFilter[EColorType.Color01] = true;
		this.m_dictFilter[EColorType.Color02] = true;
		this.m_dictFilter[EColorType.Color03] = true;
		this.m_dictFilter[EColorType.Color04] = true;
		this.m_dictFilter[EColorType.Color05] = true;
		this.m_dictFilter[EColorType.Color06] = true;
	}
}
