/*
 * Describes one gimmick entry with an id, a ratio, a minimum count and an argument. Static helpers
 * validate single values and whole lists, and PlotList turns a list into one log string.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// フロアタイプに出るギミック1件 (AcMasterDataDungeonOriginal のデバフギミック列)
/// </summary>
public class AcMasterDataDungeonRecordGimmick
{
    public uint Id;             // ギミック定義ID
    public float Ratio;         // 出現確率
    public int MinCount;        // 最低出現数
    public string Arg0;         // 引数

    public AcMasterDataDungeonRecordGimmick()
    {
        Id = 0;
        Ratio = 0;
        MinCount = 0;
        Arg0 = string.Empty;
    }

    public string Plot()
    {
        var lArray = new string[] {
            Id.ToString(),
            Ratio.ToString(),
            MinCount.ToString(),
            Arg0,
        };
        return LcUtility.AppendStringList(lArray, " : ");
    }
    public static string PlotList(List<AcMasterDataDungeonRecordGimmick> aList)
    {
        if (aList.IsNullOrEmptyList())
            return string.Empty;

        var lString = string.Empty;
        foreach (var lRecord in aList)
        {
            // Each record is followed by " : ", the last one too, so two records give "a : ... : b
            // : ... : ".
            lString += lRecord.Plot();
            lString += " : ";
        }
        return lString;
    }

    /// <summary>
    /// MinCount and Arg0 are not checked.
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
    /// <summary>
    /// Both bounds are inclusive: 0 and 1.0 pass, while 1.01 or -0.1 fails.
    /// </summary>
    public static bool IsValidateRatio(float aRatio) { return (0 <= aRatio && aRatio <= 1.0f); }

    public static bool IsValidateList(List<AcMasterDataDungeonRecordGimmick> aList)
    {
        // A list for which IsNullOrEmptyList holds counts as valid. Otherwise the loop stops at
        // the first invalid record, which logs its failing field.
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
