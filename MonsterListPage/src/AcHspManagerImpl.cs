/**
 * @file  AcHspManagerImpl.cs
 * @brief NHN Global Service SDK Hsp 管理内部実装クラス
 */

using UnityEngine;
using System;
using System.Collections.Generic;

/**
 * @brief NHN Global Service SDK Hsp 管理クラス
 */
public class AcHspManagerImpl
{
    /// <summary>
    /// Holds the outcome of the latest SDK login. _exitLogin fills it when the login callback
    /// arrives. WaitLoginResponse polls IsExitLogin once per frame and reads Result only after the
    /// flag is true. RequestLogin and RequestResume reset the flag before calling Login, so a
    /// result from an earlier login is not taken as the new one.
    /// </summary>
    private class LoginResult
    {
        public bool IsExitLogin;
        public HSPResult Result;
        public bool IsPlayable;

        public LoginResult()
        {
        }

        public void Clear()
        {
            IsExitLogin = false;
            IsPlayable = false;
            Result = null;
        }
    }

    /// <summary>
    /// Holds the outcome of the latest SDK logout in the same way as LoginResult. _exitLogout sets
    /// it and WaitLogoutResponse polls it, after RequestLogout has cleared IsExitLogout.
    /// </summary>
    private class LogoutResult
    {
        public bool IsExitLogout;
        public HSPResult Result;

        public LogoutResult()
        {
        }

        public void Clear()
        {
            IsExitLogout = false;
            Result = null;
        }
    }

    /// <summary>
    /// Status read by IsLogined and IsSuspend. LOGINED is set at the end of the INITIALIZE and
    /// RESUME tasks. SUSPEND is set on going to background while logged in, or after a failed
    /// mapping. CHANGE_MAPPING holds while a mapping or withdraw request is outstanding, so
    /// IsLogined is false meanwhile. LOGIN_ERROR_TRY_RELOGIN holds while the error dialog task
    /// runs.
    /// </summary>
    private enum EHspState
    {
        NONE = 0,
        LOGINED,
        LOGIN_ERROR_TRY_RELOGIN,
        SUSPEND,
        CHANGE_MAPPING,
    }

    /// <summary>
    /// Keys of m_taskList. Each id names an ordered array of per-frame steps that _update runs.
    /// </summary>
    private enum ETaskId
    {
        NONE = 0,
        INITIALIZE,
        RESUME,
        RUNNING,
        LOGOUT,
        ERROR_RELOGIN,
    }

    // HSPの結果コード
    private const int HSP_RESULT_GAMESERVER_UPDATE_REQUIRED = 8194;
    /// <summary>
    /// These codes are compared with HSPResult.GetCode(). The three maintenance codes and the
    /// update code pick the error dialog in TaskRequestErrorDialog. The two cancel codes and the
    /// already-mapped code pick the result reported by _resultMappingToAccountHsp.
    /// </summary>
    private const int HSP_RESULT_SERVER_MAINTENANCE = 8196;
    private const int HSP_RESULT_SERVER_MAINTENANCE_GOOGLE = 8197;
    private const int HSP_RESULT_SERVER_MAINTENANCE_IDP = 8198;
    private const int HSP_RESULT_MAPPING_LOGIN_CANCEL = 4105;
    private const int HSP_RESULT_IDP_LOGIN_CANCEL = 16389;
    private const int HSP_RESULT_ID_MAPPING_ALREADY = 1310829;

    /// <summary>
    /// Task table built in _awake. _update calls m_taskList[m_currentTaskId][m_currentTaskStep]
    /// every frame. A step either increments m_currentTaskStep to move on, returns without change
    /// to wait, or calls RequestTask to jump to another task.
    /// </summary>
    private Dictionary<ETaskId, Action[]> m_taskList;
    private ETaskId m_currentTaskId = ETaskId.NONE;
    /// <summary>
    /// Index of the step run next inside the current task. RequestTask resets it to 0, and _update
    /// clamps it to the last index, so incrementing past the end keeps repeating the final step.
    /// </summary>
    private int m_currentTaskStep = 0;

    /// <summary>
    /// Provider passed to HSPCore.Login by RequestLogin. It is set by _startInitialize, changed to
    /// GOOGLE by a successful Google mapping and back to GUEST by a successful withdraw.
    /// IsIdpLogined reads it.
    /// </summary>
    private HSPCore.HSPOAuthProviderType m_loginType = HSPCore.HSPOAuthProviderType.GUEST;
    private LoginResult m_loginResult;
    private LogoutResult m_logoutResult;
    /// <summary>
    /// Filled from the SDK after each successful login in WaitLoginResponse, and set to
    /// string.Empty after a successful logout.
    /// </summary>
    private string m_memberNo;
    private string m_newTicket;
    private Action<bool> m_alertViewCallback;
    private EHspState m_hspState = EHspState.NONE;

    private bool m_isInitialized = false;

    private float m_elapsedTimeErrorRelogin = 0.0f;
    private static float INTERVAL_ERROR_RELOGIN = 3f;

    /// <summary>
    /// Set only in TaskRequestErrorDialog, when the failed login carried the IdP cancel code.
    /// IsIdpLoginCanceled reads it and ClearErrorCode resets it to 0.
    /// </summary>
    private int m_lastHspResultCode = 0;
    /// <summary>
    /// Set to true when a mapping request ends with either cancel code; IsMappingAccountCanceled
    /// reports it.
    /// </summary>
    private bool m_isMappingAccountCanceled = false;

    /**
     * @brief コンストラクタ
     */
    private AcHspManagerImpl()
    {
        // Builds the task table and resets the state. It can only run through the static Awake,
        // which creates at most one instance.
        _awake();
    }

    /// <summary>
    /// Stays null until Awake runs. Most static members check it and return a default (false, empty
    /// string or an ERROR callback) while it is null.
    /// </summary>
    public static AcHspManagerImpl Instance
    {
        get;
        private set;
    }

    /**
     * @brief Guestログインを開始する.
     */
    public static void StartInitializeGuest()
    {
        // Like StartInitializeGoogle and StartLogout, this uses Instance without a null check, so
        // Awake must have run first.
        Instance._startInitialize(HSPCore.HSPOAuthProviderType.GUEST);
    }

    /**
     * @brief googleログインを開始する.
     */
    public static void StartInitializeGoogle()
    {
        Instance._startInitialize(HSPCore.HSPOAuthProviderType.GOOGLE);
    }

    /**
     * @brief ログアウトを開始する.
     */
    public static void StartLogout()
    {
        Instance._startLogout();
    }

    /**
     * @brief HSPのインスタンスが存在するかを返す.
     *
     * @return bool インスタンスが存在するか
     */
    public static bool IsHspInstanced()
    {
        // True only when both this manager and the SDK core object exist. Most static members
        // below use this as their gate.
        if (Instance == null)
        {
            return false;
        }

        return HSPCore.GetInstance() != null;
    }

