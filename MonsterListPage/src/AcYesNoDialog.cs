/*
 * Yes/No dialog on AcWindowBase that reports the choice by sending a method name as an event. A
 * click stores "ChoiceYes" or "ChoiceNo", plays a sound and starts the close; when the close tween
 * ends, OnFinishedTween sends that name. Button labels stay empty while the window animates and
 * get their texts once the open tween ends.
 */
using UnityEngine;

public class AcYesNoDialog : AcWindowBase<AcYesNoDialog>
{
	[SerializeField] private UIButton m_buttonYes;
	[SerializeField] private UIButton m_buttonNo;
	[SerializeField] private UIWidget[] m_widgetList;

	private string m_callbackMethod;
	private string m_textYes;
	private string m_textNo;

	protected override void Awake()
	{
		base.Awake();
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
	}

	void Update ()
	{
	}

	public void WindowOpen(string aTextYes, string aTextNo)
	{
		// Opens only from the Close state; other calls are dropped with their texts.
		if ( m_sequence != ESequence.Close )
		{
			return;
		}

		// Cleared so a close without a click sends an empty name instead of the last choice.
		m_callbackMethod = string.Empty;
		m_textYes = aTextYes;
		m_textNo = aTextNo;
		SetButtonText(m_buttonYes, string.Empty);
		SetButtonText(m_buttonNo, string.Empty);

		base.WindowOpen();
	}

	public override void WindowClose()
	{
		if ( m_sequence != ESequence.Show )
		{
			return;
		}

		SetButtonText(m_buttonYes, string.Empty);
		SetButtonText(m_buttonNo, string.Empty);

		base.WindowClose();
	}

	private void SetButtonText(UIButton aButton, string aText)
	{
		// Writes the first UILabel found under the button; a button without one is left alone.
		UILabel label = aButton.gameObject.GetComponentInChildren<UILabel>();
		if ( label != null )
		{
			label.text = aText;
		}
	}

	private void OnClickYes()
	{
		m_callbackMethod = "ChoiceYes";
		AcUISoundController.PlayOK();
		WindowClose();
	}

	private void OnClickNo()
	{
		m_callbackMethod = "ChoiceNo";
		AcUISoundController.PlayCancel();
		WindowClose();
	}

	protected override void OnFinishedTween ()
	{
		if ( m_sequence == ESequence.Show )
		{
			SetButtonText(m_buttonYes, m_textYes);
			SetButtonText(m_buttonNo, m_textNo);
		}
		else
		{
			SendEvent(m_callbackMethod);
		}
	}

	public void SetButtonText(string aTextYes, string aTextNo)
	{
		m_textYes = aTextYes;
		m_textNo = aTextNo;
		SetButtonText(m_buttonYes, m_textYes);
		SetButtonText(m_buttonNo, m_textNo);
	}

	public UIWidget[] GetWidgetList()
	{
		return m_widgetList;
	}
}
