/*
 * Shared message window on AcWindowBase with four layouts: Yes/No, a single close button, no
 * buttons, and three choices. Each Open method shows its buttons, sets or clears the three-choice
 * callback and calls WindowOpen, which stores title, message and bool callbacks. A click records
 * the result, starts the close and plays a sound; the select callback runs at click time, while
 * the result and three-choice callbacks run in OnFinishedTween after the close tween. Button
 * handlers are bound by method name in Start.
 */
using UnityEngine;

public class AcYesNoWindow : AcWindowBase<AcYesNoWindow>
{
	/// <summary>
	/// NotSelect is what a three-choice close reports when no selection button was pressed.
	/// </summary>
	public enum ESelectionResult
	{
		NotSelect	= 0,
		Selection1	= 1,
		Selection2	= 2,
		Cancel		= 3,
	}

	[SerializeField] private UIButton m_buttonYes;
	[SerializeField] private UIButton m_buttonNo;
	[SerializeField] private UIButton m_buttonYesOnly;
	[SerializeField] private UIButton[] m_button3Selections;
	[SerializeField] private UILabel m_labelMessage;
	[SerializeField] private UISprite m_spriteBg;
	[SerializeField] private TweenAlpha m_tweenBg;
	[SerializeField] private UILabel m_labelTitle;
	[SerializeField] private GameObject m_goWindowRoot;

	/// <summary>
	/// m_actionResult runs when the close tween ends; m_actionSelect runs right at the click.
	/// </summary>
	private System.Action<bool> m_actionResult = null;
	private System.Action<bool> m_actionSelect = null;

	/// <summary>
	/// Not reset on open, so a window closed without a click reports the previous click's value.
	/// </summary>
	private bool m_bResult = false;

	/// <summary>
	/// Set only by Open3Selections; every other open taken clears it so an old three-choice callback
	/// cannot fire.
	/// </summary>
	private System.Action<ESelectionResult> m_actionSelectionResult = null;
	private ESelectionResult m_selectResult;

	//==============================================================

	public string Title
	{
		get { return m_labelTitle.text; }
		set { m_labelTitle.text = value; }
	}

	public string Message
	{
		get { return m_labelMessage.text; }
		set { m_labelMessage.text = value; }
	}

	public bool Result{ get { return m_bResult; } }

	//==============================================================
	public void OpenYesNo(string aTextTitle, string aTextMessage, System.Action<bool> aCallback, System.Action<bool> aCallbackSelect = null, bool aEnableFade = true)
	{
		// Returning here, before any button is touched, keeps the current layout when the window
		// is not hidden.
		if ( m_sequence != ESequence.Hide ) return;
		m_goWindowRoot.SetActive(true);
		m_buttonYes.gameObject.SetActive(true);
		m_buttonNo.gameObject.SetActive(true);
		m_buttonYesOnly.gameObject.SetActive(false);
		foreach (UIButton button in m_button3Selections)
		{
			button.gameObject.SetActive(false);
		}
		m_actionSelectionResult = null;

		SetButtonText(m_buttonYes, AcGameUtility.ConvertText("TX_UI_YES"));
		SetButtonText(m_buttonNo, AcGameUtility.ConvertText("TX_UI_NO"));

		WindowOpen(aTextTitle, aTextMessage, aCallback, aCallbackSelect, aEnableFade);
	}

	public void OpenYesOnly(string aTextTitle, string aTextMessage, System.Action<bool> aCallback = null, System.Action<bool> aCallbackSelect = null, bool aEnableFade = true)
	{
		if ( m_sequence != ESequence.Hide ) return;
		m_goWindowRoot.SetActive(true);
		m_buttonYes.gameObject.SetActive(false);
		m_buttonNo.gameObject.SetActive(false);
		m_buttonYesOnly.gameObject.SetActive(true);
		foreach (UIButton button in m_button3Selections)
		{
			button.gameObject.SetActive(false);
		}
		m_actionSelectionResult = null;

		// The single button reuses OnClickYes, so closing with it reports true.
		SetButtonText(m_buttonYesOnly, AcGameUtility.ConvertText("TX_UI_CLOSE"));

		WindowOpen(aTextTitle, aTextMessage, aCallback, aCallbackSelect, aEnableFade);
	}

