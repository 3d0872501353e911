/*
 * Loads a table of named integers as soon as the singleton starts: Start calls _onStart, which
 * begins the base class's load coroutine, and SetMasterDataObject passes the split rows to _parse.
 * GetValue reads the dictionary only after IsReady confirms the COMPLETE state, so lookups during
 * a reload get 0 rather than the old values.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// マスターデータクラス (全般パラメータ)
/// </summary>
/// <remarks>
/// One named integer per row: Key, Value. GetValue answers 0 for a key the table lacks and while
/// the table is not loaded.
/// </remarks>
public class AcMasterDataAll : AcMasterDataBase<AcMasterDataAll>, LiMasterDataCommon, LiIsReady
{
    /// <summary>
    /// Null until the first _parse; each later parse replaces it with a new dictionary.
    /// </summary>
    private Dictionary<string, int> m_dict;

    public AcMasterDataAll()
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
    /// キーから値を取得
    /// </summary>
    public int GetValue(string aKey)
    {
        if (!IsReady())
        {
            return 0;
        }

        if (!m_dict.ContainsKey(aKey))
        {
            return 0;
        }

        return m_dict[aKey];
    }

    protected override string _getMasterDataName()
    {
        return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_PARAM_ALL.ToString());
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

        // A fresh dictionary per parse drops keys that left the file. If a later row fails, the
        // rows already read stay here, but the state becomes ERROR and hides them.
        m_dict = new Dictionary<string, int>();

        foreach (string[] lineTokenArray in aLineTokenList)
        {
            int cnt = 0;

            string key;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                key = lineTokenArray[cnt];
            }
            else
            {
                Debug.LogError("null column : Key");
                return false;
            }
            cnt++;

            int value;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                value = int.Parse(lineTokenArray[cnt]);
            }
            else
            {
                Debug.LogError("null column : Value");
                return false;
            }
            cnt++;

            // Indexer assignment lets a repeated key overwrite the earlier one: rows "A 1" then "A
            // 5" leave GetValue("A") at 5.
            m_dict[key] = value;
        }
        return true;
    }

    void LiMasterDataCommon.RestartReloadAsync()
    {
        RestartReloadAsync();
    }
}
