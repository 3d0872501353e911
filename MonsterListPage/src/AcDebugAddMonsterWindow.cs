/*
 * Debug dialog that adds monsters to the player's holdings through a debug user-data request. A
 * single number adds one monster. Input of the form "start-end" adds each id in the range that has
 * master data, one request at a time, under an activity indicator. Each request waits for the
 * server response and then copies the returned gold, gem, friend point and stamina values into the
 * local user data.
 */
using System.Collections;
using Protocol;
using UnityEngine;

/// <summary>
/// AcDebugAddMonsterWindowクラス
/// 
/// デバイスでモンスターを手持ちに追加するためのデバッグウィンドウ
/// </summary>
public class AcDebugAddMonsterWindow : AcWindowBase<AcDebugAddMonsterWindow>
{
    [SerializeField]
    private UIInput m_inputName = null;

    /// <summary>
    /// Set to null before each request and filled by the response callback. The request coroutine
    /// polls it.
    /// </summary>
    private S2C_ChangeUserDataDebug m_changeUserDataDebug = null;

    /// <summary>
    /// OKボタンタップ
    /// </summary>
    public void OnClickbuttonYes()
    {
        // Any input containing a hyphen takes the range path, so a negative single id is also
        // treated as a range.
        if (m_inputName.value.Contains("-"))
        {
            StartCoroutine(this._addMultiple(m_inputName.value));
        }
        else
        {
            int sMonsterId = -1;
            if (int.TryParse(m_inputName.value, out sMonsterId))
            {
                StartCoroutine(this._requestAddMonster(sMonsterId));
            }
            else
            {
                if (AcYesNoWindow.IsValid)
                {
                    AcYesNoWindow.Instance.OpenYesOnly("エラー", "モンスターIDを入力して下さい", null, null);
                }
            }
        }
    }

    /// <summary>
    /// NOボタンタップ
    /// </summary>
    public void OnClickButtonNo()
    {
        WindowClose();
    }

    /// <summary>
    /// 複数のモンスターを登録
    /// </summary>
    private IEnumerator _addMultiple(string aInputTxt)
    {
        string[] sSplitTxt = aInputTxt.Split('-');
        if (sSplitTxt.Length != 2)
        {
            yield break;
        }

        int sBeforeId = 0;
        int.TryParse(sSplitTxt[0], out sBeforeId);
        int sAfterId = 0;
        int.TryParse(sSplitTxt[1], out sAfterId);

        // A part that fails to parse stays 0 and is rejected here, as is a reversed range.
        if (sBeforeId <= 0 || sAfterId <= 0 || sBeforeId > sAfterId)
        {
            yield break;
        }

        AcIndicatorBase<AcActivityIndicator>.Begin();

        int sCount = 0;
        // At most 100 ids are visited, and ids without master data count toward that limit.
        // Example: "10-250" visits 10 to 109 and stops.
        for (int i = sBeforeId; i <= sAfterId; i++)
        {
            if (AcMasterDataMonster.GetMonsterData((uint)i) != null)
            {
                // Each request completes before the next one starts, because all of them share
                // m_changeUserDataDebug.
                yield return StartCoroutine(this._requestAddMonster(i));
            }

            sCount++;
            if (sCount >= 100)
            {
                break;
            }
        }

        AcIndicatorBase<AcActivityIndicator>.End();

        if (AcYesNoWindow.IsValid)
        {
            AcYesNoWindow.Instance.OpenYesOnly("複数モンスター取得", "複数モンスター取得処理が完了しました。", null, null);
        }
    }

    /// <summary>
    /// モンスター追加要求
    /// </summary>
    /// <param name="aMonsterId">A monster id.</param>
    private IEnumerator _requestAddMonster(int aMonsterId)
    {
        m_changeUserDataDebug = null;
        // The callback is registered before the request is sent so the response is caught, and it
        // is removed once the response has arrived.
        AcNetworkManager.RegistNetworkCallbackChangeUserDataDebug(this._callbackChangeUserDataDebug);

        // Only the monster id argument is non-zero here.
        AcNetworkManager.RequestNetworkChangeUserDataDebug(0, 0, 0, 0, false, false, 0, aMonsterId, null);

        while (m_changeUserDataDebug == null)
        {
            yield return null;
        }

        AcNetworkManager.UnregistNetworkCallbackChangeUserDataDebug(this._callbackChangeUserDataDebug);

        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold = m_changeUserDataDebug.have_gold;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GoldArt = m_changeUserDataDebug.have_gold_art;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem = m_changeUserDataDebug.have_gem;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt = m_changeUserDataDebug.have_gem_art;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendPoint = m_changeUserDataDebug.have_friend_point;

        if (AcGameStaminaTimer.IsValid)
        {
            AcGameStaminaTimer.Instance.UpdateStamina(m_changeUserDataDebug.have_stamina, m_changeUserDataDebug.recover_stamina_sec);
        }
    }

    private ENetworkReceiveCallbackResult _callbackChangeUserDataDebug(AcReceiveHeader aReceiveHeader, S2C_ChangeUserDataDebug aArg)
    {
        m_changeUserDataDebug = aArg;
        return ENetworkReceiveCallbackResult.SUCCESS;
    }
}
