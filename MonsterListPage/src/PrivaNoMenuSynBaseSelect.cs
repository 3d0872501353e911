/*
 * Lets the player pick the base monster for a synthesis from the full unit list, then passes it to
 * the confirm menu through the shared PrivaNoDataHolder singleton. Initialize builds the list with
 * the saved synthesis sort order and writes any sort change back to user data. OnStartMenu
 * reapplies that order each time the menu opens. A tap runs a coroutine that may wait on a warning
 * window before it stores the base and switches to SynConfirm. Picking a different base clears the
 * holder, so materials chosen for an earlier base do not carry over.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrivaNoMenuSynBaseSelect : PrivaNoMenuBase
{
    [SerializeField] private MonsterListPage.PrivaNoMonsterList m_monsterList;

    /*===========================================================================*/
    public override void Initialize()
    {
        m_returnBtnText = AcMasterDataText.GetText( "TX_MS_SYN_BASE_RETURN_BTN" );

        MonsterSortInfo initSortInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoSyn;
        // The sort callback writes into SortInfoSyn, the same setting read above and also used by
        // the material select menu, so both lists share one sort order.
        m_monsterList.Initialize( SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.GetUnitListAll(),
            OnTapMonsterIcon, initSortInfo,
            ( MonsterSortInfo aSortInfo ) => { SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoSyn = aSortInfo; } );
        m_monsterList.SetEnableUse( true );
    }

    /*===========================================================================*/
    public override void OnStartMenu()
    {
        Singleton<AcMenuButton>.Instance.SetEnableButton( ESceneName.Monster, true );
        m_monsterList.PlayRarityEffect();
        // The material select menu can change SortInfoSyn while this menu is hidden, so the order
        // is reapplied on every open rather than only in Initialize.
        m_monsterList.ResetSort( SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoSyn );

        // A non-null base here means the player came back from a later screen; the list jumps to
        // that unit's page and the base is kept, so tapping it again keeps its materials.
        if( Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit != null ) {
            // 一度戻ってきた場合の動作（対象モンスターのページへ移動）
            m_monsterList.MoveToTargetUnitPage( Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit.UniqueId );
        }

        // Help 2080 opens automatically only until it is marked as read.
        if( !Singleton<AcHelpPanel>.Instance.IsReadHelp( 2080 ) ) {
            Singleton<AcHelpPanel>.Instance.OpenHelp( 2080, null );
        }
    }

    /*===========================================================================*/
    public override void OnUpdateMonster()
    {
        // Rebuilds the whole list from the current UnitManager contents instead of patching
        // individual icons.
        Initialize();
    }

    /*===========================================================================*/
    public override void Open()
    {
        base.Open();
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( "se_page_in", 0f, 0f, false );
    }

    /*===========================================================================*/
    #region ユーザーインプット
    public void OnTapMonsterIcon( AcMonsterIcon aMonsterIcon )
    {
        // ロック中の場合や使用中でも選択可能
        StartCoroutine( _onTapMonsterIcon( aMonsterIcon ) );
    }

    /// <summary>
    /// Branches on level and luck. For example, if Lv equals MaxLv and Luck is at MONSTER_LUCK_MAX,
    /// only an OK window appears and nothing is selected. If Lv is at MaxLv but luck is below the
    /// cap, a yes/no window decides. If Lv is below MaxLv, the unit is stored as the base at once.
    /// </summary>
    private IEnumerator _onTapMonsterIcon( AcMonsterIcon aMonsterIcon )
    {
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_ok.ToString(), 0f, 0f, false );

        AcUnitInfo unitInfo = aMonsterIcon.GetUnitInfo();
        bool isContinue = true; // メニュー遷移フラグ

        // 最大レベル & 最大好感度時はタップ不可
        int luckMax = Singleton<AcMasterDataAll>.Instance.GetValue( "MONSTER_LUCK_MAX" );

        // With both caps reached, the window is informational only. Its answer is ignored, and the
        // coroutine ends without touching SynBaseUnit.
        if( unitInfo.Lv >= unitInfo.MaxLv && unitInfo.Luck >= luckMax ) {
            bool isWaitInput = true;
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                AcMasterDataText.GetText( "TX_MS_SYN_BASE_WARN_MAX_LVLUCK_TITLE" ),
                AcMasterDataText.GetText( "TX_MS_SYN_BASE_WARN_MAX_LVLUCK_BODY" ),
                ( bool aIsYes ) => {
                    isWaitInput = false;
                },
                null, true
            );
            // Polls once per frame until the window's callback clears the flag.
            while( isWaitInput ) {
                yield return null;
            }
            yield break;
        }

        // 最大レベル時は注意メッセージを表示
        if( unitInfo.Lv >= unitInfo.MaxLv ) {
            bool isWaitInput = true;
            Singleton<AcYesNoWindow>.Instance.OpenYesNo(
                AcMasterDataText.GetText( "TX_MS_SYN_BASE_WARN_MAX_LV_TITLE" ),
                AcMasterDataText.GetText( "TX_MS_SYN_BASE_WARN_MAX_LV_BODY" ),
                ( bool aIsYes ) => {
                    isContinue = aIsYes;
                    isWaitInput = false;
                },
                null, true
            );
            while( isWaitInput ) {
                yield return null;
            }
        }

        if( isContinue ) {
            // 選択したモンスターを元とした合成を確認する
            if( Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit == null ||
                Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit.UniqueId != unitInfo.UniqueId ) {
                // 合成元が以前タップしたものでなければ初期化
                Singleton<PrivaNoDataHolder>.Instance.Clear();
            }
            // This is assigned after any Clear, so the new base survives the reset. SynConfirm
            // reads it in its OnStartMenu.
            Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit = unitInfo;
            Singleton<PrivaNoMenuManager>.Instance.ChangeMenu( EMonsterMenu.SynConfirm );
        }
    }

    /// <summary>
    /// Going back to FunctionList leaves SynBaseUnit in the holder. A later visit therefore still
    /// jumps to that unit's page.
    /// </summary>
    protected override void _onTapReturn()
    {
        Singleton<PrivaNoMenuManager>.Instance.ChangeMenu( EMonsterMenu.FunctionList );
    }

    #endregion  // ユーザーインプット
}
