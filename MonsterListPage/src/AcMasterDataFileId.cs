/*
 * Loads the file-id table when the singleton starts, through the base class's coroutine, and
 * answers lookups through the static GetFileName, which reaches the table via Instance. Other
 * records turn their stored ids into names with it, such as AcMasterDataGimmickRecord.PrefabName.
 * Those names stay empty until this table is COMPLETE.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// マスターデータクラス (ファイルID定義)
/// </summary>
/// <remarks>
/// Maps a file id to a resource file name, one row each: Id, FileName. GetFileName answers an
/// empty string for an unknown id and while the table is not loaded.
/// </remarks>
public class AcMasterDataFileId : AcMasterDataBase<AcMasterDataFileId>, LiMasterDataCommon, LiIsReady
{
    private Dictionary<uint, string> m_dict;

    public AcMasterDataFileId()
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
    /// IDからファイル名を取得
    /// </summary>
    public static string GetFileName(uint aFileId)
    {
        if (!Instance.IsReady())
        {
            return string.Empty;
        }

        if (!Instance.m_dict.ContainsKey(aFileId))
        {
            return string.Empty;
        }

        return Instance.m_dict[aFileId];
    }

    protected override string _getMasterDataName()
    {
        return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_DEFINE_FILE.ToString());
    }

    protected override void _clear()
    {
        base._clear();
    }

    protected override void _onStart()
    {
        StartLoadAsync();
    }

    protected override bool _parse(List<string[]> aLineTokenList)
    {
        if (LcUtility.IsNullOrEmptyList(aLineTokenList))
        {
            Debug.Log("invalid args.");
            return false;
        }

        // Each parse starts a new dictionary. A row that fails part way leaves the earlier rows
        // here, but the ERROR state keeps GetFileName from reading them.
        m_dict = new Dictionary<uint, string>();

        foreach (string[] lineTokenArray in aLineTokenList)
        {
            int cnt = 0;

            uint id;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                // uint.Parse takes decimal digits only. A negative number or text raises an
                // exception instead of the false return used for empty columns.
                id = uint.Parse(lineTokenArray[cnt]);
            }
            else
            {
                Debug.LogError("null column : Id");
                return false;
            }
            cnt++;

            string fileName;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                fileName = lineTokenArray[cnt];
            }
            else
            {
                Debug.LogError("null column : FileName");
                return false;
            }
            cnt++;

            // A repeated id keeps the file name from its last row.
            m_dict[id] = fileName;
        }
        return true;
    }

    void LiMasterDataCommon.RestartReloadAsync()
    {
        RestartReloadAsync();
    }
}
