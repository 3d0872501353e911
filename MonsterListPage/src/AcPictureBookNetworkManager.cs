/*
 * Wraps the monster collection request. Initialize registers a response handler with
 * AcNetworkManager and OnDestroy removes it, while GetUserMonsterCollectionList stores the
 * caller's callback and sends the request. When the response arrives, the handler packs the header
 * and the payload into one object and passes it to the stored callback, so Initialize must run
 * before a request is sent.
 */
using System;

using UnityEngine;

using Protocol;

/// <summary>
/// 図鑑用通信マネージャークラス
/// </summary>
public class AcPictureBookNetworkManager : Singleton<AcPictureBookNetworkManager>
{
    // FW通信コールバック
    private Action<AcReceiveDataGetUserMonsterCollectionList> m_callbackGetUserMonsterCollectionList = null;

    public void Initialize()
    {
        // 通信コールバック
        AcNetworkManager.RegistNetworkCallbackGetUserMonsterCollectionList(_callbackGetUserMonsterCollectionList);
    }


    protected override void OnDestroy()
    {
        AcNetworkManager.UnregistNetworkCallbackGetUserMonsterCollectionList(_callbackGetUserMonsterCollectionList);

        base.OnDestroy();
    }


    /// <summary>
    /// 図鑑情報取得リクエスト
    /// </summary>
    public void GetUserMonsterCollectionList( long userId, int offset, int limit, Action<AcReceiveDataGetUserMonsterCollectionList> callback )
    {
        // Only one callback is kept, so a second request sent before the first reply replaces it
        // and both replies go to the newer caller.
        m_callbackGetUserMonsterCollectionList = callback;
        AcNetworkManager.RequestNetworkGetUserMonsterCollectionList( userId, offset, limit, null );
    }

    /// <summary>
    /// 図鑑情報取得コールバック
    /// </summary>
    private ENetworkReceiveCallbackResult _callbackGetUserMonsterCollectionList(AcReceiveHeader aReceiveHeader, S2C_GetUserMonsterCollectionList aArg)
    {
        AcReceiveDataGetUserMonsterCollectionList receiveData = new AcReceiveDataGetUserMonsterCollectionList();
        receiveData.Header = aReceiveHeader;
        receiveData.Data = aArg;
        m_callbackGetUserMonsterCollectionList( receiveData );
        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    #region Recieve Data
    public abstract class AcReceiveDataBase
    {
        public AcReceiveHeader Header { get; set; }
    }

    public class AcReceiveDataGetUserMonsterCollectionList : AcReceiveDataBase
    {
        public S2C_GetUserMonsterCollectionList Data { get; set; }
    }

    #endregion // Recieve Data
}
