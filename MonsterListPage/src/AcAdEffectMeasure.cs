using System;

/// <summary>
/// Reports results points (a gem purchase, the end of the tutorial) to the advertising-effect
/// measurement service. This stands in for that service, which this build does not have: a report
/// is only logged, and its callback runs at once.
/// </summary>
public static class AcAdEffectMeasure
{
	/// <summary>
	/// 課金の成果地点
	/// </summary>
	public static void SetResultsPointPurchase(AcMasterDataShopRecord aShopRecord, Action aCallback)
	{
		LcLogger.Debug("AcAdEffectMeasure.SetResultsPointPurchase : " + aShopRecord.ItemId);
		if (aCallback != null)
		{
			aCallback();
		}
	}

	/// <summary>
	/// チュートリアル突破の成果地点
	/// </summary>
	public static void SetResultsPointTutorialBreakthrough()
	{
		LcLogger.Debug("AcAdEffectMeasure.SetResultsPointTutorialBreakthrough");
	}
}
