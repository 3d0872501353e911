/*
 * Holds one gimmick row. Its display name and prefab name are not stored; they are looked up again
 * on each read, from the text table and from AcMasterDataFileId.
 */
using UnityEngine;

/// <summary>
/// ギミックマスタデータの1行
/// </summary>
public class AcMasterDataGimmickRecord : AiDataRecord
{
    public uint Id;             // ID
    public uint DefineId;       // 定義ID (ダンジョンデータが指すID)
    public uint ModelNameId;    // モデルのファイルID
    public uint IconNameId;     // アイコンのファイルID
    public string NameKey;      // 名前テキストキー
    public string InfoKey;      // 説明テキストキー
    public int ActiveGimmick;   // 動作するギミックか
    public string Param00;      // パラメータ

    public AcMasterDataGimmickRecord()
    {
        Id = 0;
        DefineId = 0;
        ModelNameId = 0;
        IconNameId = 0;
        NameKey = string.Empty;
        InfoKey = string.Empty;
        ActiveGimmick = 0;
        Param00 = string.Empty;
    }

    /// <summary>
    /// 表示名
    /// </summary>
    public string GimmickName
    {
        get { return AcMasterDataText.GetText(NameKey); }
    }

    /// <summary>
    /// プレハブ名 (モデルのファイルIDから)
    /// </summary>
    public string PrefabName
    {
        // Returns an empty string while AcMasterDataFileId is not ready, or when ModelNameId is
        // not in its table.
        get { return AcMasterDataFileId.GetFileName(ModelNameId); }
    }

    /// <summary>
    /// リフト (スライダー) ギミックか: 向き固定の 410, 420, 430, 440 と向きランダムの 450, 460
    /// </summary>
    public bool IsLiftGimmick()
    {
        // Tests DefineId only, so a row's Id plays no part in the result.
        return DefineId == 410u
            || DefineId == 420u
            || DefineId == 430u
            || DefineId == 440u
            || DefineId == 450u
            || DefineId == 460u;
    }

    public void Clear()
    {
    }

    public string Plot()
    {
        return LcUtility.AppendStringList(new string[] {
            Id.ToString(),
            DefineId.ToString(),
            ModelNameId.ToString(),
            IconNameId.ToString(),
            NameKey,
            InfoKey,
            ActiveGimmick.ToString(),
            Param00
        }, " : ");
    }

    /// <summary>
    /// Only Id and DefineId must be non-zero. A row with ModelNameId 0 passes, and PrefabName then
    /// looks up id 0.
    /// </summary>
    public bool IsValidate()
    {
        // Id is checked first, so a row with both Id and DefineId at 0 logs only "Id".
        if (Id == 0)
        {
            Debug.LogError("Id");
            return false;
        }
        if (DefineId == 0)
        {
            Debug.LogError("DefineId");
            return false;
        }
        return true;
    }
}
