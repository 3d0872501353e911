/*
 * Loads a one-column list of names and returns one of them at random. _parse keeps each non-empty
 * name in file order, and IsReady reports whether the inherited load state is COMPLETE.
 */
using System.Collections.Generic;
using UnityEngine;

public class AcMasterDataRandomNameRecord : AiDataRecord
{
	public string Name;

	public AcMasterDataRandomNameRecord()
	{
        this.Name = string.Empty;
    }

	public void Clear()
	{
	}

	public string Plot()
	{
	return LcUtility.AppendStringList(new string[] {this.Name}, " : ");
	}

	public bool IsValidate()
	{
		if (!AcMasterDataRandomNameRecord.IsValidateName(this.Name))
		{
		Debug.LogError("Name");
		return false;
	}
		return true;
	}

	public static bool IsValidateName(string aName)
	{
	return !string.IsNullOrEmpty(aName);
	}
}

public class AcMasterDataRandomName : AcMasterDataBase<AcMasterDataRandomName>, LiMasterDataCommon, LiIsReady
{
	private List<AcMasterDataRandomNameRecord> m_recordList;

	public AcMasterDataRandomName()
	{
	}

	public bool IsReady()
	{
		return this.m_masterDataLoadState == AcMasterDataBase<AcMasterDataRandomName>.EMasterDataLoadState.COMPLETE;
	}

	/// <summary>
	/// UnityEngine.Random.Range has an exclusive int upper bound, so each of N names has a 1/N
	/// chance; with 4 names the index is 0 to 3. The list must be parsed and hold at least one name
	/// before this is called.
	/// </summary>
	public string GetRandomName()
	{
		int index = Random.Range(0, this.m_recordList.Count);
		return this.m_recordList[index].Name;
	}

	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_RANDOM_NAME.ToString());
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
		this.m_recordList = new List<AcMasterDataRandomNameRecord>();
		foreach (string[] lineTokenArray in aLineTokenList)
		{
			int column = 0;
			AcMasterDataRandomNameRecord acMasterDataRandomNameRecord = new AcMasterDataRandomNameRecord();
			// A blank cell aborts the load with false instead of skipping the row. Any name read
			// here is therefore non-empty, and the IsValidate check below never rejects it.
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRandomNameRecord.Name = lineTokenArray[column];
			}
			else
			{
				Debug.LogError("null column : Name");
				return false;
			}
			column++;
			if (!acMasterDataRandomNameRecord.IsValidate())
			{
				Debug.Log(acMasterDataRandomNameRecord.Plot());
			}
			else
			{
				this.m_recordList.Add(acMasterDataRandomNameRecord);
			}
		}
		return true;
	}
}