	public void OpenOnly(string aTextTitle, string aTextMessage, bool aEnableFade = true)
	{
		if ( m_sequence != ESequence.Hide ) return;
		m_buttonYes.gameObject.SetActive(false);
		m_buttonNo.gameObject.SetActive(false);
		m_buttonYesOnly.gameObject.SetActive(false);
		foreach (UIButton button in m_button3Selections)
		{
			button.gameObject.SetActive(false);
		}
		m_actionSelectionResult = null;

		// タイトルもメッセージも無い時はウィンドウを出さない
		if (string.IsNullOrEmpty(aTextTitle) && string.IsNullOrEmpty(aTextMessage))
		{
			// The window still runs its open sequence with the root hidden; with no buttons, only
			// an outside WindowClose call closes it.
			m_goWindowRoot.SetActive(false);
		}
		else
		{
			m_goWindowRoot.SetActive(true);
		}

		WindowOpen(aTextTitle, aTextMessage, null, null, aEnableFade);
	}

	public void Open3Selections(string aTextTitle, string aTextMessage, string[] aButtonText, System.Action<ESelectionResult> aCallback, bool aEnableFade = true)
	{
		// Ignored like WindowOpen while another open is under way, so its buttons and callback stay.
		if ( m_sequence != ESequence.Hide ) return;
		m_buttonYes.gameObject.SetActive(false);
		m_buttonNo.gameObject.SetActive(false);
		m_buttonYesOnly.gameObject.SetActive(false);
		// Button i gets aButtonText[i], so the text array needs at least as many entries as there
		// are buttons.
		for (int i = 0; i < m_button3Selections.Length; i++)
		{
			m_button3Selections[i].gameObject.SetActive(true);
			SetButtonText(m_button3Selections[i], aButtonText[i]);
		}
		m_goWindowRoot.SetActive(true);

		m_actionSelectionResult = aCallback;
		// Reset so a close that comes from anything but these buttons reports NotSelect.
		m_selectResult = ESelectionResult.NotSelect;

		WindowOpen(aTextTitle, aTextMessage, null, null, aEnableFade);
	}

	//==============================================================
	public override void WindowClose()
	{
		if ( m_sequence != ESequence.Show )
		{
			return;
		}

		// Reverses the background fade only if it moved, which skips windows opened without fade.
		if ( m_tweenBg.tweenFactor > 0.0f ) m_tweenBg.Play(false);

		base.WindowClose();
	}

	/// <summary>
	/// Sets the Yes-only label to aTextYes too; the Open methods set their own texts, so this holds
	/// only until the next open.
	/// </summary>
	public void SetButtonText(string aTextYes, string aTextNo)
	{
		SetButtonText(m_buttonYes, aTextYes);
		SetButtonText(m_buttonNo, aTextNo);
		SetButtonText(m_buttonYesOnly, aTextYes);
	}

	//==============================================================
	protected override void Awake()
	{
		base.Awake();
		// Keeps the contents hidden until the first open.
		m_contentsObject.SetActive(false);
	}

