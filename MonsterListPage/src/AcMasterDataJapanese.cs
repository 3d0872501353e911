/*
 * Loads the Japanese text table from a fixed resource path into a key-to-text dictionary. When the
 * parse succeeds, it registers that dictionary with Localization under the name "Japanese".
 * AcMasterDataJapaneseRecord models one key/text pair with validation helpers, while the parser
 * builds the dictionary directly from the token rows.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One key/text row. IsValidate requires both fields to be non-empty and logs the name of the first
/// field that fails.
/// </summary>
public class AcMasterDataJapaneseRecord : AiDataRecord
{
    public string Key;
    public string Text;

    public AcMasterDataJapaneseRecord()
    {
        Key = string.Empty;
        Text = string.Empty;
    }

    public void Clear()
    {
    }

    public string Plot()
    {
        return LcUtility.AppendStringList(new string[] {
            Key,
            Text
        }, " : ");
    }

    public bool IsValidate()
    {
        if (!IsValidateKey(Key))
        {
            Debug.LogError("Key");
            return false;
        }
        if (!IsValidateText(Text))
        {
            Debug.LogError("Text");
            return false;
        }
        return true;
    }

    public static bool IsValidateKey(string aKey)
    {
        return !string.IsNullOrEmpty(aKey);
    }

    public static bool IsValidateText(string aText)
    {
        return !string.IsNullOrEmpty(aText);
    }
}

/// <summary>
/// マスターデータクラス (日本語)
/// </summary>
public class AcMasterDataJapanese :
    AcMasterDataBase<AcMasterDataJapanese>,
    LiMasterDataCommon,
    LiIsReady
{
    private const string FILE_PATH = "MasterData/Japanese";

    private Dictionary<string, string> m_dict;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AcMasterDataJapanese()
    {
    }

    /// <summary>
    /// 保存済状態を返す
    /// </summary>
    public bool IsReady()
    {
        return m_masterDataLoadState == EMasterDataLoadState.COMPLETE;
    }


    /// <summary>
    /// Overrides the completion hook: a failed parse skips registration entirely, and a successful
    /// one hands the whole dictionary to Localization.
    /// </summary>
    protected override void _onCompleteParse(bool aIsSuccess)
    {
        if (!aIsSuccess)
        {
            return;
        }

        Localization.Set("Japanese", m_dict);
    }


    /// <summary>
    /// マスターデータ名を返す
    /// </summary>
    protected override string _getMasterDataName()
    {
        return FILE_PATH;
    }

    /// <summary>
    /// クリア
    /// </summary>
    protected override void _clear()
    {
        base._clear();
    }

    /// <summary>
    /// 開始
    /// </summary>
    protected override void _onStart()
    {
        StartLoadAsync();
    }

    /// <summary>
    /// 解析
    /// </summary>
    protected override bool _parse(List<string[]> aLineTokenList)
    {
        if (LcUtility.IsNullOrEmptyList(aLineTokenList))
        {
            Debug.Log("invalid args.");
            return false;
        }

        // A new dictionary is made for each parse, so every load starts from an empty table
        // instead of adding to the previous one.
        m_dict = new Dictionary<string, string>();

        // Each row needs at least two tokens, key then text. An empty key or text aborts the parse
        // and returns false, keeping the entries added so far.
        foreach (string[] lineTokenArray in aLineTokenList)
        {
            int cnt = 0;

            string Key;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                Key = lineTokenArray[cnt];
            }
            else
            {
                Debug.LogError("null column : Key");
                return false;
            }
            cnt++;
            string Text;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                Text = lineTokenArray[cnt];
            }
            else
            {
                Debug.LogError("null column : Text");
                return false;
            }
            cnt++;

            if (!string.IsNullOrEmpty(Key) && !string.IsNullOrEmpty(Text))
            {
                // Dictionary.Add throws ArgumentException when a key repeats, so every Key in the
                // file must be unique.
                m_dict.Add(Key, Text);
            }
            else
            {
                Debug.Log(LcUtility.AppendStringList(new string[] {
                    Key,
                    Text
                }, " : "));
            }
        }
        return true;
    }

    /// <summary>
    /// Explicit interface implementation that forwards to the base RestartReloadAsync.
    /// </summary>
    void LiMasterDataCommon.RestartReloadAsync()
    {
        RestartReloadAsync();
    }

}