    /**
     * @brief ログイン処理が完了したことを外部から通知する.
     * @param result ログイン処理結果
     * @param isPlayable プレイ可能フラグ
     */
    public static void ExitLogin(HSPResult result, bool isPlayable)
    {
        if (Instance == null)
        {
            return;
        }

        // Only records the result. The INITIALIZE or RESUME task picks it up in WaitLoginResponse
        // on a later frame.
        Instance._exitLogin(result, isPlayable);
    }

    /**
     * @brief ログアウト処理が完了したことを外部から通知する
     * @param result ログアウト処理結果
     */
    public static void ExitLogout(HSPResult result)
    {
        if (Instance == null)
        {
            return;
        }

        // Only records the result. The LOGOUT task reads it in WaitLogoutResponse on a later
        // frame.
        Instance._exitLogout(result);
    }

    /**
     * @brief ログイン済みかを返す.
     *
     * @return bool ログイン済みであるか
     */
    public static bool IsLogined()
    {
        if (!IsHspInstanced())
        {
            return false;
        }

        // False while a mapping is outstanding, while suspended, while the error dialog runs, and
        // before the first login task has finished.
        return Instance.m_hspState == EHspState.LOGINED;
    }

    /**
     * @brief サスペンド中かを返す.
     *
     * @return bool サスペンド中であるか
     */
    public static bool IsSuspend()
    {
        if (!IsHspInstanced())
        {
            return false;
        }

        return Instance.m_hspState == EHspState.SUSPEND;
    }

    /**
     * @brief 年齢制限の表示を行う
     *
     * @param aCallback コールバック
     * @return 表示処理を行ったか
     */
    public static bool AlertViewWithAgeRequirement(Action<bool> aCallback)
    {
        if (!IsHspInstanced())
        {
            return false;
        }

        // The callback is stored on the instance and also handed to the yes/no window, which calls
        // it with the user's choice.
        Instance.m_alertViewCallback = aCallback;

        LcLogger.Debug("##### AcHspManagerImpl.AlertViewWithAgeRequirement() call AlertViewWithAgeRequirement()");

        if (Singleton<AcYesNoWindow>.IsValid)
        {
            Singleton<AcYesNoWindow>.Instance.OpenYesNo(
                AcGameUtility.ConvertText( "TX_HSP_AGE_VERIFICATION_TITLE" ),
                AcGameUtility.ConvertText( "TX_HSP_AGE_VERIFICATION_TEXT" ),
                aCallback,
                null,
                true
            );
        }
        else
        {
            // With no yes/no window available, the check counts as accepted: the callback runs
            // synchronously with true before this method returns.
            aCallback(true);
            return true;
        }

        // Returns true whenever HSP is instanced, whether the window was opened or the callback
        // already ran.
        return true;
    }

    /**
     * @brief Awake処理
     */
    public static void Awake()
    {
        if (Instance != null)
        {
            return;
        }

        // Further Awake calls keep the first instance, so the task table and the login state
        // survive them.
        Instance = new AcHspManagerImpl();
    }

    /**
     * @brief Start処理
     */
    public static void Start()
    {
        if (Instance == null)
        {
            return;
        }

        Instance._start();
    }

    /**
     * @brief Update処理
     */
    public static void Update()
    {
        if (Instance == null)
        {
            return;
        }

        Instance._update();
    }

    /**
     * @brief OnDestroy処理
     */
    public static void OnDestroy()
    {
        // Requires Awake to have created Instance.
        Instance._onDestroy();
    }

    /**
     * @brief OnApplicationPause処理
     * @param aIsPause Pause中であるか
     */
    public static void OnApplicationPause(bool aIsPause)
    {
        if (Instance == null)
        {
            return;
        }

        // Going to background can move LOGINED to SUSPEND. Returning to foreground from SUSPEND
        // starts the RESUME task.
        if (aIsPause)
        {
            Instance._onBackground();
        }
        else
        {
            Instance._onForeground();
        }
    }

    /**
     * @brief HSPの会員番号を返す
     * @return string ログイン後、会員番号を返す。ログイン前は空文字列を返す
     */
    public static string GetMemberNo()
    {
        if (Instance == null)
        {
            return string.Empty;
        }

        // m_memberNo is first assigned by a successful login. Before that, with an instance
        // present, this returns the field's default null, not an empty string. After a successful
        // logout it returns string.Empty.
        return Instance.m_memberNo;
    }

    /**
     * @brief HSPのチケットを返す
     * @return string ログイン後、チケットを返す。ログイン前は空文字列を返す
     */
    public static string GetTicket()
    {
        if (Instance == null)
        {
            return string.Empty;
        }

        // Same rules as GetMemberNo: null until the first successful login, string.Empty after a
        // successful logout.
        return Instance.m_newTicket;
    }

    /**
     * @brief HSPのユーザーの国コードを返す
     * @return string ユーザーの国コードを返す
     */
    public static string GetCountryCode()
    {
        if (Instance == null)
        {
            return string.Empty;
        }

        return HSPUtil.GetCountryCode();
    }

    /**
     * @brief HSPのユーザーの言語コードを返す
     * @return string ユーザーの言語コードを返す
     */
    public static string GetLanguageCode()
    {
        if (Instance == null)
        {
            return string.Empty;
        }

        return HSPUtil.GetSystemLanguageCode();
    }

    /**
     * @brief 指定の国コードを持つ場合はtrueを返す
     * @return bool 返ってきたコードを持つ場合はtrueを返す。それ以外はfalseを返す
     */
    public static bool IsCountryCodeJp()
    {
        // Exact, case-sensitive comparison. Without an instance GetCountryCode returns an empty
        // string, so this is false.
        return GetCountryCode() == "JP";
    }

    /**
     * @brief ブラウザを起動してURLを開く
     * @param aUrl  開くURL
     */
    public static void OpenURL(string aUrl)
    {
        // 空文字の場合は処理しない
        if (string.IsNullOrEmpty(aUrl))
        {
            return;
        }

        // オーバーレイでブラウザが開く
        HSPUiUri webView = HSPUiFactory.GetUiUri("webview");
        // Opens the page in the HSP overlay webview through HSPUiLauncher, with an empty title. No
        // instance or login check is made here.
        webView.SetParameter("_title", string.Empty);
        webView.SetParameter("weburl", aUrl);
        HSPUiLauncher.GetInstance().Launch(webView);
    }

