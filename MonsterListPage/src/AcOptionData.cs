using Protocol;

/// <summary>
/// オプション設定
/// </summary>
/// <remarks>
/// Saved and read back through AcSaveData (SaveOption, LoadOption); isLoaded turns true once the
/// saved values have been read.
/// </remarks>
public class AcOptionData
{
    public bool isQuickMode = false;        // クイックモード
    public bool isPowerSave = false;        // 省電力モード
    public bool isColorCorrect = false;     // 色覚補正
    public float BGMVolume = 1f;            // BGM音量 (0～1)
    public float SEVolume = 1f;             // SE音量 (0～1)
    public LanguageType LanguageId;         // 言語
    public bool isLoaded = false;           // 読み込み済みか

    /// <summary>
    /// 保存済みの設定を読み込む
    /// </summary>
    public void Load()
    {
        AcSaveData.LoadOption(this);
        isLoaded = true;
    }

    public void Save()
    {
        AcSaveData.SaveOption(this);
    }

    /// <summary>
    /// 省電力設定をフレームレートに反映
    /// </summary>
    public void ApplyPowerSave()
    {
        AcFpsSetter.SetLowPowerMode(isPowerSave);
    }
}
