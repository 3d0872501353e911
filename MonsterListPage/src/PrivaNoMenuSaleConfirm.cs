/*
 * Shows the units chosen for sale and their total price, and carries out the sale. Initialize
 * rebuilds the icons from PrivaNoDataHolder.SaleUnit each time the menu starts or the monsters are
 * updated. OK asks for confirmation when a rare unit is included, then sends the unique IDs and
 * waits for the response, which the handler registered in Awake stores. On success the user's gold
 * and units are updated, a completion window is shown and the menu returns to sale selection; on
 * failure only an error is logged.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrivaNoMenuSaleConfirm : PrivaNoMenuBase
{
    [SerializeField]
    private GameObject m_prefabIcon;

    [SerializeField]
    private UIGrid m_gridIcons;

    [SerializeField]
    private UILabel m_labelGold;

    [SerializeField]
    private UILabel m_labelGoldNumber;

    [SerializeField]
    private UILabel m_labelButtonYes;

    [SerializeField]
    private UILabel m_labelButtonNo;

    private List<AcMonsterIcon> m_iconList = new List<AcMonsterIcon>();

    private AcReceiveHeader m_receiveHeader;
    private Protocol.S2C_SaleUserMonster m_saleUserMonster;

    public override void Initialize()
    {
        m_returnBtnText = AcMasterDataText.GetText("TX_MONSTER_SALE_CONFIRM_TITLE");
        m_labelButtonYes.text = AcMasterDataText.GetText("TX_UI_COMMON_YES");
        m_labelButtonNo.text = AcMasterDataText.GetText("TX_UI_COMMON_NO");

        // 初期化
        foreach (AcMonsterIcon icon in m_iconList)
        {
            // Icons from a previous run are destroyed first, so repeated calls do not stack them.
            Destroy(icon.gameObject);
        }
        m_iconList.Clear();

        // アイコン生成
        int saleValue = 0;
        foreach ( AcUnitInfo saleUnit in Singleton<PrivaNoDataHolder>.Instance.SaleUnit )
        {
            GameObject go = Instantiate( m_prefabIcon );
            go.transform.parent = m_gridIcons.gameObject.transform;
            go.transform.localPosition = new Vector3( 0.0F, 0.0F, -0.1F );
            go.transform.localScale = Vector3.one;

            AcMonsterIcon icon = go.GetComponent<AcMonsterIcon>();
            if (icon == null)
            {
                Destroy(go);
                // A prefab without an AcMonsterIcon is dropped, and its price is not counted in
                // the total.
                continue;
            }
            icon.Initialize( saleUnit, null );
            icon.SetEnableSale( true );
            icon.SetEnableAttribute( false );
            m_iconList.Add( icon );

            // SellPrice is summed across the units: two units selling for 100 and 250 show 350.
            saleValue += saleUnit.SellPrice;
        }

        // 獲得金額初期化
        m_labelGold.text = AcMasterDataText.GetText("TX_MONSTER_SALE_PRICE");
        m_labelGoldNumber.text = AcGameUtility.GetGoldText(saleValue);

        StartCoroutine(_resetGridPosition());
    }

    public override void OnStartMenu()
    {
        Initialize();
    }

    public override void OnUpdateMonster()
    {
        Initialize();
    }

    public override void Open()
    {
        base.Open();

        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_page_in", 0.0F, 0);
    }

    /// <summary>
    /// ＯＫボタン押下
    /// </summary>
    public void OnTapOk()
    {
        StartCoroutine(_confirmSale());
    }

    /// <summary>
    /// キャンセルボタン押下
    /// </summary>
    public void OnTapCancel()
    {
        _onTapReturn();
    }

    protected override void _onTapReturn()
    {
        Singleton<PrivaNoMenuManager>.Instance.ChangeMenu(EMonsterMenu.Sale);
    }

    protected virtual void Awake()
    {
        // The sale handler is registered for this object's lifetime and is removed again in
        // OnDestroy.
        base.Awake();

        // 通信コールバック
        AcNetworkManager.RegistNetworkCallbackSaleUserMonster(_callbackSaleUserMonster);
    }

    void OnDestroy()
    {
        // 通信コールバック
        AcNetworkManager.UnregistNetworkCallbackSaleUserMonster(_callbackSaleUserMonster);
    }

    private IEnumerator _resetGridPosition()
    {
        // Repositioning waits one frame, so it runs after the icons created in Initialize are in
        // place.
        yield return 0;
        m_gridIcons.Reposition();
    }

    private IEnumerator _confirmSale()
    {
        bool isContinue = true;

        // 確認ダイアログ表示
        bool isResponseWait = false;
        foreach (AcUnitInfo info in Singleton<PrivaNoDataHolder>.Instance.SaleUnit)
        {
            if (info.MasterDataLink.Rarity >= 4)
            {
                isResponseWait = true;
                break;
            }
        }
        if (isResponseWait)
        {
            string title = AcMasterDataText.GetText("TX_MONSTER_SALE_CONFIRM_TITLE");
            string message = AcMasterDataText.GetText("TX_MONSTER_SALE_CONFIRM_INFO_01");
            Singleton<AcYesNoWindow>.Instance.OpenYesNo(title, message, ( bool aIsYes ) =>
                {
                    isResponseWait = false;
                    isContinue = aIsYes;
                }, null );
            while (isResponseWait) { yield return null; }
        }

        // Choosing No sets isContinue to false and the sale is not requested; when no such unit is
        // selected, the sale goes ahead with no dialog.
        if (!isContinue) { yield break; }
        StartCoroutine(_requestSaleUserMonster());
    }

    /// <summary>
    /// 売却リクエスト（通信）
    /// </summary>
    private IEnumerator _requestSaleUserMonster()
    {
        // Both fields are reset so that the wait below ends only on the response to this request,
        // not on one left from an earlier sale.
        m_receiveHeader = null;
        m_saleUserMonster = null;

        // リクエストデータ作成
        System.Collections.Generic.List<int> listUniqueId = new System.Collections.Generic.List<int>();
        // The request carries each unit's UniqueId, in SaleUnit order.
        foreach( AcUnitInfo aUnitInfo in Singleton<PrivaNoDataHolder>.Instance.SaleUnit )
        {
            listUniqueId.Add( aUnitInfo.UniqueId );
        }

        // 通信中Indicator表示
        AcIndicatorBase<AcActivityIndicator>.Begin();

        // 売却リクエスト通信
        AcNetworkManager.RequestNetworkSaleUserMonster( listUniqueId, null );

        // 通信結果待機
        while (m_receiveHeader == null) { yield return null; }

        // 通信中Indicator削除
        AcIndicatorBase<AcActivityIndicator>.End();

        // 通信成功／失敗チェック
        if (m_receiveHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
        {
            // 保持ユーザーデータ更新
            _updateUserData();

            // 音再生
            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_gold.ToString(), 0.0F, 0);

            // 確認ダイアログ表示
            bool isResponseWait = true;
            // The menu switches back to sale selection only after this window is closed.
            string title = AcMasterDataText.GetText("TX_MONSTER_SALE_COMPLETE_TITLE");
            string message = AcMasterDataText.GetText("TX_MONSTER_SALE_COMPLETE_INFO");
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly( title, message, ( bool aIsYes ) =>
                {
                    isResponseWait = false;
                }, null );
            while (isResponseWait) { yield return null; }

            // モンスター売却画面に遷移
            Singleton<PrivaNoMenuManager>.Instance.ChangeMenu(EMonsterMenu.Sale);
        }
        else
        {
            // 通信失敗
            LcLogger.Error(string.Format("sale error : critical:{0}, header:{1}",
                m_receiveHeader.Header.critical_code.ToString(), m_receiveHeader.Header.result_code.ToString()));
        }
    }

    #region 通信コールバック

    // モンスター売却通信コールバック
    private ENetworkReceiveCallbackResult _callbackSaleUserMonster(AcReceiveHeader aReceiveHeader, Protocol.S2C_SaleUserMonster aArg)
    {
        // Setting m_receiveHeader ends the wait in _requestSaleUserMonster; m_saleUserMonster is
        // read only on the success path.
        m_receiveHeader = aReceiveHeader;
        m_saleUserMonster = aArg;
        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    #endregion // 通信コールバック

    /// <summary>
    /// 保持ユーザーデータの更新
    /// </summary>
    private void _updateUserData()
    {
        // UserData更新
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold = m_saleUserMonster.after_gold;
        // The gold values are taken directly from the response's after-sale totals instead of
        // being added locally.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GoldArt = m_saleUserMonster.after_gold_art;

        // ユニットデータ更新
        foreach (AcUnitInfo aUnitInfo in Singleton<PrivaNoDataHolder>.Instance.SaleUnit)
        {
            // Units are removed while SaleUnit still lists them; clearing it before this loop
            // would remove nothing.
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.RemoveUnit(aUnitInfo.UniqueId);
        }

        // 保持データクリア
        Singleton<PrivaNoDataHolder>.Instance.SaleUnit.Clear();

        // モンスター一覧を更新
        Singleton<PrivaNoMenuManager>.Instance.UpdateHaveMonster();
    }
}
