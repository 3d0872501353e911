/*
 * Holds the information-notice table. Each record has an Id, an optional start and end date,
 * repeat day, limit flag, facility id and level, banner URL, text, move position, list order and
 * banner rotation order. Unlike the other tables, its name comes from the FILE_PATH constant
 * rather than a text lookup. _parse fills m_recordList from tokenized rows, and the static Count,
 * GetRecord and GetRecordByIndex read it through Instance, answering 0 or null until the load
 * state is COMPLETE. Callers can walk the list with Count and GetRecordByIndex, or search it by
 * Id.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;

public class AcMasterDataInfomationRecord : AiDataRecord
{
	public int Id;
	public DateTime StartDate;
	public DateTime EndDate;
	public uint RepeatDay;
	public uint IsLimit;
	public uint FacilityId;
	public uint FacilityLevel;
	public string BannerUrl;
	public string text;
	public uint MovePosition;
	public uint ListOrder;
	public uint BannerRotationOrder;

	public AcMasterDataInfomationRecord()
	{
		// RepeatDay starts at 1. StartDate and EndDate are not set here, so they keep
		// default(DateTime), which is DateTime.MinValue, unless the row supplies them.
		Id = 0;
		RepeatDay = 1;
		IsLimit = 0;
		FacilityId = 0;
		FacilityLevel = 0;
		BannerUrl = string.Empty;
		text = string.Empty;
		MovePosition = 0;
		ListOrder = 0;
		BannerRotationOrder = 0;
	}

	public void Clear()
	{

	}

	public string Plot()
	{
		return LcUtility.AppendStringList(new string[]{ 
			  Id.ToString()
			, StartDate.ToString()
			, EndDate.ToString()
			, RepeatDay.ToString()
			, IsLimit.ToString()
			, FacilityId.ToString()
			, FacilityLevel.ToString()
			, BannerUrl
			, text
			, MovePosition.ToString()
			, ListOrder.ToString()
			, BannerRotationOrder.ToString()
		}, " : ");
	}

	/// <summary>
	/// Checks fields in a fixed order and logs only the first failing field's name. Id, the dates,
	/// IsLimit, BannerUrl and text are not examined here.
	/// </summary>
	public bool IsValidate()
	{
		if (!IsValidateRepeatDay(RepeatDay))
		{
			Debug.LogError("RepeatDay");
			return false;
		}

		if (!IsValidateFacilityId(FacilityId))
		{
			Debug.LogError("FacilityId");
			return false;
		}

		if (!IsValidateFacilityLevel(FacilityLevel))
		{
			Debug.LogError("FacilityLevel");
			return false;
		}

		if (!IsValidateMovePosition(MovePosition))
		{
			Debug.LogError("MovePosition");
			return false;
		}

		if (!IsValidateListOrder(ListOrder))
		{
			Debug.LogError("ListOrder");
			return false;
		}

		if (!IsValidateBannerRotationOrder(BannerRotationOrder))
		{
			Debug.LogError("BannerRotationOrder");
			return false;
		}

		return true;
	}

	public static bool IsValidateRepeatDay(uint aRepeatDay)
	{
		return 0 <= aRepeatDay; 
	}

	public static bool IsValidateFacilityId(uint aFacilityId)
	{
		return 0 <= aFacilityId; 
	}

	public static bool IsValidateFacilityLevel(uint aFacilityLevel)
	{
		return 0 <= aFacilityLevel; 
	}

	public static bool IsValidateMovePosition(uint aMovePosition)
	{
		return 0 <= aMovePosition; 
	}

	public static bool IsValidateListOrder(uint aListOrder)
	{
		return 0 <= aListOrder; 
	}

	public static bool IsValidateBannerRotationOrder(uint aBannerRotationOrder)
	{
		return 0 <= aBannerRotationOrder; 
	}
}

public class AcMasterDataInfomation : AcMasterDataBase<AcMasterDataInfomation>, LiMasterDataCommon, LiIsReady
{
	/// <summary>
	/// Fixed resource path that _getMasterDataName hands back.
	/// </summary>
	private const string FILE_PATH = "MasterData/8bit_Param_Infomation";

	///////////////////////////////////////////////////////////////

	private List<AcMasterDataInfomationRecord> m_recordList;

	///////////////////////////////////////////////////////////////

	public AcMasterDataInfomation()
	{
	}

	/// <summary>
	/// Number of kept records, or 0 before the load completes, so a loop bounded by Count runs zero
	/// times while not ready.
	/// </summary>
	public static int Count
	{
		get
		{
			if (!Instance.IsReady())
			{ 
				return 0;
			}

			return Instance.m_recordList.Count;
		}
	}

	/// <summary>
	/// Linear scan for the first record with a matching Id. Comparing the int Id with the uint aId
	/// widens both to long, so a record with a negative Id never matches.
	/// </summary>
	public static AcMasterDataInfomationRecord GetRecord(uint aId)
	{
		if (!Instance.IsReady())
		{
			return null;
		}

		for (int i = 0, iMax = Count; i < iMax; ++i)
		{
			if (Instance.m_recordList[i].Id == aId)
			{
				return Instance.m_recordList[i];
			}
		}

		return null;
	}

	/// <summary>
	/// Indexes the kept rows directly by position in file order. The valid range is 0 to Count - 1,
	/// and List throws ArgumentOutOfRangeException outside it.
	/// </summary>
	public static AcMasterDataInfomationRecord GetRecordByIndex(int aIndex)
	{
		if (!Instance.IsReady())
		{
			return null;
		}

		return Instance.m_recordList[aIndex];
	}

	public bool IsReady()
	{
		return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE);
	}

	/////////////////////////////////////////////////////////////
	// Override 

	protected override string _getMasterDataName()
	{
		return FILE_PATH;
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
		// returns false and leaves only the earlier rows in the list.
		m_recordList = new List<AcMasterDataInfomationRecord>();

		foreach( string[] lineToken in aLineTokenList)
		{
			// Column order is Id, StartDate, EndDate, RepeatDay, IsLimit, FacilityId,
			// FacilityLevel, BannerUrl, text, MovePosition, ListOrder, BannerRotationOrder. Id is
			// parsed as int, so negative values are accepted.
			int column = 0;
			AcMasterDataInfomationRecord line = new AcMasterDataInfomationRecord();
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.Id = int.Parse(lineToken[column]);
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
					// DateTime.Parse uses the invariant culture, so the date text is read the same
					// way whatever the device's date format.
					line.StartDate = DateTime.Parse(lineToken[column], CultureInfo.InvariantCulture);
				}
			}
			++column;
			
			{
				// EndDate is optional as well, and an empty column leaves default(DateTime). Date
				// text that DateTime.Parse cannot read throws FormatException, which ends the
				// parse.
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.EndDate = DateTime.Parse(lineToken[column], CultureInfo.InvariantCulture);
				}
			}
			++column;
			
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.RepeatDay = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : RepeatDay");
					return false;
				}
			}
			++column;
			
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.IsLimit = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : IsLimit");
					return false;
				}
			}
			++column;
			
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.FacilityId = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : FacilityId");
					return false;
				}
			}
			++column;
			
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.FacilityLevel = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : FacilityLevel");
					return false;
				}
			}
			++column;
			
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.BannerUrl = lineToken[column];
				}
				else
				{
					Debug.LogError("null column : BannerUrl");
					return false;
				}
			}
			++column;
			
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.text = lineToken[column];
				}
				else
				{
					Debug.LogError("null column : text");
					return false;
				}
			}
			++column;
			
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.MovePosition = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : MovePosition");
					return false;
				}
			}
			++column;
			
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.ListOrder = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : ListOrder");
					return false;
				}
			}
			++column;
			
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.BannerRotationOrder = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : BannerRotationOrder");
					return false;
				}
			}
			++column;

			// A row that fails IsValidate is logged and skipped, and parsing still returns true.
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
