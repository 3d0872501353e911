/*
 * Holds help tip records and picks one at random. The loader parses rows of Id, NpcId and TextKey
 * into AcMasterDataHelpTipsRecord and keeps the rows that pass IsValidate: non-zero Id and NpcId,
 * and a non-empty TextKey. GetRecordRandom returns one kept record, or null while the data is
 * unavailable.
 */
using UnityEngine;
using System.Collections.Generic;

public class AcMasterDataHelpTipsRecord : AiDataRecord
{
	public uint Id;
	public uint NpcId;
	public string TextKey;

	public AcMasterDataHelpTipsRecord()
	{
		Id = 0;
		NpcId = 0;
		TextKey = string.Empty;
	}

	public void Clear()
	{

	}

	public string Plot()
	{
		return LcUtility.AppendStringList(new string[]{ 
			  Id.ToString()	
			, NpcId.ToString() 	
			, TextKey	
		}, " : ");
	}

	/// <summary>
	/// Checks Id, then NpcId, then TextKey, and logs only the first failing field's name.
	/// </summary>
	public bool IsValidate()
	{
		if (!IsValidateId(Id))
		{
			Debug.LogError("Id");
			return false;
		}

		if (!IsValidateNpcId(NpcId))
		{
			Debug.LogError("NpcId");
			return false;
		}

		if (!IsValidateTextKey(TextKey))
		{
			Debug.LogError("TextKey");
			return false;
		}

		return true;
	}

	public static bool IsValidateId(uint aId)
	{
		return 0 != aId; 
	}

	public static bool IsValidateNpcId(uint aNpcId)
	{
		return 0 != aNpcId; 
	}

	public static bool IsValidateTextKey(string aTextKey)
	{
		return !string.IsNullOrEmpty(aTextKey);
	}
}

public class AcMasterDataHelpTips : AcMasterDataBase<AcMasterDataHelpTips>, LiMasterDataCommon, LiIsReady
{
	private List<AcMasterDataHelpTipsRecord> m_recordList;

	public AcMasterDataHelpTips()
	{

	}

	public bool IsReady()
	{
		return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE);
	}

	/// <summary>
	/// Returns null when the singleton is not valid, when the load is not COMPLETE, or when no
	/// record was kept. IsValid is checked before Instance is read.
	/// </summary>
	public static AcMasterDataHelpTipsRecord GetRecordRandom()
	{
		if (!Singleton<AcMasterDataHelpTips>.IsValid)
			return null;

		if (!Instance.IsReady())
			return null;

		if ( LcUtility.IsNullOrEmptyList(Instance.m_recordList) )
			return null;

		// Random.Range with int bounds excludes the upper bound: with 5 records it yields 0 to 4,
		// which is always a valid index.
		return Instance.m_recordList[UnityEngine.Random.Range(0, Instance.m_recordList.Count)];
	}

	// **********************************************************
	// Override 

	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_HELP_TIPS.ToString());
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

		// The list is replaced before the loop, so an empty required column partway through
		// returns false and leaves only the rows read before it.
		m_recordList = new List<AcMasterDataHelpTipsRecord>();

		foreach (string[] lineToken in aLineTokenList)
		{
			// Columns are Id, NpcId, TextKey, in that order, and all three are required.
			int column = 0;
			AcMasterDataHelpTipsRecord line = new AcMasterDataHelpTipsRecord();
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.Id = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : Id");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.NpcId = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : NpcId");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.TextKey = lineToken[column];
				}
				else
				{
					Debug.LogError("null column : TextKey");
					return false;
				}
			}
			++column;

			// A row that fails IsValidate is logged and dropped, and the parse still returns true.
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
