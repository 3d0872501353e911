/*
 * Loads message records grouped by RandMsgId and picks messages from a group: either one at
 * random, or every one flagged as important. Each record carries a DeleteFlg and a Param. Any
 * non-zero DeleteFlg hides the record from both group queries, and any non-zero Param marks it
 * important. _parse requires all five columns and keeps only records with a non-zero Id and
 * RandMsgId and a non-empty TextKey. The lookups read m_recordList, so they belong after IsReady
 * reports COMPLETE.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AcMasterDataRandomMsgRecord : AiDataRecord
{
	public uint Id;

	public uint RandMsgId;

	public string TextKey;

	public uint DeleteFlg;

	public uint Param;

	public AcMasterDataRandomMsgRecord()
	{
        this.Id = 0u;
        this.RandMsgId = 0u;
        this.TextKey = string.Empty;
        this.DeleteFlg = 0u;
        this.Param = 0u;
    }

	public void Clear()
	{
	}

	/// <summary>
	/// Any non-zero value counts as deleted, not only 1.
	/// </summary>
	public bool IsDelete()
	{
	return this.DeleteFlg != 0u;
	}

	public bool IsImportant()
	{
	return this.Param != 0u;
	}

	public string Plot()
	{
	return LcUtility.AppendStringList(new string[]{
	this.Id.ToString(),
	this.RandMsgId.ToString(),
	this.TextKey,
	this.DeleteFlg.ToString(),
	this.Param.ToString()
	}, " : ");
	}

	/// <summary>
	/// Stops at the first field that fails and logs only that field's name. DeleteFlg and Param are
	/// not checked.
	/// </summary>
	public bool IsValidate()
	{
		if (!AcMasterDataRandomMsgRecord.IsValidateId(this.Id))
		{
		Debug.LogError("Id");
		return false;
	}
		if (!AcMasterDataRandomMsgRecord.IsValidateRandMsgId(this.RandMsgId))
		{
		Debug.LogError("RandMsgId");
		return false;
	}
		if (!AcMasterDataRandomMsgRecord.IsValidateTextKey(this.TextKey))
		{
		Debug.LogError("TextKey");
		return false;
	}
		return true;
	}

	public static bool IsValidateId(uint aId)
	{
	return 0u != aId;
	}

	public static bool IsValidateRandMsgId(uint aRandMsgId)
	{
	return 0u != aRandMsgId;
	}

	public static bool IsValidateTextKey(string aTextKey)
	{
	return !string.IsNullOrEmpty(aTextKey);
	}
}

public class AcMasterDataRandomMsg : AcMasterDataBase<AcMasterDataRandomMsg>, LiMasterDataCommon, LiIsReady
{
	private List<AcMasterDataRandomMsgRecord> m_recordList;

	public AcMasterDataRandomMsg()
	{
	}

	public bool IsReady()
	{
		return this.m_masterDataLoadState == AcMasterDataBase<AcMasterDataRandomMsg>.EMasterDataLoadState.COMPLETE;
	}

	/// <summary>
	/// Looks a record up by Id whatever its DeleteFlg. The uint Id is widened to long before it is
	/// compared with the int argument, so a negative aId never matches and null is returned.
	/// </summary>
	public AcMasterDataRandomMsgRecord GetRecord(int aId)
	{
		return this.m_recordList.FirstOrDefault((AcMasterDataRandomMsgRecord record) => (long)((ulong)record.Id) == aId);
	}

	/// <summary>
	/// Collects the group's records that are not deleted and picks one with
	/// UnityEngine.Random.Range, whose int upper bound is exclusive. Each of N candidates therefore
	/// has a 1/N chance; with three candidates the index is 0, 1 or 2. Returns null when the group
	/// has no records left.
	/// </summary>
	public AcMasterDataRandomMsgRecord GetRandomRecord(uint aRandMsgId)
	{
		List<AcMasterDataRandomMsgRecord> list = (from record in this.m_recordList
		where record.RandMsgId == aRandMsgId && !record.IsDelete()
		select record).ToList<AcMasterDataRandomMsgRecord>();
		if (list == null || list.Count == 0)
		{
			return null;
		}
		int index = Random.Range(0, list.Count);
		return list[index];
	}

	/// <summary>
	/// Returns an empty list, not null, when the group has no important records that are not
	/// deleted. Order follows the file.
	/// </summary>
	public List<AcMasterDataRandomMsgRecord> GetImportantMsgRecord(uint aRandMsgId)
	{
		return (from record in this.m_recordList
		where record.RandMsgId == aRandMsgId && !record.IsDelete() && record.IsImportant()
		select record).ToList<AcMasterDataRandomMsgRecord>();
	}

	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_RANDOM_MSG.ToString());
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
		if (LcUtility.IsNullOrEmptyList<string[]>(aLineTokenList))
		{
			Debug.Log("invalid args.");
			return false;
		}
		this.m_recordList = new List<AcMasterDataRandomMsgRecord>();
		foreach (string[] lineTokenArray in aLineTokenList)
		{
			int column = 0;
			AcMasterDataRandomMsgRecord acMasterDataRandomMsgRecord = new AcMasterDataRandomMsgRecord();
			// All five columns are required, and an empty cell in any of them aborts the whole
			// load with false.
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRandomMsgRecord.Id = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : Id");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRandomMsgRecord.RandMsgId = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : RandMsgId");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRandomMsgRecord.TextKey = lineTokenArray[column];
			}
			else
			{
				Debug.LogError("null column : TextKey");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRandomMsgRecord.DeleteFlg = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : DeleteFlg");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRandomMsgRecord.Param = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : Param");
				return false;
			}
			column++;
			if (!acMasterDataRandomMsgRecord.IsValidate())
			{
				Debug.Log(acMasterDataRandomMsgRecord.Plot());
			}
			else
			{
				this.m_recordList.Add(acMasterDataRandomMsgRecord);
			}
		}
		return true;
	}
}
