/*
 * Name-entry dialog that opens either in a yes/no layout or in a single-OK layout with an extra
 * link button. It reports its result through a callback once the close tween finishes. Start
 * builds a whitelist of characters from a text asset. On OK, the typed name is stripped of every
 * character outside that list and must be 1 to 12 characters long before a confirmation dialog is
 * shown. Confirming stores the name and result and closes the window, while cancel stores an empty
 * name and false; OnFinishedTween then passes both values to the callback given at open time.
 */
using System.IO;
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// AcCreateNameWindowクラス
/// 名前入力ウインドウ
/// </summary>
public class AcCreateNameWindow : AcWindowBase<AcCreateNameWindow>
{
    /// <summary>
    /// Marker that identifies the character entries in m_text. The number that follows it is read
    /// as a character code.
    /// </summary>
    private const string searchWord = "char id=";

    [SerializeField]
    private UILabel m_labelTitle = null;

    [SerializeField]
    private UILabel m_labelInfo = null;

    [SerializeField]
    private UILabel m_labelName = null;

    [SerializeField]
    private UIInput m_inputName = null;

    [SerializeField]
    private UIButton m_buttonOnlyYes = null;

    [SerializeField]
    private UIButton m_buttonYes = null;

    [SerializeField]
    private UIButton m_buttonNo = null;

    [SerializeField]
    private GameObject m_objButton = null;

    [SerializeField]
    private TextAsset m_text = null;

    private Action<string, bool> m_actionResult = null;
    private Action m_buttonCallback = null;
    private string m_name = null;
    private bool m_result = false;
    /// <summary>
    /// Filled once in Start. Any character missing from this list is removed from names, so an
    /// empty list strips every name to nothing.
    /// </summary>
    private List<char> charList = new List<char>();
    /// <summary>
    /// Half-width and full-width spaces. They are left out of the whitelist even when the text
    /// asset lists them.
    /// </summary>
    private char[] kinword = {' ', '　'};

    /// <summary>
    /// モーダレス表示請求.
    /// </summary>
    public void OpenYesOnly(Action<string, bool> aCallback, Action aButtonCallback)
    {
        m_buttonCallback = aButtonCallback;

        this._setButtonText(m_objButton.GetComponent<UIButton>(), AcMasterDataText.GetText("TX_PD_DL_BUTTON"));
        m_objButton.SetActive(true);

        this._setButtonText(m_buttonOnlyYes, AcMasterDataText.GetText("TX_UI_COMMON_OK"));
        m_buttonYes.gameObject.SetActive(false);
        m_buttonNo.gameObject.SetActive(false);
        this.WindowOpen(aCallback);
    }

    /// <summary>
    /// モーダレス表示請求.
    /// </summary>
    public void OpenYesNo(Action<string, bool> aCallback)
    {
        m_objButton.SetActive(false);
        this._setButtonText(m_buttonYes, AcMasterDataText.GetText("TX_UI_COMMON_OK"));
        this._setButtonText(m_buttonNo, AcMasterDataText.GetText("TX_UI_COMMON_CANCEL"));
        m_buttonOnlyYes.gameObject.SetActive(false);
        this.WindowOpen(aCallback);
    }

    /// <summary>
    /// Writes the text into the first UILabel found under the button, including inactive children,
    /// and then activates the button.
    /// </summary>
    private void _setButtonText(UIButton aButton, string aText)
    {
        UILabel[] sUILabelArray = aButton.gameObject.GetComponentsInChildren<UILabel>(true);
        if (!LcUtility.IsNullOrEmptyArray(sUILabelArray))
        {
            sUILabelArray[0].text = aText;
        }
        
        aButton.gameObject.SetActive(true);
    }

    /// <summary>
    /// モーダレス表示要求.
    /// </summary>
    private void WindowOpen(Action<string, bool> aCallback)
    {
        // Opening is ignored unless the window is fully hidden. A second open request made during
        // a tween or while the window is shown therefore keeps the first callback.
        if (m_sequence != ESequence.Hide)
        {
            return;
        }
 
        m_actionResult = aCallback;
        m_labelTitle.text = AcMasterDataText.GetText("TX_NAME_ENTRY_TITLE");
        m_labelInfo.text = AcMasterDataText.GetText("TX_NAME_ENTRY_INFO");
        m_labelName.text = AcMasterDataText.GetText("TX_NAME_BLANK");

        // The input is cleared on every open so that a previous entry is not shown again.
        m_inputName.value = string.Empty;
        base.WindowOpen();
    }

