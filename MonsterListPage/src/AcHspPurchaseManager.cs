/*
 * Static front for in-app purchases. Purchase requests, purchase results and item-delivery results
 * are passed on to AcHspPurchaseManagerImpl, and the singleton's Unity lifecycle events drive the
 * Impl's Initialize, Start, OnDestroy and OnApplicationQuit. Without HSP a purchase ends at once
 * as CANCEL. Item-delivery results are held in a coroutine until the WebSocket connection is ready
 * and the HSP login is done, and only then forwarded.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 購入実行
/// </summary>
public class AcHspPurchaseManager : Singleton<AcHspPurchaseManager>
{
	// 購入完了コールバック
	public delegate void DgGpPurchaseCallback(AcHspPurchaseManagerImpl.EItemDeliveryResult aResult, Protocol.S2C_BuyGem aBuyGem);

	/// <summary>
	/// 購入実行
	/// </summary>
	/// <param name="aProductId">ProductId</param>
	/// <param name="aIsEndAgeCheck">生年月日年齢確認を済ませているか</param>
	/// <param name="aCallback">購入完了コールバック</param>
	public static bool Purchase(string aProductId, bool aIsEndAgeCheck, DgGpPurchaseCallback aCallback)
	{
		LcLogger.Debug("##### AcHspPurchaseManager.Purchase() start");

		// Without HSP the callback, if there is one, gets CANCEL with no gem data, and false is
		// returned without contacting the store.
		if(!AcHspManager.IsUseHsp())
		{
			if(aCallback != null)
			{
				aCallback(AcHspPurchaseManagerImpl.EItemDeliveryResult.CANCEL, null);
			}
			return false;
		}

		// aProductId must not be null on this path, since ToString is called on it.
		LcLogger.Debug("##### AcHspPurchaseManager.Purchase() productId:" + aProductId.ToString());

		return AcHspPurchaseManagerImpl.Purchase(aProductId, aIsEndAgeCheck, aCallback);
	}

	/// <summary>
	/// 購入完了通知(AcHspPurchaseCbより呼ばれる)
	/// </summary>
	/// <param name="aResult">購入結果</param>
	public static void OnPurchaseEnd(HSPResult aResult)
	{
		LcLogger.Debug("##### AcHspPurchaseManager.OnPurchaseEnd() start");

		AcHspPurchaseManagerImpl.OnPurchaseEnd(aResult);
	}

	/// <summary>
	/// アイテム配信要求完了通知(AcHspItemDeliveryCbより呼ばれる)
	/// </summary>
	/// <param name="aResult">配信要求結果</param>
	/// <param name="aTransactionId">トランザクションID</param>
	/// <param name="aItemInfoList">購入アイテムリスト</param>
	/// <param name="aReceipt">応答レシート</param>
	public static void OnRequestItemDeliveryEnd(HSPResult aResult, long aTransactionId, List<HSPItemDelivery.HSPItemInfo> aItemInfoList, string aReceipt)
	{
		// The wait runs as a coroutine on the singleton instance, so it can span many frames.
		Singleton<AcHspPurchaseManager>.Instance.StartCoroutine(Singleton<AcHspPurchaseManager>.Instance._waitNetworkReconnect(aResult, aTransactionId, aItemInfoList, aReceipt));

	}
	private IEnumerator _waitNetworkReconnect(HSPResult aResult, long aTransactionId, List<HSPItemDelivery.HSPItemInfo> aItemInfoList, string aReceipt)
	{
		LcLogger.Debug("##### AcPurchaseManager._waitNetworkReconnect() start");
		// WebSocket接続とログイン完了を待つ
		while(!AcNetworkWebSocketManager.IsReady() ||
			  !AcHspManager.IsLogined())
		{
			LcLogger.Debug("##### AcPurchaseManager._waitNetworkReconnect() AcNetworkWebSocketManager wait");
			if(AcNetworkWebSocketManager.IsReady())
			{
				LcLogger.Debug("##### AcPurchaseManager._waitNetworkReconnect() AcNetworkWebSocketManager ready");
			}else
			{
				LcLogger.Debug("##### AcPurchaseManager._waitNetworkReconnect() AcNetworkWebSocketManager not ready");
			}
			if(AcHspManager.IsLogined())
			{
				LcLogger.Debug("##### AcPurchaseManager._waitNetworkReconnect() AcHspManager logined");
			}else
			{
				LcLogger.Debug("##### AcPurchaseManager._waitNetworkReconnect() AcHspManager not login");
			}

			// This polls once per frame with no time limit, and forwarding happens only when both
			// conditions hold in the same frame.
			yield return null;
		}

		LcLogger.Debug("##### AcPurchaseManager._waitNetworkReconnect() call AcHspPurchaseManagerImpl.OnRequestItemDeliveryEnd()");
		// アイテム配信要求完了処理
		AcHspPurchaseManagerImpl.OnRequestItemDeliveryEnd(aResult, aTransactionId, aItemInfoList, aReceipt);
	}

	/// <summary>
	/// 引き継ぎ完了時購入処置初期化
	/// </summary>
	/// <param name="aCallback">購入完了コールバック</param>
	public static void InitializeItemDelivery(DgGpPurchaseCallback aCallback)
	{
		LcLogger.Debug("##### AcPurchaseManager.InitializeItemDelivery() start");

		AcHspPurchaseManagerImpl.InitializeItemDelivery(aCallback);
	}

	/// <summary>
	/// 初回起動時処理
	/// </summary>
	protected override void Awake()
	{
		base.Awake();

		// Only the object equal to Instance forwards here, so any other AcHspPurchaseManager
		// object does not initialize, start or destroy the Impl again.
		if(this == Instance){
			AcHspPurchaseManagerImpl.Initialize();
		}
	}

	/// <summary>
	/// 初回フレーム突入時処理
	/// </summary>
	private void Start()
	{
		if(this == Instance){
			AcHspPurchaseManagerImpl.Start();
		}
	}

	/// <summary>
	/// アプリ終了時処理
	/// </summary>
	private void OnDestroy()
	{
		if(this == Instance){
			AcHspPurchaseManagerImpl.OnDestroy();
		}
	}

	/// <summary>
	/// Raises the application quit event.
	/// </summary>
	private void OnApplicationQuit()
	{
		// Unlike the other lifecycle hooks, this one forwards without checking for the Instance
		// object.
		AcHspPurchaseManagerImpl.OnApplicationQuit();
	}

}	// AcHspPurchaseManager
