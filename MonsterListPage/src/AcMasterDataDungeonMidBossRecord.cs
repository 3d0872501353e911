/*
 * Holds one mid-boss row, with every field starting at 0. Plot joins the five fields with " : "
 * for logging, and IsValidate logs the name of the first zero field it meets and returns false.
 */
using UnityEngine;

/// <summary>
/// 中ボスマスタデータの1行: ステージとフロアに出る中ボス
/// </summary>
public class AcMasterDataDungeonMidBossRecord : AiDataRecord
{
    public uint StageId;        // ステージID
    public uint FloorNo;        // フロア番号
    public uint BossType;       // ボス種別
    public uint MonsterId;      // モンスターID
    public float LifeRatio;     // 体力倍率

    public AcMasterDataDungeonMidBossRecord()
    {
        StageId = 0;
        FloorNo = 0;
        BossType = 0;
        MonsterId = 0;
        LifeRatio = 0;
    }

    public void Clear()
    {
    }

    public string Plot()
    {
        return LcUtility.AppendStringList(new string[] {
            StageId.ToString(),
            FloorNo.ToString(),
            BossType.ToString(),
            MonsterId.ToString(),
            LifeRatio.ToString()
        }, " : ");
    }

    /// <summary>
    /// ステージ、フロア、モンスターが0でないこと
    /// </summary>
    public bool IsValidate()
    {
        // BossType and LifeRatio are not checked, so a row with LifeRatio 0 still passes.
        if (StageId == 0)
        {
            Debug.LogError("StageId");
            return false;
        }
        if (FloorNo == 0)
        {
            Debug.LogError("FloorNo");
            return false;
        }
        if (MonsterId == 0)
        {
            Debug.LogError("MonsterId");
            return false;
        }
        return true;
    }
}
