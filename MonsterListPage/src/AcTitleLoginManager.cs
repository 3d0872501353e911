/*
 * Runs the title-screen login as a chain of coroutines: each step does its work, starts the next
 * step and ends. Login() begins the chain. It goes through the HSP login or the local debug login,
 * then StateLogin, which handles the terms window, connecting, asset-bundle info, master data and
 * the tap to start. After the login request, a new user goes through CreateChara and an existing
 * one through purchase resume and user info. Both paths end with the login-reward check and
 * StateComplete, which calls the stored callback. Awake registers the network callbacks; they
 * write the responses and m_state, which the waiting coroutine polls each frame.
 */
using System.Collections;

using Protocol;

using UnityEngine;

/// <summary>
/// Serialized references must be assigned in the scene; Awake and the state coroutines use them
/// without null checks.
/// </summary>
public class AcTitleLoginManager : MonoBehaviour {
    [SerializeField]
    private UIButton m_btnTapToStart;

    [SerializeField]
    private GameObject m_debugLoginRoot;

    [SerializeField]
    private UILabel m_labelDebugLoginId;

    [SerializeField]
    private AcTitleFirstDL m_firstDL;

    /// <summary>
    /// Set by Login and called by StateComplete, only when it is not null.
    /// </summary>
    private System.Action m_callbackFinishedLogin;

    /// <summary>
    /// Each request sets a *_WAIT value before it is sent and polls until a network callback
    /// replaces it with the matching SUCCESS or FAILED value.
    /// </summary>
    private enum STATE {
        INIT,

        HSPLOGIN,
        HSPLOGIN_WAIT,
        HSPLOGIN_TIMEOUT,
        HSPLOGIN_SUCCESS,
        HSPLOGIN_FAILED,

        PURCHASE_RESUME,
        PURCHASE_RESUME_WAIT,
        PURCHASE_RESUME_TIMEOUT,
        PURCHASE_RESUME_SUCCESS,
        PURCHASE_RESUME_FAILED,

        LOGIN,
        LOGIN_WAIT,
        LOGIN_TIMEOUT,
        LOGIN_SUCCESS,
        LOGIN_FAILED,

        CREATE_CHARA,
        CREATE_CHARA_WAIT,
        CREATE_CHARA_SUCCESS,
        CREATE_CHARA_FAILED,

        GET_USER_INFO,
        GET_USER_INFO_WAIT,
        GET_USER_INFO_SUCCESS,
        GET_USER_INFO_FAILED,

        CHECK_LOGIN_REWARD,
        CHECK_LOGIN_REWARD_WAIT,
        CHECK_LOGIN_REWARD_SUCCESS,
        CHECK_LOGIN_REWARD_FAILED,

        MAX
    }

    /// <summary>
    /// Shared by the state coroutines and the network callbacks; the coroutine currently waiting
    /// reads the value a callback writes.
    /// </summary>
    private STATE m_state = STATE.INIT;

    /// <summary>
    /// Comes from the HSP member number or from the debug label, and is sent in the login and
    /// create-chara requests.
    /// </summary>
    private string m_accountId = string.Empty;

    /// <summary>
    /// Filled by the get-user-info callback or by a successful character creation, then handed to
    /// StateComplete.
    /// </summary>
    private UserInfo m_userInfo;

    /// <summary>
    /// Set only by OnClickStart. It is the gate for sending the login request and for flagging the
    /// first download in DecisionFirstDL.
    /// </summary>
    private bool m_isClickTapToStart = false;

    /// <summary>
    /// Stored by callbackLoginResponse; StateWaitLogin, StatePurchaseResume's successor and
    /// StateWaitGetUserInfo read fields such as user_id and server_ip from it.
    /// </summary>
    private S2C_Login m_loginResponse;

    private AcReceiveHeader m_loginResHeader;

    private S2C_CreateChara m_createCharaResponse;

    /// <summary>
    /// Released by OnTapDebugLogin, which sets it only when the label holds a non-empty id.
    /// </summary>
    private bool m_isTapDebugLogin;

    //==============================================================================
    // public
    //==============================================================================
    public void OnClickStart()
    {
        // Hides the button so it cannot be tapped again, and starts the activity indicator while
        // the login continues.
        m_btnTapToStart.gameObject.SetActive( false );
        m_isClickTapToStart = true;

        AcIndicatorBase<AcActivityIndicator>.Begin( false );
    }

