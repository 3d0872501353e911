/*
 * Debug window that reads a map ID typed into a text field and passes it to the callback given
 * when the window was opened. Invalid input leaves the window open and shows an error dialog.
 */
using System;

/// <summary>
/// デバッグ用のワールド解放するウィンドウ
/// </summary>
public class AcDebugWorldUnLockWindow : AcWindowBase<AcDebugWorldUnLockWindow> 
{
    // 入力欄
    [UnityEngine.SerializeField]
    private UIInput m_inputName;

    /// <summary>
    /// 調整先のコールバック
    /// </summary>
    Action<UInt32> m_callback;


    /// <summary>
    /// [BI]開く
    /// </summary>
    public void WindowOpen(Action<UInt32> aCallback)
    {
        m_callback = aCallback;
        WindowOpen();
    }

    /// <summary>
    /// [BI]はいボタンを押した場合
    /// </summary>
    public void OnClickbuttonYes()
    {
        var stageName = m_inputName.value;
        UInt32 mapid;

        // TryParse fails on empty, non-numeric or negative text and on values above
        // UInt32.MaxValue. Any of these takes the error branch, which neither calls back nor
        // closes the window.
        if (UInt32.TryParse(stageName, out mapid))
        {
            // 呼び出し元にcallback呼ぶ
            if (m_callback != null)
            {
                m_callback(mapid);
            }

            WindowClose();
        }
        else
        {
            if (AcYesNoWindow.IsValid)
            {
                AcYesNoWindow.Instance.OpenYesOnly("エラー", "マップIDを入力して下さい");
            }
        }
    }

    /// <summary>
    /// [BI]いいえボタンを押した場合
    /// </summary>
    public void OnClickButtonNo()
    {
        WindowClose();
    }
}
