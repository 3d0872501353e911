/*
 * Receives Google Play product details from the payment SDK and writes each product's id, title,
 * price, currency code, description and type to the debug log. It then passes the whole list to
 * AcHspProductManager.OnRequestGoogleIabProductInfosEnd, which maps product ids back to shop item
 * ids and either completes or retries the pending request.
 */
using System.Collections.Generic;

/// <summary>
/// 決済連携
/// GooglePlay商品情報リクエスト用コールバック
/// </summary>
public class AcHspRequestGoogleIabProductInfosCb : HSPPayment.HSPGoogleProductInfoCB
{
	/// <summary>
	/// GooglePlay商品情報コールバック
	/// </summary>
	/// <param name="googleProductInfoList">GooglePlay商品情報</param>
	public void onProductInfos(List<GoogleProductInfo> googleProductInfoList)
	{
		LcLogger.Debug("##### AcHspRequestGoogleIabProductInfosCb.onProductInfos() start");

		// 取得した商品情報をログ出力
		foreach (GoogleProductInfo googleProductInfo in googleProductInfoList) {
			LcLogger.Debug("##### AcHspRequestGoogleIabProductInfosCb.onProductInfos() ProductId:" + googleProductInfo.mProductId);
			LcLogger.Debug("##### AcHspRequestGoogleIabProductInfosCb.onProductInfos() Title:" + googleProductInfo.mTitle);
			LcLogger.Debug("##### AcHspRequestGoogleIabProductInfosCb.onProductInfos() Price:" + googleProductInfo.mPrice);
			LcLogger.Debug("##### AcHspRequestGoogleIabProductInfosCb.onProductInfos() CurrencyCode:" + googleProductInfo.mCurrencyCode);
			LcLogger.Debug("##### AcHspRequestGoogleIabProductInfosCb.onProductInfos() Description:" + googleProductInfo.mDescription);
			LcLogger.Debug("##### AcHspRequestGoogleIabProductInfosCb.onProductInfos() Type:" + googleProductInfo.mType);
		}

		// The list is forwarded as received; a reply that matches no requested item is handled
		// there as an empty result.
		AcHspProductManager.OnRequestGoogleIabProductInfosEnd(googleProductInfoList);
	}
}
