/*
 * Receives the payment SDK's notice that an item-delivery request has finished. It writes the
 * result code, message, success flag, transaction id and receipt to the debug log, along with each
 * delivered item's id, sequence and quantity. It then passes every argument unchanged to
 * AcHspPurchaseManager.OnRequestItemDeliveryEnd, which holds them until the WebSocket connection
 * is ready and the HSP login is done.
 */
using System.Collections.Generic;

/// <summary>
/// 決済連携
/// アイテム配信要求完了通知コールバック
/// </summary>
public class AcHspItemDeliveryCb : HSPItemDelivery.HSPRequestItemDeliveryCB
{
	/// <summary>
	/// アイテム配信要求完了通知コールバック
	/// </summary>
	/// <param name="result">配信要求結果</param>
	/// <param name="transactionId">トランザクションID</param>
	/// <param name="itemInfoList">購入アイテムリスト</param>
	/// <param name="receipt">応答レシート</param>
	public void OnRequestItemDelivery(HSPResult result, long transactionId, List<HSPItemDelivery.HSPItemInfo> itemInfoList, string receipt)
	{
		LcLogger.Debug("##### AcHspItemDeliveryCb.OnRequestItemDelivery() start");
		LcLogger.Debug("##### AcHspItemDeliveryCb.OnRequestItemDelivery() code:" + result.GetCode());
		LcLogger.Debug("##### AcHspItemDeliveryCb.OnRequestItemDelivery() detail:" + result.GetMessage());
		LcLogger.Debug("##### AcHspItemDeliveryCb.OnRequestItemDelivery() isSuccess:" + result.IsSuccess());
		LcLogger.Debug("##### AcHspItemDeliveryCb.OnRequestItemDelivery() transactionId" + transactionId);
		LcLogger.Debug("##### AcHspItemDeliveryCb.OnRequestItemDelivery() receipt" + receipt);
		foreach (HSPItemDelivery.HSPItemInfo item in itemInfoList) {
			LcLogger.Debug("##### AcHspItemDeliveryCb.OnRequestItemDelivery() itemId:" + item.GetItemId());
			LcLogger.Debug("##### AcHspItemDeliveryCb.OnRequestItemDelivery() itemSequence:" + item.GetItemSequence());
			LcLogger.Debug("##### AcHspItemDeliveryCb.OnRequestItemDelivery() itemQuantity:" + item.GetQuantity());
		}

		// This forwarding happens whether or not the result is a success; the purchase manager
		// decides what to do with a failure.
		AcHspPurchaseManager.OnRequestItemDeliveryEnd(result, transactionId, itemInfoList, receipt);
	}
}
