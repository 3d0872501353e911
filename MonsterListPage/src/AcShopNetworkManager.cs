/*
 * Connects shop screens to two server calls: stamina recovery and raising the monster hold limit.
 * Initialize registers one response handler per call with AcNetworkManager, and OnDestroy removes
 * both. Each request method first stores the caller's callback and then sends the request with the
 * user's total gold and gems. When the reply arrives, the handler wraps the header and payload in
 * an AcReceiveData object and passes it to the stored callback. Only one callback per call type is
 * held, so a second request before the reply replaces the first caller's callback.
 */
using System;
using Protocol;
using ShopDefine;

/// <summary>
/// ショップ通信マネージャー.
/// </summary>
public class AcShopNetworkManager : Singleton<AcShopNetworkManager>
{
    /// <summary>
    /// スタミナ回復リクエストの返信処理本体.
    /// </summary>
    private Action<AcReceiveDataRecoverUserStamina> m_callbackRecoverUserStamina = null;

    /// <summary>
    /// 手持ちのコック最大数追加リクエストの返信処理本体.
    /// </summary>
    private Action<AcReceiveDataExtendUserMonsterHoldMax> m_callbackExtendUserMonsterHoldMax = null;

    /// <summary>
    /// 初期化.
    /// </summary>
    public void Initialize()
    {
        // スタミナ回復のRESTレスポンスを購読.
        AcNetworkManager.RegistNetworkCallbackRecoverUserStamina(this._callbackRecoverUserStamina);

        // 手持ちのコック最大値を増やすRESTレスポンスを購読.
        AcNetworkManager.RegistNetworkCallbackExtendUserMonsterHoldMax(this._callbackExtendUserMonsterHoldMax);
    }

    /// <summary>
    /// 破棄.
    /// </summary>
    protected override void OnDestroy()
    {
        // スタミナ回復のRESTレスポンスを購読解除.
        AcNetworkManager.UnregistNetworkCallbackRecoverUserStamina(this._callbackRecoverUserStamina);

        // 手持ちのコック最大値を増やすRESTレスポンスを購読解除.
        AcNetworkManager.UnregistNetworkCallbackExtendUserMonsterHoldMax(this._callbackExtendUserMonsterHoldMax);

        // The handlers are removed before base cleanup, so AcNetworkManager keeps no delegates
        // pointing at a destroyed instance.
        base.OnDestroy();
    }

    /// <summary>
    /// スタミナ回復.
    /// </summary>
    public void RecoverUserStamina(Action<AcReceiveDataRecoverUserStamina> aCallback)
    {
        // The callback must be stored before sending, because the response handler reads this
        // field.
        this.m_callbackRecoverUserStamina = aCallback;
        AcNetworkManager.RequestNetworkRecoverUserStamina(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold,
                                     SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem,
                                     null);
    }

    /// <summary>
    /// スタミナ回復の返信処理.
    /// </summary>
    private ENetworkReceiveCallbackResult _callbackRecoverUserStamina(AcReceiveHeader aReceiveHeader, S2C_RecoverUserStamina aArg)
    {
        // The header and the typed payload are combined so the caller can check result_code and
        // read the data from one object.
        AcReceiveDataRecoverUserStamina data = new AcReceiveDataRecoverUserStamina()
        {
            Header = aReceiveHeader,
            Data = aArg
        };

        // The callback stored by the most recent RecoverUserStamina call receives the reply,
        // whether it succeeded or not.
        this.m_callbackRecoverUserStamina(data);

        // Reports SUCCESS for every reply. Result-code checking is left to the caller, as
        // AcShopMenuManager does.
        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    /// <summary>
    /// 手持ちコック最大数追加.
    /// </summary>
    public void ExtendUserMonsterHoldMax(Action<AcReceiveDataExtendUserMonsterHoldMax> aCallback)
    {
        this.m_callbackExtendUserMonsterHoldMax = aCallback;
        AcNetworkManager.RequestNetworkExtendUserMonsterHoldMax(
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold,
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem,
            null);
    }

    /// <summary>
    /// 手持ちのコック最大値を増やすの返信処理.
    /// </summary>
    private ENetworkReceiveCallbackResult _callbackExtendUserMonsterHoldMax(AcReceiveHeader aReceiveHeader, S2C_ExtendUserMonsterHoldMax aArg)
    {
        AcReceiveDataExtendUserMonsterHoldMax data = new AcReceiveDataExtendUserMonsterHoldMax()
        {
            Header = aReceiveHeader,
            Data = aArg
        };

        // Hands the combined reply to whichever callback ExtendUserMonsterHoldMax stored last.
        this.m_callbackExtendUserMonsterHoldMax(data);

        return ENetworkReceiveCallbackResult.SUCCESS;
    }
}
