using System;

/// <summary>
/// ログイン情報
/// </summary>
/// <remarks>
/// LoginType is saved and read back through AcSaveData (SaveLogin, LoadLogin).
/// </remarks>
public class AcLoginData
{
    public ELOGIN_TYPE LoginType = ELOGIN_TYPE.GUEST;      // ログイン種別
    public string BaseDataURL = string.Empty;               // データ置き場のURL
    public DateTime RewardCheckTime;                        // ログイン報酬を確認したサーバー時刻

    public void Save()
    {
        AcSaveData.SaveLogin(this);
    }

    public void Load()
    {
        AcSaveData.LoadLogin(this);
    }
}
