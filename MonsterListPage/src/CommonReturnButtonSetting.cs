/*
 * Plain snapshot of the common return button's state, filled by GetBackup and replayed by
 * SetBackupData.
 */
using System;

/// <summary>
/// 戻るボタンの設定情報
/// </summary>
public class CommonReturnButtonSetting
{
    public bool Open;
    public EButtonType ButtonType;
    public Action Callback;
    public string Title;
    public bool Attribute;
    public EColorType AttributeType;
    public string Time;
    public AcUnitInfo UnitInfo;

    /// <summary>
    /// The defaults describe a closed normal button with no title, time, callback, icon or
    /// attribute.
    /// </summary>
    public CommonReturnButtonSetting()
    {
        Open = false;
        ButtonType = EButtonType.NORMAL;
        Callback = null;
        Title = string.Empty;
        Attribute = false;
        AttributeType = EColorType.Color01;
        Time = string.Empty;
        UnitInfo = null;
    }
}
