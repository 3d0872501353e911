using System;

/// <summary>
/// 選択中のマップ、ステージとダンジョンの進み具合
/// </summary>
[Serializable]
public class AcMapData
{
    /// <summary>
    /// 再開位置の種類 (AcStartData が番号で保存する)
    /// </summary>
    public enum ELevel
    {
        OPENING,
        STAGE,
        TITLE,
        MAP,
    }

    public int MapId;                   // マップID
    public int StageId;                 // ステージID
    public int EventId;                 // イベントID (0 はイベント外)
    public int StepId;                  // ステップID
    public int BestFloor;               // 最高到達フロア
    public bool IsDungeonExitDeath;     // ゲームオーバーでダンジョンを出たか
    public ELevel Level;                // 再開位置の種類
}
