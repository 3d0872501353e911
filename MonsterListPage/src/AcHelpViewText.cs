/*
 * Shows a text-only help page. Each override just defers to the base, which fills the title and
 * message labels.
 */
using UnityEngine;

/// <summary>
/// ヘルプ描画
/// Text使用時
/// </summary>
public class AcHelpViewText : AcHelpViewBase<AcHelpViewText> 
{
#region MonoBehavior

	protected override void OnOpen()
	{
		base.OnOpen();
	}
	
	protected override void OnOpened ()
	{
		base.OnOpened();
	}
	
	protected override void OnClose ()
	{
		base.OnClose();
	}
	
	public override void OnClickCloseButton()
	{
		base.OnClickCloseButton();
	}
#endregion // MonoBehavior
}
