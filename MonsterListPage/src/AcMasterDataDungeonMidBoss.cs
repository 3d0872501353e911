/*
 * Loads a table of mid-boss rows, each keyed by stage id and floor number, and answers lookups
 * once loading has finished. _onStart begins the asynchronous load, and _parse turns each
 * tokenized line into a record and fills the record list. IsReady compares the shared load state
 * with COMPLETE, and GetRecord checks it before touching that list. An empty required column stops
 * the whole parse, while a row that parses but fails its own validation is only logged and
 * skipped.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 中ボスマスタデータ
/// </summary>
public class AcMasterDataDungeonMidBoss : AcMasterDataBase<AcMasterDataDungeonMidBoss>, LiMasterDataCommon, LiIsReady
{
    private List<AcMasterDataDungeonMidBossRecord> m_recordList;                    // レコードリスト

    public AcMasterDataDungeonMidBoss() { }

    public bool IsReady()
    {
        return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE);
    }

    /// <summary>
    /// Returns null in two cases: when no instance exists (after reporting ERR_NOT_INSTANCED) and
    /// while loading is unfinished, so a null does not tell a missing row from an unloaded table.
    /// If several rows share a stage and floor, the first one parsed wins.
    /// </summary>
    public static AcMasterDataDungeonMidBossRecord GetRecord(uint aStageId, uint aFloorNo)
    {
        if (!IsValid)
        {
            AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
            return null;
        }

        if (!Instance.IsReady())
            return null;

        return Instance.m_recordList.FirstOrDefault(elm => elm.StageId == aStageId && elm.FloorNo == aFloorNo);
    }

    /// <summary>
    /// マスタデータ名を取得
    /// </summary>
    /// <returns>マスタデータ名</returns>
    protected override string _getMasterDataName()
    {
        return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_DG_MID_BOSS.ToString());
    }

    /// <summary>
    /// マスタデータの削除
    /// </summary>
    protected override void _clear()
    {
        base._clear();
    }

    /// <summary>
    /// マスタデータの取得開始処理
    /// </summary>
    protected override void _onStart()
    {
        StartLoadAsync();
    }

    /// <summary>
    /// マスタデータのパース
    /// </summary>
    /// <param name="aLineTokenList">行トークンリスト</param>
    /// <returns>true:正常終了 false:異常終了</returns>
    protected override bool _parse(List<string[]> aLineTokenList)
    {
        // Null or empty input fails before the record list is replaced, so any list built by an
        // earlier parse stays assigned.
        if (aLineTokenList.IsNullOrEmptyList())
        {
            Debug.Log("invalid args.");
            return false;
        }

        // A new list is built on every parse; a return of false part way leaves this partly filled
        // list in place.
        m_recordList = new List<AcMasterDataDungeonMidBossRecord>();

        foreach (var lineTokenArr in aLineTokenList)
        {
            // Columns are read in fixed order: StageId, FloorNo, BossType, MonsterId, LifeRatio.
            // An empty column returns false for the whole parse, while a non-numeric value throws
            // from Parse.
            var index = 0;

            AcMasterDataDungeonMidBossRecord record = new AcMasterDataDungeonMidBossRecord();

            if (!string.IsNullOrEmpty(lineTokenArr[index]))
                record.StageId = uint.Parse(lineTokenArr[index]);
            else
            {
                Debug.LogError("null column : StageId");
                return false;
            }
            index++;

            if (!string.IsNullOrEmpty(lineTokenArr[index]))
                record.FloorNo = uint.Parse(lineTokenArr[index]);
            else
            {
                Debug.LogError("null column : FloorNo");
                return false;
            }
            index++;

            if (!string.IsNullOrEmpty(lineTokenArr[index]))
                record.BossType = uint.Parse(lineTokenArr[index]);
            else
            {
                Debug.LogError("null column : BossType");
                return false;
            }
            index++;

            if (!string.IsNullOrEmpty(lineTokenArr[index]))
                record.MonsterId = uint.Parse(lineTokenArr[index]);
            else
            {
                Debug.LogError("null column : MonsterId");
                return false;
            }
            index++;

            if (!string.IsNullOrEmpty(lineTokenArr[index]))
                record.LifeRatio = float.Parse(lineTokenArr[index], System.Globalization.CultureInfo.InvariantCulture);
            else
            {
                Debug.LogError("null column : LifeRatio");
                return false;
            }
            index++;

            // A record that fails its own checks is logged with its Plot dump and left out;
            // parsing goes on with the next line.
            if (record.IsValidate())
                m_recordList.Add(record);
            else
                Debug.Log(record.Plot());
        }

        return true;
    }

    /// <summary>
    /// The unqualified call resolves to the class's own RestartReloadAsync member, not back into
    /// this explicit interface method, which is reachable only through the interface.
    /// </summary>
    void LiMasterDataCommon.RestartReloadAsync()
    {
        RestartReloadAsync();
    }
}
