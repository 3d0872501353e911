/*
 * Fills the first-launch terms window's labels from master text once the local text data is ready,
 * then opens it. Agreeing closes the window and runs the callback given to Open, while the terms
 * button opens the terms page.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcTitleFirstTermWindow : AcWindowBase<AcTitleFirstTermWindow> {
	[SerializeField] UILabel	m_lbTitle = null;
	[SerializeField] UILabel	m_lbMessage = null;
	[SerializeField] UILabel	m_lbBtnStart = null;
	[SerializeField] UILabel	m_lbBtnTerm = null;

	//----- メンバー変数 -----
	private System.Action	m_onCloseCallback = null;
	//非公開関数
	//-----------------------------------------------
	// 開始処理
	//-----------------------------------------------
	public void	Open( System.Action aCallback )
	{
		StartCoroutine(_open(aCallback));
	}
	IEnumerator _open( System.Action aCallback )
	{
		// The callback is stored before waiting, so OnClickStart runs the callback from the latest
		// Open call.
		m_onCloseCallback	= aCallback;

		// The window is not opened until local master text reports ready, so it never shows before
		// all four labels are set.
		while(!Singleton<AcMasterTextManager>.Instance.IsReadyLocal()){
			yield return null;
		}
		m_lbTitle.text = AcMasterDataText.GetText("TX_FIRSTTERM_TITLE");
		m_lbMessage.text = AcMasterDataText.GetText("TX_FIRSTTERM_MESSAGE");
		m_lbBtnStart.text = AcMasterDataText.GetText("TX_FIRSTTERM_BTN_AGREE");
		m_lbBtnTerm.text = AcMasterDataText.GetText("TX_FIRSTTERM_BTN_TERM");

		WindowOpen();
	}
	//パブリック関数
	//-----------------------------------------------
	// 開始ボタンをおした
	//-----------------------------------------------
	public	void	OnClickStart()
	{
		// The window closes first and then the callback runs; a null callback just closes it.
		WindowClose();

		if( m_onCloseCallback != null )
		{
			m_onCloseCallback();
		}
	}
	//-----------------------------------------------
	// 利用規約を見るボタンをおした
	//-----------------------------------------------
	public	void	OnClickTerm()
	{
		//----- 利用規約ページへ -----
		AcHspManager.OpenTermsHsp();
	}
}
