/*
 * Describes one treasure entry: a chest file id, a reward type and value, and an appearance ratio.
 * Static checks cover the prefab id and the ratio, so either can be tested on a lone value.
 * IsValidateList applies the full record check to each entry.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// フロアタイプに出る宝1件 (AcMasterDataDungeonOriginal の宝列)
/// </summary>
public class AcMasterDataDungeonRecordTreasure
{
    public uint TreasurePrefabId;       // 宝箱のファイルID
    public uint TreasureType;           // 報酬種別
    public uint TreasureParam;          // 報酬値
    public float TreasureRatio;         // 出現確率

    public AcMasterDataDungeonRecordTreasure()
    {
        TreasurePrefabId = 0;
        TreasureType = 0;
        TreasureParam = 0;
        TreasureRatio = 0;
    }

    public string Plot()
    {
        var lArray = new string[] {
            TreasurePrefabId.ToString(),
            TreasureType.ToString(),
            TreasureParam.ToString(),
            TreasureRatio.ToString(),
        };
        return LcUtility.AppendStringList(lArray, " : ");
    }
    public static string PlotList(List<AcMasterDataDungeonRecordTreasure> aList)
    {
        if (aList.IsNullOrEmptyList())
            return string.Empty;

        var lString = string.Empty;
        foreach (var lRecord in aList)
        {
            // The separator follows every record, so the string ends in " : " whenever the list
            // has entries.
            lString += lRecord.Plot();
            lString += " : ";
        }
        return lString;
    }

    /// <summary>
    /// TreasureType and TreasureParam are not checked. Only a zero prefab id or a ratio outside 0
    /// to 1 fails, and the failing field name is logged.
    /// </summary>
    public bool IsValidate()
    {
        if (!IsValidateTreasurePrefabId(TreasurePrefabId))
        {
            Debug.LogError("TreasurePrefabId");
            return false;
        }
        if (!IsValidateTreasureRatio(TreasureRatio))
        {
            Debug.LogError("TreasureRatio");
            return false;
        }
        return true;
    }
    public static bool IsValidateTreasurePrefabId(uint aTreasurePrefabId) { return (aTreasurePrefabId != 0); }
    public static bool IsValidateTreasureRatio(float aTreasureRatio) { return (0 <= aTreasureRatio && aTreasureRatio <= 1.0f); }

    public static bool IsValidateList(List<AcMasterDataDungeonRecordTreasure> aList)
    {
        // Treated as valid when IsNullOrEmptyList holds, so a row with no treasures passes.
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
