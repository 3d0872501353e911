/*
 * Loads the monster rarity table into a list of records and finds a record by its Type value.
 * _onStart begins the asynchronous load, and _parse turns each row of tokens into a record by
 * reading nine unsigned integer columns in a fixed order. IsReady reports whether the inherited
 * load state has reached COMPLETE. GetRecord reads m_recordList, which is built only by _parse, so
 * callers should wait for IsReady first.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


public class AcMasterDataMonsterRarity : AcMasterDataBase<AcMasterDataMonsterRarity>, LiMasterDataCommon, LiIsReady
{
	/// <summary>
	/// Null until _parse runs. It is then filled in file order and holds only the rows that passed
	/// IsValidate.
	/// </summary>
	private List<AcMasterDataMonsterRarityRecord> m_recordList;

	public AcMasterDataMonsterRarity()
	{
	}

	public bool IsReady()
	{
		return this.m_masterDataLoadState == AcMasterDataBase<AcMasterDataMonsterRarity>.EMasterDataLoadState.COMPLETE;
	}

	/// <summary>
	/// Searches in file order and returns the first record whose Type equals aType, or null when
	/// none does. A later row with the same Type is never returned.
	/// </summary>
	public AcMasterDataMonsterRarityRecord GetRecord(uint aType)
	{
		return this.m_recordList.FirstOrDefault((AcMasterDataMonsterRarityRecord x) => x.Type == aType);
	}

	protected override string _getMasterDataName()
	{
		// The file name is not a constant: the enum member's name is used as a key into the text
		// table, and the text found there is returned as the data name.
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_MONSTER_RARITY.ToString());
	}

	protected override void _clear()
	{
		base._clear();
	}

	protected override void _onStart()
	{
		this.StartLoadAsync();
	}

	protected override bool _parse(List<string[]> aLineTokenList)
	{
		// A null or empty row list fails the load before m_recordList is replaced.
		if (LcUtility.IsNullOrEmptyList<string[]>(aLineTokenList))
		{
			Debug.Log("invalid args.");
			return false;
		}
		this.m_recordList = new List<AcMasterDataMonsterRarityRecord>();
		foreach (string[] lineTokenArray in aLineTokenList)
		{
			int column = 0;
			AcMasterDataMonsterRarityRecord acMasterDataMonsterRarityRecord = new AcMasterDataMonsterRarityRecord();
			// Columns are read strictly by position: Id, Type, MaxLevel, Exp, SellPrice, BaseHp,
			// BaseAttackPow, BaseSp, EvolutionCost. Each one is required, and an empty cell logs
			// the column and returns false for the whole table; rows already added stay in the
			// list. uint.Parse throws on text that is not a non-negative integer.
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataMonsterRarityRecord.Id = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : Id");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataMonsterRarityRecord.Type = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : Type");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataMonsterRarityRecord.MaxLevel = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : MaxLevel");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataMonsterRarityRecord.Exp = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : Exp");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataMonsterRarityRecord.SellPrice = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : SellPrice");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataMonsterRarityRecord.BaseHp = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : BaseHp");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataMonsterRarityRecord.BaseAttackPow = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : BaseAttackPow");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataMonsterRarityRecord.BaseSp = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : BaseSp");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataMonsterRarityRecord.EvolutionCost = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : EvolutionCost");
				return false;
			}
			column++;
			// A record that fails its own check is only logged through Plot and skipped, and
			// parsing goes on with the next row.
			if (!acMasterDataMonsterRarityRecord.IsValidate())
			{
				Debug.Log(acMasterDataMonsterRarityRecord.Plot());
			}
			else
			{
				this.m_recordList.Add(acMasterDataMonsterRarityRecord);
			}
		}
		return true;
	}
}