    /**
     * @brief ブラウザを起動して会員移行用のURLを開く
     */
    public static void OpenDisplayMovingCode()
    {
        if (!IsHspInstanced())
        {
            return;
        }

        // ONLINE状態でなければ、呼び出さない
        if (HSPCore.GetInstance().GetState() != HSPCore.HSPState.HSP_STATE_ONLINE)
        {
            return;
        }

        // 利用者がログインしていないなら表示しない
        if (!IsLogined())
        {
            return;
        }

        string gid = NE.Hsp.HSPUnityPlugin.GameId;
        // The URL is the login server address from the SDK service properties, followed by the
        // fixed path and the game id as the gid query parameter.
        string url = HSPCore.GetInstance().GetServiceProperties().GetServerAddress(HSPServiceProperties.HSPServerName.HSP_SERVERNAME_LOGIN) + "/hsp/disp.nhn?gid=" + gid;
        // オーバーレイでブラウザが開く
        HSPUiUri webView = HSPUiFactory.GetUiUri("webview");
        webView.SetParameter("weburl", url);
        webView.SetParameter("_gnbShow", "false");
        HSPUiLauncher.GetInstance().Launch(webView);
    }

    /**
     * @brief QRコード入力画面を起動
     */
    public static void OpenInputMovingCode()
    {
        if (!IsHspInstanced())
        {
            return;
        }

        // ONLINE状態でなければ、呼び出さない
        if (HSPCore.GetInstance().GetState() != HSPCore.HSPState.HSP_STATE_ONLINE)
        {
            return;
        }

        // 利用者がログインしていないなら表示しない
        if (!IsLogined())
        {
            return;
        }

        // 会員番号変更
        HSPCore.GetInstance().ChangeGuestMemberNo(new AcHspInputMovingCodeCb());
    }

    /* 初回起動時トースト規約同意立ち上げ完了状態を受け取る */
    public static void OnResultFirstTermsHsp(HSPUtil.HSPJogaResult resultStatus)
    {
        if (!IsHspInstanced())
        {
            return;
        }

        // Advances m_currentTaskStep of whatever task is current when the answer arrives, and only
        // on agreement.
        Instance._resultFirstTermsHsp(resultStatus);
    }

    /* 初回起動時トースト規約同意立ち上げ完了状態を受け取る */
    public static void OnResultFirstTermsHsp(bool resultStatus)
    {
        if (!IsHspInstanced())
        {
            return;
        }

        // The bool result from AcHspTermsCb is handled by the bool overload of
        // _resultFirstTermsHsp.
        Instance._resultFirstTermsHsp(resultStatus);
    }

    /**
     * @brief マッピングをキャンセルしたかを返す
     */
    public static bool IsMappingAccountCanceled()
    {
        if (!IsHspInstanced())
        {
            return false;
        }

        return Instance.m_isMappingAccountCanceled;
    }

    /**
     * @brief googleのマッピングリクエストを送る
     * @param isOverride	マッピング時に過去のゲーム情報をgoogleアカウントに移行するか (trueで移行、falseで移行しない)
     * @param aCallback  結果を受け取るコールバック
     */
    public static void RequestMappingToGoogleAccount(bool isOverride, Action<EHspMappingResult> aCallback)
    {
        // A mapping is only sent from LOGINED. Otherwise the callback gets ERROR synchronously and
        // no request is made.
        if (!IsHspInstanced() || !IsLogined())
        {
            if (aCallback != null)
            {
                aCallback(EHspMappingResult.ERROR);
            }
            return;
        }
        Instance._requestMappingToAccountHsp(HSPCore.HSPMappingType.GOOGLE, isOverride, aCallback);
    }

    /**
     * @brief gamecenterのマッピングリクエストを送る
     * @param isOverride	マッピング時に過去のゲーム情報をgamecenterアカウントに移行するか (trueで移行、falseで移行しない)
     * @param aCallback  結果を受け取るコールバック
     */
    public static void RequestMappingToGameCenterAccount(bool isOverride, Action<EHspMappingResult> aCallback)
    {
        if (!IsHspInstanced() || !IsLogined())
        {
            if (aCallback != null)
            {
                aCallback(EHspMappingResult.ERROR);
            }
            return;
        }

        // For Game Center no request is sent: once the guards pass, the callback immediately
        // receives CANCELED.
        if (aCallback != null)
        {
            aCallback(EHspMappingResult.CANCELED);
        }
    }

    /**
     * @brief 外部アカウントマッピングからゲストアカウントに戻すリクエストを送る
     * @param aCallback  結果を受け取るコールバック
     */
    public static void RequestMappingToGuestAccount(Action<EHspMappingResult> aCallback)
    {
        if (!IsHspInstanced() || !IsLogined())
        {
            if (aCallback != null)
            {
                aCallback(EHspMappingResult.ERROR);
            }
            return;
        }

        // Returning to guest is done by logging the IdP account out. The answer comes back through
        // AcHspIDPLogoutCb.
        Instance._requestWithdrawAccount(aCallback);
    }

    /* 外部アカウント/ゲストアカウントマッピング結果を受け取る	*/
    public static void OnResultMappingToAccountHsp(HSPResult result, long preMemberNo, HSPCore.HSPMappingType aType, Action<EHspMappingResult> aCallback)
    {
        if (!IsHspInstanced())
        {
            if (aCallback != null)
            {
                aCallback(EHspMappingResult.ERROR);
            }
            return;
        }

        // Hands the SDK mapping result to the instance, which restarts login on success or resumes
        // on failure before calling aCallback.
        Instance._resultMappingToAccountHsp(result, preMemberNo, aType, aCallback);
    }

    /* 外部アカウントマッピングからゲストアカウントに戻した結果を受け取る	*/
    public static void OnResultWithdrawAccount(HSPResult result, Action<EHspMappingResult> aCallback)
    {
        if (!IsHspInstanced())
        {
            if (aCallback != null)
            {
                aCallback(EHspMappingResult.ERROR);
            }
            return;
        }

        Instance._resultWithdrawAccount(result, aCallback);
    }

    /**
     * @brief IdPログインがキャンセルされたか
     * @return bool ログイン処理がキャンセルされたらtrue, そうでなければfalse
     */
    public static bool IsIdpLoginCanceled()
    {
        if (!IsHspInstanced())
        {
            return false;
        }

        // True only after TaskRequestErrorDialog handled a login that failed with the IdP cancel
        // code, and it stays true until ClearErrorCode.
        return Instance.m_lastHspResultCode == HSP_RESULT_IDP_LOGIN_CANCEL;
    }

    /**
     * @brief IdPでログインしたかを返す
     * @return bool ログイン処理実行中にIdPログインを行っていたらtrue, そうでなければfalse
     */
    public static bool IsIdpLogined()
    {
        if (!IsHspInstanced())
        {
            return false;
        }

        // True whenever m_loginType is not GUEST: after StartInitializeGoogle or a successful
        // Google mapping, and until a successful withdraw.
        return Instance.m_loginType != HSPCore.HSPOAuthProviderType.GUEST;
    }

