/*
 * Shows a three-choice age selection window and runs the choice the player taps. WindowOpen stores
 * one callback per age band, fills each band's title and message labels from master text, and then
 * opens the window through the base class. Each tap handler runs its stored callback, if there is
 * one, and closes the window. The callbacks stay in fields between opening and tapping, so
 * WindowOpen must run before a tap for the tap to reach the current caller.
 */
using System;
using UnityEngine;

public class AcAgeVerificationSelectionWindow : AcWindowBase<AcAgeVerificationSelectionWindow>
{
	// インスペクタでアタッチしているもの
	[SerializeField]
	UILabel m_labelUnderSixteenTitle;
	[SerializeField]
	UILabel m_labelUnderSixteenMessage;
	[SerializeField]
	UILabel m_labelUnderTwentyTitle;
	[SerializeField]
	UILabel m_labelUnderTwentyMessage;
	[SerializeField]
	UILabel m_labelOverTwentyTitle;
	[SerializeField]
	UILabel m_labelOverTwentyMessage;

	// ボタンを押した時のコールバック設定
	private Action m_callbackUnderSixteen;	// 未成年-16
	private Action m_callbackUnderTwenty;	// 未成年-19
	private Action m_callbackOverTwenty;	// 成人

	/**
	 * ウィンドウを開く
	 */
	public void WindowOpen(Action aUnderSixteen, Action aUnderTwenty, Action aOverTwenty)
	{
		m_callbackUnderSixteen = aUnderSixteen;
		m_callbackUnderTwenty = aUnderTwenty;
		m_callbackOverTwenty = aOverTwenty;

		SetButtonText(m_labelUnderSixteenTitle, AcMasterDataText.GetText("TX_VERIFY_AGE_BTN_UNDER_16"), 
			m_labelUnderSixteenMessage, AcMasterDataText.GetText("TX_VERIFY_AGE_TXT_UNDER_16"));
		SetButtonText(m_labelUnderTwentyTitle, AcMasterDataText.GetText("TX_VERIFY_AGE_BTN_UNDER_19"), 
			m_labelUnderTwentyMessage, AcMasterDataText.GetText("TX_VERIFY_AGE_TXT_UNDER_19"));
		SetButtonText(m_labelOverTwentyTitle, AcMasterDataText.GetText("TX_VERIFY_AGE_BTN_OVER_20"), 
			m_labelOverTwentyMessage, AcMasterDataText.GetText("TX_VERIFY_AGE_TXT_OVER_20"));

		// Calls the parameterless base WindowOpen only after all callbacks and labels are set.
		WindowOpen();
	}

	/**
	 * ボタンのテキストを設定
	 */
	private void SetButtonText(UILabel aTitle, string aText, UILabel aMessage, string aTextMessage)
	{
		aTitle.text = aText;
		aMessage.text = aTextMessage;
	}
	/**
	 * Button Tap
	 */
	public void OnClickButtonUnderSixteen()
	{
		if(m_callbackUnderSixteen != null)
		{
			m_callbackUnderSixteen.Invoke();
		}
		// Closes even when no callback was given, so a null callback still dismisses the window.
		WindowClose();
	}
	public void OnClickButtonUnderTwenty()
	{
		if(m_callbackUnderTwenty != null)
		{
			m_callbackUnderTwenty.Invoke();
		}
		WindowClose();
	}
	public void OnClickButtonOverTwenty()
	{
		if(m_callbackOverTwenty != null)
		{
			m_callbackOverTwenty.Invoke();
		}
		WindowClose();
	}
}
