/*
 * Shows the raid helper-selection window, which borrows the shared return button while it is open.
 * WindowOpen saves the button's current title and tap callback, installs its own, and starts a
 * fresh helper record. The random choice sets the call type on that record before moving to the
 * summon menu; the friend choice moves on without setting it. Returning, by button or by window
 * tap, closes the window and restores the saved title and callback.
 */
using UnityEngine;
using System;

public class AcRaidMenuHelpWindow : AcWindowBase<AcRaidMenuHelpWindow>
{
	[SerializeField]
	private UILabel m_labelRandomButton;
	[SerializeField]
	private UILabel m_labelFriendButton;

	private Action m_commonReturnOnTapBackup;
	private string m_commonReturnTitleBackup;

	public void WindowOpen()
	{
		m_labelRandomButton.text = AcMasterDataText.GetText("TX_RAID_SUMMONHELP_RANDOM_BUTTON");
		m_labelFriendButton.text = AcMasterDataText.GetText("TX_RAID_SUMMONHELP_FRIEND_BUTTON");

		// A new record on each open, so a call type chosen on an earlier visit does not carry
		// over.
		Singleton<AcRaidDataHolder>.Instance.HelperData = new RaidHelperData();

		if (Singleton<AcCommonReturnButton>.IsValid)
		{
			m_commonReturnOnTapBackup = Singleton<AcCommonReturnButton>.Instance.GetOnTapCallback();
			m_commonReturnTitleBackup = Singleton<AcCommonReturnButton>.Instance.GetTitle();
		}

		base.WindowOpen();
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_RAID_SUMMONHELP_SELECT_TITLE"), _onTapReturn, EButtonType.NORMAL, string.Empty);
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
	}

	public void OnClickRandomHelp()
	{
		Singleton<AcRaidDataHolder>.Instance.HelperData.HelperType = Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_RANDOM;
		StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.Summon));
	}

	public void OnClickFriendHelp()
	{
		StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.FriendHelp));
	}

	private void _onTapReturn()
	{
		base.WindowClose();
		if (Singleton<AcCommonReturnButton>.IsValid)
		{
			Singleton<AcCommonReturnButton>.Instance.SetData(m_commonReturnTitleBackup, m_commonReturnOnTapBackup, EButtonType.NORMAL, string.Empty);
			// Reopens the button only if a callback was saved; with none, the restored button
			// stays closed.
			if(m_commonReturnOnTapBackup != null)
			{
				Singleton<AcCommonReturnButton>.Instance.WindowOpen();
			}
		}
	}

	public void WindowClick()
	{
		_onTapReturn();
	}
}
