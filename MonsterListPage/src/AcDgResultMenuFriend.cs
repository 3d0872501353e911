/*
 * Offers a friend request to the helper who was in the party. Initialize adds one list item for
 * that helper when DungeonOption.HelperInfo is set. Pressing Yes with a helper sends an
 * apply-friend request and waits for the reply. If the reply reports have_application, an agree
 * request follows; otherwise, or on error, a one-button dialog is shown and the code waits for it
 * to close. Every path ends in AcDgGuiResult.FinishMenuProc, which No calls directly.
 */
using System.Collections;
using UnityEngine;

public class AcDgResultMenuFriend : AcDgResultMenuBase
{
	[SerializeField]
	GameObject m_pfbFriendListItem = null;
	[SerializeField]
	Transform m_tfFriendListItem = null;

	public override void Initialize()
	{
		if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.HelperInfo != null)
		{
			// SetParent with false keeps the prefab's local position and scale under the list
			// transform.
			var item = Instantiate(m_pfbFriendListItem);
			item.transform.SetParent(m_tfFriendListItem, false);

			var friendItem = item.GetComponent<AcFriendChooseListItem>();
			friendItem.SetInfo(SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.HelperInfo, null);
		}

		// Marks the menu ready whether or not a helper item was created.
		m_ready = true;
	}

	public override void OnStartMenu()
	{

	}

	public void OnClickYes()
	{
		// Without a helper there is nothing to apply to, so the menu ends immediately.
		if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.HelperInfo != null)
		{
			StartCoroutine(_onClickYes());
		}
		else
		{
			Singleton<AcDgGuiResult>.Instance.FinishMenuProc();
		}
	}

	IEnumerator _onClickYes()
	{
		AcReceiveHeader headerApplyFriend = null;
		Protocol.S2C_ApplyFriend resApplyFriend = null;

		// The callback fills both locals; the loop below waits only for the header, so the body
		// may still be null.
		Singleton<AcDgNetworkManager>.Instance.RequestApplyFriend((aHeader, aRes) =>
		{ 
			headerApplyFriend = aHeader; 
			resApplyFriend = aRes;
		});

		while (headerApplyFriend == null)
		{
			yield return null;
		}

		// Success needs both a no-error code and a non-null body; a null body with a no-error code
		// shows the common error text.
		if (headerApplyFriend.Header.result_code == (Protocol.ResultCode.RESULT_CODE_ERROR_NONE) && resApplyFriend != null)
		{
			if (resApplyFriend.have_application)
			{
				yield return StartCoroutine(_applyFriend());
			}
			else
			{
				bool isWaitInput = true;
				Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
					AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_06_TITLE"),
					AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_06").Replace("#[FRIEND_NAME]", SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.HelperInfo.user_name),
					(aIsYes) => { isWaitInput = false; }, null, true);
				while (isWaitInput)
				{
					yield return null;
				}
			}
		}
		else
		{
			string dialogTitle = AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_TITLE");
			string dialogBody = AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_COMMON");
			// Only the too-many-friends code gets its own body; any other code keeps the common
			// error text.
			switch (headerApplyFriend.Header.result_code)
			{
			case Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND:
				dialogBody = AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_TOO_MANY_FRIEND");
				break;
			}

			bool isWaitInput = true;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
				dialogTitle,
				dialogBody,
				(aIsYes) => { isWaitInput = false; }, null, true);
			while (isWaitInput)
			{
				yield return null;
			}
		}

		// Every branch above ends here, after its dialog or the agree step has finished.
		Singleton<AcDgGuiResult>.Instance.FinishMenuProc();
	}

	public void OnClickNo()
	{
		Singleton<AcDgGuiResult>.Instance.FinishMenuProc();
	}

	IEnumerator _applyFriend()
	{
		AcReceiveHeader headerAgreeFriend = null;
		Protocol.S2C_AgreeFriend resAgreeFriend = null;

		// Same pattern as the apply request: wait for the header, then test both the code and the
		// body.
		Singleton<AcDgNetworkManager>.Instance.RequestAgreeFriend((aHeader, aRes) =>
		{
			headerAgreeFriend = aHeader;
			resAgreeFriend = aRes;
		});

		while (headerAgreeFriend == null)
		{
			yield return null;
		}

		if (headerAgreeFriend.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE && resAgreeFriend != null)
		{
			bool isWaitInput = true;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
				AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_06_TITLE"),
				AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_06").Replace("#[FRIEND_NAME]", SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.HelperInfo.user_name),
				(aIsYes) => { isWaitInput = false; }, null, true);
			while (isWaitInput)
			{
				yield return null;
			}
		}
		else
		{
			string dialogTitle = AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_TITLE");
			string dialogBody = AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_COMMON");
			switch (headerAgreeFriend.Header.result_code)
			{
			// Both too-many codes share the same error body.
			case Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND:	
			case Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET:
				dialogBody = AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_TOO_MANY_FRIEND");
				break;
			// This code shows the same title and helper-name message as a successful agree.
			case Protocol.ResultCode.RESULT_CODE_ERROR_FRIEND_CANCEL:
				dialogTitle = AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_06_TITLE");
				dialogBody = AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_06").Replace("#[FRIEND_NAME]", SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.HelperInfo.user_name);
				break;
			}

			bool isWaitInput = true;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
				dialogTitle,
				dialogBody,
				(aIsYes) => { isWaitInput = false; }, null, true);
			while (isWaitInput)
			{
				yield return null;
			}
		}
	}
}
