/*
 * A friend submenu whose behaviour here is limited to setting the return button label, playing
 * page-in and page-out sounds when it opens and closes, and going back to the friend top menu on
 * return.
 */
using UnityEngine;

/// <summary>
/// フレンドメニュー[招待]
/// </summary>
public class AcFriendMenuInvitation : AcFriendMenuBase
{
	/// <summary>
	/// 初期化
	/// </summary>
	public override void Initialize()
	{
		SetReturnBtnText (AcMasterDataText.GetText ("TX_FRIEND_BUTTON_INVITE"));
	}

	public override void OnStartMenu ()
	{
	}

	public override void OnUpdateFriend()
	{
		Initialize ();
	}

	public override void Open()
	{
		base.Open();

		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( "se_page_in" );
	}

	public override void Close()
	{
		base.Close();

		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( "se_page_out" );
	}

	protected override void _onTapReturn()
	{
		Singleton<AcFriendMenuManager>.Instance.ChangeMenu( FriendDefine.EFunctionMenu.Top );
	}
}
