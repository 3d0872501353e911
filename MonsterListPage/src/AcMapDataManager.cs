/*
 * Caches the player's stage data and per-stage star and best-floor records for the maps in use,
 * and loads and saves them through AcNetworkManager one request at a time. Load and save calls
 * only add requests to a queue. Update must be called regularly: it sends the request at the head
 * of each queue and, once a receive callback has marked that request finished, removes it and
 * starts the next. Stage and score requests use two separate queues, and each queue's current
 * request is always its first element. The receive callbacks registered in the constructor fill
 * StageDataList and StarDataList and record which maps are loaded; the IsReady and Get methods
 * read from these.
 */
using System;
using System.Collections.Generic;

public class AcMapDataManager : LcDisposable
{
    /// <summary>
    /// Score requests are only ever created with LOAD; SAVE is used only by stage requests from
    /// StoreStageData.
    /// </summary>
    private enum REQUEST_MODE
    {
        LOAD,
        SAVE
    }

    /// <summary>
    /// A request stays PROGRESS until a receive callback, or the already-loaded check in the update
    /// loop, sets SUCCEED or FAILED; the update methods poll for that change.
    /// </summary>
    private enum REQUEST_RESULT
    {
        PROGRESS,
        SUCCEED,
        FAILED
    }

    /// <summary>
    /// ステージ情報リクエスト管理.
    /// </summary>
    private class RequestStageInfo
	{
		public REQUEST_MODE mode;
		public REQUEST_RESULT result;
		public Protocol.ResultCode result_code;
		/// <summary>
		/// Set only for LOAD requests; SAVE requests carry their stage in data and leave this at 0.
		/// </summary>
		public uint map_id;
		/// <summary>
		/// For SAVE, the cached StageData object to send; it is also passed back through callback
		/// when the request is retired.
		/// </summary>
		public Protocol.StageData data;
        /// <summary>
        /// Only StoreStageData sets this; UpdateCurrentStageRequest invokes it with result_code and
        /// data.
        /// </summary>
        public Action<Protocol.ResultCode, Protocol.StageData> callback;

        public RequestStageInfo()
        {
            result = REQUEST_RESULT.PROGRESS;
            result_code = Protocol.ResultCode.RESULT_CODE_ERROR_NONE;
            data = null;
            callback = null;
        }
    }

    /// <summary>
    /// スコア情報リクエスト管理.
    /// </summary>
    private class RequestScoreInfo
	{
		public REQUEST_MODE mode;
		/// <summary>
		/// The id returned when the request was sent; OnRecieveGetUserStarList ignores responses
		/// whose header RequestId differs. It stays 0 for requests satisfied from the loaded set.
		/// </summary>
		public uint request_id;
		public REQUEST_RESULT result;
		public Protocol.ResultCode result_code;
		public uint map_id;

        public RequestScoreInfo()
        {
            request_id = 0;
            result = REQUEST_RESULT.PROGRESS;
            result_code = Protocol.ResultCode.RESULT_CODE_ERROR_NONE;
        }
    }


    /// <summary>
    /// ステージ情報.
    /// </summary>
    public Dictionary<uint, Protocol.StageData> StageDataList;

    /// <summary>
    /// スコア情報.
    /// </summary>
    public Dictionary<uint, Protocol.StarData> StarDataList;

    /// <summary>
    /// ステージデータリクエストリスト.
    /// </summary>
    List<RequestStageInfo> m_requestStageQue = new List<RequestStageInfo>();

    /// <summary>
    /// ロード済みマップデータ.
    /// </summary>
    HashSet<uint> m_loadedStageOnMap;

    /// <summary>
    /// スコアリクエストリスト.
    /// </summary>
    List<RequestScoreInfo> m_requestScoreQue = new List<RequestScoreInfo>();

    /// <summary>
    /// ロード済みマップデータ.
    /// </summary>
    HashSet<uint> m_loadedScoreOnMap;

    /// <summary>
    /// 現在処理中のステージリクエスト情報.
    /// </summary>
    RequestStageInfo m_curStageReq;

    /// <summary>
    /// 現在処理中のスコアリクエスト情報.
    /// </summary>
    RequestScoreInfo m_curScoreReq;

