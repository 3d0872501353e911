using UnityEngine;

/// <summary>
/// Shown to a banned or suspended account at login: the reason and the label of the inquiry
/// button. It has no button to go on, so the login stays stopped.
/// </summary>
public class AcLoginProhibitUserWindow : AcWindowBase<AcLoginProhibitUserWindow>
{
	[SerializeField]
	private UILabel m_labelTitle = null;

	[SerializeField]
	private UILabel m_labelMessage = null;

	[SerializeField]
	private UILabel m_labelInquiry = null;

	/// <summary>
	/// ウィンドウを開く
	/// </summary>
	public void Open(string aTitle, string aMessage, string aHelpId)
	{
		m_labelTitle.text = aTitle;
		m_labelMessage.text = aMessage;
		m_labelInquiry.text = AcMasterDataText.GetText("TX_ERROR_INQUIRY_BUTTON");

		WindowOpen();
	}
}
