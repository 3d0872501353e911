using UnityEngine;

/// <summary>
/// フレンド申請確認ダイアログ
/// </summary>
public class AcFriendApplyConfirmDialog : AcWindowBase<AcFriendApplyConfirmDialog>
{
	//==============================
	// インスペクタ
	//==============================

	/// <summary>
	/// フレンド情報プレハブ
	/// </summary>
	[SerializeField]
	private GameObject m_friendInfoPrefab;

	/// <summary>
	/// フレンド情報挿入用オブジェクト
	/// </summary>
	[SerializeField]
	private GameObject m_friendInfoRoot;

	/// <summary>
	/// タイトル表示用ラベル
	/// </summary>
	[SerializeField]
    private UILabel m_labelTitle;

	/// <summary>
	/// 本文表示用ラベル
	/// </summary>
	[SerializeField]
    private UILabel m_labelText;

	/// <summary>
	/// ボタン内表示文言(OK)
	/// </summary>
	[SerializeField]
	private UILabel m_labelButtonOk;

	/// <summary>
	/// ボタン内表示文言(Cancel)
	/// </summary>
	[SerializeField]
	private UILabel m_labelButtonCancel;

	/// <summary>
	/// フェード用Tween
	/// </summary>
	[SerializeField]
	private TweenAlpha m_tweenFade;

	//==============================
	// 非インスペクタ
	//==============================

	/// <summary>
	/// 選択結果
	/// </summary>
	private bool m_result = false;

	/// <summary>
	/// コールバック
	/// </summary>
	private System.Action<bool> m_callback;

	/// <summary>
	/// 生成したオブジェクトの参照
	/// </summary>
	private GameObject m_objFriendInfo = null;

	//==============================
	// パブリックメソッド
	//==============================

	/// <summary>
	/// フレンド申請の確認要求時に呼び出し
	/// </summary>
	public void WindowOpen(
		Protocol.UserSimpleInfo aUserInfo,
		System.Action<bool> aCallback)
	{
		// 文言表示
		m_labelTitle.text = AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_05_TITLE");
		// Filled in again on every open, so the labels don't depend on what the prefab holds.
		m_labelText.text = AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_05");
		m_labelButtonOk.text = AcMasterDataText.GetText("TX_UI_COMMON_YES");
		m_labelButtonCancel.text = AcMasterDataText.GetText("TX_UI_COMMON_NO");

		// フレンド情報生成
		GameObject objFriendInfo = Instantiate(m_friendInfoPrefab);
		LcUtility.SetTransformParent(objFriendInfo.transform, m_friendInfoRoot.transform);
		AcFriendListItem itemFriend = objFriendInfo.GetComponent<AcFriendListItem>();
		// A null callback and type None make the embedded row display-only.
		itemFriend.SetInfo(aUserInfo, null, FriendDefine.EExtensionType.None);
		// Kept so the row can be destroyed when the close tween finishes; a second open before
		// that would replace the reference and leave the first row behind.
		m_objFriendInfo = objFriendInfo;

		// コールバック設定
		m_callback = aCallback;

		// トゥイーン再生
		m_tweenFade.ResetToBeginning();
		// The fade is restarted from the beginning so a reopened dialog fades in again.
		m_tweenFade.PlayForward();

		base.WindowOpen();
	}

	//==============================
	// オーバーライドメソッド
	//==============================

	/// <summary>
	/// トゥイーン再生時に呼び出し
	/// </summary>
	protected override void OnFinishedTween() 
	{
		// Runs only once the window has gone back to IDLE, i.e. after the close, so the callback
		// does not fire at open.
		if(this.NowSequence != ESequence.Hide) return;

		// フレンド情報が生成されている場合は削除しておく
		if(m_objFriendInfo != null)
		{
			Destroy(m_objFriendInfo);
			m_objFriendInfo = null;
		}
		if(m_callback != null)
		{
			// Cancel doesn't set an OK result, so it reports false.
			m_callback(m_result);
		}
	}

	//==============================
	// インスペクタコールバック
	//==============================

	/// <summary>
	/// OK押下時のコールバック
	/// </summary>
	public void CallbackButtonOK()
	{
		// Set before closing because the result is read when the closing tween finishes.
		m_result = true;
		// トゥイーン再生
		m_tweenFade.PlayReverse();
		// ウィンドウを閉じる
		base.WindowClose();
	}

	/// <summary>
	/// キャンセル押下時のコールバック
	/// </summary>
	public void CallbackButtonCancel()
	{
		// Reset here because a true from an earlier OK would otherwise stay.
		m_result = false;
		base.WindowClose();
	}
}
