using System.Collections.Generic;
using UnityEngine;
using Protocol;

/// <summary>
/// プレゼントBOX画面のリストウィンドウ.
/// </summary>
public class AcPbListWindow : AcWindowBaseMultiple
{
	/// <summary>
	/// グリッド.
	/// </summary>
	[SerializeField]
	private UIGrid m_grid = null;

	/// <summary>
	/// スクロールビュー.
	/// </summary>
	[SerializeField]
	private UIScrollView m_scrollView = null;

	/// <summary>
	/// リスト演出用.
	/// </summary>
	[SerializeField]
	AcListEntryAnime m_listEntryAnime = null;

	/// <summary>
	/// リストアイテムのリスト.
	/// </summary>
	private List<AcPbListItem> m_itemList;

	/// <summary>
	/// UIカメラ.
	/// </summary>
	private UICamera m_uiCamera;

	/// <summary>
	/// リストを更新する.
	/// </summary>
	/// <param name="aItemBoxInfoList">プレゼントBOXアイテム情報リスト.</param>
	public void UpdateItem(List<ItemBoxInfo> aItemBoxInfoList)
	{
		// アイテムの要素数を整える
		int tDiff = m_itemList.Count - aItemBoxInfoList.Count;
		// Runs |tDiff| times so the pooled item count ends equal to the new list size; with zero
		// difference nothing is pushed or popped.
		for(int i=0; i<Mathf.Abs(tDiff); ++i)
		{
			if(tDiff > 0)
			{
				// 減らす
				AcPbListItem tItem = m_itemList[0];
				// Items are always taken from the front; the order does not matter because SetData
				// below overwrites every remaining item.
				m_itemList.Remove(tItem);
				Singleton<AcPbListItemPoolManager>.Instance.Push(tItem);
			}
			else if(tDiff < 0)
			{
				// 増やす
				AcPbListItem tItem = Singleton<AcPbListItemPoolManager>.Instance.Pop(this.m_grid.transform);
				m_itemList.Add(tItem);
			}
		}

		// 並び順を更新
		for(int i=0; i<aItemBoxInfoList.Count; ++i)
		{
			// Relies on the resize above making m_itemList exactly as long as aItemBoxInfoList, so
			// index i is always valid.
			m_itemList[i].SetData(aItemBoxInfoList[i]);
		}
		m_grid.Reposition();
	}

	/// <summary>
	/// ウィンドウ開く.
	/// </summary>
	/// <param name="aUiCamera">UIカメラ.</param>
	public void WindowOpen(UICamera aUiCamera)
	{
		m_uiCamera = aUiCamera;
		// Input through this camera stays off until OnFinishedTween sees the Show sequence, so
		// taps cannot land mid-animation.
		m_uiCamera.enabled = false;
		this.WindowOpen();
	}

	/// <summary>
	/// リストを演出で入場する.
	/// </summary>
	/// <param name="aIsPlaySe">SEを再生するか.</param>
	public void EntryList(bool aIsPlaySe)
	{
		// The entry animation only plays while the scroll view is active; when the window is
		// hidden the call is skipped, not queued.
		if((m_scrollView.isActiveAndEnabled) && (m_listEntryAnime != null))
		{
			m_listEntryAnime.Entry(null, aIsPlaySe);
		}
	}

	/// <summary>
	/// リストを演出で退場する.
	/// </summary>
	public void ExitList()
	{
		if((m_scrollView.isActiveAndEnabled) && (m_listEntryAnime != null))
		{
			m_listEntryAnime.Exit(null , true);
		}
	}

	/// <summary>
	/// ウィンドウが開く演出をセットする.
	/// </summary>
	/// <param name="aPrefabOpenTweener">開く演出のプレハブ.</param>
	public void SetOpenTweener(GameObject aPrefabOpenTweener)
	{
		m_windowTweener.SetOpenTweener(aPrefabOpenTweener);
	}

	/// <summary>
	/// ウィンドウが閉じる演出をセットする.
	/// </summary>
	/// <param name="aPrefabCloseTweener">閉じる演出のプレハブ.</param>
	public void SetCloseTweener(GameObject aPrefabCloseTweener)
	{
		m_windowTweener.SetCloseTweener(aPrefabCloseTweener);
	}

	/// <summary>
	/// Awake this instance.
	/// </summary>
	protected override void Awake()
	{
		// 初期化.
		this.m_itemList = new List<AcPbListItem>();

		// スーパークラスのAwake.
		base.Awake();
	}

	/// <summary>
	/// Use this for initialization.
	/// </summary>
	private void Start()
	{
	}

	/// <summary>
	/// ウィンドウが開く/閉じるユーザーの操作を受け付けるアニメーション終了.
	/// </summary>
	protected override void OnFinishedTween()
	{
		// UiCameraを有効化する.
		if((this.m_sequence == ESequence.Show) && (this.m_uiCamera != null))
		{
			// Turns input back on only after an opening tween; a closing tween leaves the camera
			// disabled.
			this.m_uiCamera.enabled = true;
		}
	}
}
