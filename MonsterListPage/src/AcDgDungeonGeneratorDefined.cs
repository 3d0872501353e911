/*
 * Builds a predefined dungeon layout from the master-data records in one pass. Operation and help
 * records only collect their token lists, which go to AcDgDefinedDungeonOperation after the loop.
 * The other records are placed on the grid: floor blocks are made at once, while records above the
 * visible height and enemy or boss records are queued in the AcDgDefinedDungeonAddObj singleton.
 * Dispose clears the operation data set here.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 定義済みダンジョンを生成するクラス.
/// </summary>
public class AcDgDungeonGeneratorDefined
{
    #region static method

    /// <summary>
    /// 生成.
    /// </summary>
    /// <returns></returns>
    public static void Generate()
    {
        // レコードリストの取得.
        List<AcMasterDataDungeonDefinedRecord> recordList = AcMasterDataDungeonDefined.GetRecordList();
        // An empty or missing record list returns before SetOperationList and SetHelpList run, so
        // whatever those held before stays as it was.
        if (LcUtility.IsNullOrEmptyList(recordList))
            return;

        // オペレーションのトークンリストを作成.
        List<List<string>> operationTokenList = new List<List<string>>();
        // ヘルプのトークンリストを作成.
        List<List<string>> helpTokenList = new List<List<string>>();

        // 生成.
        foreach (var record in recordList)
        {
            // オペレーション処理.
            if (record.DefinedDungeonRecordType == EDgDefinedDungeonRecordType.Operation)
            {
                // The continue keeps operation records out of the grid check and object placement
                // below.
                operationTokenList.Add(record.TokenList);
                continue;
            }

            // ヘルプ処理.
            if (record.DefinedDungeonRecordType == EDgDefinedDungeonRecordType.Help)
            {
                helpTokenList.Add(record.TokenList);
                continue;
            }

            // オブジェクト生成.

            // グリッドポイントが有効かどうかチェックする.
            if (AcDgGridManager.IsValidGridDefinedDungeon(record.GridX, record.GridY) == false)
                continue;

            // 初期生成位置よりも上にある場合(見えないギミック等).
            if (record.GridY >= AcDgDefine.HEIGHT)
            {
                // 常時確認するオブジェクトリストに追加する.
                Singleton<AcDgDefinedDungeonAddObj>.Instance.AddObj(record);
                // Records at or above AcDgDefine.HEIGHT are not built now, only queued, so nothing
                // for them is placed in the initial grid.
                continue;
            }

            // タイプ別でオブジェクトを生成する.
            switch (record.ObjectName)
            {
                case AcDgDefine.DEFINED_DUNGEON_CMD_BLOCK:
                    // Param01 goes through int.Parse, so a non-numeric value throws
                    // FormatException and stops the rest of the loop, including the operation and
                    // help setup.
                    AcDgDungeonGenerator.CreateFloorBlock(record.GridX, record.GridY, int.Parse(record.Param01), false);
                    break;

                case AcDgDefine.DEFINED_DUNGEON_CMD_ENEMY:
                // Enemy and boss records share this branch: a block is made at the same cell from
                // Param03, and the record is also queued to be added later.
                case AcDgDefine.DEFINED_DUNGEON_CMD_BOSS:
                    // 下の層にも壁を生成する.
                    AcDgDungeonGenerator.CreateFloorBlock(record.GridX, record.GridY, int.Parse(record.Param03), false);

                    // 落ちてくるオブジェクトとして追加する.
                    Singleton<AcDgDefinedDungeonAddObj>.Instance.AddObj(record);
                    break;

                // Any other object name produces nothing.
                default:
                    break;
            }
        }

        // オペレーションを設定する.
        AcDgDefinedDungeonOperation.SetOperationList(operationTokenList);

        // ヘルプ表示タイミングを設定する.
        AcDgDefinedDungeonOperation.SetHelpList(helpTokenList);
    }

    /// <summary>
    /// 後始末.
    /// </summary>
    public static void Dispose()
    {
        AcDgDefinedDungeonOperation.Clear();
    }

    #endregion
}
