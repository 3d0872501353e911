/*
 * Wraps three network requests: fetching evolution info for a base monster, running the evolution,
 * and adding tutorial evolution data to direct holdings. Initialize registers one receive handler
 * per request with AcNetworkManager, and OnDestroy removes the same handlers. Each request method
 * stores the caller's callback in a field and sends the request with a null final argument. When a
 * response arrives, the matching handler wraps the header and payload in an EvolutionDefine data
 * object, passes it to the stored callback and returns SUCCESS. Only one callback is kept per
 * request kind, so a second request sent before the first reply replaces the callback that both
 * replies will reach.
 */
using UnityEngine;
using Protocol;

public class AcEvolutionNetworkManager : Singleton<AcEvolutionNetworkManager>
{
    /// <summary>
    /// モンスター進化に必要な情報取得用コールバック
    /// </summary>
    private System.Action<EvolutionDefine.AcReceiveDataGetMonsterEvolutionInfo> m_callbackGetMonsterEvolutionInfo = null;

    /// <summary>
    /// モンスター進化実行用コールバック
    /// </summary>
    private System.Action<EvolutionDefine.AcReceiveDataMonsterEvolution> m_callbackMonsterEvolution = null;

    /// <summary>
    /// ダイレクト所持領域への追加処理
    /// </summary>
    private System.Action<EvolutionDefine.AcReceiveDataAddDirectUserData> m_callbackAddDirectUserData = null;

    /// <summary>
    /// 初期化
    /// </summary>
    public void Initialize()
    {
        // Each handler forwards to the callback field set by the latest request of its kind.
        AcNetworkManager.RegistNetworkCallbackGetMonsterEvolutionInfo(_callbackGetMonsterEvolutionInfo);
        AcNetworkManager.RegistNetworkCallbackSynthesisUserMonsterEvolution(_callbackMonsterEvolution);
        AcNetworkManager.RegistNetworkCallbackAddDirectUserData(_callbackAddDirectUserData);
    }

    /// <summary>
    /// 後始末
    /// </summary>
    protected override void OnDestroy()
    {
        // Removes the same handler methods that Initialize registered, before the base singleton
        // cleanup runs.
        AcNetworkManager.UnregistNetworkCallbackGetMonsterEvolutionInfo(_callbackGetMonsterEvolutionInfo);
        AcNetworkManager.UnregistNetworkCallbackSynthesisUserMonsterEvolution(_callbackMonsterEvolution);
        AcNetworkManager.UnregistNetworkCallbackAddDirectUserData(_callbackAddDirectUserData);
        base.OnDestroy();
    }

    /// <summary>
    /// モンスター進化に必要な情報を取得（基礎モンスターに対して）
    /// </summary>
    /// <param name="aMonsterinfo"></param>
    /// <param name="aCallback"></param>
    public void GetMonsterEvolutionInfo(Protocol.MonsterInfo aMonsterinfo, System.Action<EvolutionDefine.AcReceiveDataGetMonsterEvolutionInfo> aCallback)
    {
        // The callback is stored before the request is sent, so it is in place when the response
        // handler runs.
        m_callbackGetMonsterEvolutionInfo = aCallback;
        AcNetworkManager.RequestNetworkGetMonsterEvolutionInfo(aMonsterinfo, null);
    }

    /// <summary>
    /// モンスター進化に必要な情報のコールバック
    /// </summary>
    /// <param name="aReceiveHeader"></param>
    /// <param name="aArg"></param>
    /// <returns></returns>
    private ENetworkReceiveCallbackResult _callbackGetMonsterEvolutionInfo(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMonsterEvolutionInfo aArg)
    {
        EvolutionDefine.AcReceiveDataGetMonsterEvolutionInfo data = new EvolutionDefine.AcReceiveDataGetMonsterEvolutionInfo();
        data.Header = aReceiveHeader;
        data.Data =  aArg;

        // Calls whichever callback the most recent GetMonsterEvolutionInfo stored.
        m_callbackGetMonsterEvolutionInfo(data);
        // Returns SUCCESS whatever the header holds.
        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    /// <summary>
    /// 実際に進化させる
    /// </summary>
    /// <param name="aBaseUniqueMonsterId"></param>
    /// <param name="aMaterialUniqueMonsterId"></param>
    /// <param name="aClGold"></param>
    /// <param name="aClGem"></param>
    /// <param name="aCallback"></param>
    public void MonsterEvolution(int aBaseUniqueMonsterId,
        System.Collections.Generic.List<int> aMaterialUniqueMonsterId,
        int aClGold, int aClGem,
        System.Action<EvolutionDefine.AcReceiveDataMonsterEvolution> aCallback)
    {
        // The gold and gem values are forwarded unchanged, together with the base id and the list
        // of material unique ids.
        m_callbackMonsterEvolution = aCallback;

        AcNetworkManager.RequestNetworkSynthesisUserMonsterEvolution(
            aBaseUniqueMonsterId,
            aMaterialUniqueMonsterId,
            aClGold, aClGem,
            null);
    }

    /// <summary>
    /// 進化成功時のコールバック
    /// </summary>
    /// <param name="aReceiveHeader"></param>
    /// <param name="aArg"></param>
    /// <returns></returns>
    private ENetworkReceiveCallbackResult _callbackMonsterEvolution(AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserMonsterEvolution aArg)
    {
        EvolutionDefine.AcReceiveDataMonsterEvolution data = new EvolutionDefine.AcReceiveDataMonsterEvolution();
        data.Header = aReceiveHeader;
        data.Data = aArg;

        // Calls the callback stored by the most recent MonsterEvolution call.
        m_callbackMonsterEvolution(data);
        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    /// <summary>
    /// ダイレクト所持領域へ入れる
    /// </summary>
    /// <param name="aCallback"></param>
    public void AddDirectUserData(System.Action<EvolutionDefine.AcReceiveDataAddDirectUserData> aCallback)
    {
        m_callbackAddDirectUserData = aCallback;
        // Always sends the tutorial evolution add type; this method cannot request any other type.
        AcNetworkManager.RequestNetworkAddDirectUserData(AddDirectType.ADD_DIRECT_TYPE_TUTORIAL_EVO, null);
    }

    /// <summary>
    /// ダイレクト所持領域へ追加のコールバック
    /// </summary>
    /// <param name="aReceiveHeader"></param>
    /// <param name="aArg"></param>
    /// <returns></returns>
    private ENetworkReceiveCallbackResult _callbackAddDirectUserData(AcReceiveHeader aReceiveHeader, Protocol.S2C_AddDirectUserData aArg)
    {
        EvolutionDefine.AcReceiveDataAddDirectUserData data = new EvolutionDefine.AcReceiveDataAddDirectUserData();
        data.Header = aReceiveHeader;
        data.Data = aArg;

        // Calls the callback stored by the most recent AddDirectUserData call, and the handler
        // then returns SUCCESS.
        m_callbackAddDirectUserData(data);
        return ENetworkReceiveCallbackResult.SUCCESS;
    }
}
