/*
 * Shows a titled message window whose visible buttons depend on which callbacks the caller passes.
 * WindowOpen sets the title and message, writes the shared Yes/No master text into every button,
 * and stores both callbacks. It then picks the buttons: with both callbacks it shows Yes and No,
 * and with only Yes it shows the single Yes button. Each tap handler runs its stored callback if
 * one is set, then closes the window.
 */
using System;
using UnityEngine;

public class AcAgeVerificationTopWindow : AcWindowBase<AcAgeVerificationTopWindow>
{
	// インスペクタでアタッチしているもの
	[SerializeField]
	UILabel m_labelTitle;
	[SerializeField]
	UILabel m_labelMessage;
	[SerializeField]
	UIButton m_buttonYes;
	[SerializeField]
	UIButton m_buttonNo;
	[SerializeField]
	UIButton m_buttonYesOnly;

	// ボタンを押した時のコールバック設定
	private Action m_callbackYes;	// YESボタン
	private Action m_callbackNo = null;		// NOボタン

	/**
	 * ウィンドウを開く
	 */
	public void WindowOpen(string aTextTitle, string aTextMessage, Action aYes = null, Action aNo = null)
	{
		m_labelTitle.text = aTextTitle;
		m_labelMessage.text = aTextMessage;
		SetButtonText(AcMasterDataText.GetText("TX_UI_COMMON_YES"), AcMasterDataText.GetText("TX_UI_COMMON_NO"));

		m_callbackYes = aYes;
		m_callbackNo = aNo;
		if(aYes != null && aNo != null)
		{
			m_buttonNo.gameObject.SetActive(true);
			m_buttonYes.gameObject.SetActive(true);
			m_buttonYesOnly.gameObject.SetActive(false);
		}
		else if(aYes != null)
		{
			m_buttonNo.gameObject.SetActive(false);
			m_buttonYes.gameObject.SetActive(false);
			m_buttonYesOnly.gameObject.SetActive(true);
		}
		else
		{
			// This branch runs whenever Yes is null, even if No was given, so a No-only call shows
			// no button at all.
			m_buttonNo.gameObject.SetActive(false);
			m_buttonYes.gameObject.SetActive(false);
			m_buttonYesOnly.gameObject.SetActive(false);
		}

		WindowOpen();
	}

	/**
	 * ボタンのテキストを設定
	 */
	private void SetButtonText(string aTextYes, string aTextNo)
	{
		SetButtonText(m_buttonYes, aTextYes);
		SetButtonText(m_buttonNo, aTextNo);
		SetButtonText(m_buttonYesOnly, aTextYes);
	}

	private void SetButtonText(UIButton aButton, string aText)
	{
		// Inactive children are included, so hidden buttons still get their text. Only the first
		// label found is written, and a button with no label is left unchanged.
		UILabel[] labels = aButton.gameObject.GetComponentsInChildren<UILabel>(true);
		if(!LcUtility.IsNullOrEmptyArray(labels))
		{
			labels[0].text = aText;
		}
	}

	/**
	 * Button Tap
	 */
	public void OnClickButtonYes()
	{
		if(m_callbackYes != null)
		{
			m_callbackYes.Invoke();
		}
		// Closes whether or not a callback was set.
		WindowClose();
	}
	public void OnClickButtonNo()
	{
		if(m_callbackNo != null)
		{
			m_callbackNo.Invoke();
		}
		WindowClose();
	}
}
