/*
 * Applies a successful synthesis response to local data and shows the outcome. OnStartMenu updates
 * gold and gems, removes the material units and the old base, stores the new base and reloads
 * decks from the response. It then plays an experience gain animation starting from the old stats.
 * m_state records whether that animation has finished: the button reads skip until then, and a tap
 * during the animation jumps to the final stats. A later tap keeps the new base in the holder and
 * returns to SynConfirm, or to SynBaseSelect once the base is at max level.
 */
using UnityEngine;

/// <summary>
/// モンスター合成の結果表示を行う
/// </summary>
public class PrivaNoMenuSynResult : PrivaNoMenuBase
{
    private enum ESynResultState : int
    {
        Init = 0,
        AddExp, // 経験値の演出中
        FinishAddExp, // 経験値の追加が終了済み
    }
    [SerializeField] private AcMonsterDetailHalf m_monsterDetailHalf; // モンスター詳細情報
    [SerializeField] private UILabel m_lbOkOrSkip; // 「OK」or 「スキップ」の表示
    [SerializeField] private UnityEngine.GameObject m_pfbLwfGreatSuccess; // 大成功演出

    // 現在の状態
    private ESynResultState m_state = ESynResultState.Init;

    /// <summary>
    /// The old unit is the starting point of the animation, and the new one is built from the
    /// server's base_monster_info.
    /// </summary>
    private AcUnitInfo m_oldUnitInfo, m_newUnitInfo;

    private AcLwfPlayer m_lwfGreatSuccess; // 大成功時の演出に使用するlwf

    /// <summary>
    /// Keeps the gained experience so the skip path can show the final value.
    /// </summary>
    private int m_addExpBackup; // 獲得経験値のバックアップ

    /*===========================================================================*/
    public override void Initialize()
    {
        m_returnBtnText = AcMasterDataText.GetText("TX_MS_SYN_RESULT_RETURN_BTN");
    }

    /*===========================================================================*/
    public override void OnStartMenu()
    {
        m_state = ESynResultState.Init;

        global::Protocol.S2C_SynthesisUserMonster data = Singleton<PrivaNoDataHolder>.Instance.SynthesisUserMonster;

        // 所持ゴールドの更新
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold = data.after_gold_normal;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GoldArt = data.after_gold_art;

        // 所持ジェムの更新
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem = data.after_gem_normal;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt = data.after_gem_art;

        // 素材にしたモンスターを削除しておく
		for( int i = 0; i < Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit.Count; i++ ) {
            // Each material is removed from UnitManager by UniqueId, in list order.
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.RemoveUnit( Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit[i].UniqueId );
        }

        m_oldUnitInfo = Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit;
        m_newUnitInfo = new AcUnitInfo( data.base_monster_info );

        // The old base entry is removed before the server's version is added.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.RemoveUnit( m_oldUnitInfo.UniqueId );
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.SetUnit( m_newUnitInfo );
        // Deck data is rebuilt from the response's deck_info.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.Initialize( data.deck_info );

        // ローカル変数で獲得経験値を保持しておく
        m_addExpBackup = Singleton<PrivaNoDataHolder>.Instance.GetExp;

        // モンスターの詳細を旧ステータスで初期化
        m_monsterDetailHalf.SetData( m_oldUnitInfo, 0, m_oldUnitInfo.Lv, Singleton<PrivaNoDataHolder>.Instance.AfterLuck , m_oldUnitInfo.Lv );

        // 経験値加算演出
        m_state = ESynResultState.AddExp;
        // The state is set to AddExp before the label is updated, so the button shows skip while
        // the animation runs.
        _switchOkOrSwitchButton( m_state ); // 「OK」 or 「スキップ」
        // _onFinishAddExp runs when the animation ends, unless a tap has already called it.
        m_monsterDetailHalf.PlayAddExp( Singleton<PrivaNoDataHolder>.Instance.GetExp, _onFinishAddExp );

        Singleton<PrivaNoMenuManager>.Instance.UpdateHaveMonster();

        // A synthesis_result of 2 plays the m_pfbLwfGreatSuccess effect on this transform.
        if( data.synthesis_result == 2 ) {
            m_lwfGreatSuccess = AcGameUtility.PlayLwf( m_pfbLwfGreatSuccess, m_lwfGreatSuccess, this.transform, null );
        }

        Singleton<PrivaNoMenuManager>.Instance.FadeIn( 0.1f );
    }

    // 経験値加算演出終了時の処理
    private void _onFinishAddExp()
    {
        // Reached either from the animation's callback or directly from the skip path in
        // _onTapReturn.
        m_state = ESynResultState.FinishAddExp;

        // 新ステータスの詳細に切り替える
        m_monsterDetailHalf.SetMonsterIconUnitInfo( m_newUnitInfo );
        _switchOkOrSwitchButton( m_state ); // 「OK」 or 「スキップ」

        // 最大レベルに達したモンスターなら、未読のヘルプを表示する
        if( ( m_newUnitInfo.Lv >= m_newUnitInfo.MaxLv ) &&
            !Singleton<AcHelpPanel>.Instance.IsReadHelp( 2090 ) ) {
            // Help 2090 opens once the new base is at max level and only while it is unread.
            Singleton<AcHelpPanel>.Instance.OpenHelp( 2090, null );
        }
    }

    // 「OK」 or 「スキップ」
    private void _switchOkOrSwitchButton( ESynResultState aState )
    {
        if( aState == ESynResultState.FinishAddExp ) {
            m_lbOkOrSkip.text = AcMasterDataText.GetText( "TX_UI_COMMON_OK" );
        }
        else {
            m_lbOkOrSkip.text = AcMasterDataText.GetText( "TX_MS_SYN_RESULT_RETURN_SKIP" );
        }
    }

    public void OnTapOk()
    {
        this._onTapReturn();
    }

    protected override void _onTapReturn()
    {
        // The first tap during the animation stops it, shows the new level and luck with the saved
        // experience, and calls _onFinishAddExp itself. That sets FinishAddExp, so the next tap
        // leaves the screen.
        if( m_state != ESynResultState.FinishAddExp ) {
            // 経験値演出中なら演出を終了
            m_monsterDetailHalf.ForcedTerminationAddExp();
            m_monsterDetailHalf.SetData( m_oldUnitInfo, m_addExpBackup, m_newUnitInfo.Lv, m_newUnitInfo.Luck, m_newUnitInfo.Lv );
            _onFinishAddExp();
            return;
        }

        // 演出終了している、あるいはスキップされたなら元の画面へ
        SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm( EBgmName.bgm_home00.ToString(), true, 2.0f );

        // 合成モードを継続した場合を考慮して、ベース側のデータのみは保存しておく
        Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit = m_newUnitInfo;

        // A base at max level goes back to base selection. Otherwise SynConfirm opens with the
        // updated base, ready for another round.
        if( ( m_newUnitInfo.Lv >= m_newUnitInfo.MaxLv ) ) {
            Singleton<PrivaNoMenuManager>.Instance.ChangeMenu( EMonsterMenu.SynBaseSelect );
        }
        else {
            Singleton<PrivaNoMenuManager>.Instance.ChangeMenu( EMonsterMenu.SynConfirm );
        }
    }
}
