/*
 * Static entry points for HSP login, account mapping, legal pages and session data, backed by one
 * persistent instance that mostly forwards to AcHspManagerImpl. The instance carries the
 * serialized m_useHsp flag and passes its Unity messages (Awake, Start, Update,
 * OnApplicationPause, OnDestroy) on to the Impl, so the Impl's per-frame and pause handling runs
 * only while this object exists. Many accessors first check Instance and, when it is null, return
 * a neutral value (empty string, false, 0) or call the callback with ERROR instead of reaching the
 * Impl. The legal and terms openers differ only in the master text key that supplies the URL they
 * hand to OpenUrl.
 */
using UnityEngine;

//! HSP機能管理クラス
/**
  * @details
  * HSP関連の表示管理クラス
  * シーン遷移を跨いで管理をしたいので、DontDestoryOnLoadで継承させている
  */
public class AcHspManager : SingletonDontDestroyGameObject<AcHspManager>
{
    /// <summary>
    /// Set per object in the inspector and true by default. IsUseHsp and DebugLogout read it, and
    /// AcHSPUiController skips its resume handling when it is false.
    /// </summary>
    [SerializeField]
    private bool m_useHsp = true;

    public static bool IsUseHsp()
    {
        // Reads Instance with no null guard, so it relies on the manager object already existing.
        return Instance.m_useHsp;
    }
    public static bool IsReleaseHsp()
    {
        // True only when the zone's name starts with "REAL". A name that has "REAL" later in the
        // string gives an index above 0 and counts as not released.
        return HSPConfiguration.LaunchingZone.ToString().IndexOf("REAL") == 0;
    }


    public static bool IsHspInstanced()
    {
        return AcHspManagerImpl.IsHspInstanced();
    }


    public static void LoginGuest()
    {
        AcHspManagerImpl.StartInitializeGuest();
    }


    public static void LoginGoogle()
    {
        AcHspManagerImpl.StartInitializeGoogle();
    }

    public static void Logout() 
    {
        AcHspManagerImpl.StartLogout();
    }

    /// <summary>
    /// Login and logout results are handed to the Impl unchanged, with isPlayable passed through as
    /// given.
    /// </summary>
    public static void ExitLogin(HSPResult result, bool isPlayable)
    {
        AcHspManagerImpl.ExitLogin(result, isPlayable);
    }

    public static void ExitLogout(HSPResult result)
    {
        AcHspManagerImpl.ExitLogout(result);
    }


    public static bool IsLogined()
    {
        return AcHspManagerImpl.IsLogined();
    }

	//アプリがサスペンドされて復帰直後かどうか
	public static bool IsSuspend()
	{
		return AcHspManagerImpl.IsSuspend();
	}

    public static bool AlertViewWithAgeRequirement(System.Action<bool> aCallback)
    {
		LcLogger.Debug ("##### AcHspManager.AlertViewWithAgeRequirement() start");
        // The bool the Impl returns is passed straight back to the caller. The callback is handed
        // over as well and receives the later answer.
        return AcHspManagerImpl.AlertViewWithAgeRequirement(aCallback);
    }

    /// <summary>
    /// 初回利用規約の表示
    /// </summary>
    public static void OpenTermsHsp()
    {
        // The actual URL comes from master data under this key, so changing the target page needs
        // no code change.
        string url = AcMasterDataText.GetText("TX_URL_FIRST_TERM");
        OpenUrl(url);
    }

    /// <summary>
    /// プライバシーポリシーの表示
    /// </summary>
    public static void OpenPrivacyHsp()
    {
        string url = AcMasterDataText.GetText("TX_LAW_URL_PRIVACY");
        OpenUrl(url);
    }

    /// <summary>
    /// コンプガチャ法及びコンシューマーコンテンツ利用環境整備法に基づく表示ページの吸い上げ
    /// </summary>
    public static void OpenLegalHsp()
    {
        string url = AcMasterDataText.GetText("TX_LAW_URL_COMMERCIALACT");
        OpenUrl(url);
    }

    /// <summary>
    /// 資金決済に関する法律及び前払式支払手段に関する内閣府令の提供
    /// </summary>
    public static void OpenFundSettlementLawHsp()
    {
        string url = AcMasterDataText.GetText("TX_LAW_URL_FUNDSETTLEMENT");
        OpenUrl(url);
    }
    /// <summary>
    /// ランダム型アイテム提供に関する表示
    /// </summary>
    public static void OpenRandomItemOfferHsp()
    {
        string url = AcMasterDataText.GetText("TX_LAW_URL_RANDOMITEMOFFER");
        OpenUrl(url);
    }


    public static void OpenUrl(string aUrl)
    {
        // All five legal and terms openers end up here, so URL opening behaves the same for each
        // of them.
        AcHspManagerImpl.OpenURL(aUrl);
    }

    public static string GetMemberNo()
    {
        if (Instance == null)
        {
            return string.Empty;
        }
		return AcHspManagerImpl.GetMemberNo();
    }

    public static string GetTicket()
    {
        if (Instance == null)
        {
            return string.Empty;
        }
        return AcHspManagerImpl.GetTicket();
    }



