// Stand-in for the HSP platform SDK's core (sign-in service): HSPCore with its nested enums and
// callback interfaces. A plain stand-in, no platform behind it:
//  - a guest login always succeeds; the member number is made once and kept on this machine in
//    <Application.persistentDataPath>/hsp_member_no.txt, and every login gives a new non-empty
//    one-time ticket;
//  - a mapping to the identity provider (Google) maps the signed-in member to it and keeps that on
//    this machine in <Application.persistentDataPath>/hsp_google_member_no.txt; a login with the
//    provider then gives that member, and answers a cancel while none is mapped;
//  - a moving-code request needs the platform's own screens, which are not here, and answers a
//    cancel;
//  - every answer is delivered to its callback on a later frame, by HSPUnityPluginController.
using System;
using System.IO;
using UnityEngine;

public class HSPCore
{
    public enum HSPOAuthProviderType
    {
        GUEST,
        GOOGLE,
    }

    public enum HSPMappingType
    {
        GOOGLE,
    }

    public enum HSPState
    {
        HSP_STATE_OFFLINE,
        HSP_STATE_ONLINE,
    }

    public interface HSPLoginCB
    {
        void OnLogin(HSPResult result, bool isPlayable);
    }

    public interface HSPLogoutCB
    {
        void OnLogout(HSPResult result);
    }

    public interface HSPReMappingAndMemberNoCB
    {
        void OnIdpIDMap(HSPResult result, long preMemberNo);
    }

    public interface HSPWithdrawAccountCB
    {
        void OnAccountWithdraw(HSPResult result);
    }

    public interface HSPRequestChangeGuestMemberNoCB
    {
        void OnChangeGuestMemberNo(HSPResult result);
    }

    // The answer given to a provider login with no member mapped, or to a request that needs a
    // screen of the platform: the sign-in is reported as not completed.
    private const int RESULT_IDP_LOGIN_CANCEL = 16389;
    private const string MEMBER_NO_FILE = "hsp_member_no.txt";
    private const string GOOGLE_MEMBER_NO_FILE = "hsp_google_member_no.txt";

    private static HSPCore s_instance;

    private HSPState m_state = HSPState.HSP_STATE_OFFLINE;
    private long m_memberNo;
    private string m_ticket = string.Empty;
    private readonly HSPServiceProperties m_serviceProperties = new HSPServiceProperties();

    public static bool CreateInstance()
    {
        if (s_instance == null)
        {
            s_instance = new HSPCore();
        }
        return true;
    }

    public static HSPCore GetInstance()
    {
        return s_instance;
    }

    public HSPState GetState()
    {
        return m_state;
    }

    public HSPServiceProperties GetServiceProperties()
    {
        return m_serviceProperties;
    }

    public long GetMemberNo()
    {
        return m_memberNo;
    }

    public string GetTicket()
    {
        return m_ticket;
    }

    public void Login(HSPOAuthProviderType aType, HSPLoginCB aCallback)
    {
        string mapped = Path.Combine(Application.persistentDataPath, GOOGLE_MEMBER_NO_FILE);
        if (aType != HSPOAuthProviderType.GUEST && !File.Exists(mapped))
        {
            HSPUnityPluginController.Post(() => aCallback.OnLogin(new HSPResult(RESULT_IDP_LOGIN_CANCEL, "no member mapped to the identity provider on this machine"), false));
            return;
        }
        _login(aType == HSPOAuthProviderType.GUEST ? _loadOrCreateMemberNo() : long.Parse(File.ReadAllText(mapped)), aCallback);
    }

    // The resume login: the session kept on this machine is the guest one.
    public void Login(bool aIsManual, HSPLoginCB aCallback)
    {
        _login(_loadOrCreateMemberNo(), aCallback);
    }

    public void Logout(HSPLogoutCB aCallback)
    {
        m_state = HSPState.HSP_STATE_OFFLINE;
        m_ticket = string.Empty;
        HSPUnityPluginController.Post(() => aCallback.OnLogout(new HSPResult(0, "logged out")));
    }

    public void ChangeGuestMemberNo(HSPRequestChangeGuestMemberNoCB aCallback)
    {
        HSPUnityPluginController.Post(() => aCallback.OnChangeGuestMemberNo(new HSPResult(RESULT_IDP_LOGIN_CANCEL, "no moving-code screen on this machine")));
    }

    public void RequestMappingToAccount(HSPMappingType aType, bool aIsOverride, HSPReMappingAndMemberNoCB aCallback)
    {
        long memberNo = m_memberNo;
        File.WriteAllText(Path.Combine(Application.persistentDataPath, GOOGLE_MEMBER_NO_FILE), memberNo.ToString());
        HSPUnityPluginController.Post(() => aCallback.OnIdpIDMap(new HSPResult(0, "mapped"), memberNo));
    }

    private void _login(long aMemberNo, HSPLoginCB aCallback)
    {
        m_memberNo = aMemberNo;
        m_ticket = Guid.NewGuid().ToString("N");
        m_state = HSPState.HSP_STATE_ONLINE;
        HSPUnityPluginController.Post(() => aCallback.OnLogin(new HSPResult(0, "logged in"), true));
    }

    private static long _loadOrCreateMemberNo()
    {
        string path = Path.Combine(Application.persistentDataPath, MEMBER_NO_FILE);
        long memberNo;
        if (File.Exists(path) && long.TryParse(File.ReadAllText(path).Trim(), out memberNo) && memberNo > 0)
        {
            return memberNo;
        }
        memberNo = new System.Random().NextInt64(1000000000L, 10000000000L);
        Directory.CreateDirectory(Application.persistentDataPath);
        File.WriteAllText(path, memberNo.ToString());
        return memberNo;
    }
}
