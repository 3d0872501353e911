/*
 * Shows one gacha entry with its title and a badge counting friend-point plays, and passes taps on
 * to a delegate. SetInfo must run first: it stores the GachaInfo and the start delegate that
 * OnClickGacha later calls with that info. Update rebuilds the badge every frame from the shared
 * user data.
 */
using System;
using UnityEngine;
using Protocol;

public class AcFriendGachaListItem : MonoBehaviour
{
	//================================================================================
	// メンバー変数
	//================================================================================
	// ガチャタイトル
	[SerializeField]
	private UILabel m_labelGachaTitle;
	// ガチャ　フレンドポイント表示
	[SerializeField]
	private GameObject m_objGachaFriend;

	// タイトル用のガチャ
	private Protocol.GachaInfo m_gachaInfo;
	// ガチャ用デリゲート
	private Action<Protocol.GachaInfo> m_gachaStart;

	//================================================================================
	// メンバー関数
	//================================================================================

	public void SetInfo(Protocol.GachaInfo aGachaInfo, Action<Protocol.GachaInfo> aGachaStart)
	{
		// タイトルをセット
		m_labelGachaTitle.text = AcMasterDataText.GetText(aGachaInfo.title_text);
		// ガチャ情報をセット
		m_gachaInfo = aGachaInfo;
		// ガチャ用デリゲートをセット
		m_gachaStart = aGachaStart;
	}

	public void OnClickGacha()
	{
		// ガチャを開始する
		if (m_gachaStart != null)
		{
			// The delegate gets the GachaInfo stored by the last SetInfo; the sound and the
			// half-second touch lock follow it, and the lock's coroutine belongs to this item, so
			// it stops if the item's GameObject is deactivated or destroyed.
			m_gachaStart(m_gachaInfo);
			// ガチャボタン押下時の音
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_page_in", 0f, 0f, false);
			// 連続タップ防止
			StartCoroutine(Util.DisableTouch(0.5f));
		}
	}

	//---------------------------------
	// フレンドポイント表示の更新
	//---------------------------------
	private void Update()
	{
		// Polling each frame keeps the badge in step with FriendPoint without needing any change
		// event.
		this._friendPointCheck();
	}

	/// <summary>
	/// Integer division by 100 gives the count: 250 gives 2 and shows "2", 99 gives 0 and hides the
	/// badge, 12000 gives 120 and shows "99+". Only the first UILabel under the badge, inactive
	/// ones included, gets the text.
	/// </summary>
	private void _friendPointCheck()
	{
		// フレンドポイントで引ける回数
		int iFriendPoint = DataHolderNew.Instance.UserData.FriendPoint / 100;
		// 1回以上引ける
		if (iFriendPoint >= 1)
		{
			// 表示物を表示する
			m_objGachaFriend.SetActive(true);

			// 表示物から、ラベル物取得
			UILabel[] labels = m_objGachaFriend.gameObject.GetComponentsInChildren<UILabel>(true);

			// 99以上はカンスト
			if (iFriendPoint > 99)
			{
				// 上限値に「+」を付ける
				labels[0].text = 99 + "+";
			}
			else
			{
				// 回数をセットする
				labels[0].text = iFriendPoint.ToString();
			}
		}
		// 引けない
		else
		{
			// 表示物を非表示にする
			m_objGachaFriend.SetActive(false);
		}
	}
}
