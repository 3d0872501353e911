
/// <summary>
/// 決済連携
/// 購入結果通知コールバック
/// </summary>
public class AcHspPurchaseCb : HSPPayment.HSPPurchaseCB
{
	/// <summary>
	/// 購入結果通知コールバック
	/// </summary>
	/// <param name="result">購入結果</param>
	public void OnPurchase(HSPResult result)
	{
		LcLogger.Debug("##### AcHspPurchaseCb.OnPurchase() start");

		// Only forwards the result; purchase state is handled in AcHspPurchaseManagerImpl.
		AcHspPurchaseManager.OnPurchaseEnd(result);
	}
}