    /// <summary>
    /// リクエストエラーをコールバック.
    /// </summary>
    public delegate void DgCallbackRequestError(uint aId, int aRetCode, string aErrMessage);

    /// <summary>
    /// コンストラクタ.
    /// </summary>
    public AcMapDataManager()
    {
        StageDataList = new Dictionary<uint, Protocol.StageData>();
        StarDataList = new Dictionary<uint, Protocol.StarData>();
        m_loadedStageOnMap = new HashSet<uint>();
        m_loadedScoreOnMap = new HashSet<uint>();

        // These receive handlers are registered here and unregistered only in the finalizer below.
        AcNetworkManager.RegistNetworkCallbackSetUserStageData(OnRecieveSetUserStageData);
        AcNetworkManager.RegistNetworkCallbackGetUserStageData(OnRecieveGetUserStageData);
        AcNetworkManager.RegistNetworkCallbackGetUserStarList(OnRecieveGetUserStarList);
    }

    /// <summary>
    /// デストラクタ.
    /// </summary>
    ~AcMapDataManager()
    {
        AcNetworkManager.UnregistNetworkCallbackSetUserStageData(OnRecieveSetUserStageData);
        AcNetworkManager.UnregistNetworkCallbackGetUserStageData(OnRecieveGetUserStageData);
        AcNetworkManager.UnregistNetworkCallbackGetUserStarList(OnRecieveGetUserStarList);
    }

    /// <summary>
    /// 更新.
    /// </summary>
    public void Update()
    {
        // The stage and score queues advance independently, so a pending stage request does not
        // hold up score requests, or the reverse.
        UpdateStageRequest();
        UpdataScoreRequest();
    }

    /// <summary>
    /// ステージ情報リクエスト更新.
    /// </summary>
    void UpdateStageRequest()
    {
        // First retire the current request if a response has finished it; if it is still PROGRESS
        // the method returns without sending anything, so at most one stage request is in flight.
        if (m_curStageReq != null)
        {
            UpdateCurrentStageRequest();
        }
        if (m_curStageReq != null)
        {
            return;
        }

        // The loop moves on only when a request finishes at once, which happens for a LOAD of a
        // map that is already loaded; a sent request leaves result at PROGRESS and breaks out.
        // Example: calling LoadStageData(3) twice before any response queues two requests. The
        // first is sent, and once its response marks map 3 loaded, the next Update retires it and
        // the second request finishes immediately in this loop.
        while (m_requestStageQue.Count > 0)
        {
            //リクエスト取得.
            m_curStageReq = m_requestStageQue[0];

            long userId = DataHolderNew.Instance.UserData.UserId;

            switch (m_curStageReq.mode)
            {
                case REQUEST_MODE.LOAD:
                    {
                        //ロード済みの場合はスキップ.
                        if (m_loadedStageOnMap.Contains(m_curStageReq.map_id))
                        {
                            // The map may have been loaded by an earlier queued request after this
                            // one was queued, because LoadStageData checks the loaded set only at
                            // enqueue time.
                            m_curStageReq.result = REQUEST_RESULT.SUCCEED;
                        }
                        else
                        {
                            //ロードリクエスト送信.
                            AcNetworkManager.RequestNetworkGetUserStageData(userId, (int)m_curStageReq.map_id, OnRequestError);
                        }
                    }
                    break;
                // A save is always sent. OnRecieveSetUserStageData completes it, and that handler
                // checks only that a stage request is current, not its map or data.
                case REQUEST_MODE.SAVE:
                    {
                        //セーブリクエスト送信.
                        AcNetworkManager.RequestNetworkSetUserStageData(userId, m_curStageReq.data, OnRequestError);
                    }
                    break;
            }

            if (m_curStageReq.result == REQUEST_RESULT.PROGRESS)
            {
                break;
            }

            // A request finished inside this loop is removed here without calling its callback;
            // only requests retired through UpdateCurrentStageRequest reach their callback.
            m_requestStageQue.RemoveAt(0);
            m_curStageReq = null;
        }
    }