    /**
     * @brief エラーコードを初期化してクリアする
     */
    public static void ClearErrorCode()
    {
        if (!IsHspInstanced())
        {
            return;
        }

        Instance.m_lastHspResultCode = 0;
    }

    /**
     * @brief バージョン番号を数値で取得
     * @return int 現在のゲームバージョンを数値型にしたものを返す
     */
    public static int GetGameVersionNum()
    {
        // Encodes major.minor.patch as major*10000 + minor*100 + patch. For example, "1.2.3" gives
        // 10000 + 200 + 3 = 10203.
        string[] game_version_array = NE.Hsp.HSPUnityPlugin.GameVersion.Split(new char[] { '.' });

        int num = 0;
        if (game_version_array.Length == 3)
        {
            int major_digit = (int)(Mathf.Pow(10, 4));
            int other_digit = (int)(Mathf.Pow(10, 2));
            for (int i = 0; i < 3; ++i)
            {
                int cnv_num = 0;
                if (!int.TryParse(game_version_array[i], out cnv_num))
                {
                    // 数値に変換できない文字列
                    LcLogger.Error("GameVersion error.");
                    // A non-numeric part stops the loop and keeps the sum so far. For example,
                    // "1.x.3" returns 10000.
                    break;
                }
                // The weight falls 10000, 100, 1 by dividing by 100 each pass. A minor or patch
                // part of 100 or more runs into the next weight: "1.100.0" gives 20000, the same
                // as "2.0.0".
                num += cnv_num * major_digit;
                major_digit /= other_digit;
            }
        }

        return num;
    }

    /**
     * @brief Awake内部処理
     */
    private void _awake()
    {
        // 状態
        m_currentTaskId = ETaskId.NONE;
        // Every ETaskId gets an entry with at least one step. This is why _update can index
        // m_taskList[m_currentTaskId] and clamp to Length - 1 without a missing key or a negative
        // index.
        m_taskList = new Dictionary<ETaskId, Action[]>();
        m_taskList.Add(ETaskId.NONE, new Action[]
			{
				UpdateEmpty
			});
        // Login flow: RequestLogin sends the login, WaitLoginResponse waits for the callback and
        // stores member number and ticket, and TaskEndInitialize marks LOGINED and switches to
        // RUNNING. A failure in the first two steps jumps to ERROR_RELOGIN.
        m_taskList.Add(ETaskId.INITIALIZE, new Action[]
			{
				RequestLogin,
				WaitLoginResponse,
				TaskEndInitialize
			});
        // Re-login after suspend or a failed mapping. It waits until AcNetworkWebSocketManager
        // reports ready before sending the login, then follows the same response and end steps as
        // INITIALIZE.
        m_taskList.Add(ETaskId.RESUME, new Action[]
			{
				WaitNetworkReady,
				RequestResume,
				WaitLoginResponse,
				TaskEndResume
			});
        m_taskList.Add(ETaskId.RUNNING, new Action[]
			{
				UpdateEmpty
			});
        // The first step shows the error dialog once and advances. The task then idles on
        // UpdateEmpty until the dialog's button handler calls RequestTask.
        m_taskList.Add(ETaskId.ERROR_RELOGIN, new Action[]
            {
                TaskRequestErrorDialog,
                UpdateEmpty
            });
        // RequestLogout sends the logout, WaitLogoutResponse waits for the callback, and
        // TaskEndLogout returns to NONE. A failed logout goes back to RUNNING.
        m_taskList.Add(ETaskId.LOGOUT, new Action[]
			{
				RequestLogout,
				WaitLogoutResponse,
				TaskEndLogout
			});

        m_loginResult = new LoginResult();
        m_logoutResult = new LogoutResult();

        m_isInitialized = false;
        m_hspState = EHspState.NONE;
    }

    /**
     * @brief Start内部処理
     */
    private void _start()
    {
    }

    /**
     * @brief 初期化開始
     */
    private void _startInitialize(HSPCore.HSPOAuthProviderType aLoginType)
    {
        // A new login is accepted only while idle (NONE or RUNNING). A call during INITIALIZE,
        // RESUME, LOGOUT or ERROR_RELOGIN is ignored.
        if (m_currentTaskId != ETaskId.RUNNING && m_currentTaskId != ETaskId.NONE)
        {
            return;
        }

        // サービスゾーンをリアルに
        HSPUnityPluginController.Instance.serviceZone = HSPLaunchingZoneType.REAL_TOAST;
        // The service zone is written to both the plugin controller and the static plugin setting
        // before the SDK core is created.
        NE.Hsp.HSPUnityPlugin.ServiceZone = HSPLaunchingZoneType.REAL_TOAST;

        if (!IsHspInstanced())
        {
            LcLogger.Debug("##### AcHspManagerImpl._startInitialize() CreateInstance");

            // If the SDK core cannot be created, nothing is scheduled and the current task and
            // state stay as they were.
            if (!HSPCore.CreateInstance())
            {
                LcLogger.Debug("HspSetting:" + NE.Hsp.HSPUnityPlugin.GameNo + ", " + NE.Hsp.HSPUnityPlugin.GameId + ", " + NE.Hsp.HSPUnityPlugin.GameVersion);
                LcLogger.Error("HSPCore.CreateInstance() is failed.");
                return;
            }
        }

        RequestTask(ETaskId.INITIALIZE);
        m_isInitialized = true;

        // m_loginType is assigned after RequestTask but before the next _update, which is when
        // RequestLogin reads it.
        m_loginType = aLoginType;
        m_hspState = EHspState.NONE;
    }

    /**
     * @brief ログアウト開始
     */
    private void _startLogout()
    {
        // Logout is only started from RUNNING, that is, after a login task has finished.
        if (m_currentTaskId != ETaskId.RUNNING)
        {
            return;
        }

        if (!IsHspInstanced())
        {
            LcLogger.Debug("##### AcHspManagerImpl._startLogout() CreateInstance");

            if (!HSPCore.CreateInstance())
            {
                LcLogger.Debug("HspSetting:" + NE.Hsp.HSPUnityPlugin.GameNo + ", " + NE.Hsp.HSPUnityPlugin.GameId + ", " + NE.Hsp.HSPUnityPlugin.GameVersion);
                LcLogger.Error("HSPCore.CreateInstance() is failed.");
                return;
            }
        }

        RequestTask(ETaskId.LOGOUT);
    }

    /**
     * @brief OnDestroy内部処理
     */
    private void _onDestroy()
    {
    }

