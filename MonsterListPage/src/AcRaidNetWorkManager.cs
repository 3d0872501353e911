/*
 * Wraps the raid end-info request as a coroutine. Awake registers the response callback.
 * NetRaidEndInfo clears the stored response, sends the request and yields each frame until the
 * callback reports success. GetRaidEndInfoResponse then returns what the callback stored, and
 * OnDestroy removes the registration.
 */
using System.Collections;
using Protocol;

public class AcRaidNetWorkManager : Singleton<AcRaidNetWorkManager>
{

    public enum EState
    {
        WAIT,
        OK,
    }

    private EState m_state;
    private S2C_GetRaidEndInfo m_getRaidEndInfoResponse;

    private ENetworkReceiveCallbackResult callbackGetRaidEndInfoResponse(
        AcReceiveHeader aHeader,
        S2C_GetRaidEndInfo aRes
    )
    {

        // Stored even with an error code. An error keeps the state at WAIT, so NetRaidEndInfo
        // keeps yielding until a successful response arrives.
        m_getRaidEndInfoResponse = aRes;

        if (aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE)
        {

            m_state = EState.OK;
        }
        else
        {

            m_state = EState.WAIT;
        }

        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    void Awake()
    {//通信関数を登録
        AcNetworkManager.RegistNetworkCallbackGetRaidEndInfo(
           callbackGetRaidEndInfoResponse
         );

        LcLogger.Debug("通信準備整った");
    }

    /// <summary>
    /// 上限レイドを取る
    /// </summary>
    /// <param name="aRaidInfo"></param>
    /// <returns></returns>
    public IEnumerator NetRaidEndInfo(RaidInfo aRaidInfo)
    {

        // Cleared first so that a response from an earlier call is not returned for this one.
        m_getRaidEndInfoResponse = null;
        m_state = EState.WAIT;

        AcNetworkManager.RequestNetworkGetRaidEndInfo(
            aRaidInfo.host_user_id,
            aRaidInfo.raid_id,
            aRaidInfo.raid_index
            );


        //レスポンス来るまでロック
        while (m_state == EState.WAIT) { yield return null; }
    }

    public S2C_GetRaidEndInfo GetRaidEndInfoResponse()
    {
        return m_getRaidEndInfoResponse;
    }

    void OnDestroy()
    {
        AcNetworkManager.UnregistNetworkCallbackGetRaidEndInfo(
             callbackGetRaidEndInfoResponse
           );
    }
}
