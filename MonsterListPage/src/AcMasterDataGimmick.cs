/*
 * Loads the gimmick master table and answers lookups on it. _onStart begins an asynchronous load
 * with StartLoadAsync, and _parse turns each tokenized row into an AcMasterDataGimmickRecord,
 * keeping the rows whose IsValidate passes in m_recordList. Both static lookups read that list
 * through the shared Instance and return null until m_masterDataLoadState reaches COMPLETE, so
 * callers should check IsReady before relying on a null result. The table name is resolved through
 * AcMasterDataText, not a fixed path.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class AcMasterDataGimmick : AcMasterDataBase<AcMasterDataGimmick>, LiMasterDataCommon, LiIsReady
{
	/// <summary>
	/// Rows kept by the last _parse, in file order; null before any parse has run.
	/// </summary>
	private List<AcMasterDataGimmickRecord> m_recordList;

	public AcMasterDataGimmick()
	{

	}

	public bool IsReady()
	{
		return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE);
	}

	/// <summary>
	/// Linear scan that returns the first record whose DefineId equals aId, so when two rows share
	/// a DefineId the earlier row wins. Returns null when not ready, when the list is null or
	/// empty, or when nothing matches.
	/// </summary>
	public static AcMasterDataGimmickRecord GetRecordByDefinedId(uint aId)
	{
		if (!Instance.IsReady())
		{
			return null;
		}

		if (Instance.m_recordList == null || Instance.m_recordList.Count <= 0)
		{
			return null;
		}

		for (int i = 0; i < Instance.m_recordList.Count; i++)
		{
			if (Instance.m_recordList[i].DefineId == aId)
			{
				return Instance.m_recordList[i];
			}
		}

		return null;
	}

	/// <summary>
	/// Same scan as GetRecordByDefinedId, but matched on Id.
	/// </summary>
	public static AcMasterDataGimmickRecord GetRecordById(uint aId)
	{
		if (!Instance.IsReady())
		{
			return null;
		}

		if (Instance.m_recordList == null || Instance.m_recordList.Count <= 0)
		{
			return null;
		}

		for (int i = 0; i < Instance.m_recordList.Count; i++)
		{
			if (Instance.m_recordList[i].Id == aId)
			{
				return Instance.m_recordList[i];
			}
		}

		return null;
	}

	// **********************************************************
	// Override 

	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_GIMIC.ToString());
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

		// The list is replaced before the loop, so if a required column is empty partway through,
		// the method returns false and the list holds only the rows read before that one.
		m_recordList = new List<AcMasterDataGimmickRecord>();

		foreach (string[] lineToken in aLineTokenList)
		{
			// Columns are read by position: Id, DefineId, ModelNameId, IconNameId, NameKey,
			// InfoKey, ActiveGimmick, Param00. A row with fewer tokens throws
			// IndexOutOfRangeException, and uint.Parse or int.Parse throw on non-numeric or
			// out-of-range text.
			int column = 0;
			AcMasterDataGimmickRecord line = new AcMasterDataGimmickRecord();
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
					line.DefineId = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : DefineId");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.ModelNameId = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : ModelNameId");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.IconNameId = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : IconNameId");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.NameKey = lineToken[column];
				}
				else
				{
					Debug.LogError("null column : NameKey");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.InfoKey = lineToken[column];
				}
				else
				{
					Debug.LogError("null column : InfoKey");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.ActiveGimmick = int.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : ActiveGimmick");
					return false;
				}
			}
			++column;

			{
				// Param00 is the only optional column; when it is empty the record keeps whatever
				// its constructor set.
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.Param00 = lineToken[column];
				}
			}
			++column;

			// A row that fails IsValidate is logged and dropped, but parsing continues and still
			// returns true.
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
