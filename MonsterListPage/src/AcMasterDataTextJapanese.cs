/*
 * Loads the Japanese text table into a key-to-text dictionary, serves lookups from it through
 * GetText, and hands it to Localization under "Japanese". Loading waits until DataHolderNew's
 * OptionData exists and is loaded, then runs only if Japanese is the current language. Otherwise
 * the state is set to COMPLETE without parsing, and GetText then gives empty strings because
 * m_dict is null or stale. ReloadAsync repeats that language check. A successful parse pushes the
 * dictionary when Japanese is still current, and SetCurrentLanguageJapanese does the same on
 * request. The record type holds a key/text pair with non-empty checks, but _parse fills the
 * dictionary directly.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// マスターデータ TextJapaneseレコード
/// </summary>
public class AcMasterDataTextJapaneseRecord : AiDataRecord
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
    public AcMasterDataTextJapaneseRecord()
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
/// マスターデータ TextJapanese管理クラス
/// </summary>
public class AcMasterDataTextJapanese : AcMasterDataBase<AcMasterDataTextJapanese>, LiMasterDataCommon, LiIsReady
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
        // COMPLETE is also set when Japanese is not the current language, so being ready does not
        // mean the dictionary was loaded.
        return (EMasterDataLoadState.COMPLETE == m_masterDataLoadState);
    }

    #region Static method

    /// <summary>
    /// JapanseTextDataから取得
    /// </summary>
    public static string GetText(string aKey)
    {
        // 準備が完了していない場合
        if (Singleton<AcMasterDataTextJapanese>.Instance.IsReady() == false || Singleton<AcMasterDataTextJapanese>.Instance.m_dict == null)
        {
            // Empty string while loading, after an error, or when the table became ready without
            // loading Japanese data and m_dict is still null.
            return string.Empty;
        }

        // A missing key gives an empty string instead of the KeyNotFoundException the indexer
        // would throw. AcMasterDataText.GetText treats that empty result as a reason to use its
        // fallback.
        if (!Singleton<AcMasterDataTextJapanese>.Instance.m_dict.ContainsKey(aKey))
        {
            return string.Empty;
        }

        // The key is known to exist, so the indexer cannot throw here.
        return Singleton<AcMasterDataTextJapanese>.Instance.m_dict[aKey];
    }

    /// <summary>
    /// 現在の言語に言語データをセット
    /// </summary>
    public static void SetCurrentLanguageJapanese()
    {
        if (Singleton<AcMasterDataTextJapanese>.Instance.IsReady() == false)
        {
            return;
        }

        // Passes m_dict itself. It is null if readiness came from the non-Japanese path without a
        // load.
        Localization.Set("Japanese", Singleton<AcMasterDataTextJapanese>.Instance.m_dict);
    }

    /// <summary>
    /// 読み込みを強制リスタートする
    /// </summary>
    /// <returns></returns>
    public override void ReloadAsync()
    {
        // A reload is accepted only in the NONE, ERROR or COMPLETE state. During LOADING it
        // returns at once, so loads never overlap.
        if ((EMasterDataLoadState.NONE != m_masterDataLoadState)
            && (EMasterDataLoadState.ERROR != m_masterDataLoadState)
            && (EMasterDataLoadState.COMPLETE != m_masterDataLoadState))
        {
            return;
        }

        _clear();

        if (Singleton<LocalizationManager>.Instance.currentLanguage != Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE)
        {
            // Not Japanese: the table is marked complete with no load, the same as on start.
            m_masterDataLoadState = EMasterDataLoadState.COMPLETE;
            return;
        }
        m_masterDataLoadState = EMasterDataLoadState.LOADING;
        // The coroutine is started by its name string, which must match the base class's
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
            // After a failed load or parse, Localization keeps its current data.
            return;
        }

        // データ投入
        if (Singleton<LocalizationManager>.Instance.currentLanguage == Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE)
        {
            // The language is checked again because it may have changed while the file was
            // loading.
            Localization.Set("Japanese", m_dict);
        }
    }

    #endregion

    #region AcMasterDataBase Override Method

    /// <summary>
    /// マスターデータ名を取得
    /// </summary>
    protected override string _getMasterDataName()
    {
        return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_TEXT.ToString());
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
        // A coroutine is used so loading can wait for option data before the language is read.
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

        if (Singleton<LocalizationManager>.Instance.currentLanguage != Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE)
        {
            m_masterDataLoadState = EMasterDataLoadState.COMPLETE;
            yield break;
        }

        // Japanese is current, so the normal base-class load begins.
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

        // A new dictionary replaces the old one before any row is read. If a later row fails,
        // GetText serves only the entries added before it, but only once the state is COMPLETE.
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
                // Reports the key and the 1-based row number. For example, an empty text in the
                // fifth row with key K logs "null column : Text[ K:5 ]".
                Debug.LogError("null column : Text[ " + aLineData[0] + ":" + linenum + " ]");
                return false;
            }
            ++fieldId;

            // 妥当性チェック
            if ((!string.IsNullOrEmpty(key)) && (!string.IsNullOrEmpty(value)))
            {
                // A repeated key makes Dictionary.Add throw ArgumentException, which ends the
                // parse with an exception.
                m_dict.Add(key, value);
            }
            else
            {
                Debug.Log(LcUtility.AppendStringList(new string[]{
						key
						, value
				}, " : "));
            }

            // Counts rows only for the error message above.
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