    /**
     * @brief バックグラウンドへの遷移処理
     */
    private void _onBackground()
    {
        LcLogger.Debug("##### AcHspManagerImpl._onBackground() start");
        if (Instance == null)
        {
            return;
        }

        if (IsLogined())
        {
            LcLogger.Debug("##### AcHspManagerImpl._onBackground() m_hspState = EHspState.SUSPEND");
            // Only LOGINED becomes SUSPEND. Pausing during a login, an error dialog or a mapping
            // leaves the state alone, so no RESUME follows.
            Instance.m_hspState = EHspState.SUSPEND;
        }

        LcLogger.Debug("##### AcHspManagerImpl._onBackground() end");
    }


    /**
     * @brief フォアグラウンドへの遷移処理
     */
    private void _onForeground()
    {
        LcLogger.Debug("##### AcHspManagerImpl._onForeground() start");
        if (Instance == null)
        {
            return;
        }

        // A RESUME already in progress is not restarted from its first step.
        if (Instance.m_currentTaskId == ETaskId.RESUME)
        {
            // 処理中のものはタスクを復帰に切り替えない
            return;
        }

        if (Instance.m_hspState == EHspState.SUSPEND)
        {
            LcLogger.Debug("##### AcHspManagerImpl._onForeground() RequestTask(ETaskId.RESUME)");
            RequestTask(ETaskId.RESUME);
        }
        LcLogger.Debug("##### AcHspManagerImpl._onForeground() end");
    }

    /**
     * @brief Update内部処理
     */
    private void _update()
    {
        // Clamps a step index that ran past the end. For example, in ERROR_RELOGIN (two steps) an
        // index of 2 becomes 1, so UpdateEmpty runs.
        if (m_taskList[m_currentTaskId].Length <= m_currentTaskStep)
        {
            m_currentTaskStep = m_taskList[m_currentTaskId].Length - 1;
        }
        // Exactly one step runs per call. A step that calls RequestTask takes effect from the next
        // frame.
        m_taskList[m_currentTaskId][m_currentTaskStep]();
    }

    /**
     * @brief ログインの終了処理
     * @param result ログイン処理の結果
     * @param isPlayable プレイ可能に遷移した場合のフラグ
     */
    private void _exitLogin(HSPResult result, bool isPlayable)
    {
        m_loginResult.Result = result;
        m_loginResult.IsPlayable = isPlayable;
        m_loginResult.IsExitLogin = true;
    }

    /**
     * @brief ログアウトの終了処理
     * @param result ログアウト処理の結果
     */
    private void _exitLogout(HSPResult result)
    {
        m_logoutResult.Result = result;
        m_logoutResult.IsExitLogout = true;
    }

    /* 初回起動時トーストを立ち上げる	*/
    private void _openFirstTermsHsp()
    {
        HSPUtil.AlertViewWithToastTerms(new AcHspTermsCb());
    }

    /* 初回起動時トースト規約同意立ち上げ完了状態を受け取る */
    private void _resultFirstTermsHsp(HSPUtil.HSPJogaResult resultStatus)
    {
        // Agree and already-agreed both advance the current task one step. Cancel and error leave
        // the step unchanged, so a waiting step keeps waiting.
        if (resultStatus.Equals(HSPUtil.HSPJogaResult.HSP_JOGA_AGREE))
        {
            LcLogger.Debug("##### AcHspManagerImpl._resultFirstTermsHsp() HSP_JOGA_AGREE");
            ++m_currentTaskStep;
        }
        else if (resultStatus.Equals(HSPUtil.HSPJogaResult.HSP_JOGA_ALREADY_AGREED))
        {
            LcLogger.Debug("##### AcHspManagerImpl._resultFirstTermsHsp() HSP_JOGA_ALREADY_AGREED");
            ++m_currentTaskStep;
        }
        else if (resultStatus.Equals(HSPUtil.HSPJogaResult.HSP_JOGA_CANCELED))
        {
            LcLogger.Debug("##### AcHspManagerImpl._resultFirstTermsHsp() HSP_JOGA_CANCELED");
        }
        else
        {
            LcLogger.Debug("##### AcHspManagerImpl._resultFirstTermsHsp() HSP_JOGA_ERROR");
        }
    }

    /* 初回起動時トースト規約同意立ち上げ完了状態を受け取る */
    private void _resultFirstTermsHsp(bool resultStatus)
    {
        if ( resultStatus )
		{
            LcLogger.Debug("##### AcHspManagerImpl._resultFirstTermsHsp() HSP_JOGA_AGREE");
            ++m_currentTaskStep;
		}
		else
		{
            LcLogger.Debug("##### AcHspManagerImpl._resultFirstTermsHsp() HSP_JOGA_CANCELED");
            // On refusal the terms toast is opened again without advancing, so the flow waits
            // until the user agrees.
            HSPUtil.AlertViewWithToastTerms(new AcHspTermsCb());
		}
    }

    /**
     * @brief 外部アカウントのマッピングリクエストを送る
     * @param aType HSPMappingType, マッピングしたいアカウントタイプを指定する
     * @param aIsOverride override	マッピング時に過去のゲーム情報を外部アカウントに移行するか (trueで移行、falseで移行しない)
     * @param aCallback マッピング処理の結果を受け取る
     */
    private void _requestMappingToAccountHsp(HSPCore.HSPMappingType aType, bool aIsOverride, Action<EHspMappingResult> aCallback)
    {
        LcLogger.Debug("##### AcHspManagerImpl._requestMappingToAccountHsp() start[ " + aType.ToString() + " ]");
        LcLogger.Debug("##### AcHspManagerImpl._requestMappingToAccountHsp() override[ " + aIsOverride.ToString() + " ]");

        // Taking the state out of LOGINED makes IsLogined false, so a second mapping or withdraw
        // request gets ERROR until the result arrives.
        m_hspState = EHspState.CHANGE_MAPPING;
        HSPCore.GetInstance().RequestMappingToAccount(aType, aIsOverride, new AcHspMappingToAccountCb { callback = aCallback, type = aType });
    }

    /**
     * @brief ゲストアカウントのマッピングリクエストを送る
     *        置き換え先の外部アカウント側のログアウト処理を実行する
     * @param aCallback マッピング処理の結果を受け取る
     */
    private void _requestWithdrawAccount(Action<EHspMappingResult> aCallback)
    {
        LcLogger.Debug("##### AcHspManagerImpl._requestWithdrawAccount() start");

        m_hspState = EHspState.CHANGE_MAPPING;
        // The IdP logout serves as the withdraw. AcHspIDPLogoutCb carries aCallback to
        // OnResultWithdrawAccount.
        HSPCore.GetInstance().Logout(new AcHspIDPLogoutCb { callback = aCallback });
    }

