/*
 * Drives one button in the friend function menu. Initialize maps the given menu type to a title
 * text and an icon sprite, and remembers the type and the callback. It then replaces the button's
 * click handlers with one that passes the stored type back to the callback.
 */
using System;
using UnityEngine;

public class AcFriendFunctionListItem : MonoBehaviour
{
	[SerializeField]
	private UIButton m_button;
	[SerializeField]
	private UILabel m_labelTitle;
	[SerializeField]
	private UISprite m_spriteIcon;

	private FriendDefine.EFunctionMenu m_functionType;
	private Action<FriendDefine.EFunctionMenu> m_callback;

	public void Initialize(FriendDefine.EFunctionMenu aFunctionType, Action<FriendDefine.EFunctionMenu> aCallback)
	{
		// A type with no case here keeps the title and icon the label and sprite already had, but
		// its type and callback are still stored.
		switch (aFunctionType) {
		case FriendDefine.EFunctionMenu.Invitation:
			m_labelTitle.text = AcMasterDataText.GetText("TX_FRIEND_BUTTON_INVITE");
			m_spriteIcon.spriteName = "icon_f_menu01";
			break;
		case FriendDefine.EFunctionMenu.Search:
			m_labelTitle.text = AcMasterDataText.GetText("TX_FRIEND_BUTTON_SEACH");
			m_spriteIcon.spriteName = "icon_f_menu02";
			break;
		// SearchConfirm gets an empty sprite name and a title looked up with an empty key.
		case FriendDefine.EFunctionMenu.SearchConfirm:
			m_labelTitle.text = AcMasterDataText.GetText(string.Empty);
			m_spriteIcon.spriteName = string.Empty;
			break;
		case FriendDefine.EFunctionMenu.Partners:
			m_labelTitle.text = AcMasterDataText.GetText("TX_FRIEND_BUTTON_LIST");
			m_spriteIcon.spriteName = "icon_f_menu03";
			break;
		case FriendDefine.EFunctionMenu.Approval:
			m_labelTitle.text = AcMasterDataText.GetText("TX_FRIEND_BUTTON_REQUEST");
			m_spriteIcon.spriteName = "icon_f_menu04";
			break;
		case FriendDefine.EFunctionMenu.Applying:
			m_labelTitle.text = AcMasterDataText.GetText("TX_FRIEND_BUTTON_APPLYING");
			m_spriteIcon.spriteName = "icon_f_menu05";
			break;
		}
		m_functionType = aFunctionType;
		m_callback = aCallback;

		// Clearing first means that re-initializing the same item leaves exactly one handler, so a
		// tap fires the callback once.
		m_button.onClick.Clear();
		// NGUI's EventDelegate finds the target method by its name string, so renaming
		// _onClickButton breaks this binding without a compile error.
		m_button.onClick.Add(new EventDelegate(this, "_onClickButton"));
	}

	/**
	 * ボタンタップ
	 */
	private void _onClickButton()
	{
		if(m_callback != null)
		{
			m_callback.Invoke(m_functionType);
		}
	}
}
