/*
 * Defines the NPC record, with its own field checks and a debug dump, and the table that loads NPC
 * records and returns them by id, by index or as a copy. _parse fills m_recordList row by row.
 * Each record then runs IsValidate, which requires a non-zero NpcId and Type and a non-empty
 * NameKey, and only records that pass are kept. IsReady compares the inherited load state with
 * COMPLETE, and every lookup expects the list to be built already.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AcMasterDataNpcRecord : AiDataRecord
{
	public uint NpcId;

	public string NameKey;

	public string PrefabName;

	public uint MessageSound;

	public uint Type;

	public AcMasterDataNpcRecord()
	{
        this.NpcId = 0u;
        this.NameKey = string.Empty;
        this.PrefabName = string.Empty;
        this.MessageSound = 0u;
        this.Type = 0u;
    }

	public void Clear()
	{
	}

	/// <summary>
	/// Joins the five fields with " : " for the log line written when a row is rejected.
	/// </summary>
	public string Plot()
	{
	return LcUtility.AppendStringList(new string[]{
	this.NpcId.ToString(),
	this.NameKey,
	this.PrefabName,
	this.MessageSound.ToString(),
	this.Type.ToString()
	}, " : ");
	}

	/// <summary>
	/// Checks run in order and stop at the first failure, so only the first bad field is logged.
	/// PrefabName and MessageSound are not checked.
	/// </summary>
	public bool IsValidate()
	{
		if (!AcMasterDataNpcRecord.IsValidateNpcId(this.NpcId))
		{
		Debug.LogError("NpcId");
		return false;
	}
		if (!AcMasterDataNpcRecord.IsValidateNameKey(this.NameKey))
		{
		Debug.LogError("NameKey");
		return false;
	}
		if (!AcMasterDataNpcRecord.IsValidateType(this.Type))
		{
		Debug.LogError("Type");
		return false;
	}
		return true;
	}

	public static bool IsValidateNpcId(uint aNpcId)
	{
	return 0u != aNpcId;
	}

	public static bool IsValidateNameKey(string aNameKey)
	{
	return !string.IsNullOrEmpty(aNameKey);
	}

	public static bool IsValidateType(uint aType)
	{
	return 0u != aType;
	}
}

public class AcMasterDataNpc : AcMasterDataBase<AcMasterDataNpc>, LiMasterDataCommon, LiIsReady
{
	private List<AcMasterDataNpcRecord> m_recordList;

	/// <summary>
	/// Count and the indexer read m_recordList directly. The list must already be parsed, and index
	/// must be in 0..Count-1.
	/// </summary>
	public int Count
	{
		get
		{
			return this.m_recordList.Count;
		}
	}

	public AcMasterDataNpcRecord this[int index]
	{
		get
		{
			return this.m_recordList[index];
		}
	}

	public AcMasterDataNpc()
	{
	}

	public bool IsReady()
	{
		return this.m_masterDataLoadState == AcMasterDataBase<AcMasterDataNpc>.EMasterDataLoadState.COMPLETE;
	}

	/// <summary>
	/// Returns the first record in file order whose NpcId matches, or null.
	/// </summary>
	public AcMasterDataNpcRecord GetRecord(uint aId)
	{
		foreach (AcMasterDataNpcRecord current in this.m_recordList)
		{
			if (current.NpcId == aId)
			{
				return current;
			}
		}
		return null;
	}

	public List<AcMasterDataNpcRecord> GetAllRecord()
	{
		// Builds a new list over the same record objects. Callers may reorder or remove entries
		// without touching the table, but changing a record's fields changes the stored record.
		return new List<AcMasterDataNpcRecord>(this.m_recordList);
	}

	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_NPC.ToString());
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
		this.m_recordList = new List<AcMasterDataNpcRecord>();
		foreach (string[] lineTokenArray in aLineTokenList)
		{
			int column = 0;
			AcMasterDataNpcRecord acMasterDataNpcRecord = new AcMasterDataNpcRecord();
			// NpcId, MessageSound and Type are required, and an empty cell in any of them ends the
			// whole parse with false.
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataNpcRecord.NpcId = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : NpcId");
				return false;
			}
			column++;
			// NameKey and PrefabName are optional here and stay string.Empty when blank. A blank
			// NameKey then fails IsValidate, so that row is skipped rather than aborting the load,
			// while a blank PrefabName is kept.
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataNpcRecord.NameKey = lineTokenArray[column];
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataNpcRecord.PrefabName = lineTokenArray[column];
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataNpcRecord.MessageSound = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : MessageSound");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataNpcRecord.Type = uint.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : Type");
				return false;
			}
			column++;
			if (!acMasterDataNpcRecord.IsValidate())
			{
				Debug.Log(acMasterDataNpcRecord.Plot());
			}
			else
			{
				this.m_recordList.Add(acMasterDataNpcRecord);
			}
		}
		return true;
	}
}
