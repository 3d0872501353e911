/*
 * Parses a dungeon table in which one row carries several fixed column groups (dungeon header,
 * floor range, floor type, monster, treasure, gimmick) and builds a tree from them: dungeon, then
 * floor ranges, then floor types holding monster, item, treasure and gimmick lists. _parse reads
 * rows in order and keeps the latest dungeon, floor range and floor type as work references, so
 * each child group attaches to the nearest parent above it. A dungeon is committed by
 * _addOriginalRecord when the next header appears or the input ends. Validation runs there,
 * recursively through each IsValidate and IsValidateList.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// オリジナルダンジョン情報
/// </summary>
public class AcMasterDataDungeonOriginalRecord : AiDataRecord
{
    /// <summary>
    /// IsValidateId rejects 0, so a dungeon whose Id stays 0 is dropped at commit.
    /// </summary>
    public uint Id;                                               // オリジナルダンジョンID
    public string NameKey;                                        // ステージ名テキストキー
    public string InfoKey;                                        // ステージ説明文テキストキー

    /// <summary>
    /// Floor ranges kept in row order; GetRecordFloor takes the first whose inclusive range
    /// contains a floor id, so overlapping ranges resolve to the earlier row.
    /// </summary>
    public List<AcMasterDataDungeonOriginalRecordFloor> FloorList;// 階層情報

    // 計算で求めている値
    public int FloorNum;                                      // 最大階層数
    /// <summary>
    /// Looks the name up through the text table on every access; the result is not cached.
    /// </summary>
    public string DungeonName { get { return AcMasterDataText.GetText(NameKey); } }
                
    /// <summary>
    /// Starts with empty strings and an empty FloorList, so the parser can append floor ranges at
    /// once.
    /// </summary>
    public AcMasterDataDungeonOriginalRecord()
    {
        Id = 0;
        NameKey = string.Empty;
        InfoKey = string.Empty;
        FloorList = new List<AcMasterDataDungeonOriginalRecordFloor>();
    }

    public void Clear()
    {

    }

    /// <summary>
    /// フロアID指定で取得
    /// </summary>
    public AcMasterDataDungeonOriginalRecordFloor GetRecordFloor(uint aFloorId)
    {
        // Both bounds are inclusive: with ranges 1–10 and 11–20, floor 10 gives the first range,
        // 11 the second, and 21 gives null.
        return FloorList.FirstOrDefault(x => aFloorId >= x.StartFloorId && aFloorId <= x.EndFloorId);
    }

    /// <summary>
    /// Joins Id, both keys and the nested floor dump with " : "; _addOriginalRecord logs this
    /// string when a dungeon fails validation.
    /// </summary>
    public string Plot()
    {
        var lArray = new string[] {
			Id.ToString(),
            NameKey,
            InfoKey,

            AcMasterDataDungeonOriginalRecordFloor.PlotList(FloorList),
		};
        return LcUtility.AppendStringList(lArray, " : ");
    }

    /// <summary>
    /// Needs a non-zero Id and every floor range to be valid; an empty FloorList passes. The first
    /// failing field is logged by name.
    /// </summary>
    public bool IsValidate()
    {
        if (!IsValidateId(Id))
        {
            Debug.LogError("Id");
            return false;
        }

        if (!AcMasterDataDungeonOriginalRecordFloor.IsValidateList(FloorList))
        {
            Debug.LogError("FloorList");
            return false;
        }

        return true;
    }

    public static bool IsValidateId(uint aId) { return (aId != 0); }
}

public class AcMasterDataDungeonOriginal : AcMasterDataBase<AcMasterDataDungeonOriginal>, LiMasterDataCommon, LiIsReady
{
    /// <summary>
    /// Holds only dungeons that passed IsValidate at commit; each parse replaces the list.
    /// </summary>
    private List<AcMasterDataDungeonOriginalRecord> m_recordList;

    public AcMasterDataDungeonOriginal() { }

    public bool IsReady()
    {
        return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE);
    }

    /// <summary>
    /// aStageId is matched against the dungeon Id. Returns null until the load state is COMPLETE,
    /// and the first match wins when ids repeat.
    /// </summary>
    public static AcMasterDataDungeonOriginalRecord GetRecord(uint aStageId)
    {
        if (!Instance.IsReady())
            return null;

        return Instance.m_recordList.FirstOrDefault(x => x.Id == aStageId);
    }

    /// <summary>
    /// マスタデータ名を取得
    /// </summary>
    /// <returns>マスタデータ名</returns>
    protected override string _getMasterDataName()
    {
        return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_DG_ORIGINAL.ToString());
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
        // Null or empty input fails before m_recordList is replaced.
        if (aLineTokenList.IsNullOrEmptyList())
        {
            Debug.Log("invalid args.");
            return false;
        }

        m_recordList = new List<AcMasterDataDungeonOriginalRecord>();

        // ワーク
        AcMasterDataDungeonOriginalRecord originalRecord = null;
        // These references persist across rows. A row whose group is empty leaves the previous
        // object current, so monster, treasure and gimmick columns attach to the last floor type
        // read, floor types to the last floor range, and floor ranges to the last dungeon header.
        AcMasterDataDungeonOriginalRecordFloor floorRecord = null;
        AcMasterDataDungeonOriginalRecordFloorType floorTypeRecord = null;

        foreach (var lineTokenArr in aLineTokenList)
        {
            // Each row needs at least 52 tokens. Column 0 is a comment and is skipped. After it
            // come 3 header columns, 5 floor-range columns, 9 floor-type columns, 22 monster
            // columns (7 read), 4 unread columns, 4 treasure columns and 4 gimmick columns. Every
            // branch moves index by the full width of its group so the next group starts at the
            // right column.
            var index = 0;

            // コメント
            index++;

            if (!string.IsNullOrEmpty(lineTokenArr[index]))
            {
                // A non-empty Id column starts a new dungeon. The previous dungeon is committed
                // first, so a dungeon's floors end at the next header row.
                if (originalRecord != null)
                {
                    _addOriginalRecord(originalRecord);
                }

                originalRecord = new AcMasterDataDungeonOriginalRecord();

                originalRecord.Id = uint.Parse(lineTokenArr[index]);
                index++;

                // Name and info keys are stored as given, empty values included; nothing here
                // checks them.
                originalRecord.NameKey = lineTokenArr[index];
                index++;

                originalRecord.InfoKey = lineTokenArr[index];
                index++;
            }
            else
            {
                // A blank Id marks a continuation row; its three header columns are skipped
                // unread, and index moves from 1 to 4.
                index++;
                index++;
                index++;
            }

            // フロア開始情報
            if (!string.IsNullOrEmpty(lineTokenArr[index]))
            {
                // A non-empty StartFloorId opens a new floor range, which becomes the parent for
                // the floor-type columns that follow. The other four columns of this group must be
                // filled, or the whole parse returns false.
                floorRecord = new AcMasterDataDungeonOriginalRecordFloor();

                floorRecord.StartFloorId = uint.Parse(lineTokenArr[index]);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : EndFloorId");
                    return false;
                }
                floorRecord.EndFloorId = uint.Parse(lineTokenArr[index]);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : BlockId");
                    return false;
                }
                floorRecord.BlockId = uint.Parse(lineTokenArr[index]);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : BgId1");
                    return false;
                }
                floorRecord.BgId1 = uint.Parse(lineTokenArr[index]);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : BgmId");
                    return false;
                }
                floorRecord.BgmId = uint.Parse(lineTokenArr[index]);
                index++;

                // The range is added at once. Floor types parsed on later rows still reach it
                // through the shared floorRecord reference.
                originalRecord.FloorList.Add(floorRecord);
            }
            else
            {
                // Skips the five floor-range columns so index reaches 9 either way.
                index++;
                index++;
                index++;
                index++;
                index++;
            }


            // フロア情報
            if (!string.IsNullOrEmpty(lineTokenArr[index]))
            {
                // A non-empty FloorType column creates a floor type under the current floor range.
                // All nine of its columns are required.
                floorTypeRecord = new AcMasterDataDungeonOriginalRecordFloorType();

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : FloorType");
                    return false;
                }
                floorTypeRecord.FloorType = uint.Parse(lineTokenArr[index]);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : FloorRatio");
                    return false;
                }
                // FloorRatio is the weight LotRecordFloorType adds up when it picks a floor type
                // at random.
                floorTypeRecord.FloorRatio = float.Parse(lineTokenArr[index], CultureInfo.InvariantCulture);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : Width");
                    return false;
                }
                floorTypeRecord.Width = uint.Parse(lineTokenArr[index]);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : BlockColorRatio_1");
                    return false;
                }
                floorTypeRecord.BlockColorRatio_1 = float.Parse(lineTokenArr[index], CultureInfo.InvariantCulture);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : BlockColorRatio_2");
                    return false;
                }
                floorTypeRecord.BlockColorRatio_2 = float.Parse(lineTokenArr[index], CultureInfo.InvariantCulture);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : BlockColorRatio_3");
                    return false;
                }
                floorTypeRecord.BlockColorRatio_3 = float.Parse(lineTokenArr[index], CultureInfo.InvariantCulture);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : BlockColorRatio_4");
                    return false;
                }
                floorTypeRecord.BlockColorRatio_4 = float.Parse(lineTokenArr[index], CultureInfo.InvariantCulture);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : BlockColorRatio_5");
                    return false;
                }
                floorTypeRecord.BlockColorRatio_5 = float.Parse(lineTokenArr[index], CultureInfo.InvariantCulture);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : LotteryMonsterNum");
                    return false;
                }
                floorTypeRecord.LotteryMonsterNum = int.Parse(lineTokenArr[index]);
                index++;

                // BlockColorNum is derived once, here, after all five colour ratios are set; a
                // later change to a ratio does not update it.
                floorTypeRecord.CalcBlockColorNum();

                floorRecord.FloorTypeList.Add(floorTypeRecord);
            }
            else
            {
                // Skips the nine floor-type columns, so index moves from 9 to 18.
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
            }

            // エネミー情報
            if (floorRecord != null && !string.IsNullOrEmpty(lineTokenArr[index]))
            {
                // Monster columns are read only once a floor range exists, and the monster goes
                // into the current floor type's list. Every column read in this group is required.
                AcMasterDataDungeonRecordMonster monsterRecord = new AcMasterDataDungeonRecordMonster();

                monsterRecord.Id = uint.Parse(lineTokenArr[index]);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : Monster Ratio");
                    return false;
                }
                monsterRecord.Ratio = float.Parse(lineTokenArr[index], CultureInfo.InvariantCulture);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : Monster MinCount");
                    return false;
                }
                monsterRecord.MinCount = int.Parse(lineTokenArr[index]);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : Monster DropRatio");
                    return false;
                }
                monsterRecord.DropRatio = float.Parse(lineTokenArr[index], CultureInfo.InvariantCulture);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : Monster Level");
                    return false;
                }
                monsterRecord.Level = int.Parse(lineTokenArr[index]);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : IsMidBoss");
                    return false;
                }
                // Any non-zero value, such as 2 or -1, marks a mid-boss; only 0 gives false.
                monsterRecord.IsMidBoss = int.Parse(lineTokenArr[index]) == 0 ? false : true;
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : SkillTurn");
                    return false;
                }
                monsterRecord.SkillTurn = int.Parse(lineTokenArr[index]);
                index++;

                floorTypeRecord.AddMonsterList.Add(monsterRecord);
                // Only 7 of the group's 22 columns are read. These 15 skips carry index from 25 to
                // 40, the same point the else branch reaches.
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
            }
            else
            {
                // Skips all 22 monster columns when the group is blank or no floor range exists
                // yet, moving index from 18 to 40.
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
                index++;
            }

            // These four columns are never read; index moves from 40 to 44, where the treasure
            // group starts.
            index++;
            index++;
            index++;
            index++;

            // 宝
            if (floorRecord != null && !string.IsNullOrEmpty(lineTokenArr[index]))
            {
                // A treasure row needs a floor range. TreasureType and TreasureRatio are required,
                // and a blank TreasureParam leaves that field unassigned.
                var record = new AcMasterDataDungeonRecordTreasure();
                record.TreasurePrefabId = uint.Parse(lineTokenArr[index]);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : TreasureType");
                    return false;
                }
                record.TreasureType = uint.Parse(lineTokenArr[index]);
                index++;

                if (!string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    record.TreasureParam = uint.Parse(lineTokenArr[index]);
                }
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : TreasureRatio");
                    return false;
                }
                record.TreasureRatio = float.Parse(lineTokenArr[index], CultureInfo.InvariantCulture);
                index++;

                floorTypeRecord.AddTreasureList.Add(record);
            }
            else
            {
                // Skips the four treasure columns, moving index from 44 to 48.
                index++;
                index++;
                index++;
                index++;
            }

            // デバフギミック
            if (floorRecord != null && !string.IsNullOrEmpty(lineTokenArr[index]))
            {
                // A gimmick row needs a floor range. Id and Ratio are required; a blank MinCount
                // or Arg0 leaves that field unassigned.
                var record = new AcMasterDataDungeonRecordGimmick();
                record.Id = uint.Parse(lineTokenArr[index]);
                index++;

                if (string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    Debug.LogError("null column : Gimmick Ratio");
                    return false;
                }
                record.Ratio = float.Parse(lineTokenArr[index], CultureInfo.InvariantCulture);
                index++;

                if (!string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    record.MinCount = int.Parse(lineTokenArr[index]);
                }
                index++;

                if (!string.IsNullOrEmpty(lineTokenArr[index]))
                {
                    record.Arg0 = lineTokenArr[index];
                }
                index++;

                floorTypeRecord.AddGimmickList.Add(record);
            }
            else
            {
                // Skips the four gimmick columns, moving index to 52, the end of the layout.
                index++;
                index++;
                index++;
                index++;
            }

        }

        // The last dungeon has no later header row to trigger its commit, so it is added here;
        // without this the final dungeon would be lost.
        if (originalRecord != null)
        {
            _addOriginalRecord(originalRecord);
        }

        return true;
    }

    /// <summary>
    /// An invalid dungeon is logged through Plot and dropped without failing the parse.
    /// </summary>
    private void _addOriginalRecord(AcMasterDataDungeonOriginalRecord aRecord)
    {
        if (aRecord.IsValidate())
        {
            // FloorNum is the largest EndFloorId among the ranges: ranges 1–10 and 11–25 give 25.
            // The uint value is cast to int.
            aRecord.FloorNum = (int)aRecord.FloorList.Select(x => x.EndFloorId).Max();

            m_recordList.Add(aRecord);
        }
        else
        {
            Debug.Log(aRecord.Plot());
        }
    }

    /// <summary>
    /// Forwards to the class's own RestartReloadAsync member; the unqualified name cannot resolve
    /// to this explicit interface method.
    /// </summary>
    void LiMasterDataCommon.RestartReloadAsync()
    {
        RestartReloadAsync();
    }
}


/// <summary>
/// An inclusive range of floor ids that share block, background and BGM ids, plus the weighted
/// floor types LotRecordFloorType picks from.
/// </summary>
public class AcMasterDataDungeonOriginalRecordFloor
{
    public uint StartFloorId;                                                       // 開始フロアID
    public uint EndFloorId;                                                         // 終了フロアID
    public uint BlockId;                                                            // ブロックID
    public uint BgId1;                                                              // 背景ID
    public uint BgmId;                                                              // BGM
    public List<AcMasterDataDungeonOriginalRecordFloorType> FloorTypeList;          // フロアレコード

    public AcMasterDataDungeonOriginalRecordFloor()
    {
        StartFloorId = 0;
        EndFloorId = 0;
        BlockId = 0;
        BgId1 = 0;
        BgmId = 0;
        FloorTypeList = new List<AcMasterDataDungeonOriginalRecordFloorType>();
    }

    public string Plot()
    {
        var lArray = new string[] {
			StartFloorId.ToString(),
            EndFloorId.ToString(),
            BlockId.ToString(),
            BgId1.ToString(),
            BgmId.ToString(),

            AcMasterDataDungeonOriginalRecordFloorType.PlotList(FloorTypeList),
		};
        return LcUtility.AppendStringList(lArray, " : ");
    }
    /// <summary>
    /// Adds " : " after every record's Plot, so the result ends with a separator; null or empty
    /// gives an empty string.
    /// </summary>
    public static string PlotList(List<AcMasterDataDungeonOriginalRecordFloor> aList)
    {
        if (aList.IsNullOrEmptyList())
            return string.Empty;

        var lString = string.Empty;
        foreach (var lRecord in aList)
        {
            lString += lRecord.Plot();
            lString += " : ";
        }
        return lString;
    }

    /// <summary>
    /// Checks fields in order and stops at the first failure. Start and end are each checked
    /// against 1–999999999, but not against each other.
    /// </summary>
    public bool IsValidate()
    {
        if (!IsValidateStartFloorId(StartFloorId))
        {
            Debug.LogError("StartFloorId");
            return false;
        }
        if (!IsValidateEndFloorId(EndFloorId))
        {
            Debug.LogError("EndFloorId");
            return false;
        }
        if (!IsValidateBlockId(BlockId))
        {
            Debug.LogError("BlockId");
            return false;
        }
        if (!IsValidateBgId(BgId1))
        {
            Debug.LogError("BgId1");
            return false;
        }
        if (!IsValidateBgmId(BgmId))
        {
            Debug.LogError("BgmId");
            return false;
        }

        if (!AcMasterDataDungeonOriginalRecordFloorType.IsValidateList(FloorTypeList))
        {
            Debug.LogError("FlootTypeList");
            return false;
        }

        return true;
    }

    /// <summary>
    /// Both bounds are inclusive: 1 and 999999999 pass, while 0 and larger values fail.
    /// </summary>
    public static bool IsValidateStartFloorId(uint aStartFloorId) { return (0 < aStartFloorId && aStartFloorId <= 999999999); }
    public static bool IsValidateEndFloorId(uint aEndFloorId) { return (0 < aEndFloorId && aEndFloorId <= 999999999); }
    public static bool IsValidateBlockId(uint aBlockId) { return (aBlockId != 0); }
    public static bool IsValidateBgId(uint aBgId) { return (aBgId != 0); }
    public static bool IsValidateWallId(uint aWallId) { return (aWallId != 0); }
    public static bool IsValidateBgmId(uint aBgmId) { return (aBgmId != 0); }
    /// <summary>
    /// A null or empty list counts as valid, so a dungeon with no floor ranges passes validation.
    /// </summary>
    public static bool IsValidateList(List<AcMasterDataDungeonOriginalRecordFloor> aList)
    {
        if (aList.IsNullOrEmptyList())
            return true;

        foreach (var lRecord in aList)
        {
            if (!lRecord.IsValidate())
                return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the first floor type with a matching id, or null if none matches.
    /// </summary>
    public AcMasterDataDungeonOriginalRecordFloorType GetRecordFloorType(uint aFloorType)
    {
        var result = FloorTypeList.FirstOrDefault(x => x.FloorType == aFloorType);
        return result;
    }

    public AcMasterDataDungeonOriginalRecordFloorType LotRecordFloorType()
    {
        // The float overload of Random.Range includes both ends, so point lies in 0–1 inclusive.
        var point = UnityEngine.Random.Range(0f, 1f);
        
        AcMasterDataDungeonOriginalRecordFloorType floorType = null;
        var floorRatioTotal = 0f;
        // Cumulative pick over ratios that are not normalised. With ratios 0.2, 0.5 and 0.3 and a
        // point of 0.6, the running total reaches 0.2 and then 0.7, so the second type is chosen.
        // A total above 1 leaves later types less reachable.
        foreach (var record in FloorTypeList)
        {
            floorRatioTotal += record.FloorRatio;
            if(floorRatioTotal >= point)
            {
                floorType = record;
                break;
            }
        }

        // When the ratios add up to less than the point (for example 0.3 + 0.3 with a point of
        // 0.8), nothing is picked. An error is logged and the first type is used; an empty list
        // gives null.
        if (floorType == null)
        {
            LcLogger.Error("LotRecorrdFloorType error.", 1);
            floorType = FloorTypeList.FirstOrDefault();
        }

        return floorType;
    }
}


public class AcMasterDataDungeonOriginalRecordFloorType
{
    public uint FloorType;                                  // ブロック種別
    public float FloorRatio;                                // ブロック確率
    public uint Width;                                      // 横幅

    public float BlockColorRatio_1;                         // ブロック配色比率_1
    public float BlockColorRatio_2;                         // ブロック配色比率_2
    public float BlockColorRatio_3;                         // ブロック配色比率_3
    public float BlockColorRatio_4;                         // ブロック配色比率_4
    public float BlockColorRatio_5;                         // ブロック配色比率_5
    public int LotteryMonsterNum;                           // 抽選エネミー数
    public List<AcMasterDataDungeonRecordMonster> AddMonsterList;      // フロアエネミーリスト
    public List<AcMasterDataDungeonRecordItem> AddItemList;     　      // ドロップアイテムリスト
    public List<AcMasterDataDungeonRecordTreasure> AddTreasureList;    // 宝物リスト
    public List<AcMasterDataDungeonRecordGimmick> AddGimmickList;      // デバフリスト

    /// <summary>
    /// The number of colour ratios above zero, set by CalcBlockColorNum.
    /// </summary>
    public int BlockColorNum;

    /// <summary>
    /// Colour ratios start at 1.0, the top of the range IsValidateBlockColorRatio accepts.
    /// FloorRatio and Width are not set here.
    /// </summary>
    public AcMasterDataDungeonOriginalRecordFloorType()
    {
        FloorType = 0;
        BlockColorRatio_1 = 1.0f;
        BlockColorRatio_2 = 1.0f;
        BlockColorRatio_3 = 1.0f;
        BlockColorRatio_4 = 1.0f;
        BlockColorRatio_5 = 1.0f;
        LotteryMonsterNum = 0;
        AddMonsterList = new List<AcMasterDataDungeonRecordMonster>();
        AddItemList = new List<AcMasterDataDungeonRecordItem>();
        AddTreasureList = new List<AcMasterDataDungeonRecordTreasure>();
        AddGimmickList = new List<AcMasterDataDungeonRecordGimmick>();
    }

    /// <summary>
    /// The dump leaves out FloorRatio and Width.
    /// </summary>
    public string Plot()
    {
        var lArray = new string[] {
			FloorType.ToString(),
			
			BlockColorRatio_1.ToString(),
			BlockColorRatio_2.ToString(),
			BlockColorRatio_3.ToString(),
			BlockColorRatio_4.ToString(),
			BlockColorRatio_5.ToString(),
            LotteryMonsterNum.ToString(),
            AcMasterDataDungeonRecordMonster.PlotList(AddMonsterList),
			AcMasterDataDungeonRecordItem.PlotList(AddItemList),
			AcMasterDataDungeonRecordTreasure.PlotList(AddTreasureList),
            AcMasterDataDungeonRecordGimmick.PlotList(AddGimmickList),
		};
        return LcUtility.AppendStringList(lArray, " : ");
    }
    public static string PlotList(List<AcMasterDataDungeonOriginalRecordFloorType> aList)
    {
        if (aList.IsNullOrEmptyList())
            return string.Empty;

        var lString = string.Empty;
        foreach (var lRecord in aList)
        {
            lString += lRecord.Plot();
            lString += " : ";
        }
        return lString;
    }

    /// <summary>
    /// Checks FloorType, the five colour ratios and the four child lists. FloorRatio, Width and
    /// LotteryMonsterNum are not checked.
    /// </summary>
    public bool IsValidate()
    {
        if (!IsValidateFloorType(FloorType))
        {
            Debug.LogError("FloorType");
            return false;
        }

        if (!IsValidateBlockColorRatio(BlockColorRatio_1))
        {
            Debug.LogError("BlockColorRatio_1");
            return false;
        }
        if (!IsValidateBlockColorRatio(BlockColorRatio_2))
        {
            Debug.LogError("BlockColorRatio_2");
            return false;
        }
        if (!IsValidateBlockColorRatio(BlockColorRatio_3))
        {
            Debug.LogError("BlockColorRatio_3");
            return false;
        }
        if (!IsValidateBlockColorRatio(BlockColorRatio_4))
        {
            Debug.LogError("BlockColorRatio_4");
            return false;
        }
        if (!IsValidateBlockColorRatio(BlockColorRatio_5))
        {
            Debug.LogError("BlockColorRatio_5");
            return false;
        }

        if (!AcMasterDataDungeonRecordMonster.IsValidateList(AddMonsterList))
        {
            Debug.LogError("AddMonsterList");
            return false;
        }
        if (!AcMasterDataDungeonRecordItem.IsValidateList(AddItemList))
        {
            Debug.LogError("AddItemList");
            return false;
        }
        if (!AcMasterDataDungeonRecordTreasure.IsValidateList(AddTreasureList))
        {
            Debug.LogError("AddTreasureList");
            return false;
        }
        if (!AcMasterDataDungeonRecordGimmick.IsValidateList(AddGimmickList))
        {
            Debug.LogError("AddGimmickList");
            return false;
        }
        return true;
    }
    public static bool IsValidateFloorType(uint aFloorType) { return (aFloorType != 0); }
    /// <summary>
    /// Inclusive 0–1. A ratio of 0 passes and leaves that colour out of BlockColorNum.
    /// </summary>
    public static bool IsValidateBlockColorRatio(float aBlockColorRatio) { return (0 <= aBlockColorRatio && aBlockColorRatio <= 1.0f); }
    public static bool IsValidateClearType(uint aClearType) { return (aClearType != 0); }

    public static bool IsValidateList(List<AcMasterDataDungeonOriginalRecordFloorType> aList)
    {
        if (aList.IsNullOrEmptyList())
            return true;

        foreach (var lRecord in aList)
        {
            if (!lRecord.IsValidate())
                return false;
        }
        return true;
    }

    /// <summary>
    /// Counts the ratios above zero: ratios 1, 0.5, 0, 0.2 and 0 give 3.
    /// </summary>
    public void CalcBlockColorNum()
    {
        var colorRatio = new List<float>() {
            BlockColorRatio_1,
            BlockColorRatio_2,
            BlockColorRatio_3,
            BlockColorRatio_4,
            BlockColorRatio_5
        };
        BlockColorNum = colorRatio.Count(x => x > 0);
    }
}

/// <summary>
/// One monster entry in a floor type's list; _parse fills every field from the monster column
/// group.
/// </summary>
public class AcMasterDataDungeonRecordMonster
{
    public uint Id;                         // エネミーID
    public float Ratio;                     // 登場確率
    public int MinCount;                    // 最低出現数
    public float DropRatio;                 // ドロップ確率
    public int Level;                       // レベル
    public bool IsMidBoss;                  // 中ボスか
    public int SkillTurn;                   // スキルを使う周期

    public AcMasterDataDungeonRecordMonster()
    {
        Id = 0;
        Ratio = 0;
        MinCount = 0;
        DropRatio = 0;
        Level = 0;
        IsMidBoss = false;
        SkillTurn = 0;
    }

    public string Plot()
    {
        var lArray = new string[] {
			Id.ToString(),
			Ratio.ToString(),
			MinCount.ToString(),
            DropRatio.ToString(),
            Level.ToString(),
            IsMidBoss.ToString(),
            SkillTurn.ToString(),
		};
        return LcUtility.AppendStringList(lArray, " : ");
    }
    /// <summary>
    /// Adds " : " after every record's Plot; null or empty gives an empty string.
    /// </summary>
    public static string PlotList(List<AcMasterDataDungeonRecordMonster> aList)
    {
        if (aList.IsNullOrEmptyList())
            return string.Empty;

        var lString = string.Empty;
        foreach (var lRecord in aList)
        {
            lString += lRecord.Plot();
            lString += " : ";
        }
        return lString;
    }

    /// <summary>
    /// Only Id, Ratio and DropRatio are checked; MinCount, Level and SkillTurn are accepted as they
    /// are.
    /// </summary>
    public bool IsValidate()
    {
        if (!IsValidateId(Id))
        {
            Debug.LogError("Id");
            return false;
        }
        if (!IsValidateRatio(Ratio))
        {
            Debug.LogError("Ratio");
            return false;
        }
        if (!IsValidateDropRatio(DropRatio))
        {
            Debug.LogError("DropRatio");
            return false;
        }

        return true;
    }
    public static bool IsValidateId(uint aId) { return (aId != 0); }
    /// <summary>
    /// Both ratio checks include their bounds: 0 and 1.0 pass.
    /// </summary>
    public static bool IsValidateRatio(float aRatio) { return (0 <= aRatio && aRatio <= 1.0f); }
    public static bool IsValidateDropRatio(float aDropRatio) { return (0 <= aDropRatio && aDropRatio <= 1.0f); }

    public static bool IsValidateList(List<AcMasterDataDungeonRecordMonster> aList)
    {
        if (aList.IsNullOrEmptyList())
            return true;

        foreach (var lRecord in aList)
        {
            if (!lRecord.IsValidate())
                return false;
        }
        return true;
    }
}


/// <summary>
/// A drop-item entry; _parse does not add to AddItemList, so its items come from elsewhere.
/// </summary>
public class AcMasterDataDungeonRecordItem
{
    public uint Id;                     // アイテムID
    public uint TresureKeyId;           // 宝箱の鍵ID
    public float Ratio;                 // 確率
    public int MinCount;                // 最低数

    public AcMasterDataDungeonRecordItem()
    {
        Id = 0;
        TresureKeyId = 0;
        Ratio = 0;
        MinCount = 0;
    }

    public string Plot()
    {
        var lArray = new string[] {
			Id.ToString(),
            TresureKeyId.ToString(),
			Ratio.ToString(),
			MinCount.ToString(),
		};
        return LcUtility.AppendStringList(lArray, " : ");
    }
    /// <summary>
    /// Adds " : " after every record's Plot; null or empty gives an empty string.
    /// </summary>
    public static string PlotList(List<AcMasterDataDungeonRecordItem> aList)
    {
        if (aList.IsNullOrEmptyList())
            return string.Empty;

        var lString = string.Empty;
        foreach (var lRecord in aList)
        {
            lString += lRecord.Plot();
            lString += " : ";
        }
        return lString;
    }

    /// <summary>
    /// Checks Id and Ratio only; TresureKeyId and MinCount are not checked.
    /// </summary>
    public bool IsValidate()
    {
        if (!IsValidateId(Id))
        {
            Debug.LogError("Id");
            return false;
        }
        if (!IsValidateRatio(Ratio))
        {
            Debug.LogError("Ratio");
            return false;
        }
        return true;
    }
    public static bool IsValidateId(uint aId) { return (aId != 0); }
    public static bool IsValidateRatio(float aRatio) { return (0 <= aRatio && aRatio <= 1.0f); }

    public static bool IsValidateList(List<AcMasterDataDungeonRecordItem> aList)
    {
        if (aList.IsNullOrEmptyList())
            return true;

        foreach (var lRecord in aList)
        {
            if (!lRecord.IsValidate())
                return false;
        }
        return true;
    }
}
