/*
 * Holds one row of the welcome information table: Id, an optional date range, repeat day, limit
 * display type, category, info, banner and URL text keys, move position and list order. Plot
 * passes every field in order, with the " : " separator, to LcUtility.AppendStringList for
 * logging. IsValidate checks the fields one at a time and logs the name of the first field that
 * fails.
 */
using UnityEngine;
using System;

public class AcMasterDataInfomationWelcomeRecord : AiDataRecord
{
	public int Id;
	public DateTime StartDate;
	public DateTime EndDate;
	public uint RepeatDay;
	public uint LimitDispType;
	public string CategoryTextKey;
	public string InfoTextKey;
	public string BannerUrlKey;
	public string UrlKey;
	public uint MovePosition;
	public uint ListOrder;

	public AcMasterDataInfomationWelcomeRecord()
	{
		Id = 0;
		// RepeatDay defaults to 1, and the dates stay at default(DateTime) until they are set.
		RepeatDay = 1;
		LimitDispType = 0;
		CategoryTextKey = string.Empty;
		InfoTextKey = string.Empty;
		BannerUrlKey = string.Empty;
		UrlKey = string.Empty;
		MovePosition = 0;
		ListOrder = 0;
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
			, LimitDispType.ToString()
			, CategoryTextKey
			, InfoTextKey
			, BannerUrlKey
			, UrlKey
			, MovePosition.ToString()
			, ListOrder.ToString()
		}, " : ");
	}

	public bool IsValidate()
	{
		if (!IsValidateRepeatDay(RepeatDay))
		{
			Debug.LogError("RepeatDay");
			return false;
		}

		if (!IsValidateLimitDispType(LimitDispType))
		{
			Debug.LogError("LimitDispType");
			return false;
		}

		// CategoryTextKey is the only key that must be non-empty; InfoTextKey, BannerUrlKey and
		// UrlKey are not checked.
		if (!IsValidateCategoryTextKey(CategoryTextKey))
		{
			Debug.LogError("CategoryTextKey");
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

		return true;
	}

	public static bool IsValidateRepeatDay(uint aRepeatDay)
	{
		return 0 <= aRepeatDay; 
	}

	public static bool IsValidateLimitDispType(uint aLimitDispType)
	{
		return 0 <= aLimitDispType; 
	}

	public static bool IsValidateCategoryTextKey(string aCategoryTextKey)
	{
		return !string.IsNullOrEmpty(aCategoryTextKey);
	}

	public static bool IsValidateMovePosition(uint aMovePosition)
	{
		return 0 <= aMovePosition; 
	}

	public static bool IsValidateListOrder(uint aListOrder)
	{
		return 0 <= aListOrder; 
	}
}