	void Start ()
	{
		EventDelegate yesDelegate = new EventDelegate();
		yesDelegate.target = this;
		yesDelegate.methodName = "OnClickYes";
		m_buttonYes.onClick.Add(yesDelegate);

		EventDelegate noDelegate = new EventDelegate();
		noDelegate.target = this;
		noDelegate.methodName = "OnClickNo";
		m_buttonNo.onClick.Add(noDelegate);

		EventDelegate yesOnlyDelegate = new EventDelegate();
		yesOnlyDelegate.target = this;
		yesOnlyDelegate.methodName = "OnClickYes";
		m_buttonYesOnly.onClick.Add(yesOnlyDelegate);

		EventDelegate selection1Delegate = new EventDelegate();
		selection1Delegate.target = this;
		selection1Delegate.methodName = "OnClickSelection1";
		// Indices 0, 1 and 2 map to Selection1, Selection2 and Cancel, so at least three selection
		// buttons must be assigned.
		m_button3Selections[0].onClick.Add(selection1Delegate);

		EventDelegate selection2Delegate = new EventDelegate();
		selection2Delegate.target = this;
		selection2Delegate.methodName = "OnClickSelection2";
		m_button3Selections[1].onClick.Add(selection2Delegate);

		EventDelegate cancelDelegate = new EventDelegate();
		cancelDelegate.target = this;
		cancelDelegate.methodName = "OnClickSelectionCancel";
		m_button3Selections[2].onClick.Add(cancelDelegate);
	}

	protected void WindowOpen(string aTextTitle, string aTextMessage, System.Action<bool> aCallback, System.Action<bool> aCallbackSelect, bool aEnableFade)
	{
		// A call while opening, showing or closing is ignored, including its new title, message and
		// callbacks.
		if ( m_sequence != ESequence.Hide )
		{
			return;
		}

		m_labelTitle.text = aTextTitle;
		m_labelMessage.text = aTextMessage;

		m_actionResult = aCallback;
		m_actionSelect = aCallbackSelect;

		base.WindowOpen();

		// Rewinds the background alpha so every open fades from the start value.
		m_tweenBg.tweenFactor = 0.0f;
		m_tweenBg.alpha = m_tweenBg.from;
		if ( aEnableFade ) m_tweenBg.Play(true);
	}

	private void SetButtonText(UIButton aButton, string aText)
	{
		// Passing true includes inactive children, since a label may be set while its button is
		// hidden.
		UILabel[] labels = aButton.gameObject.GetComponentsInChildren<UILabel>(true);
		if ( !LcUtility.IsNullOrEmptyArray<UILabel>(labels) )
		{
			labels[0].text = aText;
		}
	}

	//==============================================================
	private void OnClickYes()
	{
		m_bResult = true;

		// If WindowClose ignored the call because the window was not in Show, m_actionSelect still
		// fires with the new value.
		WindowClose();
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_ok.ToString(), 0.0f, 0.0f, false);

		if ( m_actionSelect != null ) m_actionSelect(m_bResult);
	}

	private void OnClickNo()
	{
		m_bResult = false;

		WindowClose();
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_cancel.ToString(), 0.0f, 0.0f, false);

		if ( m_actionSelect != null ) m_actionSelect(m_bResult);
	}

	/// <summary>
	/// Three-choice clicks leave m_bResult and m_actionSelect alone; their outcome goes only
	/// through m_selectResult.
	/// </summary>
	private void OnClickSelection1()
	{
		m_selectResult = ESelectionResult.Selection1;
		WindowClose();
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_ok.ToString(), 0.0f, 0.0f, false);
	}

	private void OnClickSelection2()
	{
		m_selectResult = ESelectionResult.Selection2;
		WindowClose();
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_ok.ToString(), 0.0f, 0.0f, false);
	}

	private void OnClickSelectionCancel()
	{
		m_selectResult = ESelectionResult.Cancel;
		WindowClose();
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_cancel.ToString(), 0.0f, 0.0f, false);
	}

	//==============================================================
	protected override void OnFinishedTween ()
	{
		if ( m_sequence == ESequence.Show )
		{
			SendEvent("OnWindowOpen");
		}
		else
		{
			SendEvent("OnWindowClose");
			if (m_actionResult != null)
			{
				m_actionResult(m_bResult);
			}
			// Example: Open3Selections, then a tap on the second button sets Selection2, and after
			// the close tween the callback receives Selection2. It is cleared after one call.
			if (m_actionSelectionResult != null)
			{
				m_actionSelectionResult(m_selectResult);
				m_actionSelectionResult = null;
			}
		}
	}
}