    /* 外部アカウント/ゲストアカウントマッピング結果を受け取る	*/
    private void _resultMappingToAccountHsp(HSPResult result, long preMemberNo, HSPCore.HSPMappingType aType, Action<EHspMappingResult> aCallback)
    {
        // On success only a Google mapping changes m_loginType; other mapping types keep the
        // current provider.
        if (result.IsSuccess())
        {
            LcLogger.Debug("##### AcHspManagerImpl._resultMappingToAccountHsp() SUCCESS");
            switch (aType)
            {
                case HSPCore.HSPMappingType.GOOGLE:
                    m_loginType = HSPCore.HSPOAuthProviderType.GOOGLE;
                    break;

                default:
                    break;
            }
            // Restarts the INITIALIZE task so that login runs again with the resulting provider
            // and refreshes member number and ticket. aCallback runs now, before that login
            // finishes.
            RequestTask(ETaskId.INITIALIZE);

            if (aCallback != null)
            {
                aCallback(EHspMappingResult.SUCCESS);
            }
        }
        else
        {
            // On failure the state is set to SUSPEND and RESUME is started, which logs in again
            // once the network is ready.
            m_hspState = EHspState.SUSPEND;

            RequestTask(ETaskId.RESUME);

            LcLogger.Debug("##### AcHspManagerImpl._resultMappingToAccountHsp() code:" + result.GetCode());
            LcLogger.Debug("##### AcHspManagerImpl._resultMappingToAccountHsp() detail:" + result.GetDetailCode());
            LcLogger.Debug("##### AcHspManagerImpl._resultMappingToAccountHsp() message:" + result.GetMessage());

            // The two cancel codes give CANCELED and set the cancel flag. The already-mapped code
            // gives ALREADY_MAPPED. Any other code gives ERROR.
            switch (result.GetCode())
            {
                case HSP_RESULT_MAPPING_LOGIN_CANCEL:
                case HSP_RESULT_IDP_LOGIN_CANCEL:
                    LcLogger.Debug("##### AcHspManagerImpl._resultMappingToAccountHsp() Canceled");
                    m_isMappingAccountCanceled = true;
                    if (aCallback != null)
                    {
                        aCallback(EHspMappingResult.CANCELED);
                    }
                    break;

                case HSP_RESULT_ID_MAPPING_ALREADY:
                    LcLogger.Debug("##### AcHspManagerImpl._resultMappingToAccountHsp() Already Mapped");
                    if (aCallback != null)
                    {
                        aCallback(EHspMappingResult.ALREADY_MAPPED);
                    }
                    break;

                default:
                    LcLogger.Debug("##### AcHspManagerImpl._resultMappingToAccountHsp() error code:" + result.GetCode());
                    LcLogger.Debug("##### AcHspManagerImpl._resultMappingToAccountHsp() error detail:" + m_loginResult.Result.GetMessage());
                    LcLogger.Debug("##### AcHspManagerImpl._resultMappingToAccountHsp() error state:" + HSPCore.GetInstance().GetState());
                    if (aCallback != null)
                    {
                        aCallback(EHspMappingResult.ERROR);
                    }
                    break;
            }
        }
    }

    /* 外部アカウント置き換え先の外部アカウントのログアウト結果を受け取る */
    private void _resultWithdrawAccount(HSPResult result, Action<EHspMappingResult> aCallback)
    {
        if (result.IsSuccess())
        {
            LcLogger.Debug("##### AcHspManagerImpl._resultWithdrawAccount() SUCCESS");
            // A successful IdP logout makes the next login a guest login, which INITIALIZE then
            // performs.
            m_loginType = HSPCore.HSPOAuthProviderType.GUEST;
            RequestTask(ETaskId.INITIALIZE);

            if (aCallback != null)
            {
                aCallback(EHspMappingResult.SUCCESS);
            }
        }
        else
        {
            LcLogger.Debug("##### AcHspManagerImpl._resultWithdrawAccount() error code:" + result.GetCode());
            LcLogger.Debug("##### AcHspManagerImpl._resultWithdrawAccount() error detail:" + m_loginResult.Result.GetMessage());
            LcLogger.Debug("##### AcHspManagerImpl._resultWithdrawAccount() error state:" + HSPCore.GetInstance().GetState());
            // On failure the same recovery as a failed mapping applies: SUSPEND, then a RESUME
            // re-login.
            m_hspState = EHspState.SUSPEND;

            RequestTask(ETaskId.RESUME);

            if (aCallback != null)
            {
                aCallback(EHspMappingResult.ERROR);
            }
        }
    }

    /**
     * @brief タスク要求
     * @param aTaskId タスクID
     */
    private void RequestTask(ETaskId aTaskId)
    {
        // Ids with no entry in m_taskList are ignored and the current task keeps running.
        if (!m_taskList.ContainsKey(aTaskId))
        {
            return;
        }
        m_currentTaskId = aTaskId;
        // Each task switch starts at its first step.
        m_currentTaskStep = 0;
    }

    /**
     * @brief なにも処理を行わない
     */
    private void UpdateEmpty()
    {
    }

    /**
     * @brief ログイン処理開始
     */
    private void RequestLogin()
    {
        LcLogger.Debug("##### AcHspManagerImpl.RequestLogin() start");

        if (!IsHspInstanced())
        {
            LcLogger.Debug("##### AcHspManagerImpl.RequestLogin() Error");
            // Without an SDK instance the login cannot be sent, so the flow jumps straight to the
            // error dialog task.
            RequestTask(ETaskId.ERROR_RELOGIN);
            return;
        }

        m_loginResult.IsExitLogin = false;

        LcLogger.Debug("##### AcHspManagerImpl.RequestLogin() " + m_loginType);

        HSPCore.GetInstance().Login(m_loginType, new AcHspLoginCb());
        // Advancing after sending makes the next frame run WaitLoginResponse instead of sending
        // the login again.
        ++m_currentTaskStep;
    }

    /**
     * @brief ログアウト処理開始
     */
    private void RequestLogout()
    {
        LcLogger.Debug("##### AcHspManagerImpl.RequestLogout() start");

        if (!IsHspInstanced())
        {
            LcLogger.Debug("##### AcHspManagerImpl.RequestLogout() Error");
            // Without an SDK instance the logout is abandoned and the task becomes NONE;
            // m_hspState is left as it was.
            RequestTask(ETaskId.NONE);
            return;
        }

        // The logout clears m_logoutResult.IsExitLogout, so a logout result left over from an
        // earlier logout is not taken by WaitLogoutResponse on the next frame.
        m_logoutResult.IsExitLogout = false;

        HSPCore.GetInstance().Logout(new AcHspLogoutCb());
        ++m_currentTaskStep;
    }