    /// <summary>
    /// Retires the current stage request once a receive callback has moved it out of PROGRESS. It
    /// removes index 0, which relies on m_curStageReq being the queue head. It clears the current
    /// slot before invoking the callback, so any request the callback queues is picked up by the
    /// loop in the same Update call.
    /// </summary>
    void UpdateCurrentStageRequest()
    {
        if (m_curStageReq.result == REQUEST_RESULT.PROGRESS)
        {
            return;
        }

        var req = m_curStageReq;
        m_requestStageQue.RemoveAt(0);
        m_curStageReq = null;

        if (req.callback != null)
        {
            req.callback(req.result_code, req.data);
        }

        if (req.result == REQUEST_RESULT.SUCCEED)
        {
            return;
        }

        if (req.mode == REQUEST_MODE.LOAD)
        {
            m_loadedStageOnMap.Add(req.map_id);
        }
    }

    /// <summary>
    /// Uses the same scheme as UpdateStageRequest for star-list loads: retire the finished current
    /// request, then start queued ones until one is left waiting for a response.
    /// </summary>
    void UpdataScoreRequest()
    {
        if (m_curScoreReq != null)
        {
            UpdateCurrentScoreRequest();
        }
        if (m_curScoreReq != null)
        {
            return;
        }

        while (m_requestScoreQue.Count > 0)
        {
            //リクエスト取得.
            m_curScoreReq = m_requestScoreQue[0];

            //ロード済みの場合はスキップ.
            if (m_loadedScoreOnMap.Contains(m_curScoreReq.map_id))
            {
                m_curScoreReq.result = REQUEST_RESULT.SUCCEED;
            }
            else
            {
                long userId = DataHolderNew.Instance.UserData.UserId;
                //リクエスト送信.
                m_curScoreReq.request_id = AcNetworkManager.RequestNetworkGetUserStarList(userId, (int)m_curScoreReq.map_id, OnRequestError);
            }

            if (m_curScoreReq.result == REQUEST_RESULT.PROGRESS)
            {
                break;
            }

            m_curScoreReq = null;
            m_requestScoreQue.RemoveAt(0);
        }
    }

    /// <summary>
    /// Retires the current score request once its result is set. Score requests carry no callback,
    /// so completion shows only through IsReadyScore and StarDataList.
    /// </summary>
    void UpdateCurrentScoreRequest()
    {
        if (m_curScoreReq.result == REQUEST_RESULT.PROGRESS)
        {
            return;
        }

        var req = m_curScoreReq;
        m_requestScoreQue.RemoveAt(0);
        m_curScoreReq = null;


        if (req.result == REQUEST_RESULT.SUCCEED)
        {
            return;
        }
    }

    /// <summary>
    /// ステージデータ取得.
    /// </summary>
    /// <param name="aStageId">ステージID.</param>
    /// <returns>ステージデータ.</returns>
    public Protocol.StageData GetStageData(uint aStageId)
    {
        // Returns the cached stage when it is present. Otherwise the result is null either way:
        // the master data lookup only decides whether an unknown stage id is logged as an error,
        // while a valid stage of a map that is not loaded yet returns null without logging.
        Protocol.StageData stage = null;

        //ロード済み要求が発行されたマップ以外の時はnullを返す.
        if (StageDataList.TryGetValue(aStageId, out stage))
        {
            return stage;
        }

        AcMasterDataStageRecord masterData = Singleton<AcMasterDataStage>.Instance.GetRecord((int)aStageId);

        if (masterData == null)
        {
            //存在しないステージを指定された可能性アリ.
            LcLogger.Error("StageData : Invalid Stage ID[ " + aStageId + " ]");
            return null;
        }

        return stage;
    }

    /// <summary>
    /// ステージ情報を読み込む.
    /// </summary>
    /// <param name="aMapId">読み込むマップのID.</param>
    public void LoadStageData(uint aMapId)
    {
        //ロード済みチェック.
        if (m_loadedStageOnMap.Contains(aMapId))
        {
            return;
        }
        // Only the loaded set is checked, not the queue, so repeated calls before the load
        // completes queue duplicate requests. The update loop completes these without resending
        // once the first one has loaded the map.
        var req = new RequestStageInfo()
        {
            mode = REQUEST_MODE.LOAD,
            map_id = aMapId
        };
        m_requestStageQue.Add(req);
    }

