using UnityEngine;

/// <summary>
/// Web view window for information, law and reward pages. A click on the window closes it.
/// </summary>
public class AcWebViewWindow : AcWebViewWindowBase<AcWebViewWindow>
{
	[SerializeField]
	private UILabel m_labelButton;

	public override void WindowOpen(string aUrl)
	{
		m_labelButton.text = AcMasterDataText.GetText("TX_UI_COMMON_CLOSE");
		base.WindowOpen(aUrl);
	}

	private void OnClick()
	{
		WindowClose();
	}
}