    /**
     * @brief ネットワークが使用できる状態になるまで待機
     */
    private void WaitNetworkReady()
    {
        // Checked again every frame until the web socket manager is ready. Only then does the next
        // step send the resume login.
        if (!AcNetworkWebSocketManager.IsReady())
        {
            return;
        }

        ++m_currentTaskStep;
    }

    /**
     * @brief 継続ログイン処理開始
     */
    private void RequestResume()
    {
        LcLogger.Debug("##### AcHspManagerImpl.RequestResume() start");

        if (!IsHspInstanced())
        {
            LcLogger.Debug("##### AcHspManagerImpl.RequestResume() Error");
            RequestTask(ETaskId.ERROR_RELOGIN);
            return;
        }

        m_loginResult.IsExitLogin = false;

        LcLogger.Debug("##### AcHspManagerImpl.RequestResume() Login:" + m_loginType);

        // Uses the SDK's bool overload of Login rather than m_loginType, which is only logged
        // here.
        HSPCore.GetInstance().Login(false, new AcHspLoginCb());
        ++m_currentTaskStep;
    }

    /**
     * @brief ログイン処理応答結果待ち
     */
    private void WaitLoginResponse()
    {
        if (!m_loginResult.IsExitLogin)
        {
            return;
        }

        // On success the member number and ticket are read from the SDK core before advancing to
        // the end step. Any failure code sends the flow to ERROR_RELOGIN.
        if (m_loginResult.Result.IsSuccess())
        {
            m_memberNo = HSPCore.GetInstance().GetMemberNo().ToString();
            m_newTicket = HSPCore.GetInstance().GetTicket();
            LcLogger.Debug("##### AcHspManagerImpl.WaitLoginResponse() Success MemberNo:" + m_memberNo);
            LcLogger.Debug("##### AcHspManagerImpl.WaitLoginResponse() Success NewTicket:" + (string.IsNullOrEmpty(m_newTicket) ? "empty" : "received"));
            ++m_currentTaskStep;
        }
        else
        {
            LcLogger.Debug("##### AcHspManagerImpl.WaitLoginResponse() error code:" + m_loginResult.Result.GetCode());
            LcLogger.Debug("##### AcHspManagerImpl.WaitLoginResponse() error detail:" + m_loginResult.Result.GetMessage());
            LcLogger.Debug("##### AcHspManagerImpl.WaitLoginResponse() error state:" + HSPCore.GetInstance().GetState());

            RequestTask(ETaskId.ERROR_RELOGIN);
        }
    }

    /**
     * @brief ログアウト処理応答結果待ち
     */
    private void WaitLogoutResponse()
    {
        // This logs on every frame while the logout is still pending.
        LcLogger.Debug("##### AcHspManagerImpl.WaitLogoutResponse() start");

        if (!m_logoutResult.IsExitLogout)
        {
            return;
        }

        if (m_logoutResult.Result.IsSuccess())
        {
            m_memberNo = string.Empty;
            m_newTicket = string.Empty;
            LcLogger.Debug("##### AcHspManagerImpl.WaitLogoutResponse() Success");
            ++m_currentTaskStep;
        }
        else
        {
            LcLogger.Debug("##### AcHspManagerImpl.WaitLogoutResponse() error code:" + m_logoutResult.Result.GetCode());
            LcLogger.Debug("##### AcHspManagerImpl.WaitLogoutResponse() error detail:" + m_logoutResult.Result.GetMessage());
            LcLogger.Debug("##### AcHspManagerImpl.WaitLogoutResponse() error state:" + HSPCore.GetInstance().GetState());

            // A failed logout returns to RUNNING with the member number, ticket and LOGINED state
            // kept.
            RequestTask(ETaskId.RUNNING);
        }
    }

    /// <summary>
    /// Opens the terms toast and advances one step at once. The user's answer arrives through
    /// OnResultFirstTermsHsp, which advances again only on agreement.
    /// </summary>
    private void RequestTermAgree()
    {
        LcLogger.Debug("##### AcHspManagerImpl.RequestTermAgree() start");

        // 初回起動用トーストを立ち上げる
        _openFirstTermsHsp();

        ++m_currentTaskStep;
    }

    /// <summary>
    /// Does nothing. A task waiting here moves on only when _resultFirstTermsHsp increments
    /// m_currentTaskStep.
    /// </summary>
    private void WaitTermAgreeResponse()
    {
    }

    /**
     * @brief ログインタスク終了
     */
    private void TaskEndInitialize()
    {
        LcLogger.Debug("##### AcHspManagerImpl.TaskEndInitialize() start");
        // Only from here (and TaskEndResume) does IsLogined become true.
        m_hspState = EHspState.LOGINED;
        RequestTask(ETaskId.RUNNING);
    }

    /**
     * @brief 継続ログインタスク終了
     */
    private void TaskEndResume()
    {
        LcLogger.Debug("##### AcHspManagerImpl.TaskEndResume() start");
        m_hspState = EHspState.LOGINED;
        RequestTask(ETaskId.RUNNING);
    }

    /**
     * @brief ログアウトタスク終了
     */
    private void TaskEndLogout()
    {
        LcLogger.Debug("##### AcHspManagerImpl.TaskEndLogout() start");
        // Returning to NONE lets a following StartInitializeGuest or StartInitializeGoogle be
        // accepted.
        m_hspState = EHspState.NONE;
        RequestTask(ETaskId.NONE);
    }