    /// <summary>
    /// 読み込んでいたステージの解放.
    /// </summary>
    /// <param name="aMapId">解放するマップのID.</param>
    public void ReleaseStageData(uint aMapId)
    {
        //ロード済みチェック.
        if (!m_loadedStageOnMap.Contains(aMapId))
        {
            return;
        }
        // Unmarking the map lets a later LoadStageData fetch it again; the cached stages are then
        // dropped by their map_id.
        m_loadedStageOnMap.Remove(aMapId);

        // Ids are collected first because removing from a Dictionary while enumerating its Values
        // throws.
        var removeList = new List<uint>();
        foreach (var stage in StageDataList.Values)
        {
            if (stage.map_id == aMapId)
            {
                removeList.Add((uint)stage.stage_id);
            }
        }
        foreach (var stageId in removeList)
        {
            StageDataList.Remove(stageId);
        }
    }

    /// <summary>
    /// ステージ情報を更新.
    /// </summary>
    /// <param name="aStageId">更新するステージID.</param>
    public void StoreStageData(uint aStageId, Action<Protocol.ResultCode, Protocol.StageData> aCallback)
    {
        Protocol.StageData stage;

        // Only a stage already in the cache can be saved. The request holds the cached object
        // itself, so changes made to it before the request is sent are part of what is sent.
        if (!StageDataList.TryGetValue(aStageId, out stage))
        {
            LcLogger.Error("StageData : Cant Store. StageData is not loaded.");
            return;
        }

        var req = new RequestStageInfo()
        {
            mode = REQUEST_MODE.SAVE,
            data = stage,
            callback = aCallback
        };
        // Saves share the queue with loads, so a save waits behind any earlier stage loads.
        m_requestStageQue.Add(req);
    }



    public bool IsReadyStage(uint aMapId)
    {
        // True once a GetUserStageData response for the map has been accepted; ReleaseStageData
        // clears it.
        return m_loadedStageOnMap.Contains(aMapId);
    }

    /// <summary>
    /// スコア情報を読み込む.
    /// </summary>
    /// <param name="aMapId">読み込むマップのID.</param>
    public void LoadScoreData(uint aMapId)
    {
        //ロード済みチェック.
        if (m_loadedScoreOnMap.Contains(aMapId))
        {
            return;
        }
        var req = new RequestScoreInfo()
        {
            mode = REQUEST_MODE.LOAD,
            map_id = aMapId
        };
        // As with stages, only the loaded set is checked at enqueue time, so duplicates finish in
        // the update loop once the map is loaded.
        m_requestScoreQue.Add(req);
    }

    /// <summary>
    /// 読み込んでいたスコアの解放.
    /// </summary>
    public void ReleaseScoreData()
    {
        // Unlike ReleaseStageData, this drops the scores of every map at once, so each map must be
        // loaded again through LoadScoreData.
        m_loadedScoreOnMap.Clear();
        StarDataList.Clear();
    }

    public bool IsReadyScore(uint aMapId)
    {
        return m_loadedScoreOnMap.Contains(aMapId);
    }


    /// <summary>
    /// ステージで獲得した星数を取得.
    /// </summary>
    /// <param name="aStageId">ステージID.</param>
    /// <returns>獲得した星数.</returns>
    public int GetStageObtainedStarCount(uint aStageId)
    {
        Protocol.StarData data;

        if (StarDataList.TryGetValue(aStageId, out data))
        {
            return data.value;
        }

        // A stage with no record reads as 0 stars.
        return 0;
    }

    /// <summary>
    /// ステージのベスト階層を取得.
    /// </summary>
    /// <param name="aStageId">ステージID.</param>
    /// <returns>ベスト階層.</returns>
    public int GetStageBestFloor(uint aStageId)
    {
        Protocol.StarData data;

        if (StarDataList.TryGetValue(aStageId, out data))
        {
            return data.best_floor;
        }

        // A stage with no record reads as floor 0, while a record created by
        // AddStageObtainedStarCount starts at floor 1.
        return 0;
    }

