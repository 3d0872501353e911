/// <summary>
/// イベントダンジョンの開催レコード (AcDgGeneratedDungeonInfo.EventDungeonRecordLink)
/// </summary>
public class AcMasterDataDungeonOriginalTimeTableRecord
{
    public int FloorLimit;              // 最終フロア
    public bool IsItemLost;            // アイテムロストダンジョンか
    public bool IsNoBringingItem;      // アイテム持ち込み禁止ダンジョンか
}
