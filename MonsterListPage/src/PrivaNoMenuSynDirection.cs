/*
 * Plays the synthesis direction. It hides the menus, swaps to a special background, loads the base
 * monster's model, fades out the BGM, plays a sound chosen by material count, and then runs
 * PrivaNoSynDirection. Whether the direction ends by itself or is cut short by a screen tap,
 * _finishedProc restores the UI and the background and switches to SynResult.
 */
using UnityEngine;
using System.Collections;

public class PrivaNoMenuSynDirection : PrivaNoMenuBase
{
    /*===========================================================================*/
    [SerializeField] private GameObject m_goStatusMenu;
    [SerializeField] private GameObject m_goBottomMenu;
    [SerializeField] private PrivaNoSynDirection m_synDirection;
    [SerializeField] private GameObject m_pfbMonsterModel;
    [SerializeField] private Transform m_tfBaseMonsterRoot;

    /// <summary>
    /// Created once in Initialize and reused for every direction. Each run re-initializes it with
    /// the current base.
    /// </summary>
    private AcMonsterModel m_monsterModel;
    /// <summary>
    /// Background path saved before the swap and restored by _finishedProc.
    /// </summary>
    private string m_uiBgPathBackup;
    private string m_bgmName;

    public override void Initialize()
    {
        // SetParent with false keeps the prefab's local position, rotation and scale under the
        // root.
        GameObject prefab = Instantiate( m_pfbMonsterModel );
        prefab.transform.SetParent( m_tfBaseMonsterRoot, false );
        m_monsterModel = prefab.GetComponent<AcMonsterModel>();
        // Taps are ignored until this flag is set, which happens only once the model object
        // exists.
        m_ready = true;
    }

    /*===========================================================================*/
    public override void OnStartMenu()
    {
        // Hides the shared return button while the direction plays.
        Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive( false );
        StartCoroutine( _startDirection() );
    }

    #region UIイベント
    /// <summary>
    /// 演出中にスクリーンがタップされた時の処理
    /// </summary>
    public void OnTapScreen()
    {
        if( m_ready == false ) {
            return;
        }
        // StopAllCoroutines halts _startDirection and the nested StartDirection coroutine, because
        // both were started on this component. The finish steps then run only once, from the tap.
        StopAllCoroutines();
        StartCoroutine( _finishedProc() );
    }
    #endregion

    #region プライベート関数
    /// <summary>
    /// 演出開始
    /// </summary>
    private IEnumerator _startDirection()
    {
        // UIを消す
        m_goStatusMenu.SetActive( false );
        m_goBottomMenu.SetActive( false );

        // 背景切り替え
        m_uiBgPathBackup = Singleton<AcGuiBg>.Instance.CurrentTexPath;
        // The background path is built from the resource path for PATH_D_BG plus the BgGachaResult
        // name.
        string pathBg = AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_BG ) + EBgName.BgGachaResult.ToString();
        yield return StartCoroutine( _setBg( pathBg ) );

        // モデルの読み込み
        bool isLoading = true;
        m_monsterModel.Initialize( Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit.MasterDataLink, () => {
            isLoading = false;
        } );
        // Waits for the model's load callback before the sound and animation start.
        while( isLoading ) { yield return null; }

        // BGM切り替え
        m_bgmName = SingletonDontDestroyGameObject<SoundManager>.Instance.CurrentBgmName;
        // Crossfades to bgm_null00 over 0.5 seconds. The following 0.5-second wait lets that fade
        // finish before the sound starts.
        SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm( EBgmName.bgm_null00.ToString(), false, 0.5f );

        // SE再生
        yield return new WaitForSeconds( 0.5f );
        // "{0:00}" pads the material count to two digits. For example, 3 materials give
        // "se_fusion03" and 10 give "se_fusion10".
        string seName = string.Format( "se_fusion{0:00}", Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit.Count );
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( seName, 0f, 0f, false );

        // 演出開始
        yield return StartCoroutine( m_synDirection.StartDirection( () => {
            // When the direction ends by itself, its completion callback starts _finishedProc as a
            // separate coroutine.
            StartCoroutine( _finishedProc() );
        } ) );
    }

    /// <summary>
    /// 終了処理
    /// </summary>
    private IEnumerator _finishedProc()
    {
        // UIを戻す
        m_goStatusMenu.SetActive( true );
        m_goBottomMenu.SetActive( true );

        // 演出音を止める
        SingletonDontDestroyGameObject<SoundManager>.Instance.StopAllSE();

        // 元の背景に戻す
        yield return StartCoroutine( _setBg( m_uiBgPathBackup ) );

        // 結果画面へ
        Singleton<PrivaNoMenuManager>.Instance.ChangeMenu( EMonsterMenu.SynResult );

        // 演出を閉じる
        m_synDirection.OnClose();
        // The menu switch is requested before the direction is closed and the contents are hidden.
        m_contentsObject.SetActive( false );
    }

    /// <summary>
    /// 背景変更
    /// </summary>
    private IEnumerator _setBg( string aPathBg )
    {
        // Polls IsReady once per frame, so callers that yield on this coroutine resume only after
        // the texture is ready.
        Singleton<AcGuiBg>.Instance.SetTexture( aPathBg );
        while( !Singleton<AcGuiBg>.Instance.IsReady() )
            yield return null;
    }
    #endregion
}
