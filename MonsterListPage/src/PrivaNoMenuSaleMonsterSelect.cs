/*
 * Lets the player pick up to 20 units to sell from all owned units. Taps toggle a unit's
 * selection, number the selected icons 1, 2, 3 in m_selectUnit order and refresh the OK button and
 * the price estimate. OK copies the selection into PrivaNoDataHolder.SaleUnit for the confirm
 * menu, and OnStartMenu copies it back, so returning from confirmation keeps the picks numbered.
 * Returning clears both the local and the shared selection before going to the function list.
 */
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

/// <summary>
/// 売却メニュー画面GUI
/// </summary>
public class PrivaNoMenuSaleMonsterSelect : PrivaNoMenuBase
{
    // モンスターのリスト
    [SerializeField]
    private MonsterListPage.PrivaNoMonsterList m_monsterList;

    // 売却額表示
    [SerializeField]
    private PrivaNoSaleEstimate m_estimate;

    /// <summary>
    /// OKボタン上テキスト
    /// </summary>
    [SerializeField]
    private UILabel m_labelButtonOK;

    [SerializeField]
    private UILabel m_labelButtonReset;

    /// <summary>
    /// ＯＫボタン
    /// </summary>
    private UIButton m_buttonOK;

    /// <summary>
    /// 選択したモンスターリスト
    /// </summary>
    private List<AcUnitInfo> m_selectUnit;

    public override void Initialize()
    {
        // 初期化
        m_returnBtnText = AcMasterDataText.GetText("TX_MONSTER_SALE_TITLE");
        m_labelButtonOK.text = AcMasterDataText.GetText("TX_MONSTER_SALE_TITLE");
        m_labelButtonReset.text = AcMasterDataText.GetText("TX_UI_COMMON_RESET");

        m_selectUnit = new System.Collections.Generic.List<AcUnitInfo>();

        // モンスターリスト更新
        MonsterSortInfo sortInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoSale;
        m_monsterList.Initialize(
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.GetUnitListAll(), OnTapMonsterIcon, sortInfo,
            (MonsterSortInfo aSortInfo) => {
                // A sort change made here is saved to the user's sale sort setting.
                SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoSale = aSortInfo;
            });
        _initMonsterListIcon();

        // ＯＫボタンの状態を初期化
        m_buttonOK = m_labelButtonOK.gameObject.transform.parent.gameObject.GetComponent<UIButton>();
        // No unit is selected after Initialize, so OK starts disabled.
        m_buttonOK.isEnabled = false;

        // 文言初期化
        m_estimate.Clear();
    }

    /// <summary>
    /// メニュー開始処理
    /// </summary>
    public override void OnStartMenu()
    {
        // ボタンの活性制御
        Singleton<AcMenuButton>.Instance.SetEnableButton(ESceneName.Monster, true);

        // This is a copy, so later taps do not change the shared list until OK is pressed.
        m_selectUnit = new System.Collections.Generic.List<AcUnitInfo>( Singleton<PrivaNoDataHolder>.Instance.SaleUnit );

        _renumberSelectNumber();
    }

    public override void OnUpdateMonster()
    {
        Initialize();
    }

    public override void Open()
    {
        base.Open();

        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_page_in", 0.0F, 0);

        // 未読ならヘルプを表示する
        if (!Singleton<AcHelpPanel>.Instance.IsReadHelp(2110))
        {
            Singleton<AcHelpPanel>.Instance.OpenHelp(2110);
        }
    }

    /// <summary>
    /// ＯＫボタン押下
    /// </summary>
    public void OnTapOk()
    {
        // データ保持
        Singleton<PrivaNoDataHolder>.Instance.SaleUnit.Clear();
        foreach(AcUnitInfo saleUnit in m_selectUnit)
        {
            Singleton<PrivaNoDataHolder>.Instance.SaleUnit.Add( saleUnit );
        }

        // 確認画面へ遷移
        Singleton<PrivaNoMenuManager>.Instance.ChangeMenu( EMonsterMenu.SaleConfirm );
    }

    /// <summary>
    /// リセットボタン押下
    /// </summary>
    public void OnTapReset()
    {
        _clearSelect();
    }

    /// <summary>
    /// モンスターアイコン押下
    /// </summary>
    /// <param name="aMonsterIcon">押下したモンスターアイコン</param>
    public void OnTapMonsterIcon(AcMonsterIcon aMonsterIcon)
    {
        // ロックアイコンが有効ならおし押下を無効にする
        if (aMonsterIcon.IsLock())
        {
            // Locked icons, and in-use icons below, only play a tween and are never selected.
            aMonsterIcon.PlayLockTween();
            return;
        }
        if (aMonsterIcon.IsUse())
        {
            aMonsterIcon.PlayUseTween();
            return;
        }
        AcUnitInfo unitInfo = aMonsterIcon.GetUnitInfo();

        // 選択しているユニットか判定
        int selectCount = m_monsterList.GetSelectCount(unitInfo.UniqueId);
        // A negative count means the unit is not selected yet.
        if (selectCount < 0)
        {
            // 選択していないなら追加する
            if (m_selectUnit.Count() < 20)
            {
                // Once 20 units are selected, taps on unselected icons change nothing; a new
                // unit's number is the list count, so the fifth pick shows 5.
                m_selectUnit.Add(unitInfo);
                m_monsterList.SetEnableSelectCount(unitInfo.UniqueId, true, m_selectUnit.Count());
            }
        }
        else
        {
            // 選択しているなら除外する
            m_monsterList.SetEnableSelectCount(unitInfo.UniqueId, false, 0);
            // Removing and then renumbering closes the gaps: with A=1, B=2 and C=3, deselecting B
            // leaves A=1 and C=2.
            m_selectUnit.Remove(unitInfo);
            _renumberSelectNumber();
        }

        // ＯＫボタンの状態制御
        m_buttonOK.isEnabled = (m_selectUnit.Count() > 0);

        // 売却額更新
        m_estimate.UpdateEstimate(m_selectUnit);
    }

    /// <summary>
    /// シーン終了処理 前のシーンに戻る
    /// </summary>
    protected override void _onTapReturn()
    {
        // クリーンアップ
        _clearSelect();
        // Clearing the shared list as well keeps a later return to this menu from restoring old
        // picks.
        Singleton<PrivaNoDataHolder>.Instance.SaleUnit.Clear();

        // 遷移
        Singleton<PrivaNoMenuManager>.Instance.ChangeMenu(EMonsterMenu.FunctionList);
    }

    /// <summary>
    /// モンスターリストの初期化
    /// </summary>
    private void _initMonsterListIcon()
    {
        m_monsterList.SetEnableUse(true);
        m_monsterList.ClearSelectCount();
    }

    /// <summary>
    /// 選択リストクリア、復元処理
    /// </summary>
    private void _clearSelect()
    {
        // モンスターリストのクリーンアップ
        m_monsterList.ClearSelectCount();

        // 選択リストのクリーンアップ
        m_selectUnit.Clear();

        // 文言クリーンアップ
        m_estimate.Clear();

        // ＯＫボタンの状態をクリーンアップ
        m_buttonOK.isEnabled = false;
    }

    private void _renumberSelectNumber()
    {
       
        // モンスターリストの選択数再設定
        int saleCount = 0;
        // Numbers are reassigned from 1, in m_selectUnit order, for every selected unit.
        foreach (AcUnitInfo saleUnit in m_selectUnit)
        {
            saleCount++;
            m_monsterList.SetEnableSelectCount(saleUnit.UniqueId, true, saleCount, false);
        }

    }
}
