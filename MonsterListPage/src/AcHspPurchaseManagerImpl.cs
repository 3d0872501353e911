/*
 * Drives a store purchase and the delivery of its gem items to the game server, then reports one
 * EItemDeliveryResult to a stored callback. A caller runs Initialize, then Start to register the
 * BuyGem reply handler. Purchase stores the callback and starts the store flow, in some cases
 * behind an age dialog. OnPurchaseEnd asks for item delivery, OnRequestItemDeliveryEnd turns the
 * delivered items into a BuyGem request, and the server's reply or error ends in
 * _execPurchaseCallback. InitializeItemDelivery enters the same delivery path at startup without
 * any purchase.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Protocol;

//---------------------------------------------------
// ストア決済マネージャ
//---------------------------------------------------
public class AcHspPurchaseManagerImpl
{
    /// <summary> ジェムアイテム付与コールバック </summary>
    public delegate void DgGpPurchaseCallback ( AcHspPurchaseManagerImpl.EItemDeliveryResult aResult, LcDataPossessionPoint aPossesionPoint );
    /// <summary> ジェムアイテム付与の結果 </summary>
    public enum EItemDeliveryResult
    {
        /// <summary>
        /// FAILED covers store, delivery and server errors. EMPTY means delivery returned nothing
        /// to grant, or returned no items or no receipt.
        /// </summary>
        FAILED  = -1,   // 付与失敗
        SUCCESS = 0,    // 付与成功
        CANCEL  = 1,    // キャンセル
        EMPTY   = 2,    // アイテム付与なし
    }
    /// <summary> ジェムアイテム付与処理の引数 </summary>
    public class AcArgs {
        /// <summary>
        /// Index i of ItemIdList, ItemSequenceList and ItemQuantityList describes the same item,
        /// copied from aHspItemInfoList[i].
        /// </summary>
        public string TransactionId;
        public string[] ItemIdList;
        public long[]   ItemSequenceList;
        public int[]    ItemQuantityList;
        public string   Receipt;

        /// <summary> コンストラクタ </summary>
        public AcArgs( string aTransactionId, LcDataHspItemInfo[] aHspItemInfoList, string aReceipt ){
            TransactionId = aTransactionId;
            // A null aHspItemInfoList throws here; an empty one gives three zero-length arrays.
            int cnt = aHspItemInfoList.Length;
            ItemIdList = new string[cnt];
            ItemSequenceList = new long[cnt];
            ItemQuantityList = new int[cnt];
            for( int i = 0 ; i < cnt ; i++ ){
                LcDataHspItemInfo info = aHspItemInfoList[i];
                ItemIdList[i] = info.ItemId;
                ItemSequenceList[i] = info.ItemSequence;
                ItemQuantityList[i] = info.Quantity;
            }
            Receipt = aReceipt;
        }
    }

    // メンバー
    private AcHspPurchaseManager.DgGpPurchaseCallback    m_purchaseCallbackHandle;   /// 購入完了時のコールバック(アイテム付与処理完了時)
    /// <summary>
    /// Set when a purchase starts. Cleared in _execPurchaseCallback whatever the outcome, even when
    /// no callback is stored.
    /// </summary>
    private bool    m_isPurchasing;                             /// 購入中フラグ
    
    // プロパティー
    public static AcHspPurchaseManagerImpl Instance { get; private set; }
    
    //-------------------------------------------------------
    /// インスタンスを初期化します.
    //-------------------------------------------------------
    public static void Initialize()
    {
        // Repeated calls keep the first instance.
        if ( Instance != null ) {
            return;
        }
        Instance = new AcHspPurchaseManagerImpl();
    }

    //-------------------------------------------------------
    /// コンストラクタ
    //-------------------------------------------------------
    private AcHspPurchaseManagerImpl()
    {
        m_isPurchasing = false;
    }

    //-------------------------------------------------------
    /// 購入します
    /// @param   aProductId     プロダクトID
    /// @param   aIsEndAgeCheck 年齢確認済みかどうか
    /// @param   aCallback      コールバック先のデリゲート
    /// @ret     bool           成否[true:購入開始, false:購入できない]
    //-------------------------------------------------------
    public static bool Purchase( string aProductId, bool aIsEndAgeCheck, AcHspPurchaseManager.DgGpPurchaseCallback aCallback )
    {
        // ToString runs before any check, so a null aProductId throws here and never reaches the
        // IsNullOrEmpty test in _purchase.
        LcLogger.Debug("##### AcHspPurchaseManagerImpl.Purchase() productId:"+aProductId.ToString());
        // Without an instance or an initialized HSP layer, the purchase is refused with false and
        // no callback runs.
        if ( Instance == null ) { return false; }
        if ( AcHspManager.IsHspInstanced() == false ){ return false; }
        return Instance._purchase( aProductId, aIsEndAgeCheck, aCallback );
    }
    //-------------------------------------------------------
    /// 購入終了通知
    /// @param   aResult     購入終了情報
    //-------------------------------------------------------
    public static void OnPurchaseEnd( HSPResult aResult )
    {
        LcLogger.Debug("##### AcHspPurchaseManagerImpl.OnPurchaseEnd() start");
        if ( Instance == null ) { return; }
        Instance._onPurchaseEnd( aResult );
    }
    //-------------------------------------------------------
    /// アイテム付与終了通知
    /// @param   aResult         アイテム付与結果
    /// @param   aTransactionId  トランザクションID
    /// @param   aItemInfoList   付与されたアイテムの情報リスト
    /// @param   aReceipt        決済情報
    //-------------------------------------------------------
    public static void OnRequestItemDeliveryEnd( HSPResult aResult, long aTransactionId, List<HSPItemDelivery.HSPItemInfo> aItemInfoList, string aReceipt )
    {
        LcLogger.Debug("##### AcPurchaseManagerImpl.OnRequestItemDeliveryEnd() start");
        if ( Instance == null ) { return; }
        Instance._onRequestItemDeliveryEnd( aResult, aTransactionId, aItemInfoList, aReceipt );
    }
    //-------------------------------------------------------
    /// ジェムアイテムの付与を確認する起動時にコールされる
    /// @param   aCallback      コールバック先のデリゲート
    //-------------------------------------------------------
    public static void InitializeItemDelivery( AcHspPurchaseManager.DgGpPurchaseCallback aCallback )
    {
        LcLogger.Debug("##### AcPurchaseManagerImpl.InitializeItemDelivery() start");
        if ( Instance == null ) { return; }
        Instance._initializeItemDelivery( aCallback );
    }
    //-------------------------------------------------------
    /// ジェムアイテム付与完了時の処理を呼び出すStart関数
    //-------------------------------------------------------
    public static void Start()
    {
        // The class is not a MonoBehaviour, so its owner must forward Start, OnDestroy and
        // OnApplicationQuit. Without Start, the BuyGem handler is never registered and server
        // replies do not reach the callback.
        if ( Instance == null ) { return; }
        Instance._start ();
    }
    //-------------------------------------------------------
    /// ジェムアイテム付与完了時の処理を呼び出すOnDestroy関数
    //-------------------------------------------------------
    public static void OnDestroy()
    {
        if ( Instance == null ) { return; }
        Instance._onDestroy ();
    }
    //-------------------------------------------------------
    /// ジェムアイテム付与完了時の処理を呼び出すOnApplicationQuit関数
    //-------------------------------------------------------
    public static void OnApplicationQuit()
    {
        if ( Instance == null ) { return; }
        Instance._onApplicationQuit ();
    }
    //-------------------------------------------------------
    /// 購入中フラグを返します
    /// @ret     bool            購入中フラグ[true:購入中, false:購入中でない]
    //-------------------------------------------------------
    public static bool IsPurchasing()
    {
        if ( Instance == null ) { return false; }
        return Instance.m_isPurchasing;
    }
    //-------------------------------------------------------
    /// Awake関数初期化処理
    //-------------------------------------------------------
    private void _awake()
    {
    }
    //-------------------------------------------------------
    /// Start関数初期化処理
    //-------------------------------------------------------
    private void _start()
    {
        // Registers the handler that turns the BuyGem reply into SUCCESS or FAILED. It has to be
        // in place before RequestNetworkBuyGem is sent.
        AcNetworkManager.RegistNetworkCallbackBuyGem (new AcNetworkManager.DgNetworkCallbackBuyGem (_callbackBuyGemResponse));
    }
    //-------------------------------------------------------
    /// OnDestroy関数初期化処理
    //-------------------------------------------------------
    private void _onDestroy()
    {
        // A new delegate for the same method removes the one added in _start, because delegates
        // compare by target and method.
        AcNetworkManager.UnregistNetworkCallbackBuyGem (new AcNetworkManager.DgNetworkCallbackBuyGem (_callbackBuyGemResponse));
    }
    //-------------------------------------------------------
    /// OnApplicationQuit関数初期化処理
    //-------------------------------------------------------
    private void _onApplicationQuit()
    {
        HSPPayment.ClosePaymentService ();
    }
    //-------------------------------------------------------
    /// 購入処理
    /// @param   aProductId     プロダクトID
    /// @param   aIsEndAgeCheck 年齢確認済みかどうか
    /// @param   aCallback      コールバック先のデリゲート
    /// @ret     bool           成否[true:購入開始,false:購入できない]
    //-------------------------------------------------------
    private bool _purchase( string aProductId, bool aIsEndAgeCheck, AcHspPurchaseManager.DgGpPurchaseCallback aCallback )
    {
        LcLogger.Debug("##### AcHspPurchaseManagerImpl._purchase() productId:"+aProductId.ToString());
        // An empty id returns false before the callback is stored or the flag is set.
        if ( string.IsNullOrEmpty( aProductId ) ){ return false; }

        // コールバックを受け取れるように登録
        m_purchaseCallbackHandle = aCallback;

        LcLogger.Debug("##### AcHspPurchaseManagerImpl._purchase() call AlertViewWithAgeRequirement()");

        // From here the method returns true; the real outcome arrives later through
        // _execPurchaseCallback.
        m_isPurchasing = true;
        LcSingleton<AcNetworkManager>.Instance.SetApplicationPauseOptionSkipDisconnectWebSocket();
        // The age dialog appears only when the country code is JP and the caller has not already
        // done the check. true is returned before the user answers.
        if ( AcHspManagerImpl.IsCountryCodeJp() && !aIsEndAgeCheck ) {
            AcHspManager.AlertViewWithAgeRequirement ( ( bool aResult ) => { 
                if ( aResult ){
                    LcLogger.Debug("##### AcHspPurchaseManagerImpl._purchase() HSPPayment.Purchase() start");
                    AcIndicatorBase<AcActivityIndicator>.Begin ( false );
                    HSPPayment.Purchase( aProductId, new AcHspPurchaseCb () );
                } else {
                    LcLogger.Debug("##### AcHspPurchaseManagerImpl._purchase() call _execPurchaseCallback()");
                    // Declining the age check ends the purchase as CANCEL without contacting the
                    // store.
                    _execPurchaseCallback( AcHspPurchaseManagerImpl.EItemDeliveryResult.CANCEL, null );
                }
            });
        }
        else {
            LcLogger.Debug("##### AcHspPurchaseManagerImpl._purchase() HSPPayment.Purchase() start");
            HSPPayment.Purchase( aProductId, new AcHspPurchaseCb () );
        }
        return true;
    }
    //-------------------------------------------------------
    /// 購入終了通知
    /// @param   aResult     購入終了情報
    //-------------------------------------------------------
    private void _onPurchaseEnd( HSPResult aResult )
    {
        LcLogger.Debug("##### AcHspPurchaseManagerImpl._onPurchaseEnd() start");
        LcLogger.Debug("##### AcHspPurchaseManagerImpl._onPurchaseEnd() code:"+aResult.GetCode().ToString());
        LcLogger.Debug("##### AcHspPurchaseManagerImpl._onPurchaseEnd() detail:"+aResult.GetMessage());
        LcLogger.Debug("##### AcHspPurchaseManagerImpl._onPurchaseEnd() isSuccess:"+aResult.IsSuccess().ToString());

        // Only code 0 continues; IsSuccess is only logged. On success, the items are requested
        // from delivery rather than granted here.
        if ( aResult.GetCode () == 0 ) {
            LcLogger.Debug("##### AcHspPurchaseManagerImpl._onPurchaseEnd() success call RequestItemDelivery()");
            HSPItemDelivery.RequestItemDelivery (new AcHspItemDeliveryCb ());
        } else {
            LcLogger.Debug("##### AcHspPurchaseManagerImpl._onPurchaseEnd() failed");
            _execPurchaseCallback( AcHspPurchaseManagerImpl.EItemDeliveryResult.FAILED, null );
        }
    }
    //-------------------------------------------------------
    /// アイテム付与終了通知
    /// @param   aResult         アイテム付与結果
    /// @param   aTransactionId  トランザクションID
    /// @param   aItemInfoList   付与されたアイテムの情報リスト
    /// @param   aReceipt        決済情報
    //-------------------------------------------------------
    private void _onRequestItemDeliveryEnd( HSPResult aResult, long aTransactionId, List<HSPItemDelivery.HSPItemInfo> aItemInfoList, string aReceipt )
    {
        LcLogger.Debug("##### AcPurchaseManagerImpl._onRequestItemDeliveryEnd() start");
        LcLogger.Debug("##### AcPurchaseManagerImpl._onRequestItemDeliveryEnd() code:"+aResult.GetCode().ToString());
        LcLogger.Debug("##### AcPurchaseManagerImpl._onRequestItemDeliveryEnd() detail:"+aResult.GetMessage());
        LcLogger.Debug("##### AcPurchaseManagerImpl._onRequestItemDeliveryEnd() isSuccess:"+aResult.IsSuccess().ToString());

        // 付与するアイテムなし
        if ( aResult.GetCode() == 4105 ) {
            _execPurchaseCallback( EItemDeliveryResult.EMPTY, null );
            return;
        }
        else if ( aResult.GetCode () != 0 ) {
            // Any other non-zero code is reported as FAILED.
            _execPurchaseCallback( EItemDeliveryResult.FAILED, null );
            return;
        }
        // A success that brings no items or no receipt is reported as EMPTY, and no BuyGem request
        // is sent.
        if ( aItemInfoList == null || aItemInfoList.Count <= 0 || string.IsNullOrEmpty ( aReceipt ) ) {
            _execPurchaseCallback( EItemDeliveryResult.EMPTY, null );
            return;
        }

        // Each delivered item is copied field by field into a protocol HspItemInfo, keeping the
        // list order.
        List <HspItemInfo> args = new List<HspItemInfo> ();
        foreach ( HSPItemDelivery.HSPItemInfo hspItem in aItemInfoList ) {
            HspItemInfo item = new HspItemInfo ();
            item.item_id = hspItem.GetItemId ();
            item.sequence = hspItem.GetItemSequence ();
            item.quantity = hspItem.GetQuantity ();
            args.Add (item);
        }


        LcLogger.Debug("##### AcPurchaseManagerImpl._onRequestItemDeliveryEnd() call RequestNetworkBuyGem()");
        // m_isPurchasing stays true until the reply reaches _callbackBuyGemResponse or the error
        // reaches _callbackBuyGemResponseError.
        AcNetworkManager.RequestNetworkBuyGem ( aTransactionId, aReceipt, args, new AcNetworkManager.DgCallbackRequestError (_callbackBuyGemResponseError) );

    }
    //-------------------------------------------------------
    /// サーバーとの接続終了通知
    /// @param   aHeader   応答ヘッダ情報
    /// @param   aArg      引数の格納された容れ物
    //-------------------------------------------------------
    private ENetworkReceiveCallbackResult _callbackBuyGemResponse( AcReceiveHeader aHeader, S2C_BuyGem aArg)
    {
        LcLogger.Debug("##### AcPurchaseManagerImpl._callbackBuyGemResponse() start");
        // Only RESULT_CODE_ERROR_NONE passes the gem data on. Any other result code reports FAILED
        // with null data and returns ERROR_IGNORE.
        if (aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE )
        {
            _execPurchaseCallback( AcHspPurchaseManagerImpl.EItemDeliveryResult.SUCCESS, aArg );
            return ENetworkReceiveCallbackResult.SUCCESS;
        }
        else
        {
            _execPurchaseCallback( AcHspPurchaseManagerImpl.EItemDeliveryResult.FAILED, null );
            return ENetworkReceiveCallbackResult.ERROR_IGNORE;
        }
    }
    //-------------------------------------------------------
    /// ジェムアイテム付与のサーバーからのエラー応答
    /// @param   aMessageId   メッセージ種類
    /// @param   aBody        エラー情報
    //-------------------------------------------------------
    private void _callbackBuyGemResponseError( PrpgMessageID aMessageId, global::ProtoBuf.IExtensible aBody)
    {
        LcLogger.Debug("##### AcPurchaseManagerImpl._callbackBuyGemResponseError() start");
        // A request error ends the purchase the same way as a failed reply.
        _execPurchaseCallback( AcHspPurchaseManagerImpl.EItemDeliveryResult.FAILED, null );
    }
    //-------------------------------------------------------
    /// ジェムアイテムの付与を確認する起動時にコールされる
    /// @param   aCallback      コールバック先のデリゲート
    //-------------------------------------------------------
    private void _initializeItemDelivery( AcHspPurchaseManager.DgGpPurchaseCallback aCallback )
    {
        LcLogger.Debug("##### AcPurchaseManagerImpl._initializeItemDelivery() start");
        
        // コールバックを受け取れるように登録
        m_purchaseCallbackHandle = aCallback;
        // Unlike _purchase, this never sets m_isPurchasing, so pending deliveries found at startup
        // do not mark a purchase as in progress. Their results still reach the stored callback.
        HSPItemDelivery.RequestItemDelivery ( new AcHspItemDeliveryCb () );
    }
    
    //-------------------------------------------------------
    /// 購入完了コールバックを呼び出します
    /// @param   aResult                  アイテム付与結果
    /// @param   aBuyGem                  付与されたジェム情報
    //-------------------------------------------------------
    private void _execPurchaseCallback( AcHspPurchaseManagerImpl.EItemDeliveryResult aResult, S2C_BuyGem aBuyGem )
    {
        LcLogger.Debug("##### AcHspPurchaseManagerImpl._execPurchaseCallback() start result:"+aResult.ToString());
        if ( aBuyGem != null ){
            LcLogger.Debug("##### AcHspPurchaseManagerImpl._execPurchaseCallback() gem:"+aBuyGem.gem.ToString()+", gem_art:"+aBuyGem.gem_art.ToString());
        }
        else {
            LcLogger.Debug("##### AcHspPurchaseManagerImpl._execPurchaseCallback() aBuyGem is null");
        }
        // Cleared before the null check, so the flag drops even with no callback. The callback is
        // kept after the call, so later delivery results also reach it.
        m_isPurchasing = false;
        if ( m_purchaseCallbackHandle == null ) { return; }
        LcLogger.Debug("##### AcHspPurchaseManagerImpl._execPurchaseCallback() call callback");
        m_purchaseCallbackHandle( aResult, aBuyGem );
    }
}
