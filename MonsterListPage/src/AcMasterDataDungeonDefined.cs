using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// マスターデータクラス (定義済みダンジョン)
/// </summary>
/// <remarks>
/// One file per stage, named by SetFilePath and read by ReloadAsync. A row starting with
/// "operation" or "help" keeps the rest of its tokens; any other row is GridX, GridY, ObjectName,
/// Param01 to Param04 (the parameters may be left out).
/// </remarks>
public class AcMasterDataDungeonDefined : AcMasterDataBase<AcMasterDataDungeonDefined>, LiIsReady
{
    private const string ROW_OPERATION = "operation";
    private const string ROW_HELP = "help";

    private static string s_filePath = string.Empty;

    private List<AcMasterDataDungeonDefinedRecord> m_recordList;

    public AcMasterDataDungeonDefined()
    {
    }

    /// <summary>
    /// 準備完了しているか
    /// </summary>
    public bool IsReady()
    {
        return (EMasterDataLoadState.COMPLETE == m_masterDataLoadState);
    }

    /// <summary>
    /// 次に読み込むファイルを設定
    /// </summary>
    public static void SetFilePath(string aFilePath)
    {
        s_filePath = aFilePath;
    }

    /// <summary>
    /// レコードリストを取得 (未読込なら null)
    /// </summary>
    public static List<AcMasterDataDungeonDefinedRecord> GetRecordList()
    {
        if (!Instance.IsReady())
        {
            return null;
        }
        return Instance.m_recordList;
    }

    /// <summary>
    /// 敵 (enemy, boss) のレコードリストを取得 (未読込なら null)
    /// </summary>
    public List<AcMasterDataDungeonDefinedRecord> GetEnemyRecordList()
    {
        if (!IsReady())
        {
            return null;
        }
        return m_recordList.Where(x => x.ObjectName == AcDgDefine.DEFINED_DUNGEON_CMD_ENEMY || x.ObjectName == AcDgDefine.DEFINED_DUNGEON_CMD_BOSS).ToList();
    }

    protected override string _getMasterDataName()
    {
        return s_filePath;
    }

    protected override void _clear()
    {
        base._clear();
        m_recordList = null;
    }

    /// <summary>
    /// 開始 (読み込みは ReloadAsync で行う)
    /// </summary>
    protected override void _onStart()
    {
    }

    protected override bool _parse(List<string[]> aLineTokenList)
    {
        if (LcUtility.IsNullOrEmptyList(aLineTokenList))
        {
            Debug.Log("invalid args.");
            return false;
        }

        m_recordList = new List<AcMasterDataDungeonDefinedRecord>();

        foreach (string[] lineTokenArray in aLineTokenList)
        {
            AcMasterDataDungeonDefinedRecord record = new AcMasterDataDungeonDefinedRecord();

            if (lineTokenArray[0] == ROW_OPERATION || lineTokenArray[0] == ROW_HELP)
            {
                record.DefinedDungeonRecordType = (lineTokenArray[0] == ROW_OPERATION) ? EDgDefinedDungeonRecordType.Operation : EDgDefinedDungeonRecordType.Help;
                record.TokenList = lineTokenArray.Skip(1).Where(x => !string.IsNullOrEmpty(x)).ToList();
                m_recordList.Add(record);
                continue;
            }

            if (lineTokenArray.Length < 3 || string.IsNullOrEmpty(lineTokenArray[0]) || string.IsNullOrEmpty(lineTokenArray[1]) || string.IsNullOrEmpty(lineTokenArray[2]))
            {
                Debug.LogError("null column : GridX, GridY, ObjectName");
                return false;
            }
            record.GridX = int.Parse(lineTokenArray[0]);
            record.GridY = int.Parse(lineTokenArray[1]);
            record.ObjectName = lineTokenArray[2];
            record.Param01 = (lineTokenArray.Length > 3) ? lineTokenArray[3] : string.Empty;
            record.Param02 = (lineTokenArray.Length > 4) ? lineTokenArray[4] : string.Empty;
            record.Param03 = (lineTokenArray.Length > 5) ? lineTokenArray[5] : string.Empty;
            record.Param04 = (lineTokenArray.Length > 6) ? lineTokenArray[6] : string.Empty;
            m_recordList.Add(record);
        }
        return true;
    }
}
