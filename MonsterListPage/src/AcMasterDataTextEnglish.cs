/*
 * Loads the English text table into a key-to-text dictionary and hands it to Localization under
 * "English". Loading starts only after DataHolderNew's OptionData exists and reports isLoaded, and
 * only if English is the current language. For any other language the load state is set to
 * COMPLETE without parsing, so IsReady can be true while m_dict was never filled. ReloadAsync
 * repeats the same language check. A successful parse pushes the dictionary when English is still
 * current, and SetCurrentLanguageEngrish pushes it on request. The record type holds a key/text
 * pair with non-empty checks, but _parse writes straight into the dictionary.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// マスターデータ TextEnglishレコード
/// </summary>
public class AcMasterDataTextEnglishRecord : AiDataRecord
{
    /// <summary>
    /// 
    /// </summary>
    public string Key;

    /// <summary>
    /// 
    /// </summary>
    public string Text;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AcMasterDataTextEnglishRecord()
    {
        //== キー ==//
        Key = string.Empty;

        //== 値 ==//
        Text = string.Empty;

    }

    /// <summary>
    /// クリア
    /// </summary>
    public void Clear()
    {
    }

    /// <summary>
    /// ダンプデータ作成
    /// </summary>
    public string Plot()
    {
        // Joins key and text with " : " for log output.
        return LcUtility.AppendStringList(new string[]{
				Key
				, Text
		}, " : ");
    }

    #region 妥当性チェック

    /// <summary>
    /// 妥当性チェック
    /// </summary>
    public bool IsValidate()
    {
        //== キー ==//
        if (!IsValidateKey(Key))
        {
            // Key is checked first, so a record with both fields empty logs only "Key".
            Debug.LogError("Key");
            return false;
        }

        //== 値 ==//
        if (!IsValidateText(Text))
        {
            Debug.LogError("Text");
            return false;
        }

        return true;
    }

    /// <summary>
    /// 妥当性チェック Key
    /// </summary>
    public static bool IsValidateKey(string aKey)
    {
        // Only null or empty strings fail; whitespace passes.
        return (!string.IsNullOrEmpty(aKey));
    }

    /// <summary>
    /// 妥当性チェック Text
    /// </summary>
    public static bool IsValidateText(string aText)
    {
        return (!string.IsNullOrEmpty(aText));
    }

    #endregion
}

/// <summary>
/// マスターデータ TextEnglish管理クラス
/// </summary>
public class AcMasterDataTextEnglish : AcMasterDataBase<AcMasterDataTextEnglish>, LiMasterDataCommon, LiIsReady
{
    /// <summary>
    /// 
    /// </summary>
    private Dictionary<string, string> m_dict;

    /// <summary>
    /// 準備完了しているか
    /// </summary>
    public bool IsReady()
    {
        // COMPLETE is also set when English is not the current language. Being ready therefore
        // does not mean m_dict holds English text.
        return (EMasterDataLoadState.COMPLETE == m_masterDataLoadState);
    }

    #region Static method

    /// <summary>
    /// 現在の言語に言語データをセット
    /// </summary>
    public static void SetCurrentLanguageEngrish()
    {
        if (Singleton<AcMasterDataTextEnglish>.Instance.IsReady() == false)
        {
            return;
        }

        // Passes m_dict itself to Localization. It is null if the table became ready without
        // loading English data.
        Localization.Set("English", Singleton<AcMasterDataTextEnglish>.Instance.m_dict);
    }

    /// <summary>
    /// 読み込みを強制リスタートする
    /// </summary>
    /// <returns></returns>
    public override void ReloadAsync()
    {
        // A reload is accepted only in the NONE, ERROR or COMPLETE state. During LOADING it
        // returns at once, so two loads never overlap.
        if ((EMasterDataLoadState.NONE != m_masterDataLoadState)
            && (EMasterDataLoadState.ERROR != m_masterDataLoadState)
            && (EMasterDataLoadState.COMPLETE != m_masterDataLoadState))
        {
            return;
        }

        _clear();

        if (Singleton<LocalizationManager>.Instance.currentLanguage != Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH)
        {
            // Not English: the table is marked complete without loading, the same as on start.
            m_masterDataLoadState = EMasterDataLoadState.COMPLETE;
            return;
        }

        m_masterDataLoadState = EMasterDataLoadState.LOADING;
        // The coroutine is started by its name string, so it must match the base class's
        // _loadMasterData method.
        StartCoroutine("_loadMasterData");
    }

    /// <summary>
    /// マスターデータのロードが完了
    /// </summary>
    /// <param name="aIsSuccess">ロード、解析の成功フラグ</param>
    protected override void _onCompleteParse(bool aIsSuccess)
    {
        if (aIsSuccess == false)
        {
            // After a failed load or parse, Localization is left unchanged.
            return;
        }

        // データ投入
        if (Singleton<LocalizationManager>.Instance.currentLanguage == Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH)
        {
            // The language is checked again because it may have changed while the file was
            // loading.
            Localization.Set("English", m_dict);
        }
    }

    #endregion

    #region AcMasterDataBase Override Method

    /// <summary>
    /// マスターデータ名を取得
    /// </summary>
    protected override string _getMasterDataName()
    {
        return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_TEXT_EN.ToString());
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
        // Loading is deferred to a coroutine so it can wait for option data before checking the
        // language.
        StartCoroutine(startProc());
    }

    /// <summary>
    /// OptionData読み込み待ち後のロード開始
    /// </summary>
    /// <returns>The proc.</returns>
    IEnumerator startProc()
    {
        // OptionData 読み込み待ち
        while ((SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData == null) || (!SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isLoaded))
        {
            // Polls once per frame until OptionData exists and is loaded. The language check below
            // runs only after that.
            yield return null;
        }

        if (Singleton<LocalizationManager>.Instance.currentLanguage != Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH)
        {
            m_masterDataLoadState = EMasterDataLoadState.COMPLETE;
            yield break;
        }

        // English is current, so the normal base-class load begins.
        StartLoadAsync();
    }

    /// <summary>
    /// 解析
    /// </summary>
	protected override bool _parse(List<string[]> aLineTokenList)
    {
        // Null or empty input fails the parse before m_dict is replaced.
        if (LcUtility.IsNullOrEmptyList(aLineTokenList))
        {
            Debug.Log("invalid args.");
            return false;
        }

        // A new dictionary replaces the old one before any row is read. A failure in a later row
        // leaves only the entries added up to that row.
        m_dict = new Dictionary<string, string>();

        int linenum = 1;
        foreach (string[] aLineData in aLineTokenList)
        {
            int fieldId = 0;

            string key;
            // Column 0 is the key and column 1 is the text. A row with fewer than two tokens makes
            // the indexing throw.
            if (!string.IsNullOrEmpty(aLineData[fieldId]))
            {
                key = aLineData[fieldId];
            }
            else
            {
                Debug.LogError("null column : Key");
                return false;
            }
            ++fieldId;

            // Text
            string value;
            if (!string.IsNullOrEmpty(aLineData[fieldId]))
            {
                value = aLineData[fieldId];
            }
            else
            {
                // The message names the key and the 1-based row number. For example, a third row
                // with key K and empty text logs "null column : Text[ K:3 ]".
                Debug.LogError("null column : Text[ " + aLineData[0] + ":" + linenum + " ]");
                return false;
            }
            ++fieldId;

            // 妥当性チェック
            if ((!string.IsNullOrEmpty(key)) && (!string.IsNullOrEmpty(value)))
            {
                // Dictionary.Add throws ArgumentException when a key appears twice, so a repeated
                // key ends the parse with an exception.
                m_dict.Add(key, value);
            }
            else
            {
                Debug.Log(LcUtility.AppendStringList(new string[]{
						key
						, value
				}, " : "));
            }

            // Counts rows only to report them in error messages.
            linenum++;
        }
        return true;
    }
    void LiMasterDataCommon.RestartReloadAsync()
    {
        // Explicit interface implementation that forwards to the base class's RestartReloadAsync.
        this.RestartReloadAsync();
    }

    #endregion
}
