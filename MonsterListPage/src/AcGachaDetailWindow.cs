/*
 * Web view window for gacha details that labels its button with the common close text before
 * opening, and closes from either click handler.
 */
using UnityEngine;

public class AcGachaDetailWindow : AcWebViewWindowBase<AcGachaDetailWindow>
{
	[SerializeField]
	private UILabel m_labelButton;

	public void WindowOpen(string aInfo)
	{
		m_labelButton.text = AcMasterDataText.GetText("TX_UI_COMMON_CLOSE");
		base.WindowOpen(aInfo);
	}

	private void OnClick()
	{
		WindowClose();
	}

	public void OnClickButton()
	{
		WindowClose();
	}
}
