/*
 * Loads stage master rows into a list of stage records and answers lookups by record id, by stage
 * id and by map id. Every lookup returns null until the load state is COMPLETE. GetNextStage and
 * GetNextTutorialStage combine these lookups with the map table from AcMasterDataMap. They filter
 * maps by type, gather each map's stages in table order, and step to the stage after the given
 * one, moving into the next normal map when a map runs out. IsTutorialStage caches the ids of all
 * tutorial-map stages on its first successful call. _parse rebuilds the record list from tokenized
 * rows, reading the columns in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

/// <summary>
/// マスターデータ Stage
/// </summary>
public class AcMasterDataStage : AcMasterDataBase<AcMasterDataStage>, LiMasterDataCommon, LiIsReady
{
    #region member variable

    /// <summary>
    /// リスト
    /// </summary>
    private List<uint> m_tutorialStageList = null;

    #endregion

    #region member variable

    /// <summary>
    /// リスト
    /// </summary>
    private List<AcMasterDataStageRecord> m_recordList = null;

    #endregion

    #region LiIsReady Method

    /// <summary>
    /// 準備完了していますか
    /// </summary>
    /// <returns></returns>
    public bool IsReady()
    {
        // m_masterDataLoadState belongs to the base class. Only COMPLETE counts as ready, so every
        // other state reads as not ready.
        return (EMasterDataLoadState.COMPLETE == m_masterDataLoadState);
    }

    #endregion

    #region Property Method

    /// <summary>
    /// リスト数
    /// </summary>
    public int Count
    {
        // Precondition: a parse has already run. m_recordList starts out null, and this getter
        // does not check readiness first.
        get { return m_recordList.Count; }
    }

    #endregion

    #region Access

    /// <summary>
    /// IDから取得
    /// </summary>
    /// <param name="_id">The identifier.</param>
    /// <returns></returns>
    public AcMasterDataStageRecord GetRecord(int _id)
    {
        if (!IsReady())
        {
            return null;
        }

        // The cast runs unchecked, so it matches the uint Id. A negative argument wraps around: -1
        // becomes 4294967295 and finds a record only if one has that id.
        uint id = (uint)_id;
        // Linear scan that returns the first record with a matching Id. Unlike GetRecordByStageId,
        // it has no separate empty-list check, because an empty list simply ends the loop and
        // gives null.
        foreach (AcMasterDataStageRecord record in m_recordList)
        {
            if (record.Id == id)
            {
                return record;
            }
        }
        return null;
    }

    /// <summary>
    /// ステージIdから取得
    /// </summary>
    /// <param name="aStageId"></param>
    /// <returns></returns>
    public AcMasterDataStageRecord GetRecordByStageId(uint aStageId)
    {
        if (!IsReady())
        {
            return null;
        }

        if (LcUtility.IsNullOrEmptyList(m_recordList))
        {
            return null;
        }

        // FirstOrDefault gives the earliest row with this Id, or null when no row has it. If ids
        // are duplicated, the first row in table order wins.
        return m_recordList.FirstOrDefault(elm => elm.Id == aStageId);
    }

    /// <summary>
    /// マップIdからリストを取得
    /// </summary>
    /// <param name="aMapId"></param>
    /// <returns></returns>
    public List<AcMasterDataStageRecord> GetRecordListByMapId(uint aMapId)
    {
        if (!IsReady())
        {
            return null;
        }

        if (LcUtility.IsNullOrEmptyList(m_recordList))
        {
            return null;
        }

        // Builds a new list on each call and keeps table order. An unknown map id gives an empty
        // list, not null; null comes only from the two checks above.
        return m_recordList.Where(x => x.MapId == aMapId).ToList();
    }

    /// <summary>
    /// 最新のステージを取得
    /// </summary>
    /// <returns></returns>
    public AcMasterDataStageRecord GetNextStage(uint aStageId)
    {
        // 通常マップのリストを取得
        List<AcMasterDataMapRecord> mapRecordList = Singleton<AcMasterDataMap>.Instance.GetAllRecord();
        // Normal-type maps are collected in the order GetAllRecord returns them, and that order
        // decides which map follows which. mapListTmp[0] supplies the starting stage both for id 0
        // and for any tutorial stage id. So a player who has cleared nothing, or only tutorial
        // stages, is sent to the first stage of the first normal map.
        List<AcMasterDataMapRecord> mapListTmp = new List<AcMasterDataMapRecord>();
        foreach (AcMasterDataMapRecord tmpRecord in mapRecordList)
        {
            if (tmpRecord.Type == (uint)EMapType.NORMAL)
            {
                mapListTmp.Add(tmpRecord);
            }
        }

        // ステージがクリアされていない場合は最初のマップの最初のステージ
        if (0 == aStageId || IsTutorialStage(aStageId))
        {
            // 通常マップのリストの最初を取得
            return GetRecordListByMapId(mapListTmp[0].Id)[0];
        }
        // 現在のステージ
        AcMasterDataStageRecord currentRecord = GetRecordByStageId(aStageId);
        // Null here means the id is not in the stage table or the table is not ready.
        if (null == currentRecord)
        {
            return null;
        }
        // 現在のステージのマップ一覧
        List<AcMasterDataStageRecord> recordList = GetRecordListByMapId(currentRecord.MapId);
        // ステージがマップの最後でないとき次のステージ
        if (recordList[recordList.Count - 1] != currentRecord)
        {
            // The current stage is not the last stage of its map, so the next record of the same
            // map is returned. Example: the map holds stages [101, 102, 103] and the current stage
            // is 102. IndexOf gives 1, so 103 is returned. Both comparisons here use reference
            // identity, which works because GetRecordListByMapId puts the same record objects into
            // each list it returns.
            return recordList[recordList.IndexOf(currentRecord) + 1];
        }
        // 現在のマップの最後のステージがユーザーの最後のステージだったら
        List<AcMasterDataStageRecord> recordListTmp = GetRecordListByMapId(mapListTmp[mapListTmp.Count - 1].Id);
        // The current stage is the last one of its map. If it is also the last stage of the last
        // normal map, nothing follows it, so the else branch returns the current stage itself as
        // the latest stage.
        if (recordListTmp[recordListTmp.Count - 1] != currentRecord)
        {
            // 現在のマップを取得
            AcMasterDataMapRecord currentMapRecord = Singleton<AcMasterDataMap>.Instance.GetRecord(currentRecord.MapId);

            // マップ間のループ
            for (int i = 0; i < mapListTmp.Count; i++)
            {
                // 現在のマップとマスターデータ上のアクセス順が同じかチェック
                if (mapListTmp[i].Id == currentRecord.MapId)
                {
                    // Returns the first stage of the normal map that comes right after the current
                    // stage's map in mapListTmp. Example: with normal maps [1, 2, 3] and the
                    // current stage ending map 2, the loop matches at i = 1 and returns the first
                    // stage of map 3.
                    return GetRecordListByMapId(mapListTmp[i + 1].Id)[0];
                }
            }            
        }
        else
        {
            // ユーザーの最後のステージを返す
            return currentRecord;
        }
        // This point is reached when the current stage's map is not among the normal maps, so no
        // following map is found. The method logs the failure and returns null.
        LcLogger.Debug("最新ステージ読み込みエラー");
        return null;
    }

    /// <summary>
    /// 最新のチュートリアルステージを取得
    /// </summary>
    public AcMasterDataStageRecord GetNextTutorialStage(uint aStageId)
    {
        // チュートリアルマップ一覧
        List<AcMasterDataStageRecord> tutorialList = new List<AcMasterDataStageRecord>();
        List<AcMasterDataMapRecord> mapRecordList = Singleton<AcMasterDataMap>.Instance.GetAllRecord();
        // The map table is null until it has loaded: then there is no tutorial stage.
        if (mapRecordList == null)
        {
            return null;
        }
        // Gathers the stages of every tutorial-type map into one sequence: maps in map-table
        // order, then stages in stage-table order within each map. A null stage list (stage table
        // not ready or empty) skips that map.
        foreach (AcMasterDataMapRecord tmpRecord in mapRecordList)
        {
            if (tmpRecord.Type == (uint)EMapType.TUTORIAL)
            {
                List<AcMasterDataStageRecord> stageList = GetRecordListByMapId(tmpRecord.Id);
                if (stageList == null)
                {
                    continue;
                }

                tutorialList.AddRange(stageList);
            }
        }

        // 存在しない場合
        if (LcUtility.IsNullOrEmptyList<AcMasterDataStageRecord>(tutorialList) == true)
        {
            // Null when there is no tutorial map, or when none of them has stages.
            return null;
        }

        // ステージがクリアされていない場合は先頭のチュートリアル
        if (aStageId == 0)
        {
            // Id 0 means nothing has been cleared yet, so the first tutorial stage is returned.
            return tutorialList[0];
        }

        int index = tutorialList.FindIndex(x => x.Id == aStageId);
        // Null for an id that is not in the tutorial sequence and for the last tutorial stage,
        // which has no successor. Example: with tutorial ids [1, 2, 3], id 2 gives index 1 and
        // returns 3. Id 3 gives index 2, and 2 + 1 >= 3, so the result is null.
        if (index < 0 || index + 1 >= tutorialList.Count)
        {
            return null;
        }
        return tutorialList[index + 1];
    }

    /// <summary>
    /// チュートリアルのステージか？
    /// </summary>
    public bool IsTutorialStage(uint aStageId)
    {
        // Built lazily on the first call once the stage and map data are ready and then kept, so a
        // later reload of the stage or map data does not refresh it.
        if (null == m_tutorialStageList)
        {
            // Returning false without building the list lets a later call try again once both
            // tables are ready.
            if (!IsReady() || !Singleton<AcMasterDataMap>.Instance.IsReady())
            {
                return false;
            }
            m_tutorialStageList = new List<uint>();
            // Tutorial maps are picked by type from the map table; each of their stage lists is
            // added to the cache below.
            List<AcMasterDataMapRecord> mapRecordList = Singleton<AcMasterDataMap>.Instance.GetRecordListByMapType((uint)EMapType.TUTORIAL);
            foreach (AcMasterDataMapRecord record in mapRecordList)
            {
                // A null stage list (table not ready or empty) adds no ids for that map.
                List<AcMasterDataStageRecord> stageList = AcMasterDataStage.Instance.GetRecordListByMapId(record.Id);
                if (stageList == null)
                {
                    continue;
                }

                foreach (AcMasterDataStageRecord stageRecord in stageList)
                {
                    m_tutorialStageList.Add(stageRecord.Id);
                }
            }
        }

        // Contains runs a linear search over the cached ids.
        return m_tutorialStageList.Contains(aStageId);
    }

    #endregion

    #region AcMasterDataBase Override Method

    /// <summary>
    /// マスターデータ名を取得
    /// </summary>
    /// <returns></returns>
    protected override string _getMasterDataName()
    {
        // The file name is not fixed here. It is looked up in the text master, using the resource
        // path key's enum name as the key.
        return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_STAGE.ToString());
    }

    /// <summary>
    /// クリア
    /// </summary>
	protected override void _clear()
    {
        base._clear();
    }

    /// <summary>
    /// 開始
    /// </summary>
	protected override void _onStart()
    {
        // Stage data starts loading as soon as the base class calls _onStart, without waiting for
        // option data.
        StartLoadAsync();
    }

    /// <summary>
    /// 解析
    /// </summary>
	protected override bool _parse(List<string[]> aLineTokenList)
    {
        // Null or empty input fails the parse before m_recordList is replaced, so any earlier
        // records stay in place.
        if (LcUtility.IsNullOrEmptyList(aLineTokenList))
        {
            Debug.Log("invalid args.");
            return false;
        }

        // The old list is replaced before any row is read. If a later row makes the parse fail,
        // this list holds only the rows accepted before that point.
        m_recordList = new List<AcMasterDataStageRecord>();

        string[] list = null;
        int fieldId = 0;

        foreach (string[] lineData in aLineTokenList)
        {
            // Columns are read by position in this order: Id, MapId, NameKey, InfoKey, Stamina,
            // ClearType, ClearParam1-3, Gold, PlayerExp, RewardSheetId, NormalPhaseTurn,
            // BossPhaseTurn, BonusTurn, ChainCount, StartHelpId, LoseHelpId. That is 18 in all. A
            // row with fewer tokens makes the indexing throw.
            fieldId = 0;

            AcMasterDataStageRecord record = new AcMasterDataStageRecord();
            list = lineData;

            // Id
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                // uint.Parse throws on text that is not a non-negative integer in uint range. Such
                // a row ends the parse with an exception rather than returning false.
                record.Id = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : Id");
                // An empty required column stops the whole parse with false. Rows already accepted
                // stay in m_recordList.
                return false;
            }
            ++fieldId;
            // MapId
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.MapId = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : MapId");
                return false;
            }
            ++fieldId;
            // NameKey
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.NameKey = list[fieldId];
            }
            else
            {
                Debug.LogError("null column : NameKey");
                return false;
            }
            ++fieldId;
            // InfoKey
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.InfoKey = list[fieldId];
            }
            else
            {
                Debug.LogError("null column : InfoKey");
                return false;
            }
            ++fieldId;
            // Stamina
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.Stamina = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : Stamina");
                return false;
            }
            ++fieldId;
            // ClearType
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.ClearType = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : ClearType");
                return false;
            }
            ++fieldId;
            // ClearParam1
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                // ClearParam1 to ClearParam3 are optional. An empty cell leaves the field unset by
                // this parse, and reading continues with the next column.
                record.ClearParam1 = uint.Parse(list[fieldId]);
            }
            ++fieldId;
            // ClearParam2
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.ClearParam2 = uint.Parse(list[fieldId]);
            }
            ++fieldId;
            // ClearParam3
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.ClearParam3 = uint.Parse(list[fieldId]);
            }
            ++fieldId;
            // Gold
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.Gold = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : Gold");
                return false;
            }
            ++fieldId;
            // PlayerExp
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.PlayerExp = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : PlayerExp");
                return false;
            }
            ++fieldId;
            // RewardSheetId
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.RewardSheetId = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : RewardSheetId");
                return false;
            }
            ++fieldId;
            // NormalPhaseTurn
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.NormalPhaseTurn = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : NormalPhaseTurn");
                return false;
            }
            ++fieldId;
            // BossPhaseTurn
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.BossPhaseTurn = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : BossPhaseTurn");
                return false;
            }
            ++fieldId;
            // BonusTurn
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.BonusTurn = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : BonusTurn");
                return false;
            }
            ++fieldId;
            // ChainCount
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.ChainCount = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : ChainCount");
                return false;
            }
            ++fieldId;
            // StartHelpId
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.StartHelpId = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : StartHelpId");
                return false;
            }
            ++fieldId;
            // LoseHelpId
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.LoseHelpId = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : LoseHelpId");
                return false;
            }
            ++fieldId;

            // 妥当性チェック
            if (record.IsValidate())
            {
                // A record that fails IsValidate is logged through Plot and dropped, and the parse
                // goes on.
                m_recordList.Add(record);
            }
            else
            {
                Debug.Log(record.Plot());
            }
        }
        // True even if some rows were dropped by validation.
        return true;
    }
    void LiMasterDataCommon.RestartReloadAsync()
    {
        // Explicit interface implementation that forwards to the base class's RestartReloadAsync.
        this.RestartReloadAsync();
    }

    #endregion
}
