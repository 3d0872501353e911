using System;

/// <summary>
/// クリア条件
/// </summary>
public static class AcClearCondition
{
	/// <summary>
	/// Turns a stage's ClearType code into the clear type. The codes are the EDgClearType values,
	/// 0 being none (FR_INVALID_CLEAR_TYPE); an unknown code is logged and counts as none.
	/// </summary>
	public static EDgClearType GetClearTypeById(uint aClearType)
	{
		if (!Enum.IsDefined(typeof(EDgClearType), (int)aClearType))
		{
			LcLogger.Error("GetClearTypeById : unknown clear type " + aClearType.ToString());
			return EDgClearType.NONE;
		}
		return (EDgClearType)aClearType;
	}
}