    /// <summary>
    /// OKボタンタップ.
    /// </summary>
    public void OnClickbuttonYes()
    {
        string sCheckName = m_inputName.value;
        // Replace removes every occurrence of the rejected character, and i-- rechecks the same
        // index, which now holds the next character. Example: if "x" is not listed, "axbx" becomes
        // "ab" at the first hit on index 1, and checking resumes at index 1 on "b".
        for (int i = 0; i < sCheckName.Length; i++)
        {
            if (charList.Contains(sCheckName[i]) == false)
            {
                LcLogger.Debug(sCheckName[i].ToString() + "を削除");
                sCheckName = sCheckName.Replace(sCheckName[i].ToString(), string.Empty);
                i--;
            }
        }

        LcLogger.Debug(sCheckName + " 文字長さ=" + sCheckName.Length.ToString());

        // Length is counted in UTF-16 chars after filtering, so lengths of 1 to 12 pass. An entry
        // made only of rejected characters counts as 0 and gets the too-short message.
        if (sCheckName.Length <= 0)
        {
            AcYesNoWindow.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_NAME_ERROR_SHORT_TITLE"), AcMasterDataText.GetText("TX_NAME_ERROR_SHORT_INFO"), null, null);
        }
        else if (sCheckName.Length > 12)
        {
            AcYesNoWindow.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_NAME_ERROR_OVER_TITLE"), AcMasterDataText.GetText("TX_NAME_ERROR_OVER_INFO"), null, null);
        }
        else
        {
            string sText = AcMasterDataText.GetText("TX_NAME_CHECK_INFO");
            // The #name placeholder in the confirmation text is replaced with the filtered name.
            sText = sText.Replace("#name", sCheckName);

            AcYesNoWindow.Instance.OpenYesNo(
                AcMasterDataText.GetText("TX_NAME_CHECK_TITLE"), sText, 
                (aIsYes) =>
                {
                    // Answering no only closes the confirmation dialog; the name window stays open
                    // for editing.
                    if (aIsYes == true)
                    {
                        this.m_name = sCheckName;
                        this.m_result = true;
                        this.WindowClose();
                    }
                });
        }

        // This runs right after the confirmation dialog opens, not after it is answered, so the
        // field shows the filtered name at once.
        m_inputName.value = sCheckName;
    }

    /// <summary>
    /// NOボタンタップ.
    /// </summary>
    public void OnClickButtonNo()
    {
        this.m_name = string.Empty;
        this.m_result = false;
        this.WindowClose();
    }

    /// <summary>
    /// リンクボタンタップ.
    /// </summary>
    public void OnClickLinkButton()
    {
        // The link button closes the window without setting m_name or m_result, so the result
        // callback receives whatever values they hold at that point.
        if (m_buttonCallback != null)
        {
            m_buttonCallback.Invoke();
        }

        this.WindowClose();
    }

    /// <summary>
    /// モーダレス終了要求.
    /// </summary>
    private void WindowClose()
    {
        // Closing is ignored unless the window is fully shown, which also stops a second tap from
        // starting another close.
        if (m_sequence != ESequence.Show)
        {
            return;
        }

        base.WindowClose();
    }

    /// <summary>
    /// UITween完了時処理
    /// </summary>
    protected override void OnFinishedTween()
    {
        // After an opening tween only the open event is sent. The result callback runs only after
        // a closing tween.
        if (m_sequence == ESequence.Show)
        {
            this.SendEvent("OnWindowOpen");
            return;
        }

        this.SendEvent("OnWindowClose");

        if (m_actionResult != null)
        {
            m_actionResult(m_name, m_result);
        }
    }

    /// <summary>
    /// チェックリスト作成
    /// </summary>
    private void _createCharList()
    {
        StringReader charInfo = new StringReader(m_text.text);
        while (charInfo.Peek() > -1)
        {
            string entryLine = charInfo.ReadLine();
            // Lines without the marker are skipped. For a line "char id=65 x=0", removing the
            // marker leaves "65 x=0", and the first space-separated token, 65, becomes 'A'.
            int index = entryLine.IndexOf(searchWord);
            if (index != -1)
            {
                entryLine = entryLine.Replace(searchWord, string.Empty);
                string[] strArray = entryLine.Split(' ');
                char c = (char)int.Parse(strArray[0]);
                if (Array.IndexOf(kinword, c) < 0)
                {
                    charList.Add(c);
                }
            }
        }
    }

    /// <summary>
    /// 外部から指定した文章を表示するようにするボタン
    /// </summary>
	/// <param name="aButton">ボタン.</param>
	/// <param name="aText">外部から指定した文章.</param>
	/// <param name="aMethodName">呼び出すメソッド名.</param>
    private void _setButtonText(UIButton aButton, string aText, string aMethodName)
    {
        UILabel[] sUILabelArray = aButton.gameObject.GetComponentsInChildren<UILabel>(true);
        if (!LcUtility.IsNullOrEmptyArray(sUILabelArray))
        {
            sUILabelArray[0].text = aText;
        }

        // Unlike the two-argument overload, this one replaces the click handlers with a single
        // handler that calls aMethodName on this window by name. It leaves the button's active
        // state unchanged.
        aButton.onClick.Clear();
        EventDelegate sDelegate = new EventDelegate();
        sDelegate.target = this;
        sDelegate.methodName = aMethodName;
        aButton.onClick.Add(sDelegate);
    }

    /// <summary>
    /// スタート
    /// </summary>
    private void Start()
    {
        // The whitelist is built in Start, so a name checked before Start has run is filtered
        // against an empty list.
        m_name = null;
        this._createCharList();
    }
}