    /// <summary>
    /// スコアマップに星の情報を増加して反映する.
    /// </summary>
    /// <param name="aStageId">ステージID.</param>
    /// <param name="aAddCount">星の増加量.</param>
    public void AddStageObtainedStarCount(uint aStageId, int aAddCount)
    {
        Protocol.StarData data;

        // Changes only the cached count; nothing here sends it to the server. With no record yet,
        // one is created at floor 1, not cleared, holding aAddCount; for example, adding 2 and
        // then 1 to a new stage gives 3.
        if (StarDataList.TryGetValue(aStageId, out data))
        {
            data.value += aAddCount;
        }
        else
        {
            data = new Protocol.StarData();
            data.best_floor = 1;
            data.best_floor_cleared = false;
            data.stage_id = (int)aStageId;
            data.value = aAddCount;

            StarDataList.Add(aStageId, data);
        }
    }

    /// <summary>
    /// スコアマップに階層の情報を反映する.
    /// </summary>
    /// <param name="aStageId">ステージID.</param>
    /// <param name="aBestFloor">現在の階層.</param>
    /// <param name="aCleared">現在の階層がクリアされているかどうか.</param>
    public void SetStageBestFloor(uint aStageId, int aBestFloor, bool aCleared)
    {
        Protocol.StarData data;

        if (StarDataList.TryGetValue(aStageId, out data))
        {
            // The best floor only increases, so a report with a lower floor is ignored; an equal
            // floor can only mark the best floor as cleared.
            if (aBestFloor < data.best_floor || (aBestFloor == data.best_floor && !aCleared))
            {
                return;
            }

            // Example: for a record at floor 5, not cleared, a report of (5, true) marks it
            // cleared; a later (5, false) or (4, true) is ignored, and (6, false) moves it to
            // floor 6, not cleared.
            data.best_floor = aBestFloor;
            data.best_floor_cleared = aCleared;
        }
        else
        {
            // A new record starts with 0 stars.
            data = new Protocol.StarData();
            data.best_floor = aBestFloor;
            data.best_floor_cleared = aCleared;
            data.stage_id = (int)aStageId;
            data.value = 0;

            StarDataList.Add(aStageId, data);
        }
    }

    /// <summary>
    /// Floors below the best floor count as cleared and floors above it as not cleared; only the
    /// best floor itself reads best_floor_cleared. Example with best floor 5, not cleared: floor 3
    /// gives true, and floors 5 and 7 give false. A stage with no record gives false for every
    /// floor.
    /// </summary>
    public bool IsFloorCleared(uint aStageId, int aFloorNo)
    {
        Protocol.StarData data;

        if (StarDataList.TryGetValue(aStageId, out data))
        {
            if (aFloorNo < data.best_floor)
            {
                //過去のものなのでクリア済みにしておく.
                return true;
            }
            else if (data.best_floor < aFloorNo)
            {
                //来てないので未クリア.
                return false;
            }
            return data.best_floor_cleared;
        }

        return false;
    }

