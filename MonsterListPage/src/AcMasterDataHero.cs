/*
 * Holds the per-level hero table, where each record gives a Level with its max life, attack power,
 * exp to level up, max stamina and max friend count. The loader parses six required columns in
 * that order into AcMasterDataHeroRecord, storing life and attack as LcEncryptInt through
 * LcEncryptInt.Parse. GetRecord finds the row for one level and GetMaxLevel reports the highest
 * Level present. Both go through the shared Instance and answer null or 1 until the load is
 * COMPLETE.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class AcMasterDataHeroRecord : AiDataRecord
{
	public uint Level;
	public LcEncryptInt MaxLife;
	public LcEncryptInt AttackPow;
	public uint LevelUpExp;
	public uint MaxStamina;
	public uint MaxFriendCount;

	public AcMasterDataHeroRecord()
	{
		Level = 0;
		MaxLife = 0;
		AttackPow = 0;
		LevelUpExp = 0;
		MaxStamina = 0;
		MaxFriendCount = 0;
	}

	public void Clear()
	{

	}

	public string Plot()
	{
		return LcUtility.AppendStringList(new string[]{ 
			  Level.ToString()
			, MaxLife.ToString()
			, AttackPow.ToString()
			, LevelUpExp.ToString()
			, MaxStamina.ToString()
			, MaxFriendCount.ToString()
		}, " : ");
	}

	/// <summary>
	/// Accepts every row, so any row that parses is kept.
	/// </summary>
	public bool IsValidate()
	{
		return true;
	}
}

public class AcMasterDataHero : AcMasterDataBase<AcMasterDataHero>, LiMasterDataCommon, LiIsReady
{
	private List<AcMasterDataHeroRecord> m_recordList;

	public AcMasterDataHero()
	{

	}

	public bool IsReady()
	{
		return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE);
	}

	public static AcMasterDataHeroRecord GetRecord(uint aLevel)
	{
		if (!Instance.IsReady())
		{
			return null;
		}

		// Matches on Level and returns the first matching row. A level absent from the table gives
		// null, for example level 51 when the rows stop at 50.
		return Instance.m_recordList.FirstOrDefault((x) => { return x.Level == aLevel; } );
	}

	public static uint GetMaxLevel()
	{
		if (!Instance.IsReady())
		{
			return 1;
		}

		// Takes the largest Level among all rows, not the row count: with rows for levels 1, 2 and
		// 5 it returns 5.
		return Instance.m_recordList.Select( (x) => { return x.Level; } ).Max();
	}

	// **********************************************************
	// Override 

	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_HERO.ToString());
	}

	protected override void _clear()
	{
		base._clear();
	}

	protected override void _onStart()
	{
		StartLoadAsync();
	}

	protected override bool _parse(List<string[]> aLineTokenList)
	{
		if (LcUtility.IsNullOrEmptyList(aLineTokenList))
		{
			Debug.Log("invalid args.");
			return false;
		}

		// The list is replaced before the loop, so an empty column partway through returns false
		// with only the earlier rows kept.
		m_recordList = new List<AcMasterDataHeroRecord>();

		foreach (string[] lineToken in aLineTokenList)
		{
			// Columns are read by position: Level, MaxLife, AttackPow, LevelUpExp, MaxStamina,
			// MaxFriendCount. Every one is required, and a row with fewer tokens throws
			// IndexOutOfRangeException.
			int column = 0;
			AcMasterDataHeroRecord line = new AcMasterDataHeroRecord();
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.Level = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : Level");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.MaxLife = LcEncryptInt.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : MaxLife");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.AttackPow = LcEncryptInt.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : AttackPow");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.LevelUpExp = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : LevelUpExp");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.MaxStamina = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : MaxStamina");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.MaxFriendCount = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : MaxFriendCount");
					return false;
				}
			}
			++column;

			if (line.IsValidate())
			{
				m_recordList.Add(line);
			}
			else
			{ 
				Debug.Log(line.Plot());
			}

		}
		return true;
	}

	void LiMasterDataCommon.RestartReloadAsync()
	{
		RestartReloadAsync();
	}
	// ~Override
	// **********************************************************
}