    public void Login( System.Action aCallback )
    {
        m_callbackFinishedLogin = aCallback;

        // Only starts the chain; the callback runs later, when StateComplete is reached.
        StartCoroutine( StateInitialize() );
    }

    //==============================================================================
    // Unityイベント
    //==============================================================================
    private void Awake()
    {
        // Login情報表示を非表示に
        m_debugLoginRoot.SetActive( false );

        // Titleメニュー非表示
        m_btnTapToStart.gameObject.SetActive( false );

        // Login
        AcNetworkManager.RegistNetworkCallbackLogin( callbackLoginResponse );
        // Registration has to happen before any request is sent, so it is done in Awake rather
        // than in Login.
        AcNetworkManager.RegistNetworkCallbackCreateChara( callbackCreateCharaResponse );
        AcNetworkManager.RegistNetworkCallbackGetUserInfo( callbackGetUserInfoResponse );
        AcNetworkManager.RegistNetworkCallbackCheckUserLoginReward( callbackCheckUserLoginReward );
    }

    // Use this for initialization
    private void Start()
    {
    }

    private void OnDestroy()
    {
        // Removes the same delegates registered in Awake, so responses stop reaching this
        // destroyed component.
        AcNetworkManager.UnregistNetworkCallbackLogin( callbackLoginResponse );
        AcNetworkManager.UnregistNetworkCallbackCreateChara( callbackCreateCharaResponse );
        AcNetworkManager.UnregistNetworkCallbackGetUserInfo( callbackGetUserInfoResponse );
        AcNetworkManager.UnregistNetworkCallbackCheckUserLoginReward( callbackCheckUserLoginReward );
    }

    //==============================================================================
    // private - State
    //==============================================================================
    private IEnumerator StateInitialize()
    {
        // 辞書ロード
        if ( !Singleton<AcMasterDataLanguage>.Instance.IsReady() ) {
            // Loading is only started here; StateInitialize does not wait for the language data to
            // become ready.
            AcMasterDataLanguage.Load();
        }

        // With HSP the account comes from the HSP login; without it the player confirms an account
        // id on the debug login panel.
        if ( AcHspManager.IsUseHsp() ) {
            // hspでログイン
            StartCoroutine( StateHspLogin() );

        } else {
            //---------------------------------------------------------
            // ローカルテスト用デバッグログイン待機
            //---------------------------------------------------------

            StartCoroutine( StateLocalLogin() );
        }

        // Ends at once; the started coroutine carries the flow on.
        yield break;
    }

    private IEnumerator StateHspLogin()
    {
        m_state = STATE.HSPLOGIN;

        // Skipped when already logged in or suspended, for example when the chain restarts after
        // StateMappingToAccount.
        if ( !AcHspManager.IsLogined() && !AcHspManager.IsSuspend() ) {
            ELOGIN_TYPE lLoginType = AcLoginDataProxy.GetLoginType();
            LcLogger.Debug( "##### AcTitleManager::StateHspLogin: LoginType=" + lLoginType );

            // ログイン
            switch ( lLoginType ) {
            // Only GUEST and GOOGLE start a login call here; any other type makes no call, and the
            // loop below still waits for IsLogined.
            case ELOGIN_TYPE.GUEST: AcHspManager.LoginGuest(); break;
            case ELOGIN_TYPE.GOOGLE: AcHspManager.LoginGoogle(); break;
            }
            m_state = STATE.HSPLOGIN_WAIT;

            // Polls every frame with no timeout until the login succeeds or the IDP login is
            // canceled.
            while ( !( AcHspManager.IsLogined() || AcHspManager.IsIdpLoginCanceled() ) ) {
                yield return null;
            }

            // 再ログインするかどうか
            if ( AcHspManager.IsIdpLoginCanceled() ) {
                // After a canceled IDP login, a retry dialog is shown. Whatever the answer, the
                // error code is cleared and StateHspLogin starts over from the beginning.
                var lIsWaitInput = true;
                AcGameUtility.OpenRetryOrInquiry(
                    AcMasterDataText.GetText( "TX_ERROR_CONNECTION_TITLE" ),
                    AcMasterDataText.GetText( "TX_ERROR_CONNECTION_TEXT" ),
                    aIsYes => { lIsWaitInput = false; }
                );

                while ( lIsWaitInput ) {
                    yield return null;
                }

                AcHspManager.ClearErrorCode();
                StartCoroutine( StateHspLogin() );
                yield break;
            }
        }

        // GOOGLE and GAMECENTER logins wait for achievement authentication to call back, whatever
        // its result; other types continue at once.
        var lIsEndAchivementInit = false;
        switch ( AcLoginDataProxy.GetLoginType() ) {
        case ELOGIN_TYPE.GOOGLE:
        case ELOGIN_TYPE.GAMECENTER:
            AcAchievementManager.Authenticate( ( result ) => { lIsEndAchivementInit = true; } );
            break;
        default:
            lIsEndAchivementInit = true;
            break;
        }
        while ( !lIsEndAchivementInit ) {
            yield return null;
        }

        // ログイン情報初期化
        m_accountId = AcHspManager.GetMemberNo();

        m_state = STATE.HSPLOGIN_SUCCESS;

        StartCoroutine( StateLogin() );
    }

