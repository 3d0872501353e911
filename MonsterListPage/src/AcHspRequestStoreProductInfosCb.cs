/*
 * Receives App Store product details from the payment SDK and logs each product's identifier,
 * localized title and description, price, price locale, currency code and ISO currency code. It
 * then passes the list to AcHspProductManager.OnRequestStoreProductInfosEnd, where products are
 * matched to shop item ids by ProductIdIOS. Products with no price, no matching record or an
 * unrequested item id are dropped there.
 */
using System.Collections.Generic;

/// <summary>
/// 決済連携
/// AppStoreストア商品情報リクエスト用コールバック
/// </summary>
public class AcHspRequestStoreProductInfosCb : HSPPayment.HSPStoreProductInfoCB
{
	/// <summary>
	/// AppStore商品情報コールバック
	/// </summary>
	/// <param name="storeProductInfoList">AppStore商品情報</param>
	public void onProductInfos(List<StoreProductInfo> storeProductInfoList)
	{
		LcLogger.Debug("##### AcHspRequestStoreProductInfosCb.onProductInfos() start");

		// 取得した商品情報をログ出力
		foreach (StoreProductInfo storeProductInfo in storeProductInfoList) {
			LcLogger.Debug("##### AcHspRequestStoreProductInfosCb.onProductInfos() ProductId:" + storeProductInfo.mProductIdentifier);
			LcLogger.Debug("##### AcHspRequestStoreProductInfosCb.onProductInfos() LocalizedTitle:" + storeProductInfo.mlocalizedTitle);
			LcLogger.Debug("##### AcHspRequestStoreProductInfosCb.onProductInfos() LocalizedDescription:" + storeProductInfo.mlocalizedDescription);
			LcLogger.Debug("##### AcHspRequestStoreProductInfosCb.onProductInfos() Price:" + storeProductInfo.mPrice);
			LcLogger.Debug("##### AcHspRequestStoreProductInfosCb.onProductInfos() PriceLocale:" + storeProductInfo.mPriceLocale);
			LcLogger.Debug("##### AcHspRequestStoreProductInfosCb.onProductInfos() CurrencyCode:" + storeProductInfo.mCurrencyCode);
			LcLogger.Debug("##### AcHspRequestStoreProductInfosCb.onProductInfos() CurrencyIsoCode:" + storeProductInfo.mCurrencyIsoCode);
		}

		// The list is forwarded unfiltered; all filtering happens in the product manager.
		AcHspProductManager.OnRequestStoreProductInfosEnd(storeProductInfoList);
	}
}
