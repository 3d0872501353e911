// Stand-in for the HSP platform SDK's core (sign-in service): HSPCore with its nested enums and
// callback interfaces. A plain stand-in, no platform behind it:
//  - a guest login always succeeds; the member number is made once and kept on this machine in
//    <Application.persistentDataPath>/hsp_member_no.txt, and every login gives a new non-empty
//    one-time ticket;
//  - a login, mapping or moving-code request that needs an identity provider or the platform's
//    own screens cannot be made here and answers a failure;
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

    // The answer given to a request that needs an identity provider (Google) or a screen of the
    // platform: there is none on this machine, so the sign-in is reported as not completed.
    private const int RESULT_IDP_LOGIN_CANCEL = 16389;
    private const string MEMBER_NO_FILE = "hsp_member_no.txt";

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
        if (aType != HSPOAuthProviderType.GUEST)
        {
            HSPUnityPluginController.Post(() => aCallback.OnLogin(new HSPResult(RESULT_IDP_LOGIN_CANCEL, "no identity provider on this machine"), false));
            return;
        }
        _loginGuest(aCallback);
    }

    // The resume login: the session kept on this machine is the guest one.
    public void Login(bool aIsManual, HSPLoginCB aCallback)
    {
        _loginGuest(aCallback);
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
        HSPUnityPluginController.Post(() => aCallback.OnIdpIDMap(new HSPResult(RESULT_IDP_LOGIN_CANCEL, "no identity provider on this machine"), memberNo));
    }

    private void _loginGuest(HSPLoginCB aCallback)
    {
        m_memberNo = _loadOrCreateMemberNo();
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