    /**
     * @brief エラーダイアログ表示要求
     */
    private void TaskRequestErrorDialog()
    {
        LcLogger.Debug("##### AcHspManagerImpl.TaskRequestErrorDialog() start");
        // This state makes IsLogined and IsSuspend false while the dialog is shown.
        m_hspState = EHspState.LOGIN_ERROR_TRY_RELOGIN;

        bool isReturnLogin = false;			// OKボタンでログインするか
        string webPageUrl = string.Empty;	// OKボタン押下時、WEBページを開く
        bool isDispWebPage = false;			// webPageUrlを使用して、wepPageを開くか

        string titleTextKey;
        string messageTextKey;
        string okButtonTextKey;
        // The dialog is chosen from the code of the last login result recorded in m_loginResult.
        switch (m_loginResult.Result.GetCode())
        {
            case HSP_RESULT_SERVER_MAINTENANCE:			// サーバメンテ
            case HSP_RESULT_SERVER_MAINTENANCE_GOOGLE:	// Googleサーバメンテ
            case HSP_RESULT_SERVER_MAINTENANCE_IDP:		// IdPサーバメンテ
                LcLogger.Debug("##### AcHspManagerImpl.TaskRequestErrorDialog() maintenance");
                titleTextKey = "TX_ERROR_MAINTENANCE_TITLE";
                messageTextKey = "TX_ERROR_MAINTENANCE_TEXT";
                okButtonTextKey = "TX_ERROR_UI_OK";
                // On the first scene the OK button retries INITIALIZE in place. On any other scene
                // it resets the task to NONE and forces a return to the first scene.
                if (Application.loadedLevelName == AcGameUtility.GetFirstSceneName())
                {
                    isReturnLogin = false;
                }
                else
                {
                    isReturnLogin = true;
                }
                isDispWebPage = true;
                // This holds a text key, not a URL. It is resolved through AcMasterDataText when
                // the button is pressed.
                webPageUrl = "TX_URL_MAINTENANCE_INFO";
                break;

            case HSP_RESULT_GAMESERVER_UPDATE_REQUIRED:					// ゲーム強制アップデート
                LcLogger.Debug("##### AcHspManagerImpl.TaskRequestErrorDialog() update");
                titleTextKey = "TX_ERROR_UPDATE_TITLE";
                messageTextKey = "TX_ERROR_UPDATE_TEXT";
                okButtonTextKey = "TX_ERROR_UI_OK";
                if (Application.loadedLevelName == AcGameUtility.GetFirstSceneName())
                {
                    isReturnLogin = false;
                }
                else
                {
                    isReturnLogin = true;
                }
                break;

            case HSP_RESULT_IDP_LOGIN_CANCEL:
                // An IdP login cancel shows no dialog. The task goes back to NONE and the code is
                // kept for IsIdpLoginCanceled. The step is not advanced, and the state stays
                // LOGIN_ERROR_TRY_RELOGIN.
                RequestTask(ETaskId.NONE);
                m_lastHspResultCode = HSP_RESULT_IDP_LOGIN_CANCEL;

                return;

            default:
                LcLogger.Debug("##### AcHspManagerImpl.TaskRequestErrorDialog() other error");
                titleTextKey = "TX_ERROR_CONNECTION_TITLE";
                messageTextKey = "TX_ERROR_CONNECTION_TEXT";
                okButtonTextKey = "TX_ERROR_UI_RETRY";
                isReturnLogin = false;
                break;
        }

        // エラーダイアログ表示
        AcErrorDialogStack.Request(
            AcMasterDataText.GetText(titleTextKey),		// タイトル
            AcMasterDataText.GetText(messageTextKey),	// メッセージ
            delegate(bool aIsYes)
            {
                // The button handler runs later, from the dialog, and decides the next task.
                // aIsYes is not consulted.
                if (isReturnLogin)
                {
                    // 完全にログアウト状態になるようにタスクを初期状態に戻す
                    RequestTask(ETaskId.NONE);

                    AcGameUtility.ForceReturnFirstScene();
                }
                else
                {
                    RequestTask(ETaskId.INITIALIZE);
                }

                if (isDispWebPage)
                {
                    string url = AcMasterDataText.GetText(webPageUrl);
                    Application.OpenURL(url);
                }
            },				// 常にYESとして扱われる
            AcMasterDataText.GetText(okButtonTextKey),
            string.Empty
        );

        // Advancing to UpdateEmpty ensures the dialog is requested only once while waiting for the
        // button.
        ++m_currentTaskStep;
    }
}

/**
 * @brief NHN Global Service SDK ログインコールバッククラス
 */
public class AcHspLoginCb : HSPCore.HSPLoginCB
{
    /**
     * @brief コンストラクタ
     */
    public AcHspLoginCb()
    {
    }

    /**
     * @brief HSP ログイン処理完了コールバック
     * @param result ログイン処理の結果
     * @param isPlayable プレイ可能に遷移した場合のフラグ
     */
    public void OnLogin(HSPResult result, bool isPlayable)
    {
        // Passes the SDK login result on to AcHspManager.ExitLogin.
        AcHspManager.ExitLogin(result, isPlayable);
    }
}

/// <summary>
/// Receives the terms toast answer and passes the bool on to AcHspManager.OnResultFirstTermsHsp.
/// </summary>
public class AcHspTermsCb : HSPUtil.HSPAlertViewWithToastTermsCB
{
    public AcHspTermsCb()
    {
    }

    public void onCheckResult(bool resultStatus)
    {
        AcHspManager.OnResultFirstTermsHsp(resultStatus);
    }
}

/**
 * @brief NHN Global Service SDK 外部アカウントマッピングコールバッククラス
 */
public class AcHspMappingToAccountCb : HSPCore.HSPReMappingAndMemberNoCB
{
    /// <summary>
    /// The mapping type and caller callback are stored on the callback object so that they come
    /// back with the SDK result.
    /// </summary>
    public HSPCore.HSPMappingType type;
    public Action<EHspMappingResult> callback;

    public void OnIdpIDMap(HSPResult result, long preMemberNo)
    {
        AcHspManager.OnResultMappingToAccountHsp(result, preMemberNo, type, callback);
    }
}

/**
 * @brief NHN Global Service SDK 外部アカウントマッピングからゲストアカウントに戻すコールバッククラス
 */
public class AcHspWithdrawAccountCb: HSPCore.HSPWithdrawAccountCB
{
    /// <summary>
    /// Holds the caller's callback until the SDK withdraw result arrives, then passes both to
    /// AcHspManager.OnResultWithdrawAccount.
    /// </summary>
    public Action<EHspMappingResult> callback;

    public void OnAccountWithdraw(HSPResult result)
    {
        AcHspManager.OnResultWithdrawAccount(result, callback);
    }
}

/**
 * @brief NHN Global Service SDK ログアウトコールバッククラス
 */
public class AcHspLogoutCb : HSPCore.HSPLogoutCB
{
    /**
     * @brief コンストラクタ
     */
    public AcHspLogoutCb()
    {
    }

    /**
     * @brief HSP ログアウト処理完了コールバック
     * @param result ログアウト処理の結果
     */
    public void OnLogout(HSPResult result)
    {
        LcLogger.Debug("##### AcHspLogoutCb.OnLogout() start result:" + result);
        // Passes the SDK logout result on to AcHspManager.ExitLogout, which the LOGOUT task then
        // polls.
        AcHspManager.ExitLogout(result);
    }
}

/**
 * @brief NHN Global Service SDK 外部アカウントログアウトコールバッククラス
        置き換え先の外部アカウント側のログアウト処理
 */
public class AcHspIDPLogoutCb : HSPCore.HSPLogoutCB
{
    /// <summary>
    /// Set by _requestWithdrawAccount, so that the IdP logout result is reported as a withdraw
    /// result to the caller.
    /// </summary>
    public Action<EHspMappingResult> callback;
    /**
     * @brief HSP ログアウト処理完了コールバック
     * @param result ログアウト処理の結果
     */
    public void OnLogout(HSPResult result)
    {
        LcLogger.Debug("##### AcHspIDPLogoutCb.OnLogout() start result:" + result);
        AcHspManager.OnResultWithdrawAccount(result, callback);
    }
}
