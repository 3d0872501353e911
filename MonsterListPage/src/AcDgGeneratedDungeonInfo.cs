/*
 * Holds the state of one dungeon run. Some data lasts for the whole dungeon: the stage id, the
 * master-data links and the defined-dungeon flag. The rest is per-floor data that ClearFloorInfo
 * resets before each floor is set up. The spawn lists are created once in the constructor and only
 * emptied afterwards, while the block colour lists are replaced with new instances on each clear.
 * The floor-type queries read OriginalRecordFloorTypeLink, so GenerateFloorInfo must have set it
 * first; IsSatanBattle reads the global dungeon option instead.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// ゲーム中に生成されたダンジョン情報.
/// </summary>
public class AcDgGeneratedDungeonInfo : LcDisposable
{
    #region constructor

    /// <summary>
    /// コンストラクタ.
    /// </summary>
    /// <param name="aStageId"></param>
    public AcDgGeneratedDungeonInfo(uint aStageId)
    {
        // BlockColorRatioList and BlockColorRatioIndexList are not created here; they stay null
        // until ClearFloorInfo runs.
        StageId = aStageId;
        MonsterRecordList = new List<AcMasterDataDungeonRecordMonster>();
        ItemRecordList = new List<AcMasterDataDungeonRecordItem>();
        TreasureRecordList = new List<AcMasterDataDungeonRecordTreasure>();
        GimmickRecordList = new List<AcMasterDataDungeonRecordGimmick>();
        IsDefinedDungeon = false;
    }
    #endregion constructor

    #region property

    /// <summary>
    /// ステージID.
    /// </summary>
    public uint StageId { get; private set; }

    /// <summary>
    /// 現在のスタックしているフロアID.
    /// </summary>
    public uint FloorNo { get; set; }

    /// <summary>
    /// ダンジョン原本情報レコード参照用.
    /// </summary>
    public AcMasterDataDungeonOriginalRecord OriginalRecordLink { get; set; }

    /// <summary>
    /// ダンジョン原本情報フロアレコード参照用.
    /// </summary>
    public AcMasterDataDungeonOriginalRecordFloor OriginalRecordFloorLink { get; set; }

    /// <summary>
    /// ダンジョン原本情報フロアタイプレコード参照用.
    /// </summary>
    public AcMasterDataDungeonOriginalRecordFloorType OriginalRecordFloorTypeLink { get; set; }

    /// <summary>
    /// モンスターレコードリスト.
    /// </summary>
    public List<AcMasterDataDungeonRecordMonster> MonsterRecordList { get; private set; }

    /// <summary>
    /// アイテムレコードリスト.
    /// </summary>
    public List<AcMasterDataDungeonRecordItem> ItemRecordList { get; private set; }

    /// <summary>
    /// 宝箱レコードリスト.
    /// </summary>
    public List<AcMasterDataDungeonRecordTreasure> TreasureRecordList { get; private set; }

    /// <summary>
    /// ギミックレコードリスト.
    /// </summary>
    public List<AcMasterDataDungeonRecordGimmick> GimmickRecordList { get; private set; }

    /// <summary>
    /// ブロックファイル名.
    /// </summary>
    public string BlockFileName { get; set; }

    /// <summary>
    /// ブロックの色の確率.
    /// </summary>
    public List<float> BlockColorRatioList { get; set; }

    /// <summary>
    /// ブロックの色の確率インデックスリスト.
    /// </summary>
    public List<int> BlockColorRatioIndexList { get; set; }

    /// <summary>
    /// 脱出口座標.
    /// </summary>
    public int ExitGridX { get; set; }

    /// <summary>
    /// 脱出口リンク.
    /// </summary>
    public AcDgFloorExitDoor FloorExitDoorLink { get; set; }

    /// <summary>
    /// 中ボス情報.
    /// </summary>
    public AcMasterDataDungeonMidBossRecord MidBossRecord { get; private set; }

    /// <summary>
    /// 中ボスのフロア上の敵リンク.
    /// </summary>
    public AcDgFloorEnemy MidBossFloorEnemyLink { get; set; }

    /// <summary>
    /// 中ボスのフロア.
    /// </summary>
    public bool IsMidBossFloor { get; set; }

    /// <summary>
    /// 中ボスを倒した.
    /// </summary>
    public bool IsMidBossDefeated { get; set; }

    /// <summary>
    /// 定義済みダンジョンかどうか.
    /// </summary>
    public bool IsDefinedDungeon { get; set; }

    /// <summary>
    /// 定義済みダンジョンの主人公開始グリッド位置が存在するかどうか.
    /// </summary>
    public bool HasDefinedDungeonHeroStartGridPoint { get; set; }

    /// <summary>
    /// 定義済みダンジョンの主人公開始グリッド位置.
    /// </summary>
    public Point DefinedDungeonHeroStartGridPoint { get; set; }

    /// <summary>
    /// 探索期間データリンク.
    /// </summary>
    public AcMasterDataDungeonOriginalTimeTableRecord EventDungeonRecordLink { get; set; }

    /// <summary>
    /// Stageレコードリンク.
    /// </summary>
    public AcMasterDataStageRecord StageRecordLink { get; set; }
    #endregion property

    #region public method

    /// <summary>
    /// チュートリアルかどうかチェック.
    /// </summary>
    /// <returns></returns>
    public bool IsTutorialDungeon()
    {
        // Decided from the stage master data by StageId alone, not from any floor data.
        return AcMasterDataStage.Instance.IsTutorialStage(StageId);
    }

    /// <summary>
    /// 魔王ダンジョンかどうか.
    /// </summary>
    /// <returns></returns>
    public bool IsSatanBattle()
    {
        // Reads the global option held by DataHolderNew instead of this object, so every info
        // instance gives the same answer at the same moment.
        return DataHolderNew.Instance.DungeonOption.DgType == AcDungeonOption.EDgType.Raid;
    }


    /// <summary>
    /// ダンジョン情報主にフロア情報をクリアする.
    /// </summary>
    public void ClearFloorInfo()
    {
        OriginalRecordFloorLink = null;
        OriginalRecordFloorTypeLink = null;
        // Each list is emptied in place only when it has entries, so references to it handed out
        // earlier also see it become empty.
        if (LcUtility.IsNullOrEmptyList(MonsterRecordList) == false) MonsterRecordList.Clear();
        if (LcUtility.IsNullOrEmptyList(ItemRecordList) == false) ItemRecordList.Clear();
        if (LcUtility.IsNullOrEmptyList(TreasureRecordList) == false) TreasureRecordList.Clear();
        if (LcUtility.IsNullOrEmptyList(GimmickRecordList) == false) GimmickRecordList.Clear();
        BlockFileName = string.Empty;
        // New instances are created instead of clearing the old ones, so a list taken earlier
        // keeps the previous floor's ratios.
        BlockColorRatioList = new List<float>();
        BlockColorRatioIndexList = new List<int>();
        // 0 is a placeholder until _setupExitGridX sets the real column, or -1 for raids.
        ExitGridX = 0;
        FloorExitDoorLink = null;
        MidBossRecord = null;
        MidBossFloorEnemyLink = null;
        IsMidBossFloor = false;
        IsMidBossDefeated = false;
        HasDefinedDungeonHeroStartGridPoint = false;
        // StageId, OriginalRecordLink, StageRecordLink, EventDungeonRecordLink and
        // IsDefinedDungeon are not reset, so they carry across floors.
        DefinedDungeonHeroStartGridPoint = null;
    }

    /// <summary>
    /// フロアの横幅取得.
    /// </summary>
    /// <returns></returns>
    public int GetFloorWidth()
    {
        // The width stored on the record is cast to int.
        return (int)OriginalRecordFloorTypeLink.Width;
    }

    /// <summary>
    /// フロアの高さ (メモリ上での物理上の高さではない).
    /// </summary>
    public int GetFloorHeight()
    {
        // Returns the same constant for every floor, whatever its type record says.
        return AcDgDefine.HEIGHT;
    }

    /// <summary>
    /// モンスターフロアかどうか.
    /// </summary>
    public bool IsMonsterFloor()
    {
        // The floor-type code is compared directly with a fixed value.
        return OriginalRecordFloorTypeLink.FloorType == 300;
    }

    /// <summary>
    /// アイテムフロアかどうか.
    /// </summary>
    public bool IsItemFloor()
    {
        return OriginalRecordFloorTypeLink.FloorType == 400;
    }

    /// <summary>
    /// 天井フロアかどうか.
    /// </summary>
    public bool IsCeilingFloor()
    {
        return OriginalRecordFloorTypeLink.FloorType == 600;
    }

    /// <summary>
    /// 中ボスを設定.
    /// </summary>
    /// <param name="aMidBossRecord"></param>
    public void SetMidBossRecord(AcMasterDataDungeonMidBossRecord aMidBossRecord)
    {
        // IsMidBossFloor follows whether a record was given: non-null sets it true, and null sets
        // it false.
        MidBossRecord = aMidBossRecord;
        if (aMidBossRecord != null)
            IsMidBossFloor = true;
        else
            IsMidBossFloor = false;
    }

    /// <summary>
    /// 中ボスを設定.
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    public void SetMidBoss(AcDgFloorEnemy aFlrEnemy)
    {
        // A newly linked mid-boss always starts as not defeated.
        IsMidBossDefeated = false;
        MidBossFloorEnemyLink = aFlrEnemy;
    }

    /// <summary>
    /// 宝箱から出すアイテムリストを取得.
    /// </summary>
    /// <returns></returns>
    public List<AcMasterDataDungeonRecordItem> GetTresureItemRecordList()
    {
        // Returns null, not an empty list, when there are no items, so callers must check for
        // null.
        if (LcUtility.IsNullOrEmptyList(ItemRecordList))
            return null;
        // Builds a new list on each call that keeps only the items whose TresureKeyId is non-zero.
        // For example, items with keys 0, 5 and 0 give a one-element list.
        return ItemRecordList.Where((elm) => { return elm.TresureKeyId != 0; }).ToList();
    }

    /// <summary>
    /// 探索期間依存の外部イベントダンジョンかどうか.
    /// </summary>
    public bool IsEventDungeon()
    {
        // The presence of the time-table link is the only test for an event dungeon.
        return EventDungeonRecordLink != null;
    }

    /// <summary>
    /// アイテムロストダンジョンかどうか.
    /// </summary>
    public bool IsItemLostDungeon()
    {
        // A non-event dungeon returns false without consulting AcGameUtility, which therefore
        // never receives a null record.
        if (IsEventDungeon() == false)
            return false;
        return AcGameUtility.IsItemLostDungeon(EventDungeonRecordLink);
    }

    /// <summary>
    /// 持込不可ダイジョンかどうか.
    /// </summary>
    public bool IsNoBringingItemDungeon()
    {
        // The same guard applies here: only event dungeons reach the AcGameUtility check.
        if (IsEventDungeon() == false)
            return false;
        return AcGameUtility.IsNoBringingItemDungeon(EventDungeonRecordLink);
    }
    #endregion public method

    #region protected method

    /// <summary>
    /// 管理対象の Dispose 処理.
    /// </summary>
    protected override void _onDisposeManaged()
    {
        // The floor, exit and mid-boss links and the defined-dungeon flag are dropped before the
        // base dispose runs. The spawn lists, StageRecordLink and OriginalRecordLink are left as
        // they are.
        OriginalRecordFloorLink = null;
        OriginalRecordFloorTypeLink = null;
        FloorExitDoorLink = null;
        MidBossFloorEnemyLink = null;
        IsDefinedDungeon = false;
        base._onDisposeManaged();
    }
    #endregion protected method
}