    /// <summary>
    /// セットユーザーステージの受信.
    /// </summary>
    /// <param name="aHeader">受信ステージ用のヘッダー.</param>
    /// <param name="aData">受信したメッセージ.</param>
    /// <returns>受信結果.</returns>
    ENetworkReceiveCallbackResult OnRecieveSetUserStageData(AcReceiveHeader aHeader, Protocol.S2C_SetUserStageData aData)
    {
        //リクエスト待ちでない場合は無視.
        if (m_curStageReq == null)
        {
            return ENetworkReceiveCallbackResult.ERROR_IGNORE;
        }

        // The response is applied to the current stage request without checking its mode. On
        // success result_code keeps its initial no-error value, and that value is what the save
        // callback receives.
        if (aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
        {
            m_curStageReq.result = REQUEST_RESULT.SUCCEED;
            return ENetworkReceiveCallbackResult.SUCCESS;
        }

        m_curStageReq.result = REQUEST_RESULT.FAILED;
        m_curStageReq.result_code = aHeader.Header.result_code;
        return ENetworkReceiveCallbackResult.ERROR_IGNORE;
    }

    /// <summary>
    /// ゲットユーザーステージの受信.
    /// </summary>
    /// <param name="aHeader">受信ステージ用のヘッダー.</param>
    /// <param name="aData">受信したメッセージ.</param>
    /// <returns>受信結果.</returns>
    ENetworkReceiveCallbackResult OnRecieveGetUserStageData(AcReceiveHeader aHeader, Protocol.S2C_GetUserStageData aData)
    {
        //リクエスト待ちでない場合は無視.
        if (m_curStageReq == null)
        {
            return ENetworkReceiveCallbackResult.ERROR_IGNORE;
        }

        // A failure marks the request FAILED with the server code, and UpdateCurrentStageRequest
        // then retires it.
        if (aHeader.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
        {
            LcLogger.Debug("AcMapDataManager : Failed to recieve user stage data.[ " + aHeader.Header.result_code + " ]");
            if (m_curStageReq != null)
            {
                m_curStageReq.result = REQUEST_RESULT.FAILED;
                m_curStageReq.result_code = aHeader.Header.result_code;
            }

            return ENetworkReceiveCallbackResult.ERROR_IGNORE;
        }

        //処理中のマップと受信したマップが違う場合.
        if (aData.stage_data_list.Count > 0 && m_curStageReq.map_id != aData.stage_data_list[0].map_id)
        {
            //無視.
            return ENetworkReceiveCallbackResult.ERROR_IGNORE;
        }

        // Entries are keyed by stage id and overwrite earlier copies. An empty list passes the map
        // check above and still marks the map loaded with no stages cached. A mismatched list
        // returns early instead and leaves the request in PROGRESS, waiting for another response.
        foreach (var stage in aData.stage_data_list)
        {
            StageDataList[(uint)stage.stage_id] = stage;
        }

        if (!m_loadedStageOnMap.Contains(m_curStageReq.map_id))
        {
            m_loadedStageOnMap.Add(m_curStageReq.map_id);
        }

        m_curStageReq.result = REQUEST_RESULT.SUCCEED;

        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    /// <summary>
    /// ゲットユーザースターリストの受信.
    /// </summary>
    /// <param name="aHeader">受信ステージ用のヘッダー.</param>
    /// <param name="aData">受信したメッセージ.</param>
    /// <returns>受信結果.</returns>
    ENetworkReceiveCallbackResult OnRecieveGetUserStarList(AcReceiveHeader aHeader, Protocol.S2C_GetUserStarList aData)
    {
        //リクエスト待ちでない場合は無視.
        if (m_curScoreReq == null)
        {
            return ENetworkReceiveCallbackResult.ERROR_IGNORE;
        }

        // リクエストIDが違うモノは除外.
        if (m_curScoreReq.request_id != aHeader.RequestId)
        {
            return ENetworkReceiveCallbackResult.ERROR_IGNORE;
        }

        // The code is recorded before the success check, so both outcomes carry it.
        m_curScoreReq.result_code = aHeader.Header.result_code;

        if (aHeader.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
        {
            LcLogger.Debug("AcMapDataManager : Failed to recieve user star list.[ " + aHeader.Header.result_code + " ]");
            if (m_curScoreReq != null)
            {
                m_curScoreReq.result = REQUEST_RESULT.FAILED;
            }

            return ENetworkReceiveCallbackResult.ERROR_IGNORE;
        }

        // Each received record replaces any cached one for the same stage id, including local
        // changes made by AddStageObtainedStarCount or SetStageBestFloor.
        foreach (var score in aData.star_data)
        {
            //コレクションに既に情報があったら削除する.
            if (StarDataList.ContainsKey((uint)score.stage_id))
            {
                StarDataList.Remove((uint)score.stage_id);
            }
            StarDataList.Add((uint)score.stage_id, score);
        }

        // The map counts as loaded even when star_data is empty, since stages with no record
        // simply read as zero.
        m_loadedScoreOnMap.Add(m_curScoreReq.map_id);

        m_curScoreReq.result = REQUEST_RESULT.SUCCEED;

        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    /// <summary>
    /// リクエスト発行中にエラーが発生したときのコールバックを受信.
    /// </summary>
    /// <param name="aMessageId">処理したメッセージ.</param>
    /// <param name="aBody">通信に利用したボディ.</param>
    void OnRequestError(Protocol.PrpgMessageID aMessageId, ProtoBuf.IExtensible aBody)
    {
    }
}
