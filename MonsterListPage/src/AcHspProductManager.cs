/*
 * Fetches display data for shop item ids (price text, numeric price, currency and localized name)
 * and hands it to a completion callback as a dictionary keyed by item id. WAIT accepts a request,
 * REQUEST_ITEM_INFO is timed against 30 seconds in Update, and WAIT_RETRY_DIALOG holds while the
 * player chooses retry or cancel. With HSP the ids are mapped through the shop master data to
 * Android product ids, sent to Google Play, and the reply is mapped back; without HSP the master
 * data builds the result directly. Empty results are retried after 10 seconds, at most three
 * times, before the dialog opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 決済連携
/// 商品情報リクエストマネージャ
/// </summary>
public class AcHspProductManager : Singleton<AcHspProductManager>
{
	/// <summary>
	/// Seconds a request may stay in REQUEST_ITEM_INFO before Update calls _requestErrorProc;
	/// _endRequestInfo also retries only while the elapsed time is below this value.
	/// </summary>
	private const float REQUEST_TIMEOUT = 30f;	// リクエストタイムアウト時間
	/// <summary>
	/// Empty results are retried while m_requestRetryCount is below this value, so with 3 the
	/// fourth consecutive empty result opens the error dialog.
	/// </summary>
	private const int	REQUEST_RETRY_COUNT = 3;	// リトライ回数

	// 状態
	private enum EState
	{
		WAIT,				// 待機中
		REQUEST_ITEM_INFO,	// アイテム情報リクエスト中
		WAIT_RETRY_DIALOG,	// リトライダイアログ表示待ち
	}

	private EState			m_state;					// 状態
	/// <summary>
	/// Item ids of the open request. The store result handlers drop any product whose item id is
	/// not in this list, and both retry paths resend it. It is set to null once a result is
	/// delivered.
	/// </summary>
	private List<string>	m_itemIdList = new List<string>();	// アイテム情報リクエスト送信アイテムidリスト
	/// <summary>
	/// Multicast delegate: callers that arrive while a request is open are added with +=, so one
	/// invocation reaches all of them. It is cleared after delivery or cancel.
	/// </summary>
	private	System.Action<Dictionary<string, AcHspProductItemInfo>>	m_getProductItemInfoCb;	// アイテム情報リクエスト完了コールバック
	/// <summary>
	/// Reset to 0 when a request or retry starts; it only grows while the state is
	/// REQUEST_ITEM_INFO.
	/// </summary>
	private float			m_requestElapsedTime;		// アイテム情報リクエスト送信からの経過時間
	/// <summary>
	/// Counts consecutive empty results; it is reset by any non-empty result and when the retries
	/// run out.
	/// </summary>
	private int				m_requestRetryCount;		// アイテム情報リクエストのリトライ回数

	/// <summary>
	/// 商品情報(itemId,価格表示用文字列,商品名)取得
	/// </summary>
	/// <param name="aItemIdList">ItemIDリスト</param>
	/// <param name="aCallback">完了時コールバック 引数:Dictionary<itemId, AcHspProductItemInfo></param>
	public static void GetProductItemInfo(List<string> aItemIdList, System.Action<Dictionary<string, AcHspProductItemInfo>> aCallback)
	{
		LcLogger.Debug("##### AcHspProductManager.GetProductItemInfo() start");

		// Without an instance the callback gets null at once, whereas cancelling from the dialog
		// passes an empty dictionary, so callers may see either.
		if(Singleton<AcHspProductManager>.Instance == null)
		{
			aCallback(null);
			return;
		}

		Singleton<AcHspProductManager>.Instance._getProductItemInfo(aItemIdList, aCallback);
	}

	/// <summary>
	/// 商品情報リクエスト完了通知(AcHspRequestProductInfosCbより呼ばれる)
	/// </summary>
	/// <param name="aProductInfos">商品情報</param>
	/// <param name="aResult">商品情報リクエストの結果</param>
	public static void OnRequestProductInfosEnd(List<HSPPaymentProductInfo> aProductInfos, HSPResult aResult)
	{
		LcLogger.Debug("##### AcHspProductManager.OnRequestProductInfosEnd() start");

		// Replies that arrive when no manager instance exists are dropped.
		if(Singleton<AcHspProductManager>.Instance == null)
		{
			return;
		}

		Singleton<AcHspProductManager>.Instance._onRequestProductInfosEnd(aProductInfos, aResult);
	}

	/// <summary>
	/// AppStore商品情報リクエスト完了通知(AcHspRequestStoreProductInfosCbより呼ばれる)
	/// </summary>
	/// <param name="aStoreProductInfoList">AppStore商品情報</param>
	public static void OnRequestStoreProductInfosEnd(List<StoreProductInfo> aStoreProductInfoList)
	{
		LcLogger.Debug("##### AcHspProductManager.OnRequestStoreProductInfosEnd() start");

		if(Singleton<AcHspProductManager>.Instance == null)
		{
			return;
		}

		Singleton<AcHspProductManager>.Instance._onRequestStoreProductInfosEnd(aStoreProductInfoList);

	}

	/// <summary>
	/// GooglePlay商品情報リクエスト完了通知(AcHspRequestGoogleIabProductInfosCbより呼ばれる)
	/// </summary>
	/// <param name="aGoogleProductInfoList">GooglePlay商品情報</param>
	public static void OnRequestGoogleIabProductInfosEnd(List<GoogleProductInfo> aGoogleProductInfoList)
	{
		LcLogger.Debug("##### AcHspProductManager.OnRequestGoogleIabProductInfosEnd() start");

		if(Singleton<AcHspProductManager>.Instance == null)
		{
			return;
		}

		Singleton<AcHspProductManager>.Instance._onRequestGoogleIabProductInfosEnd(aGoogleProductInfoList);
	}

	/// <summary>
	/// Awake this instance.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
	}
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	private void Start()
	{

	}

	/// <summary>
	/// 毎フレーム
	/// </summary>
	private void Update()
	{
		// タイムアウト監視
		if(m_state == EState.REQUEST_ITEM_INFO)
		{
			// Time.deltaTime is added only in REQUEST_ITEM_INFO. Past 30 s, _requestErrorProc
			// switches to WAIT_RETRY_DIALOG, so the timeout fires once per request.
			m_requestElapsedTime += Time.deltaTime;
			if(REQUEST_TIMEOUT < m_requestElapsedTime)
			{
				_requestErrorProc();
			}
		}
	}

	/// <summary>
	/// Raises the destroy event.
	/// </summary>
	private void OnDestroy()
	{

	}

	/// <summary>
	/// 商品情報(itemId,価格表示用文字列,商品名)取得
	/// </summary>
	/// <param name="aItemIdList">ItemIDリスト</param>
	/// <param name="aCallback">完了時コールバック 引数:Dictionary<itemId, AcHspProductItemInfo></param>
	private void _getProductItemInfo(List<string> aItemIdList, System.Action<Dictionary<string, AcHspProductItemInfo>> aCallback)
	{
		LcLogger.Debug("##### AcHspProductManager._getProductItemInfo() start");

		// Busy covers both an open request and the retry dialog. The new callback joins the
		// pending one and receives that request's result; its own item id list is not used.
		if(m_state != EState.WAIT)
		{
			// 処理中につき、終了時に呼び出されるコールバックに追加
			m_getProductItemInfoCb += aCallback;
			return;
		}

		// State, callback and list are set before either path starts, because the local path
		// completes synchronously and _endRequestInfo reads them.
		m_requestElapsedTime	= 0f;
		m_state					= EState.REQUEST_ITEM_INFO;
		m_getProductItemInfoCb	= aCallback;
		m_itemIdList			= aItemIdList;

		if(AcHspManager.IsUseHsp())
		{			
			// Ids without a master record are left out, so the store may be asked for fewer
			// products than were requested.
			List<string>	productIdList = _itemIdToProductId(aItemIdList);	// Productリクエスト送信用ProductIdへ変換
			// 商品情報リクエスト
			HSPPayment.LoadGoogleIabProductInfos(productIdList, new AcHspRequestGoogleIabProductInfosCb());
		}
		else
		{
			// Without HSP the result comes from master data alone, so the callback can run before
			// this method returns.
			_localLoadProductItemInfo(aItemIdList);
		}
	}

	private void _localLoadProductItemInfo(List<string> aItemIdList)
	{
		Dictionary<string, AcHspProductItemInfo> itemInfoList = new Dictionary<string, AcHspProductItemInfo>();

		List<AcMasterDataShopRecord> rs = Singleton<AcMasterDataShop>.Instance.GetAllRecord();

		foreach( AcMasterDataShopRecord recode in rs )
		{
			// Only records with a non-empty, requested ItemId are used; a later record with the
			// same ItemId overwrites an earlier one in the dictionary.
			if(string.IsNullOrEmpty(recode.ItemId) ||
			   !aItemIdList.Contains(recode.ItemId))
			{
				continue;
			}

			// The name text is filled with total = Num + FreeNum; for example, Num 100 and FreeNum
			// 20 give "120". The display price is ￥ followed by the master price, and the currency
			// is fixed to JPY.
			AcHspProductItemInfo	itemInfo = new AcHspProductItemInfo{ItemId = recode.ItemId, DispPrice="￥" + recode.Price.ToString(), ItemName=AcGameUtility.ConvertText(recode.NameKey, "total", (recode.Num + recode.FreeNum).ToString()), Currency="JPY" };
			double	price;
			// The price goes through its string form; if parsing fails, Price stays 0.
			double.TryParse(recode.Price.ToString(), out price);
			itemInfo.Price	= price;

			itemInfoList[recode.ItemId]	= itemInfo;
		}

		// An empty dictionary here, meaning no requested id matched, takes the same retry path as
		// an empty store reply.
		this._endRequestInfo(itemInfoList);
	}

	/// <summary>
	/// アイテム情報リクエスト送信用ProductIdへ変換
	/// </summary>
	/// <param name="aItemIdList">ItemIdリスト</param>
	/// <returns>アイテム情報リクエスト送信用ProductIdリスト</returns>
	private List<string> _itemIdToProductId(List<string> aItemIdList)
	{
		LcLogger.Debug("##### AcHspProductManager._itemIdToProductId() start");

		List<string> productIdList = new List<string>();
		// 各ItemIdからProductIdへの変換を事前に行っておく。
		List<AcMasterDataShopRecord> rs = Singleton<AcMasterDataShop>.Instance.GetAllRecord();
		foreach(string itemId in aItemIdList)
		{
			// Only the first record with a matching ItemId is used. Two item ids that share one
			// Android product id add that product id twice.
			AcMasterDataShopRecord	targetMasterSopRecode = rs.FirstOrDefault(shop => itemId == shop.ItemId);
			if(targetMasterSopRecode == null)
			{
				continue;
			}
			productIdList.Add(targetMasterSopRecode.ProductIdAndroid);
			LcLogger.Debug("##### AcHspProductManager._itemIdToProductId() Add:" + itemId.ToString() + " -> " + productIdList.Last());
		}

		LcLogger.Debug("##### AcHspProductManager._itemIdToProductId() end productIdList count:" + productIdList.Count);

		return productIdList;
	}

	/// <summary>
	/// 商品情報リクエスト完了通知
	/// </summary>
	/// <param name="aProductInfos">商品情報</param>
	/// <param name="aResult">商品情報リクエストの結果</param>
	private void _onRequestProductInfosEnd(List<HSPPaymentProductInfo> aProductInfos, HSPResult aResult)
	{

	}

	/// <summary>
	/// AppStore商品情報リクエスト完了通知
	/// </summary>
	/// <param name="aStoreProductInfoList">AppStore商品情報</param>
	private void _onRequestStoreProductInfosEnd(List<StoreProductInfo> aStoreProductInfoList)
	{
		LcLogger.Debug("##### AcHspProductManager._onRequestStoreProductInfosEnd() start");

		Dictionary<string, AcHspProductItemInfo> itemIdToItemInfo = new Dictionary<string, AcHspProductItemInfo>();

		List<AcMasterDataShopRecord> rs = Singleton<AcMasterDataShop>.Instance.GetAllRecord();

		// AppStoreから獲得した情報をシートのProductIdIOSで照合して、ItemIDに逆引きする
		foreach(StoreProductInfo appStoreInfo in aStoreProductInfoList)
		{
			// 価格が存在しないものは購入不可
			if (String.IsNullOrEmpty(appStoreInfo.mPrice)) {
				continue;
			}

			// The lookup is by iOS product id and takes the first matching record. If several
			// items share that id, only that record's ItemId is checked against the request.
			AcMasterDataShopRecord targetMasterSopRecode = rs.FirstOrDefault(shop => shop.ProductIdIOS == appStoreInfo.mProductIdentifier);
			if (targetMasterSopRecode == null) {
				// 購入を許可（ItemIDを取得できるものだけ）
				continue;
			}

			// ItemIdが存在しないもの（設定されていないものは購入不可）
			if(string.IsNullOrEmpty(targetMasterSopRecode.ItemId))
			{
				continue;
			}

			if(!m_itemIdList.Contains(targetMasterSopRecode.ItemId))
			{
				// 要求したアイテムに必要なproductIdでなければ無視（ProductIdがかぶっているItemが結構あるので同一商品でないものが来ることがある）
				continue;
			}

			// The display price joins mCurrencyCode and mPrice exactly as the store sent them;
			// Currency takes the ISO code.
			AcHspProductItemInfo	itemInfo = new AcHspProductItemInfo
				{ ItemId = targetMasterSopRecode.ItemId, DispPrice=appStoreInfo.mCurrencyCode + appStoreInfo.mPrice, ItemName=AcGameUtility.ConvertText(targetMasterSopRecode.NameKey, "total", (targetMasterSopRecode.Num + targetMasterSopRecode.FreeNum).ToString()), Currency=appStoreInfo.mCurrencyIsoCode};
			double	price;
			// mPrice is parsed as-is; if double.TryParse cannot read it, Price stays 0.
			double.TryParse(appStoreInfo.mPrice, out price);
			itemInfo.Price	= price;

			// 取得したItemId毎の商品情報を格納
			itemIdToItemInfo[targetMasterSopRecode.ItemId]	= itemInfo;

			LcLogger.Debug(String.Format("##### AcHspProductManager._onRequestStoreProductInfosEnd() Add itemId={0}, itemInfo.ItemId={1}, itemInfo.DispPrice={2}", targetMasterSopRecode.ItemId, itemInfo.ItemId, itemInfo.DispPrice));
		}

		LcLogger.Debug("##### AcHspProductManager._onRequestStoreProductInfosEnd() end itemIdToItemInfo count:" + itemIdToItemInfo.Count);

		this._endRequestInfo(itemIdToItemInfo);
	}

	/// <summary>
	/// GooglePlay商品情報リクエスト完了通知
	/// </summary>
	/// <param name="aGoogleProductInfoList">GooglePlay商品情報</param>
	private void _onRequestGoogleIabProductInfosEnd(List<GoogleProductInfo> aGoogleProductInfoList)
	{
		LcLogger.Debug("##### AcHspProductManager._onRequestGoogleIabProductInfosEnd() start");

		Dictionary<string, AcHspProductItemInfo> itemIdToItemInfo = new Dictionary<string, AcHspProductItemInfo>();

		List<AcMasterDataShopRecord> rs = Singleton<AcMasterDataShop>.Instance.GetAllRecord();

		foreach(GoogleProductInfo googlePlayInfo in aGoogleProductInfoList)
		{
			// Products without an id cannot be matched and are skipped.
			if(string.IsNullOrEmpty(googlePlayInfo.mProductId))
			{
				continue;
			}

			// The same first-match rule as the iOS path applies, keyed on ProductIdAndroid.
			AcMasterDataShopRecord	targetMasterSopRecode = rs.FirstOrDefault(shop => shop.ProductIdAndroid == googlePlayInfo.mProductId);
			if(targetMasterSopRecode == null)
			{
				continue;
			}

			if(string.IsNullOrEmpty(targetMasterSopRecode.ItemId))
			{
				continue;
			}

			if(!m_itemIdList.Contains(targetMasterSopRecode.ItemId))
			{
				// 要求したアイテムに必要なproductIdでなければ無視（ProductIdがかぶっているItemが結構あるので同一商品でないものが来ることがある）
				continue;
			}

			// DispPrice keeps the store's formatted price string unchanged; only Price is derived
			// from it below.
			AcHspProductItemInfo	itemInfo = new AcHspProductItemInfo
				{ ItemId = targetMasterSopRecode.ItemId, DispPrice=googlePlayInfo.mPrice, ItemName=AcGameUtility.ConvertText(targetMasterSopRecode.NameKey, "total", (targetMasterSopRecode.Num + targetMasterSopRecode.FreeNum).ToString()), Currency=googlePlayInfo.mCurrencyCode};

			// 数字と小数点以外を取り除いて価格を取得
			System.Text.RegularExpressions.Regex	r = new System.Text.RegularExpressions.Regex("[^0-9\\.]");
			// Every character other than digits and '.' is removed; for example, "￥1,200" becomes
			// "1200" and parses to 1200. If nothing parseable remains, Price stays 0.
			string replacedStr = r.Replace(googlePlayInfo.mPrice, string.Empty);
			double	price;
			double.TryParse(replacedStr, out price);
			itemInfo.Price	= price;

			// 取得したItemId毎の商品情報を格納
			itemIdToItemInfo[targetMasterSopRecode.ItemId]	= itemInfo;

			LcLogger.Debug(String.Format("##### AcHspProductManager._onRequestGoogleIabProductInfosEnd() Add itemId={0}, itemInfo.ItemId={1}, itemInfo.DispPrice={2}", targetMasterSopRecode.ItemId, itemInfo.ItemId, itemInfo.DispPrice));
		}

		LcLogger.Debug("##### AcHspProductManager._onRequestGoogleIabProductInfosEnd() end itemIdToItemInfo count:" + itemIdToItemInfo.Count);

		this._endRequestInfo(itemIdToItemInfo);
	}

	/// <summary>
	/// 商品情報リクエスト終了
	/// </summary>
	/// <param name="aItemInfo"></param>
	private void _endRequestInfo(Dictionary<string, AcHspProductItemInfo> aItemInfo)
	{
		LcLogger.Debug("##### AcHspProductManager._endRequestInfo() start itemInfo count:" + aItemInfo.Count);
		// Any non-empty result counts as success, even if some requested ids are missing from it.
		if(0 < aItemInfo.Count)
		{
			m_requestRetryCount	= 0;

			// A reply that arrives while the error dialog is open is not delivered. State, list
			// and callback are kept so that choosing retry in the dialog can resend the request.
			if(m_state == EState.WAIT_RETRY_DIALOG)
			{
				// リトライ中にタイムアウトしてダイアログ表示中に送信したリクエストが成功
				return;
			}

			m_state			= EState.WAIT;
			// The list is cleared only on delivery; the dialog case above returns first, so the
			// list is still there for a retry.
			m_itemIdList	= null;

			if(m_getProductItemInfoCb != null)
			{
				LcLogger.Debug("##### AcHspProductManager._endRequestInfo() call callback");
				// All chained callers receive the same dictionary instance.
				m_getProductItemInfoCb(aItemInfo);
				m_getProductItemInfoCb = null;
			}
		}
		else
		{
			// This branch handles an empty result with time left and retries remaining. For
			// example, counts 0, 1 and 2 each schedule a retry, and the fourth empty result (count
			// 3) goes to the dialog.
			if((m_requestElapsedTime < REQUEST_TIMEOUT) && (m_requestRetryCount < REQUEST_RETRY_COUNT))
			{
				// 成功した商品が存在しない場合はタイムアウトまでリトライ
				LcLogger.Debug("##### AcHspProductManager._endRequestInfo() Retry count: " + m_requestRetryCount);
				m_requestRetryCount++;
				StartCoroutine(_retryGetProductItemInfo());
			}
			else
			{
				// The count is reset so that a retry chosen from the dialog starts with a fresh
				// budget of three retries.
				m_requestRetryCount	= 0;
				_requestErrorProc();
			}
		}
	}

	/// <summary>
	/// アイテム情報リクエストを再時行
	/// </summary>
	private IEnumerator _retryGetProductItemInfo()
	{
		// インジケータ出しなおす
		AcIndicatorBase<AcActivityIndicator>.Begin(false);

		// The state stays REQUEST_ITEM_INFO during the pause, so Update keeps counting. Resetting
		// here means the 10-second wait uses 10 of the 30 seconds and cannot time out on its own.
		m_requestElapsedTime = 0f;

		yield return new WaitForSeconds(10.0f);

		AcIndicatorBase<AcActivityIndicator>.End();

		// Setting WAIT first makes GetProductItemInfo send a new request instead of adding the
		// stored callback onto itself.
		m_state = EState.WAIT;
		GetProductItemInfo(m_itemIdList, m_getProductItemInfoCb);
	}

	/// <summary>
	/// アイテム情報リクエストタイムアウト
	/// </summary>
	private void _requestErrorProc()
	{
		LcLogger.Debug("##### AcHspProductManager._requestErrorProc() time out");
		// Closes the indicator and enters WAIT_RETRY_DIALOG, which stops Update's timeout count
		// and makes new callers join the pending callback.
		AcIndicatorBase<AcActivityIndicator>.End();

		m_state	= EState.WAIT_RETRY_DIALOG;

		// Retry resends the stored item ids with the stored callbacks and reopens the indicator.
		// Cancel gives every waiting callback an empty dictionary and returns to WAIT without
		// resending.
		AcErrorDialogStack.Request(AcGameUtility.ConvertText("TX_HSP_STORE_ERROR_TITLE") ,AcGameUtility.ConvertText("TX_HSP_STORE_ERROR_TEXT"), (aIsYes) => {
			if(aIsYes)
			{
				LcLogger.Debug("##### AcHspProductManager._endRequestInfo() retry");
				// WAIT must be set before GetProductItemInfo; otherwise the call would only chain
				// the callback and no request would be sent.
				m_state = EState.WAIT;
				GetProductItemInfo(m_itemIdList, m_getProductItemInfoCb);
				AcIndicatorBase<AcActivityIndicator>.Begin(false);
			}
			else
			{
				if(m_getProductItemInfoCb != null)
				{
					LcLogger.Debug("##### AcHspProductManager._endRequestInfo() cancel");
					m_getProductItemInfoCb(new Dictionary<string, AcHspProductItemInfo>());
					m_getProductItemInfoCb = null;
				}
				m_state = EState.WAIT;
			}
		}, AcMasterDataText.GetText("TX_ERROR_UI_RETRY"), AcMasterDataText.GetText("TX_QST_DELIVER003"));	// TX_ERROR_UI_RETRY:リトライ, TX_QST_DELIVER003:キャンセル
	}

}	// AcHspProductManager