    /** デバッグログイン処理 */
    private IEnumerator StateLocalLogin()
    {
        // Shows the saved account id on the label and waits for OnTapDebugLogin, which may replace
        // m_accountId with the label text.
        m_debugLoginRoot.SetActive( true );
        m_accountId = AcLoginDataProxy.GetAccount();

        // アカウント情報表示
        m_labelDebugLoginId.text = m_accountId;

        // デバッグ用ログインアカウント入力待ち
        while ( !m_isTapDebugLogin ) {
            yield return null;
        }

        m_debugLoginRoot.SetActive( false );

        StartCoroutine( StateLogin() );
    }

    private IEnumerator StateLogin()
    {
        // The terms window appears until it has been closed once; the saved flag then skips it on
        // later launches.
        if ( !AcSaveData.LoadLoginFirstTerm() ) {
            bool lIsWaitInput = true;
            Singleton<AcTitleFirstTermWindow>.Instance.Open(
                () => { lIsWaitInput = false; }
            );

            while ( lIsWaitInput ) {
                yield return null;
            }

            AcSaveData.SaveLoginFirstTerm();
        }

        // Tap to Start appears only after the scene has opened. The network connection is then set
        // up with its error and resume handlers.
        while ( !Singleton<SceneManager>.Instance.IsOpened() ) {
            yield return null;
        }

        m_btnTapToStart.gameObject.SetActive( true );

        // Login
        SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.Connect( AcGameUtility.ConnectionLoginErrorResume, AcGameUtility.ConnectionErrorForceLogin, AcGameUtility.ConnectionErrorResumeBegin, AcGameUtility.ConnectionErrorResumeEnd );

        // Asset-bundle info must be ready before DecisionFirstDL is started by name. That
        // coroutine runs alongside the master-data wait and the wait for the tap.
        Singleton<AcAssetBundleInfoLoader>.Instance.RequestInfo();
        while ( !Singleton<AcAssetBundleInfoLoader>.Instance.IsReady() ) {
            yield return null;
        }

        /**
         * 初回DL
         */
        StartCoroutine( "DecisionFirstDL" );

        // マスターデータ
        while ( !SingletonDontDestroyGameObject<AcMasterDataIsReadyCommon>.Instance.IsReady() ) {
            yield return null;
        }

        // titleタッチ待機
        while ( !m_isClickTapToStart ) {
            yield return null;
        }
        // Begins the indicator again after the tap, so it is shown during the login request even
        // if OnClickStart's call came earlier.
        AcIndicatorBase<AcActivityIndicator>.Begin( false );

        // ログインリクエスト
        string lOneTimeCode = AcHspManager.GetTicket();

        // LOGIN_WAIT is set before the request, so StateWaitLogin polls until
        // callbackLoginResponse writes LOGIN_SUCCESS or LOGIN_FAILED.
        m_state = STATE.LOGIN_WAIT;
        // Records the account id in the shared user data before the request is sent.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AccId = m_accountId;
        AcNetworkManager.RequestNetworkLogin( m_accountId, AcGameUtility.GetPlatformType(), lOneTimeCode );
        StartCoroutine( StateWaitLogin() );
    }

