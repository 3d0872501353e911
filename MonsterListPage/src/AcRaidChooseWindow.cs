/*
 * The raid helper selection window. StartChooseList builds the rows out of sight: it shifts the
 * window 10000 units right and destroys the old rows. It then opens the window and adds one row
 * per user other than the player, waiting on each row until its icon is ready. After that it
 * closes, waits for the Hide sequence and shifts back. WindowOpen later shows the prebuilt list
 * with an entry animation. Choosing a row writes the helper into the deck and the dungeon options
 * and fires the stored callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Protocol;

public class AcRaidChooseWindow : AcWindowBase<AcRaidChooseWindow>
{
	[SerializeField]
	GameObject	m_prefabRaidListItem = null;	// フレンドリストアイテムのプレハブ

	[SerializeField]
	UIGrid		m_grid = null;                  // リストを展開するGrid

	[SerializeField]
	GameObject	m_prefabFriendListItem = null;	// フレンドリストアイテムのプレハブ

	[SerializeField]
	AcListEntryAnime m_listEntryAnime = null;   // リスト展開アニメ

	Action	m_callback = null;

	// リストアイテムを生成し、準備ができるまで待つ
	public IEnumerator StartChooseList(List<RaidUserInfo> UserInfoList)
	{
		//表示を画面外におく
		transform.localPosition = new Vector3(transform.localPosition.x + 10000.0f, transform.localPosition.y);

		//子オブジェクトを削除
		foreach (Transform it in m_grid.transform)
		{
			Destroy(it.gameObject);
		}

		//削除されるまで待つ
		yield return null;

		base.WindowOpen();

		foreach (var userInfo in UserInfoList)
		{
			// The player's own entry is skipped.
			if (userInfo.user_id != SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId)
			{
				GameObject goItem = GameObject.Instantiate(m_prefabRaidListItem);
				LcUtility.SetTransformParent(goItem.transform, m_grid.transform);
				AcRaidChooseListItem listItem = goItem.GetComponent<AcRaidChooseListItem>();
				listItem.SetInfo(userInfo, _friendChoose);

				// Rows are readied one at a time; the next row is not created until this row's
				// rarity effect has finished.
				while (listItem.GetReady() == false)
					yield return null;
			}
		}

		base.WindowClose();
		// The window moves back only after it has reached Hide, so its closing is never on screen.
		while (NowSequence != ESequence.Hide)
		{
			yield return null;
		}

		transform.localPosition = new Vector3(transform.localPosition.x - 10000.0f, transform.localPosition.y);
	}


	//ウインドウを開く
	public void WindowOpen(Action aCallback)
	{
		m_callback = aCallback;

		base.WindowOpen();

		// Lays out the rows built earlier by StartChooseList.
		m_grid.Reposition();

		UIScrollView scrollView = m_listEntryAnime.gameObject.GetComponent<UIScrollView>();
		if (scrollView != null)
		{
			scrollView.ResetPosition();
		}
		m_listEntryAnime.Entry(null);
	}


	//ウインドウを閉じる
	public void WindowClose()
	{
		// A row chosen after this point still updates the deck and helper data but fires no
		// callback.
		m_callback = null;

		// The base close runs only after the list's exit animation has finished.
		m_listEntryAnime.Exit(base.WindowClose);
	}

	void AddFriendChooseListList(RaidUserInfo aHelperInfo)
	{
		GameObject goItem = GameObject.Instantiate(m_prefabRaidListItem);
		LcUtility.SetTransformParent(goItem.transform, m_grid.transform);
		AcRaidChooseListItem listItem = goItem.GetComponent<AcRaidChooseListItem>();
		listItem.SetInfo(aHelperInfo, _friendChoose);
	}

	// フレンド選択時のコールバック
	void _friendChoose(AcUnitInfo aUnitInfo, RaidUserInfo aUserinfo)
	{
		// Copies the leader monster, id and name from the chosen row's user into the helper
		// request data.
		HelperInfo helperInfo = new HelperInfo();
		helperInfo.reader_monster_info = aUserinfo.reader_monster_info;
		helperInfo.user_id = aUserinfo.user_id;
		helperInfo.user_name = aUserinfo.user_name;

		// 選択したフレンドデータをデッキにセットしておく
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.SetUnitCurrent(EDeckPos.Friend, aUnitInfo);
		// 助っ人依頼に組み込まれるフレンドデータをセットしておく
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.HelperInfo = helperInfo;

		if (m_callback != null)
		{
			m_callback();
		}
	}
}
