/*
 * Turns a stage id into an AcDgGeneratedDungeonInfo and then fills it in one floor at a time.
 * GenerateDungeonInfo links the dungeon's original record and its stage record, and returns null
 * on a zero id or missing data. GenerateFloorInfo reads OriginalRecordLink, so it must follow
 * GenerateDungeonInfo. Each call clears the previous floor, picks the floor record and its type,
 * copies the type's spawn lists, orders the five block colour ratios and chooses an exit column. A
 * failure after the info object exists disposes that object before returning.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ダンジョン情報作成クラス.
/// </summary>
public class AcDgDungeonInfoFactory : MonoBehaviour
{
    #region static method

    /// <summary>
    /// ダンジョン情報作成.
    /// </summary>
    /// <param name="aStageId"></param>
    public static AcDgGeneratedDungeonInfo GenerateDungeonInfo(uint aStageId)
    {
        // A zero id is rejected before any object is created, so there is nothing to dispose.
        if (aStageId == 0)
        {
            LcLogger.Error("invalid dungeon id.");
            return null;
        }


        // ダンジョン作成.
        var dungeonInfo = new AcDgGeneratedDungeonInfo(aStageId);

        // ダンジョン原本データ取得.
        var originalRecord = AcMasterDataDungeonOriginal.GetRecord(aStageId);
        if (originalRecord == null)
        {
            LcLogger.Error("data is not found : dg original : " + aStageId);
            // The half-built info is disposed, so the caller gets null instead of a partly linked
            // object.
            dungeonInfo.Dispose();
            return null;
        }
        dungeonInfo.OriginalRecordLink = originalRecord;

        // ステージデータ取得.
        dungeonInfo.StageRecordLink = AcMasterDataStage.Instance.GetRecordByStageId(aStageId);
        if (dungeonInfo.StageRecordLink == null)
        {
            LcLogger.Error("data is not found : stage : " + aStageId);
            dungeonInfo.Dispose();
            return null;
        }

        return dungeonInfo;
    }

    /// <summary>
    /// ダンジョン情報作成（フロア）.
    /// </summary>
    public static EResultCodeGame GenerateFloorInfo(AcDgGeneratedDungeonInfo aDungeonInfo, uint aFloorNo, int aFloorType)
    {
        // A null info returns an error without disposing anything, since there is no object to
        // dispose.
        if (aDungeonInfo == null)
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_INVALID_ARGS);

        // 初期化.
        aDungeonInfo.ClearFloorInfo();

        // ClearFloorInfo has already run at this point, so a rejected floor number still resets
        // the floor data and also disposes the caller's info object.
        if (aFloorNo == 0)
        {
            LcLogger.Error("invalid floor id.");
            aDungeonInfo.Dispose();
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_NOT_CREATED);
        }
        aDungeonInfo.FloorNo = aFloorNo;

        // ダンジョン原本フロアデータ取得.
        var originalRecordFloor = aDungeonInfo.OriginalRecordLink.GetRecordFloor(aFloorNo);
        if (originalRecordFloor == null)
        {
            LcLogger.Error("data is not found : dg original floor : " + aFloorNo);
            aDungeonInfo.Dispose();
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_NOT_CREATED);
        }
        aDungeonInfo.OriginalRecordFloorLink = originalRecordFloor;

        // タイプ決定.
        aDungeonInfo.OriginalRecordFloorTypeLink = originalRecordFloor.GetRecordFloorType((uint)aFloorType);
        if (aDungeonInfo.OriginalRecordFloorTypeLink == null)
        {
            // When the original floor record has no type matching aFloorType, the type comes from
            // LotRecordFloorType instead.
            aDungeonInfo.OriginalRecordFloorTypeLink = originalRecordFloor.LotRecordFloorType();
        }

        // 生成可能データのレコードを作成.
        _createEmittableRecordList(aDungeonInfo);

        // ブロック情報.
        _setupBlockName(aDungeonInfo);
        _setupBlockColorRatioList(aDungeonInfo);

        // 脱出口.
        _setupExitGridX(aDungeonInfo);

        return EResultCodeGame.SUCCESS;
    }

    /// <summary>
    /// 生成可能データのレコードを作成.
    /// </summary>
    /// <param name="aDungeonInfo"></param>
    private static void _createEmittableRecordList(AcDgGeneratedDungeonInfo aDungeonInfo)
    {
        // AddRange appends, so this relies on ClearFloorInfo having emptied the lists; otherwise
        // entries from the previous floor would remain.
        aDungeonInfo.MonsterRecordList.AddRange(aDungeonInfo.OriginalRecordFloorTypeLink.AddMonsterList);
        aDungeonInfo.ItemRecordList.AddRange(aDungeonInfo.OriginalRecordFloorTypeLink.AddItemList);
        aDungeonInfo.TreasureRecordList.AddRange(aDungeonInfo.OriginalRecordFloorTypeLink.AddTreasureList);
        aDungeonInfo.GimmickRecordList.AddRange(aDungeonInfo.OriginalRecordFloorTypeLink.AddGimmickList);
    }

    /// <summary>
    /// ブロック名を設定する.
    /// </summary>
    /// <param name="aDungeonInfo"></param>
    private static void _setupBlockName(AcDgGeneratedDungeonInfo aDungeonInfo)
    {
        aDungeonInfo.BlockFileName = AcMasterDataFileId.GetFileName(aDungeonInfo.OriginalRecordFloorLink.BlockId);
    }

    /// <summary>
    /// ブロックの色比率設定.
    /// </summary>
    /// <param name="aDungeonInfo"></param>
    private static void _setupBlockColorRatioList(AcDgGeneratedDungeonInfo aDungeonInfo)
    {
        // Clears both lists so that repeated calls never stack entries. The two lists are kept
        // index-aligned.
        aDungeonInfo.BlockColorRatioList.Clear();
        aDungeonInfo.BlockColorRatioIndexList.Clear();

        // Colour slots 1 to 5 map to indices 0 to 4, and each ratio carries its index with it
        // through the sort.
        _insertBloclColorRatioList(aDungeonInfo, aDungeonInfo.OriginalRecordFloorTypeLink.BlockColorRatio_1, 0);
        _insertBloclColorRatioList(aDungeonInfo, aDungeonInfo.OriginalRecordFloorTypeLink.BlockColorRatio_2, 1);
        _insertBloclColorRatioList(aDungeonInfo, aDungeonInfo.OriginalRecordFloorTypeLink.BlockColorRatio_3, 2);
        _insertBloclColorRatioList(aDungeonInfo, aDungeonInfo.OriginalRecordFloorTypeLink.BlockColorRatio_4, 3);
        _insertBloclColorRatioList(aDungeonInfo, aDungeonInfo.OriginalRecordFloorTypeLink.BlockColorRatio_5, 4);
    }

    /// <summary>
    /// ブロックの色比率リスト挿入.
    /// </summary>
    /// <param name="aDungeonInfo"></param>
    private static void _insertBloclColorRatioList(AcDgGeneratedDungeonInfo aDungeonInfo, float aRatio, int aColorIndex)
    {
        if (LcUtility.IsNullOrEmptyList(aDungeonInfo.BlockColorRatioList))
        {
            aDungeonInfo.BlockColorRatioList.Add(aRatio);
            aDungeonInfo.BlockColorRatioIndexList.Add(aColorIndex);
            return;
        }

        // This is an insertion sort in descending order. For example, inserting ratios 0.2, 0.5
        // and 0.3 gives [0.5, 0.3, 0.2] with indices [1, 2, 0].
        for (int i = 0; i < aDungeonInfo.BlockColorRatioList.Count; ++i)
        {
            if (aDungeonInfo.BlockColorRatioList[i] < aRatio)
            {
                aDungeonInfo.BlockColorRatioList.Insert(i, aRatio);
                aDungeonInfo.BlockColorRatioIndexList.Insert(i, aColorIndex);
                return;
            }
        }

        // When no stored ratio is smaller, whether because of ties or larger values, the new one
        // is appended. Equal ratios therefore keep slot order.
        aDungeonInfo.BlockColorRatioList.Add(aRatio);
        aDungeonInfo.BlockColorRatioIndexList.Add(aColorIndex);
    }

    /// <summary>
    /// 脱出口の設定.
    /// </summary>
    /// <param name="aDungeonInfo"></param>
    private static void _setupExitGridX(AcDgGeneratedDungeonInfo aDungeonInfo)
    {
        // 魔王ダンジョンの場合.
        if (aDungeonInfo.IsSatanBattle())
        {
            // Raid dungeons, detected from the global dungeon option, get -1 instead of a random
            // column.
            aDungeonInfo.ExitGridX = -1;
            return;
        }

        // Xは左右端から１ずらす.
        aDungeonInfo.ExitGridX = UnityEngine.Random.Range(1, (int)aDungeonInfo.OriginalRecordFloorTypeLink.Width - 1);
    }


    #endregion
}
