/*
 * Lets the player choose up to 10 material monsters for the base held in PrivaNoDataHolder,
 * numbering each pick and refreshing PrivaNoSynEstimate after every tap. OnStartMenu copies the
 * holder's material list into m_selectMonster, so edits stay local until OK. OK checks gold and
 * writes the materials, cost, experience, level and luck into the holder before returning to
 * SynConfirm. The return button discards the edits. m_materialCount must stay equal to
 * m_selectMonster.Count because it also serves as the number shown on the newest pick.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// モンスター合成素材選択処理
/// </summary>
public class PrivaNoMenuSynMaterialSelect : PrivaNoMenuBase
{

    [SerializeField] private MonsterListPage.PrivaNoMonsterList m_monsterList; // モンスターリスト部門
    [SerializeField] private PrivaNoSynEstimate m_estimate;
    [SerializeField] private UILabel m_lbOkCaption; // 「決定」ボタンのキャプション
    [SerializeField] private UILabel m_lbResetCaption; // 「リセット」ボタンのキャプション
    private AcUnitInfo m_baseMonster; // 合成元モンスター
    /// <summary>
    /// Equal to m_selectMonster.Count and used as the next selection number. The limit of 10 is
    /// checked against it.
    /// </summary>
    private int m_materialCount; // 合成済みの素材数
    /// <summary>
    /// Working copy of the materials. It is handed to the holder only when OK is tapped.
    /// </summary>
    private List<AcUnitInfo> m_selectMonster; // 現在選択中の素材リスト

    /*===========================================================================*/
    public override void Initialize()
    {
        m_returnBtnText = AcMasterDataText.GetText("TX_MS_SYN_MAT_RETURN_BTN");

        m_lbOkCaption.text = AcMasterDataText.GetText( "TX_UI_COMMON_OK" );
        m_lbResetCaption.text = AcMasterDataText.GetText( "TX_UI_COMMON_RESET" );

        m_baseMonster = null;
        m_materialCount = 0;
        m_selectMonster = new List<AcUnitInfo>();

        MonsterSortInfo initSortInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoSyn;
        m_monsterList.Initialize( SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.GetUnitListAll(),
            OnTapMonsterIcon, initSortInfo,
            ( MonsterSortInfo aSortInfo ) => { SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoSyn = aSortInfo; } );
        m_monsterList.SetEnableUse( true );

        // Resets the estimate display, since the list starts with no selection.
        m_estimate.Clear();
    }

    /*===========================================================================*/
    public override void OnStartMenu()
    {
        m_monsterList.ResetSort( SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoSyn );

        // 合成元データを保存
        m_baseMonster = Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit;

        // UIの数値更新
        _clearSelectNumber();
        // _clearSelectNumber just above ran on the previous list and removed its marks. After an
        // OK, the holder owns the list object, so a fresh copy is taken here to keep later edits
        // separate.
        m_selectMonster = new List<AcUnitInfo>( Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit );
        // Numbers the restored selection 1 to n and sets m_materialCount to n.
        _renumberSelectNumber();
        _setBaseMonsterMark( true );
        m_estimate.UpdateEstimate( Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit, m_selectMonster );
        m_monsterList.PlayRarityEffect();
    }

    /*===========================================================================*/
    public override void OnUpdateMonster()
    {
        Initialize();
    }

    /*===========================================================================*/
    #region ユーザーインプット
    public void OnTapOk()
    {
        // Compares the estimated cost with the current gold. A shortage shows a window and leaves
        // all selections in place.
        if( m_estimate.CostGold <= SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold ) {
            _setBaseMonsterMark( false );
            _clearSelectNumber();

            // 合成素材・合成必要ゴールド・増加経験値をデータ保存
            Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit = m_selectMonster;
            Singleton<PrivaNoDataHolder>.Instance.CostGold = m_estimate.CostGold;
            // Experience is stored as 0 when the base is already at max level. Otherwise the
            // estimate's value is used.
            Singleton<PrivaNoDataHolder>.Instance.GetExp = ( m_baseMonster.Lv >= m_baseMonster.MaxLv ) ? 0 : m_estimate.GetExp;
            Singleton<PrivaNoDataHolder>.Instance.AfterLv = m_estimate.AfterLv;
            // Luck starts from the base's value and adds the luck of materials sharing its nonzero
            // EvolutionGroup. For example, a base with luck 2 and two same-group materials with
            // luck 1 and 3 gives 6. A group of 0 never adds anything.
            Singleton<PrivaNoDataHolder>.Instance.AfterLuck = m_baseMonster.Luck;
            foreach( AcUnitInfo unitInfo in m_selectMonster ) {
                if( ( m_baseMonster.MasterDataLink.EvolutionGroup != 0 ) && ( m_baseMonster.MasterDataLink.EvolutionGroup == unitInfo.MasterDataLink.EvolutionGroup ) ) {
                    Singleton<PrivaNoDataHolder>.Instance.AfterLuck += unitInfo.Luck;
                }
            }

            Singleton<PrivaNoMenuManager>.Instance.ChangeMenu( EMonsterMenu.SynConfirm );
        }
        else {
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                AcMasterDataText.GetText( "TX_MS_SYN_CONFIRM_ERR_GOLD_TITLE" ),
                AcMasterDataText.GetText( "TX_MS_SYN_CONFIRM_ERR_GOLD_BODY" )
            );
        }
    }

    /// <summary>
    /// 素材選択クリア
    /// </summary>
    public void OnTapReset()
    {
        // Clears the count, the icon numbers, the estimate and the working list. The holder keeps
        // whatever was last confirmed.
        m_materialCount = 0;
        _clearSelectNumber();
        m_estimate.Clear();
        m_selectMonster.Clear();
    }

    // モンスターアイコンをタップ
    public void OnTapMonsterIcon( AcMonsterIcon aMonsterIcon )
    {
        // The base icon only plays a tween, so the base can never become its own material.
        if( aMonsterIcon.IsSynBase() ) {
            aMonsterIcon.PlaySynBaseTween();
            return;
        }
        // ロック中の場合はメッセージの表示のみ(数字の表示・素材追加不可)
        if( aMonsterIcon.IsLock() ) {
            aMonsterIcon.PlayLockTween();
            return;
        }
        // 使用中での操作は不可
        if( aMonsterIcon.IsUse() ) {
            aMonsterIcon.PlayUseTween();
            return;
        }

        AcUnitInfo unitInfo = aMonsterIcon.GetUnitInfo();
        // Selection state is taken from the list component, and it decides whether this tap adds
        // or removes the unit.
        bool isSelected = m_monsterList.IsSelected( unitInfo.UniqueId );

        // 合成素材欄に空きがなければ処理を中断する
        if( !isSelected && m_materialCount >= 10 )
            return;

        // Deselecting is allowed even when 10 are chosen, because the limit check above applies
        // only to new picks.
        if( isSelected ) {
            // 選択状態から非選択状態にする
            m_materialCount--;
            // Removing a middle pick would leave a gap, so the rest are renumbered. For example,
            // with A=1, B=2, C=3, tapping B leaves A=1, C=2 and a count of 2.
            m_monsterList.SetEnableSelectCount( unitInfo.UniqueId, false, 0, true );
            m_selectMonster.Remove( unitInfo );

            _renumberSelectNumber();
        }
        else {
            // 非選択状態から選択状態にする
            m_materialCount++;
            // The new pick shows the updated count as its number. For example, a fourth pick shows
            // 4.
            m_monsterList.SetEnableSelectCount( unitInfo.UniqueId, true, m_materialCount, true );
            m_selectMonster.Add( unitInfo );
        }
        // The estimate is recomputed from the full list on every add or remove.
        m_estimate.UpdateEstimate( Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit, m_selectMonster );
    }

    /// <summary>
    /// 戻るボタンの処理
    /// </summary>
    protected override void _onTapReturn()
    {
        // Only clears the marks on this list. The holder is not written, so SynConfirm still shows
        // the previously confirmed materials.
        _setBaseMonsterMark( false );
        _clearSelectNumber();
        Singleton<PrivaNoMenuManager>.Instance.ChangeMenu( EMonsterMenu.SynConfirm );
    }
    #endregion

    #region プライベート関数
    private void _renumberSelectNumber()
    {
        // Resetting to zero and counting up again keeps the count equal to the list length after
        // any removal.
        m_materialCount = 0; // 選択、未選択の判定処理の順序の都合上方0でクリアしている
        foreach( AcUnitInfo unitInfo in m_selectMonster ) {
            m_materialCount++;
            m_monsterList.SetEnableSelectCount( unitInfo.UniqueId, true, m_materialCount, false );
        }
    }

    /// <summary>
    /// 選択項目をクリアしてUI反映
    /// </summary>
    private void _clearSelectNumber()
    {
        foreach( AcUnitInfo unitInfo in m_selectMonster ) {
            m_monsterList.SetEnableSelectCount( unitInfo.UniqueId, false, 0, true );
        }
    }

    /// <summary>
    /// 合成中のモンスターであることを示すイラストの表示・非表示制御
    /// </summary>
    private void _setBaseMonsterMark( bool aEnable )
    {
        // Relies on m_baseMonster having been set by OnStartMenu.
        m_monsterList.SetEnableSynBase( m_baseMonster.UniqueId, aEnable );
    }
    #endregion
}
