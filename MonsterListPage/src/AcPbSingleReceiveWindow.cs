/*
 * A window that shows one opened present and confirms it. WindowOpen stores the item info, the
 * server's open result and a close callback. It creates the present item view once, fills that
 * view and the labels, opens the window, and hooks the monster detail window so this window's
 * contents hide while that one is shown. OnTapOk hands the open result to the menu manager and
 * plays a gem effect when the manager asks for it. It then calls the close callback, plays a sound
 * chosen by inventory type, closes, and unhooks the monster detail window.
 */
using System;
using UnityEngine;
using Protocol;

public class AcPbSingleReceiveWindow : AcWindowBase<AcPbSingleReceiveWindow>
{
	[SerializeField]
	UIScrollView	m_scrollView = null;

	[SerializeField]
	GameObject	m_pfbPresentItem = null;
	[SerializeField]
	Transform	m_tfPresentItemRoot = null;

	[SerializeField]
	UILabel	m_lbTitle = null;
	[SerializeField]
	UILabel m_lbText = null;
	[SerializeField]
	UILabel	m_lbBtnOk = null;

	Action	m_onCloseCallback = null;

	AcPbPresentItem	m_presentItem = null;

	ItemBoxInfo	m_itemBoxInfo = null;				// 単体の受取情報
	S2C_OpenUserItemBox m_openUserItemBox = null;	// 開封した内容の更新情報

	//ウインドウを開く
	public void WindowOpen(ItemBoxInfo aItemBoxInfo, S2C_OpenUserItemBox aOpenUserItemBox, Action aCallback)
	{
		m_itemBoxInfo = aItemBoxInfo;
		m_openUserItemBox = aOpenUserItemBox;
		m_onCloseCallback = aCallback;

		// The present item view is instantiated once per window and refilled on later opens.
		if (m_presentItem == null)
		{
			GameObject goPresentItem = GameObject.Instantiate(m_pfbPresentItem);
			goPresentItem.transform.SetParent(m_tfPresentItemRoot, false);
			m_presentItem = goPresentItem.GetComponent<AcPbPresentItem>();
		}

		m_presentItem.SetData(aItemBoxInfo);
		// The title is a master text key that is looked up here, while the contents are shown as
		// received.
		m_lbTitle.text = AcMasterDataText.GetText(aItemBoxInfo.mail_title);
		m_lbText.text = aItemBoxInfo.mail_contents;
		m_lbBtnOk.text = AcMasterDataText.GetText("TX_UI_COMMON_OK");

		base.WindowOpen();

		// The scroll view is reset after opening, so the new contents do not keep the previous
		// scroll offset.
		m_scrollView.ResetPosition();

		// モンスター詳細ウィンドウが開閉した時の処理を登録
		Singleton<AcMonsterDetailWindow>.Instance.SetOnOpenCloseCallback(_onMonsterDetailWindowOpen, _onMonsterDetailWindowClose);
	}

	//OKボタンを押した
	public void OnTapOk()
	{
		//開封結果をメニュー側に通知する
		bool isNeedReset;
		// The menu manager decides through isNeedReset whether the gem effect plays, positioned at
		// the OK button.
		Singleton<AcPbMenuManager>.Instance.OnOpenItem(m_openUserItemBox, out isNeedReset);
		if (isNeedReset == true)
		{
			Singleton<AcAreaStatus>.Instance.PlayEffectGetGem(this.m_lbBtnOk.transform.position);
		}

		//閉じたコールバックを呼ぶ
		if (m_onCloseCallback != null)
		{
			m_onCloseCallback();
		}

		//SE
		switch (m_itemBoxInfo.inventory_type)
		{
			case InventoryType.INVENTORY_TYPE_GEM:	//ジェム
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_gem.ToString());
				break;
			case InventoryType.INVENTORY_TYPE_GOLD: //ゴールド
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_gold.ToString());
				break;
			case InventoryType.INVENTORY_TYPE_MONSTER: //モンスター
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_item.ToString());
				break;
		}

		WindowClose();

		// モンスター詳細ウィンドウが開閉した時の処理を無効化しておく
		Singleton<AcMonsterDetailWindow>.Instance.SetOnOpenCloseCallback(null, null);
	}

	void Start()
	{

	}

	void _onMonsterDetailWindowOpen()
	{
		// Hides this window's contents while the monster detail window is open; the close handler
		// shows them again.
		m_contentsObject.SetActive(false);
	}
	void _onMonsterDetailWindowClose()
	{
		m_contentsObject.SetActive(true);
	}
}