    private IEnumerator DecisionFirstDL()
    {
        // Loops until the loader reports the first download has ended, or m_firstDL is already
        // flagged. It flags m_firstDL only once the loader reports a first download and the player
        // has tapped to start.
        while ( !LcAssetBundleLoader.Instance.GetEndFirstDL && !m_firstDL.GetFirstDL ) {
            if ( LcAssetBundleLoader.Instance.GetFirstDL && m_isClickTapToStart ) {
                m_firstDL.SetFirstDL( true );
            } else {
                yield return null;
            }
        }
    }

    private IEnumerator StateWaitLogin()
    {
        while ( m_state == STATE.LOGIN_WAIT ) {
            yield return null;
        }

        if ( m_state == STATE.LOGIN_FAILED ) {
            // The result code comes from the stored header; the response body is used only on the
            // not-exist-user path and on success.
            ResultCode lResult = m_loginResHeader.Header.result_code;

            //---------------------------------------------------------
            // キャラクタ作成に進む
            //---------------------------------------------------------
            if ( lResult == ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER ||
                 lResult == ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER ) {
                // An unknown user goes to character creation on the server IP the login response
                // returned. CreateChara is started by name because test() stops it with
                // StopCoroutine("CreateChara"), which matches only coroutines started by name.
                SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.m_connectedServerUrl = m_loginResponse.server_ip;

                StartCoroutine( "CreateChara" );
                yield break;
            }

            //---------------------------------------------------------
            // アカウントが一時停止中
            //---------------------------------------------------------
            if ( lResult == ResultCode.RESULT_CODE_ERROR_UNDER_INVESTIGATION ) {
                // A suspended account gets a dialog. After any answer, the game is sent back to
                // the first scene and the chain ends.
                AcIndicatorBase<AcActivityIndicator>.End();

                var lTitle = AcMasterDataText.GetText( "TX_UI_SUSPEND_USER_TITLE" );
                var lMessage = AcMasterDataText.GetText( "TX_UI_SUSPEND_USER_TEXT" );

                bool lIsWaitInput = true;
                AcGameUtility.OpenRetryOrInquiry(
                    lTitle,
                    lMessage,
                    ( aIsYes ) => { lIsWaitInput = false; }
                );

                while ( lIsWaitInput ) {
                    yield return null;
                }

                // リーセットする
                AcGameUtility.ForceReturnFirstScene();
                yield break;
            }

            //---------------------------------------------------------
            // アカウントが禁止
            //---------------------------------------------------------
            if ( lResult == ResultCode.RESULT_CODE_ERROR_PROHIBIT_USER ) {
                // A prohibited account is handled like a suspended one: a dialog, then a forced
                // return to the first scene.
                AcIndicatorBase<AcActivityIndicator>.End();

                var lTitle = AcMasterDataText.GetText( "TX_UI_PROHIBIT_USER_TITLE" );
                var lMessage = AcMasterDataText.GetText( "TX_UI_PROHIBIT_USER_TEXT" );

                bool lIsWaitInput = true;
                AcGameUtility.OpenRetryOrInquiry(
                    lTitle,
                    lMessage,
                    ( aIsYes ) => { lIsWaitInput = false; }
                );

                while ( lIsWaitInput ) {
                    yield return null;
                }

                // リーセットする
                AcGameUtility.ForceReturnFirstScene();

                yield break;
            }

            // Any other failure code is only logged, and no further state coroutine is started.
            LcLogger.Error( "StateWaitLogin error." );
        } else {
            // アカウントIDをセーブ
            AcLoginDataProxy.SetAccountId( m_loginResponse.user_id, m_loginResponse.auth_ticket );
            // On success, the account id, auth ticket and server time are saved first. The help
            // data, server URL and read-help list follow, and then the purchase resume.
            AcLoginDataProxy.SetServerTime( m_loginResponse.server_unix_time );
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.HelpId = m_loginResponse.help_id;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialGacha = m_loginResponse.played_initial_gacha;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialEvolution = m_loginResponse.played_initial_synthesis_evolution;

            SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.m_connectedServerUrl = m_loginResponse.server_ip;
            SingletonDontDestroyGameObject<AcHelpManager>.Instance.InitReadHelpList( m_loginResponse.read_help_id.ToArray() );

            StartCoroutine( StatePurchaseResume() );
        }
    }

