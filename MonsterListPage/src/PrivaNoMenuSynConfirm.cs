/*
 * Shows the chosen base with the holder's projected cost, experience, level and luck, fills the
 * material slots, and sends the synthesis request. OnStartMenu only reads PrivaNoDataHolder values
 * written by the material select menu, and tapping any slot returns there to edit them. Starting a
 * synthesis first checks gold, then asks once if any material has rarity 4 or higher. It then
 * sends the request and waits for the callback registered in Awake to fill m_receiveHeader. On
 * success the server response is stored in the holder and the flow moves to the direction menu.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrivaNoMenuSynConfirm : PrivaNoMenuBase
{
    [SerializeField] private UIButton m_btnSynStart; // 合成開始ボタン
    [SerializeField] private AcMonsterDetailHalf m_msDetailHalf; // モンスター詳細表示部門
    [SerializeField] private List<AcMonsterIcon> m_materialMonsterList; // 合成素材モンスター(最大10個)
    [SerializeField] private UILabel m_lbCostGoldCaption; // 消費ゴールド・キャプション
    [SerializeField] private UILabel m_lbCostGold; // 消費ゴールド
    [SerializeField] private UILabel m_lbGetExpCaption; // 獲得経験値・キャプション
    [SerializeField] private UILabel m_lbGetExp; // 獲得経験値
    [SerializeField] private UILabel m_lbSynStartCaption; // 「合成開始」ボタン

    private AcUnitInfo m_baseUnitInfo; // 演出に使用する合成対象モンスター
    /// <summary>
    /// Set only by the network callback. Null means no response has arrived yet for the current
    /// request.
    /// </summary>
    private AcReceiveHeader m_receiveHeader;
    /// <summary>
    /// The response body, stored alongside the header by the same callback.
    /// </summary>
    private Protocol.S2C_SynthesisUserMonster m_synthesisUserMonster;

    /*===========================================================================*/
    public override void Initialize()
    {
        m_returnBtnText = AcMasterDataText.GetText( "TX_MS_SYN_CONFIRM_RETURN_BTN" );
        m_lbCostGoldCaption.text = AcMasterDataText.GetText( "TX_MS_COMMON_CONFIRM_COST_GOLD" );
        m_lbGetExpCaption.text = AcMasterDataText.GetText( "TX_MS_COMMON_CONFIRM_GAIN_EXP" );
        m_lbSynStartCaption.text = AcMasterDataText.GetText( "TX_MS_SYN_CONFIRM_CONFIRM_START" );
    }

    /*===========================================================================*/
    public override void OnStartMenu()
    {
        // Read again on every start, so returning from the result or material menus shows the
        // latest base.
        m_baseUnitInfo = Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit;

        // The base's current Lv is passed as the last argument beside the projected AfterLv, so
        // the detail view can show both the old and the projected values.
        m_msDetailHalf.SetData(
            m_baseUnitInfo, Singleton<PrivaNoDataHolder>.Instance.GetExp,
            Singleton<PrivaNoDataHolder>.Instance.AfterLv, Singleton<PrivaNoDataHolder>.Instance.AfterLuck, m_baseUnitInfo.Lv
        );

        m_lbCostGold.text = AcGameUtility.GetGoldText( Singleton<PrivaNoDataHolder>.Instance.CostGold );
        m_lbGetExp.text = Singleton<PrivaNoDataHolder>.Instance.GetExp.ToString();

        // 素材選択で設定したモンスター一覧の更新
        int idx = 0;
        foreach( AcMonsterIcon monsterIcon in m_materialMonsterList ) {
            // Slots are filled in list order. For example, with 3 materials, slots 0 to 2 show
            // units and every later slot shows an empty frame.
            if( Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit.Count > idx ) {
                AcUnitInfo unitInfo = Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit[idx];
                monsterIcon.Initialize( unitInfo, OnTapMaterialFrame );
                monsterIcon.SetEnableLevel( true );
                monsterIcon.SetEnableAttribute( true );
                monsterIcon.SetEnablePow( true );
                monsterIcon.SetEnableRarity( true );
                monsterIcon.PlayRarityEffect();
            }
            else {
                // A null unit gives the empty-slot look. That slot stays tappable, which opens
                // material select.
                monsterIcon.Initialize( null, OnTapMaterialFrame ); // 素材なしの表示へ
                monsterIcon.SetEnableBase( true );
            }
            idx++;
        }

        // With no materials the start button is disabled, so a request can only be sent with at
        // least one material.
        if( Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit.Count <= 0 ) {
            m_btnSynStart.isEnabled = false;
        }
        else {
            m_btnSynStart.isEnabled = true;
        }

        return;
    }

    /*===========================================================================*/
    public override void OnUpdateMonster()
    {
        // Resets the slot icons and labels to zero. OnStartMenu refills them the next time this
        // menu opens.
        Clear();
    }

    /*===========================================================================*/
    #region ユーザーインプット
    public void OnTapMaterialFrame( AcMonsterIcon aMonsterIcon )
    {
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_ok.ToString(), 0f, 0f, false );
        AcUnitInfo unitInfo = aMonsterIcon.GetUnitInfo();
        // Filled and empty slots behave alike. Both switch to material select, which reloads its
        // selection from the holder.
        Singleton<PrivaNoMenuManager>.Instance.ChangeMenu( EMonsterMenu.SynMaterialSelect );
    }

    public void OnTapStartSyn()
    {
        StartCoroutine( _onTapStartSyn() );
    }

    /// <summary>
    /// Gold is checked locally against CostGold before any network call. A shortage shows a window
    /// and ends here.
    /// </summary>
    private IEnumerator _onTapStartSyn()
    {
        // 所持ゴールドが足りているか
        if( Singleton<PrivaNoDataHolder>.Instance.CostGold > SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold ) {
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                AcMasterDataText.GetText( "TX_MS_SYN_CONFIRM_ERR_GOLD_TITLE" ),
                AcMasterDataText.GetText( "TX_MS_SYN_CONFIRM_ERR_GOLD_BODY" )
            );
            yield break;
        }

        // 消えるモンスターのレアリティが4以上の場合は確認
        bool isContinue = true; // メニュー遷移フラグ
        // Only one confirmation is asked: the loop breaks after the first material with rarity 4
        // or higher, however many there are.
        bool isResponseWait = false;

        foreach( AcMonsterIcon monsterIcon in m_materialMonsterList ) {
            AcUnitInfo unitInfo = monsterIcon.GetUnitInfo();
            // Slot icons are scanned rather than the holder list, so empty frames from OnStartMenu
            // show up here as null unit info.
            if( unitInfo == null )                continue;
            if( unitInfo.MasterDataLink.Rarity < 4 ) continue;

            isResponseWait = true;
            Singleton<AcYesNoWindow>.Instance.OpenYesNo(
                AcMasterDataText.GetText( "TX_MS_SYN_CONFIRM_CONFIRM_RARE_TITLE" ),
                AcMasterDataText.GetText( "TX_MS_SYN_CONFIRM_CONFIRM_RARE_BODY" ),
                ( bool aIsYes ) => {
                    isResponseWait = false;
                    isContinue = aIsYes;
                },
                null, true
            );
            // Waits one frame at a time until the yes/no callback clears the flag.
            while( isResponseWait ) {
                yield return null;
            }
            break;
        }

        // "No" ends the coroutine before anything is sent.
        if( isContinue == false ) {
            yield break;
        }

        // The request runs in its own coroutine, and this one finishes right away.
        StartCoroutine( _requestSynthesisUserMonster() );

    }
    #endregion

    protected override void _onTapReturn()
    {
        Singleton<PrivaNoMenuManager>.Instance.ChangeMenu( EMonsterMenu.SynBaseSelect );
    }

    protected virtual void Awake()
    {
        base.Awake();
        // Registered for the component's lifetime. OnDestroy removes it so responses are not
        // delivered to a destroyed menu.
        AcNetworkManager.RegistNetworkCallbackSynthesisUserMonster( _callbackSynthesisUserMonster );
    }


    private void OnDestroy()
    {
        AcNetworkManager.UnregistNetworkCallbackSynthesisUserMonster( _callbackSynthesisUserMonster );
    }

    /// <summary>
    /// 情報のクリア
    /// </summary>
    private void Clear()
    {
        foreach( AcMonsterIcon monsterIcon in m_materialMonsterList ) {
            monsterIcon.Clear();
        }
        m_lbCostGold.text = "0";
        m_lbGetExp.text = "0";
    }

    //====================

    private IEnumerator _requestSynthesisUserMonster()
    {
        // The wait panel stays on until the end of this coroutine, in every result branch.
        Singleton<AcWaitPanel>.Instance.SetEnable( true );

        // Both fields are cleared so the wait loop below reacts only to the response for this
        // request, not to an earlier one.
        m_receiveHeader = null;
        m_synthesisUserMonster = null;

        List<int> materialIdList = new List<int>();
        foreach( var materialMonster in Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit ) {
            materialIdList.Add( materialMonster.UniqueId );
        }

        AcIndicatorBase<AcActivityIndicator>.Begin( false );
        // Sends the base id, every material id in selection order, and the current gold and gem
        // totals.
        AcNetworkManager.RequestNetworkSynthesisUserMonster( Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit.UniqueId, materialIdList,
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold,
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem,null );

        // レスポンス待ち
        while( m_receiveHeader == null ) {
            yield return null;
        }
        // The indicator ends as soon as any header arrives, before the result code is examined.
        AcIndicatorBase<AcActivityIndicator>.End();

        // On success the response is kept for SynResult, which applies the gold, gem and unit
        // changes. SynDirection runs first.
        if( m_receiveHeader.Header.result_code == global::Protocol.ResultCode.RESULT_CODE_ERROR_NONE ) {
            Singleton<PrivaNoDataHolder>.Instance.SynthesisUserMonster = m_synthesisUserMonster; // 新しいモンスターデータを保存

            // 合成演出を表示した後、SynResultで合成結果の表示を行う
            Singleton<PrivaNoMenuManager>.Instance.ChangeMenu( EMonsterMenu.SynDirection );

        }
        else if ( (int)m_receiveHeader.Header.result_code == -40 ) {
            // Result code -40 shows the same window as the local gold check. Any other failure is
            // only logged, and the menu stays on confirm.
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                AcMasterDataText.GetText( "TX_MS_SYN_CONFIRM_ERR_GOLD_TITLE" ),
                AcMasterDataText.GetText( "TX_MS_SYN_CONFIRM_ERR_GOLD_BODY" ) );
        }
        else {
            LcLogger.Error( string.Format( "synthesis error : critical:{0}, header:{1}",
                m_receiveHeader.Header.critical_code.ToString(), m_receiveHeader.Header.result_code.ToString() ), 1 );
        }
        // Reached in all three branches, so the wait panel is always released.
        Singleton<AcWaitPanel>.Instance.SetEnable( false );
    }

    private ENetworkReceiveCallbackResult _callbackSynthesisUserMonster( AcReceiveHeader aReceiveHeader, global::Protocol.S2C_SynthesisUserMonster aArg )
    {
        // Stores the header and body for the waiting coroutine and reports SUCCESS back to the
        // network manager.
        m_receiveHeader = aReceiveHeader;
        m_synthesisUserMonster = aArg;
        return ENetworkReceiveCallbackResult.SUCCESS;
    }
}
