/*
 * Connection error window with inquiry and retry buttons. The short Open fills in the default
 * connection-error title and message and calls the full Open, which stores the help id and
 * callback, sets every label and opens the window. Inquiry opens a mail carrying the help id and
 * leaves the window up; retry closes it. OnFinishedTween sends OnWindowOpen after opening and,
 * after closing, sends OnWindowClose and then runs the callback, so the retry action starts only
 * once the close animation is over.
 */
using UnityEngine;

public class AcLoginFailedWindow : AcWindowBase<AcLoginFailedWindow>
{
	[SerializeField]
	private UIButton m_buttonInquiry = null;

	[SerializeField]
	private UIButton m_buttonRetry = null;

	[SerializeField]
	private UILabel m_labelTitle = null;

	[SerializeField]
	private UILabel m_labelMessage = null;

	[SerializeField]
	private UILabel m_labelInquiry = null;

	[SerializeField]
	private UILabel m_labelRetry = null;

	private string m_helpId = null;

	private System.Action m_callback = null;

	//-------------------------------------------------
	// public

	//---	継承
	//-------------------------------------------------

	/// <summary>
	/// 基本のエラーウィンドウを開く
	/// </summary>
	/// <param name="aCallback"></param>
	public void Open(string aHelpId, System.Action aCallback)
	{
		string title = AcMasterDataText.GetText("TX_ERROR_CONNECTION_TITLE");
		string message = AcMasterDataText.GetText("TX_ERROR_CONNECTION_TEXT");
		Open(aHelpId, title, message, aCallback);
	}

	/// <summary>
	/// メッセージを表示できるエラーウィンドウを開く
	/// </summary>
	/// <param name="aTitle"></param>
	/// <param name="aMessage"></param>
	/// <param name="aCallback"></param>
	public void Open(string aHelpId, string aTitle, string aMessage, System.Action aCallback)
	{
		m_helpId = aHelpId;
		m_callback = aCallback;

		m_labelTitle.text = aTitle;
		m_labelMessage.text = aMessage;
		m_labelInquiry.text = AcMasterDataText.GetText("TX_ERROR_INQUIRY_BUTTON");
		m_labelRetry.text = AcMasterDataText.GetText("TX_ERROR_UI_RETRY");

		WindowOpen();
	}

	/// <summary>
	/// 初期化処理
	/// </summary>
	private void Start()
	{
		// Handlers are added once here rather than in Open, so reopening the window does not stack
		// them.
		m_buttonInquiry.onClick.Add(new EventDelegate(OnClickInquiry));
		m_buttonRetry.onClick.Add(new EventDelegate(OnClickRetry));
	}

	//---	コールバック
	//-------------------------------------------------

	/// <summary>
	/// 問い合わせボタンタップ
	/// </summary>
	private void OnClickInquiry()
	{
		AcGameUtility.OpenInquiryMail(m_helpId);
	}

	/// <summary>
	/// リトライボタンタップ
	/// </summary>
	private void OnClickRetry()
	{
		WindowClose();
	}
	
	//-------------------------------------------------
	// private

	//---	継承
	//-------------------------------------------------

	/// <summary>
	/// 演出終了通知
	/// </summary>
	protected override void OnFinishedTween()
	{
		// m_sequence comes from AcWindowBase; any state other than Show is handled as a finished
		// close.
		if (m_sequence == ESequence.Show)
		{
			SendEvent("OnWindowOpen");
		}
		else
		{
			SendEvent("OnWindowClose");
			if (m_callback != null)
			{
				m_callback();
			}
		}
	}
}