    private IEnumerator CreateChara()
    {
        // Ends the indicator so the name window can be used, and switches to the home BGM.
        AcIndicatorBase<AcActivityIndicator>.End();

        SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm( EBgmName.bgm_home00.ToString(), false );

        string lUserName = null;
        bool lIsSelected = false;
        // test is passed as a second action; when it runs, it stops this coroutine and starts
        // StateMappingToAccount.
        Singleton<AcCreateNameWindow>.Instance.OpenYesOnly(
            ( aName, aResult ) => {
                lUserName = aName;
                lIsSelected = true;
            },
            this.test
        );
        // Waits until the window reports a choice; the next loop also requires the chosen name to
        // be non-null.
        while ( !lIsSelected ) {
            yield return null;
        }

        // 名前が決定するまで待つ
        while ( lUserName == null ) {
            yield return null;
        }

        AcIndicatorBase<AcActivityIndicator>.Begin( false );

        // キャラクタ作成
        m_state = STATE.CREATE_CHARA_WAIT;
        // CREATE_CHARA_WAIT is set before the request so the loop below polls until
        // callbackCreateCharaResponse writes a result.
        AcNetworkManager.RequestNetworkCreateChara( m_accountId, lUserName, AcGameUtility.GetPlatformType(), AcHspManager.GetTicket(), AcHspManager.GetCountryCode() );

        while ( m_state == STATE.CREATE_CHARA_WAIT ) {
            yield return null;
        }

        // On success, the chain skips the purchase resume and the get-user-info request, because
        // m_userInfo comes from this response. On failure, nothing further is started.
        if ( m_state == STATE.CREATE_CHARA_SUCCESS ) {
            // アカウントIDをセーブ
            AcLoginDataProxy.SetAccountId( m_createCharaResponse.user_info.user_id, m_createCharaResponse.auth_ticket );
            AcLoginDataProxy.SetServerTime( m_createCharaResponse.server_unix_time );

            m_userInfo = m_createCharaResponse.user_info;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.HelpId = m_createCharaResponse.help_id;

            StartCoroutine( StateWaitCheckLoginReward() );
        }
    }

    /// <summary>
    /// Called from the name window. It stops the by-name CreateChara coroutine so that only the
    /// account-mapping flow runs.
    /// </summary>
    private void test()
    {
        StopCoroutine( "CreateChara" );

        StartCoroutine( StateMappingToAccount() );
    }

    // ゲームサインイン済みアカウントへの引き継ぎ確認
    private IEnumerator StateMappingToAccount()
    {
        // Asks whether to carry over to a signed-in game account. Declining shows a notice and
        // restarts CreateChara; every other outcome ends by restarting the chain at
        // StateInitialize.
        var lIsResult = false;

        {
            var lIsEnd = false;
            Singleton<AcYesNoWindow>.Instance.OpenYesNo(
                AcGameUtility.ConvertText( "TX_HSP_MAPPING_RESUME_TITLE" ),
                AcGameUtility.ConvertText( "TX_HSP_MAPPING_RESUME_TEXT" ),
                ( result ) => {
                    lIsResult = result;
                    lIsEnd = true;
                },
                null,
                true
            );
            while ( !lIsEnd ) {
                yield return null;
            }
        }

        if ( !lIsResult ) {
            // 処理中断
            var lIsEnd = false;
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                AcGameUtility.ConvertText( "TX_HSP_MAPPING_CANCEL_TITLE" ),
                AcGameUtility.ConvertText( "TX_HSP_MAPPING_CANCEL_TEXT" ),
                ( aResult ) => { lIsEnd = true; },
                null,
                true
            );
            while ( !lIsEnd ) {
                yield return null;
            }

            StartCoroutine( "CreateChara" );
            yield break;
        }

        // 引き継ぎ
        EHspMappingResult mapping_result = EHspMappingResult.SUCCESS;
        {
            var lIsEnd = false;
            // Waits for the Google account mapping callback; its result chooses which dialog
            // follows.
            AcHspManager.RequestMappingToGoogleAccount( false,
                ( EHspMappingResult result ) => {
                    mapping_result = result;
                    lIsEnd = true;
                } );
            while ( !lIsEnd ) {
                yield return null;
            }
        }

