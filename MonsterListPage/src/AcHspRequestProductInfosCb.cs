/*
 * Receives the payment SDK's product-info reply together with its result. On success it logs each
 * product's id, price, currency, description, information, name and type, plus the id, name and
 * quantity of every item inside each product. On failure it logs only the result code and message.
 * Both arguments are then passed to AcHspProductManager.OnRequestProductInfosEnd.
 */
using System.Collections.Generic;

/// <summary>
/// 決済連携
/// アイテム情報リクエスト用コールバック
/// </summary>
public class AcHspRequestProductInfosCb : HSPPayment.HSPProductInfosCB
{
    public void onProductInfos(List<HSPPaymentProductInfo> productInfos, HSPResult result)
    {
		LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() start");

		// 取得した商品情報をログ出力
		if (result.IsSuccess()) {
			// The product list is read only when the result reports success.
			foreach (HSPPaymentProductInfo productInfo in productInfos) {
				LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() ProductId:" + productInfo.GetProductID());
				LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() Price:" + productInfo.GetPrice());
				LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() Currency:" + productInfo.GetCurrency());
				LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() ProductDescription:" + productInfo.GetProductDescription());
				LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() ProductInformation:" + productInfo.GetProductInformation());
				LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() ProductName:" + productInfo.GetProductName());
				LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() Type:" + productInfo.GetType());
				foreach (HSPPaymentItemInfo itemInfo in productInfo.GetItemInfoList()) {
					LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() ItemInfo.ItemId:" + itemInfo.GetItemID());
					LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() ItemInfo.ItemName:" + itemInfo.GetItemName());
					LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() ItemInfo.ItemQuantity:" + itemInfo.GetItemQuantity());
				}
			}
		} else {
			LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() Result code:" + result.GetCode());
			LcLogger.Debug("##### AcHspRequestProductInfosCb.onProductInfos() Result detail:" + result.GetMessage());
		}

		// Forwarding happens on both success and failure, so the receiving side must check the
		// result itself.
		AcHspProductManager.OnRequestProductInfosEnd(productInfos, result);
	}
}