    public static string GetCountryCode()
    {
        if (Instance == null)
        {
            return string.Empty;
        }
        // Once an instance exists, the code is fixed to "JP" and takes nothing from the device.
        return "JP";
    }

    public static string GetLanguageCode()
    {
        if (Instance == null)
        {
            return string.Empty;
        }
        // Returns the same fixed "JP" as GetCountryCode.
        return "JP";
    }
    
    
    public static void OpenDisplayMovingCode()
    {
        if (Instance == null)
        {
            return;
        }
        AcHspManagerImpl.OpenDisplayMovingCode();
    }

    public static void OpenInputMovingCode()
    {
        if (Instance == null)
        {
            return;
        }
        AcHspManagerImpl.OpenInputMovingCode();
    }


	public static void OnResultFirstTermsHsp(HSPUtil.HSPJogaResult resultStatus)
    {
        if (Instance == null)
        {
            return;
        }
        // Overload taking the HSPUtil result enum; the bool overload below forwards to the Impl in
        // the same way.
        AcHspManagerImpl.OnResultFirstTermsHsp(resultStatus);
    }


    public static void OnResultFirstTermsHsp(bool resultStatus)
    {
        if (Instance == null)
        {
            return;
        }
        AcHspManagerImpl.OnResultFirstTermsHsp(resultStatus);
    }

    

    public static bool IsMappingAccountCanceled()
    {
        if (Instance == null)
        {
            return false;
        }
        return AcHspManagerImpl.IsMappingAccountCanceled();
    }

    public static void RequestMappingToGoogleAccount(bool isOverride, System.Action<EHspMappingResult> aCallback)
    {
        if (Instance == null) 
        {
            if (null != aCallback)
            {
                // The callback gets ERROR synchronously, so the caller's flow still ends even when
                // no manager exists. A null callback is skipped.
                aCallback(EHspMappingResult.ERROR);
            }
            return;
        }
        AcHspManagerImpl.RequestMappingToGoogleAccount(isOverride, aCallback);
    }

    public static void RequestMappingToGameCenterAccount(bool isOverride, System.Action<EHspMappingResult> aCallback)
    {
        if (Instance == null)
        {
            if (null != aCallback)
            {
                aCallback(EHspMappingResult.ERROR);
            }
            return;
        }
        AcHspManagerImpl.RequestMappingToGameCenterAccount(isOverride, aCallback);
    }

    public static void RequestMappingToGuestAccount(System.Action<EHspMappingResult> aCallback)
    {
        if (Instance == null) 
        {
            if (null != aCallback)
            {
                aCallback(EHspMappingResult.ERROR);
            }
            return;
        }
        AcHspManagerImpl.RequestMappingToGuestAccount(aCallback);
    }

    public static void OnResultMappingToAccountHsp(HSPResult result, long preMemberNo, HSPCore.HSPMappingType aType, System.Action<EHspMappingResult> aCallback)
    {
        if (Instance == null)
        {
            if (null != aCallback)
            {
                aCallback(EHspMappingResult.ERROR);
            }
            return;
        }
        // preMemberNo and the mapping type are passed through untouched for the Impl to interpret.
        AcHspManagerImpl.OnResultMappingToAccountHsp(result, preMemberNo, aType, aCallback);
    }

    public static void OnResultWithdrawAccount(HSPResult result, System.Action<EHspMappingResult> aCallback)
    {
        if (Instance == null) 
        {
            if (null != aCallback)
            {
                aCallback(EHspMappingResult.ERROR);
            }
            return;
        }
        AcHspManagerImpl.OnResultWithdrawAccount(result, aCallback);
    }

    public static void DebugLogout()
    {
        if (Instance == null)
        {
            return;
        }

        // Unlike Logout, this goes to HSPCore directly with a fresh AcHspLogoutCb and skips the
        // Impl, and only when m_useHsp is set.
        if (Instance.m_useHsp)
        {
            HSPCore.GetInstance().Logout(new AcHspLogoutCb());
        }
    }

    public static bool IsIdpLoginCanceled()
    {
        if (Instance == null)
        {
            return false;
        }
        return AcHspManagerImpl.IsIdpLoginCanceled();
    }

    public static bool IsIdpLogined()
    {
        if (Instance == null)
        {
            return false;
        }
        return AcHspManagerImpl.IsIdpLogined();
    }

    public static void ClearErrorCode()
    {
        if (Instance == null)
        {
            return;
        }
        AcHspManagerImpl.ClearErrorCode();
    }

    public static int GetGameVersionNum()
    {
        if (Instance == null)
        {
            // With no instance, the version number reported is 0.
            return 0;
        }
        return AcHspManagerImpl.GetGameVersionNum();
    }

    protected override void Awake()
    {
        // The Impl is initialized only after the base singleton's Awake has run.
        base.Awake();
        //Initialize Implement
        AcHspManagerImpl.Awake();
    }

    void Start()
    {
        AcHspManagerImpl.Start();
    }

    void OnDestroy()
    {
        AcHspManagerImpl.OnDestroy();
    }

    void OnApplicationPause(bool aIsPause)
    {
        AcHspManagerImpl.OnApplicationPause(aIsPause);
    }

    void Update()
    {
        AcHspManagerImpl.Update();
    }
}
