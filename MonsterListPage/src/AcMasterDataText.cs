/*
 * Gives access to localized text. GetText looks the key up through an AcMasterTextManager
 * component on the singleton's game object and turns escaped "\n" pairs into real newlines. When
 * that gives nothing, it falls back to AcGameUtility.ConvertText. IsReady defers to the Japanese
 * or English text table chosen by the current language, while ReloadAcync reloads both tables.
 */
using System;

using UnityEngine;

/// <summary>
/// マスターデータ Text
/// </summary>
public class AcMasterDataText : Singleton<AcMasterDataText>
{
    #region Static Method

    /// <summary>
    /// 言語用のデータベースを取得する
    /// </summary>
    public static AcMasterTextManager MasterTextManager
    {
        get { return Singleton<AcMasterDataText>.Instance.gameObject.GetComponent<AcMasterTextManager>(); }
    }

    #endregion

    #region member method

    /// <summary>
    /// 準備完了しているか
    /// </summary>
    /// <returns></returns>
    public bool IsReady()
    {
        // Only Japanese and English are handled; any other current language reports not ready.
        if (Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE == Singleton<LocalizationManager>.Instance.currentLanguage)
        {
            return (Singleton<AcMasterDataTextJapanese>.Instance.IsReady());
        }
        else if (Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH == Singleton<LocalizationManager>.Instance.currentLanguage)
        {
            return (Singleton<AcMasterDataTextEnglish>.Instance.IsReady());
        }
        return false;
    }

    /// <summary>
    /// 再読込開始
    /// </summary>
    public void ReloadAcync()
    {
        Singleton<AcMasterDataTextJapanese>.Instance.ReloadAsync();
        Singleton<AcMasterDataTextEnglish>.Instance.ReloadAsync();
    }

    #endregion

    #region Static method

    /// <summary>
    /// MasterDataTextから取得
    /// </summary>
    public static string GetText(string aKey)
    {
        // When the singleton does not exist, the result is an empty string and the ConvertText
        // fallback is not tried.
        if (!Singleton<AcMasterDataText>.IsValid)
        {
            return string.Empty;
        }

        // MasterData
        string aText = string.Empty;
        AcMasterTextManager masterTextManager = Singleton<AcMasterDataText>.Instance.gameObject.GetComponent<AcMasterTextManager>();
        if (masterTextManager != null)
        {
            // The data stores line breaks as a backslash followed by n, and these become real
            // newline characters.
            aText = masterTextManager.GetText(aKey);

            // ここで変換しておく
            aText = aText.Replace("\\n", "\n");
        }

        // タイトル画面とログイン時に画面に表示されるテキスト
        if (string.IsNullOrEmpty(aText))
        {
            // The fallback runs when there is no manager component or when the key gave empty
            // text.
            aText = AcGameUtility.ConvertText(aKey);
        }

        return aText;
    }

    #endregion

    #region UnityEngine.MonoBehaviour Method

    /// <summary>
    /// Awake is called when the script instance is being loaded.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
    }

    #endregion
}