        // A new or existing mapping stores GOOGLE as the login type. ALREADY_MAPPED also waits for
        // the login, logs out and waits until logged out, so the restarted StateHspLogin logs in
        // again and does not skip the login.
        if ( mapping_result == EHspMappingResult.SUCCESS || mapping_result == EHspMappingResult.ALREADY_MAPPED ) {
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.LoginData.LoginType = ELOGIN_TYPE.GOOGLE;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.LoginData.Save();

            // 既存アカウントに切り替えるため一度ログアウトする
            if ( mapping_result == EHspMappingResult.ALREADY_MAPPED ) {
                while ( !AcHspManager.IsLogined() ) {
                    yield return null;
                }
                AcHspManager.Logout();
                while ( AcHspManager.IsLogined() ) {
                    yield return null;
                }
            }

            // 引き継ぎ完了
            var lIsEnd = false;
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                AcGameUtility.ConvertText( "TX_HSP_MAPPING_SUCCESS_TITLE" ),
                AcGameUtility.ConvertText( "TX_HSP_MAPPING_SUCCESS_TEXT" ),
                ( aResult ) => { lIsEnd = true; },
                null,
                true
            );
            while ( !lIsEnd ) {
                yield return null;
            }

        } else if ( mapping_result == EHspMappingResult.CANCELED ) {
            // 対象データなし
            var lIsEnd = false;
            // CANCELED shows the no-data notice; any result other than the four checked shows no
            // dialog.
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                AcGameUtility.ConvertText( "TX_HSP_MAPPING_NODATA_TITLE" ),
                AcGameUtility.ConvertText( "TX_HSP_MAPPING_NODATA_TEXT" ),
                ( aResult ) => { lIsEnd = true; },
                null,
                true
            );
            while ( !lIsEnd ) {
                yield return null;
            }

        } else if ( mapping_result == EHspMappingResult.ERROR ) {
            // エラー
            var lIsEnd = false;
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                AcGameUtility.ConvertText( "TX_HSP_MAPPING_ERROR_TITLE" ),
                AcGameUtility.ConvertText( "TX_HSP_MAPPING_ERROR_TEXT" ),
                ( aResult ) => { lIsEnd = true; },
                null,
                true
            );
            while ( !lIsEnd ) {
                yield return null;
            }
        }

        // タイトルの最初からやり直し
        StartCoroutine( StateInitialize() );
    }

    /// <summary>
    /// Without HSP, the chain goes straight to the user info. With HSP, delivery of all unconsumed
    /// items is started and its result is awaited.
    /// </summary>
    private IEnumerator StatePurchaseResume()
    {
        // HSPを使っていない場合はスキップ
        if ( !AcHspManager.IsUseHsp() ) {
            StartCoroutine( StateWaitGetUserInfo() );
            yield break;
        }

        // 通信開始
        m_state = STATE.PURCHASE_RESUME_WAIT;

        // 未消費のアイテム(未配送のアイテムを含む)全体に対して配送を開始する(消費キューに入れる)
        AcHspPurchaseManager.InitializeItemDelivery( (AcHspPurchaseManagerImpl.EItemDeliveryResult aResult, S2C_BuyGem aBuyGem) => {
            // EMPTY counts as success, so a player with nothing pending continues normally.
            if ( aResult == AcHspPurchaseManagerImpl.EItemDeliveryResult.SUCCESS || aResult == AcHspPurchaseManagerImpl.EItemDeliveryResult.EMPTY ) {
                m_state = STATE.PURCHASE_RESUME_SUCCESS;
            } else {
                // 失敗時はリトライする
                m_state = STATE.PURCHASE_RESUME_FAILED;
            }
        } );

        while ( m_state == STATE.PURCHASE_RESUME_WAIT ) {
            yield return null;
        }

        // 失敗した場合はリトライ
        if ( m_state == STATE.PURCHASE_RESUME_FAILED ) {
            // On failure, the chain waits ten seconds and restarts this coroutine, with no limit
            // on the number of retries.
            yield return new WaitForSeconds( 10.0f );

            StartCoroutine( StatePurchaseResume() );
        } else {
            StartCoroutine( StateWaitGetUserInfo() );
        }
    }

    private IEnumerator StateWaitGetUserInfo()
    {
        m_state = STATE.GET_USER_INFO_WAIT;
        // Uses the user id from the login response; the character-creation path never reaches this
        // step.
        AcNetworkManager.RequestNetworkGetUserInfo( m_loginResponse.user_id );
        while ( m_state == STATE.GET_USER_INFO_WAIT ) {
            yield return null;
        }

        // On failure the chain stops here without reaching StateComplete.
        if ( m_state == STATE.GET_USER_INFO_SUCCESS ) {
            StartCoroutine( StateWaitCheckLoginReward() );
        }
    }

    private IEnumerator StateWaitCheckLoginReward()
    {
        m_state = STATE.CHECK_LOGIN_REWARD_WAIT;
        AcNetworkManager.RequestNetworkCheckUserLoginReward();
        while ( m_state == STATE.CHECK_LOGIN_REWARD_WAIT ) {
            yield return null;
        }

        // A failed reward check is only logged; the login still completes.
        if ( m_state != STATE.CHECK_LOGIN_REWARD_SUCCESS ) {
            LcLogger.Error( "StateWaitCheckLoginReward error." );
        }

        StateComplete( m_userInfo );
    }

    /// <summary>
    /// Saves the user info and sets the day-change time from master data, then calls the stored
    /// callback. For example, an hour of 4 and a minute of 0 give SetChangeDate(4, 0).
    /// </summary>
    private void StateComplete( UserInfo aUserInfo )
    {
        // ユーザー情報をSave
        AcLoginDataProxy.SetUserInfo( aUserInfo );

        // 時間切り替えをセット
        int lDaySwitchingHour = Singleton<AcMasterDataAll>.Instance.GetValue( "NET_DAY_SWITCHING_HOUR" );
        int lDaySwitchingMinute = Singleton<AcMasterDataAll>.Instance.GetValue( "NET_DAY_SWITCHING_MINUTE" );
        LcSingleton<AcNetworkManager>.Instance.SetChangeDate( lDaySwitchingHour, lDaySwitchingMinute );


        //---------------------------------------------------------
        // 完了
        //---------------------------------------------------------
        if ( m_callbackFinishedLogin != null ) {
            m_callbackFinishedLogin();
        }
    }

    //==============================================================================
    // callback
    //==============================================================================
    private ENetworkReceiveCallbackResult callbackLoginResponse( AcReceiveHeader aHeader, S2C_Login aRes )
    {
        // The response is stored before m_state changes, so the waiting coroutine finds the data
        // when it sees the new state.
        m_loginResponse = aRes;

        m_loginResHeader = aHeader;

        if ( aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE ) {
            m_state = STATE.LOGIN_SUCCESS;
        } else {
            m_state = STATE.LOGIN_FAILED;
        }

        // Returns SUCCESS whatever the result code; the failure is passed on only through m_state.
        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    private ENetworkReceiveCallbackResult callbackCreateCharaResponse( AcReceiveHeader aHeader, S2C_CreateChara aRes )
    {
        m_createCharaResponse = aRes;

        if ( aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE ) {
            m_state = STATE.CREATE_CHARA_SUCCESS;
        } else {
            m_state = STATE.CREATE_CHARA_FAILED;
        }

        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    private ENetworkReceiveCallbackResult callbackGetUserInfoResponse( AcReceiveHeader aHeader, S2C_GetUserInfo aRes )
    {
        // m_userInfo is overwritten even when the result code reports failure.
        m_userInfo = aRes.user_info;

        if ( aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE ) {
            m_state = STATE.GET_USER_INFO_SUCCESS;
        } else {
            m_state = STATE.GET_USER_INFO_FAILED;
        }

        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    private ENetworkReceiveCallbackResult callbackCheckUserLoginReward( AcReceiveHeader aHeader, S2C_CheckUserLoginReward aRes )
    {
        if ( aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE ) {
            m_state = STATE.CHECK_LOGIN_REWARD_SUCCESS;
        } else {
            m_state = STATE.CHECK_LOGIN_REWARD_FAILED;
        }

        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    public void OnTapDebugLogin()
    {
        // An empty label is ignored, so the debug wait continues. Otherwise the typed id is saved
        // and used as the account.
        if ( !string.IsNullOrEmpty( m_labelDebugLoginId.text ) ) {
            m_accountId = m_labelDebugLoginId.text;

            AcSaveData.SaveUserAccount( m_accountId );
            m_isTapDebugLogin = true;
        }
    }
}
