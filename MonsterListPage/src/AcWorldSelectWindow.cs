/*
 * Builds and animates the world list of a world-selection screen. Initialize sorts map records by
 * ascending Id, creates one list item per map under the grid, and marks each map as cleared, being
 * tried, or locked, while counting unlocked and locked entries. WorldAppearance uses those counts
 * to set the scroll anchor, plays the entry animation, then plays unlock effects for newly reached
 * worlds. When the first-clear save flag is set, it also opens the nonzero help entries of the
 * best cleared stage's map one after another. WorldDisappearance plays the exit animation; both
 * wait on one shared finish flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcWorldSelectWindow : MonoBehaviour
{
	[SerializeField] AcListEntryAnime m_listEntryAnime = null;

	[SerializeField] GameObject m_prefabWorldListItem = null;
	[SerializeField] UIGrid m_grid = null;

	/// <summary>
	/// アンロック画面を再生するための
	/// </summary>
	private List<AcWorldListItem> m_worldList = null;

	/// <summary>
	/// Set by _finishCutInOut when an entry or exit animation ends; each animating coroutine clears
	/// it before starting and then polls it.
	/// </summary>
	bool m_finishCutInOut = false;

	/// <summary>
	/// Count of cleared and in-progress worlds, used to compare the list's height with the panel's
	/// clip height.
	/// </summary>
	private int m_worldListCount;

	/// <summary>
	/// Count of locked worlds, used for the extra scroll shift in WorldAppearance.
	/// </summary>
	private int m_worldLockListCount;

	public void Initialize(List<AcMasterDataMapRecord> aMapRecordList, AcMasterDataStageRecord aTryStageRecord, Action<AcMasterDataMapRecord> aCallback)
	{
		// 取得順を逆にする
		aMapRecordList.Sort(CompareData);

		// Only in-progress items whose first stage equals the saved unlock stage are added here,
		// so that WorldAppearance plays their unlock effect.
		m_worldList = new List<AcWorldListItem>();

		m_worldListCount = 0;
		m_worldLockListCount = 0;

		for (int i = 0; i < aMapRecordList.Count; ++i)
		{
			var mapRecord = aMapRecordList[i];

			// 子要素として生成
			var obj = UnityEngine.Object.Instantiate(m_prefabWorldListItem);
			LcUtility.SetTransformParent(obj.transform, m_grid.transform);

			var listItem = obj.GetComponent<AcWorldListItem>();

			// 先頭ステージをチェック
			// Tryできる最終ステージを前提なのでIdが逆転するケースは考え無い
			var stageRecordList = Singleton<AcMasterDataStage>.Instance.GetRecordListByMapId(mapRecord.Id);
			// A map counts as cleared when its last stage's Id is at or below the best cleared
			// stage Id. For example, with stages 11 to 15, a best cleared Id of 15 makes the map
			// cleared, while 14 does not.
			if (stageRecordList[stageRecordList.Count-1].Id <= (uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BestStageClearedId)
			{
				// クリア済みとする
				listItem.ClearWorld(mapRecord, aCallback);
				m_worldListCount++;
			}
			else if (mapRecord.Id == aTryStageRecord.MapId)
			{
				// trying
				// 最初のステージをプレイ時に開放演出
				bool isFirst = stageRecordList[0].Id == AcSaveData.LoadUnlockStageId();

				// 着陸フラッグ
				bool isFlag = stageRecordList[0].Id == aTryStageRecord.Id;
				// isFlag is true when the stage being tried is the map's first stage; isFirst is
				// true when that first stage equals the saved unlock stage.
				listItem.TryWorld(mapRecord, isFlag, isFirst, aCallback);
				if (isFirst) {
					m_worldList.Add(listItem);
				}
				m_worldListCount++;
			}
			else
			{
				// 未開放
				listItem.LockWorld(mapRecord);
				m_worldLockListCount++;
			}
		}

		// 再配置
		m_grid.Reposition();
	}

	public IEnumerator WorldAppearance()
	{
		UIPanel mpanel = m_listEntryAnime.gameObject.GetComponent<UIPanel> ();
		UIScrollView mscrollview = m_listEntryAnime.gameObject.GetComponent<UIScrollView>();
		if (mscrollview != null && mpanel != null) {
			LcLogger.Debug ("パネル高さ= " + mpanel.baseClipRegion.w);
			LcLogger.Debug ("リスト高さ= " + m_worldListCount * m_grid.cellHeight);
			// If the unlocked entries are taller than the clip region, the view is anchored at the
			// bottom. For example, 6 entries with 120-unit cells give 720, which exceeds a
			// 600-high region.
			if (mpanel.baseClipRegion.w < m_worldListCount * m_grid.cellHeight) {
				// 伸びる方向を上に
				mscrollview.contentPivot = UIWidget.Pivot.Bottom;
				mscrollview.ResetPosition ();
				LcLogger.Debug ("ワールドロック数=" + m_worldLockListCount);
				// When the locked entries alone exceed the region, the clip offset moves up and
				// the panel moves down by their total height; for example, 4 locked at 120 units
				// shifts both by 480.
				if (mpanel.baseClipRegion.w < m_worldLockListCount * m_grid.cellHeight) {
					float mnew_posY = m_worldLockListCount * m_grid.cellHeight;
					LcLogger.Debug ("位置変更予定=" + mnew_posY);
					mpanel.clipOffset = new Vector2 (mpanel.clipOffset.x, mpanel.clipOffset.y + mnew_posY);
					mpanel.gameObject.transform.localPosition = new Vector3 (mpanel.gameObject.transform.localPosition.x, mpanel.gameObject.transform.localPosition.y - mnew_posY);
				}
				LcLogger.Debug ("パネル高さoffset= " + mpanel.clipOffset.y);
				LcLogger.Debug ("パネルオブジェクト高さ= " + mpanel.gameObject.transform.localPosition.y);

			} else {
				// 画面内なら伸びる方向を下に
				mscrollview.contentPivot = UIWidget.Pivot.Top;
				mscrollview.ResetPosition ();
			}
		}
		// カットイン再生
		m_finishCutInOut = false;
		// The callback sets m_finishCutInOut, which the loop below polls.
		m_listEntryAnime.Entry(_finishCutInOut, true);
		while (!m_finishCutInOut)
		{
			yield return null;
		}

		// 開放演出
		foreach (var listItem in m_worldList)
		{
			// Unlock effects play one after another, each starting only after the previous one
			// finishes.
			yield return StartCoroutine(listItem.UnLockWorld());
		}

		// 初回クリアフラグ
		if( AcSaveData.LoadFirstClear() )
		{
			// 初回クリアフラグを戻す
			AcSaveData.SaveFirstClear( false );
			// ヘルプ解放フラグをマップから取得
			var stage			= Singleton< AcMasterDataStage >.Instance.GetRecordByStageId( (uint)SingletonDontDestroyGameObject< DataHolderNew >.Instance.UserData.BestStageClearedId );
			var map				= Singleton< AcMasterDataMap >.Instance.GetRecord( stage.MapId );
			// Help is skipped when the map is missing or the help master data is invalid or not
			// ready, although the flag is already cleared.
			if( map != null && Singleton<AcMasterDataHelp>.IsValid && Singleton<AcMasterDataHelp>.Instance.IsReady() )
			{
				// ヘルプ解放
				if( map.UnLockHelp1 != 0 )
				{
					yield return StartCoroutine( _openHelpWindow( (int)map.UnLockHelp1 ) );
				}
				if( map.UnLockHelp2 != 0 )
				{
					yield return StartCoroutine( _openHelpWindow( (int)map.UnLockHelp2 ) );
				}
				if( map.UnLockHelp3 != 0 )
				{
					yield return StartCoroutine( _openHelpWindow( (int)map.UnLockHelp3 ) );
				}
				if( map.UnLockHelp4 != 0 )
				{
					yield return StartCoroutine( _openHelpWindow( (int)map.UnLockHelp4 ) );
				}
				if( map.UnLockHelp5 != 0 )
				{
					yield return StartCoroutine( _openHelpWindow( (int)map.UnLockHelp5 ) );
				}
			}
		}
	}

	public IEnumerator WorldDisappearance()
	{
		m_finishCutInOut = false;
		// Uses the same finish flag and callback as the entry animation, so this must not run
		// while WorldAppearance is still waiting on it.
		m_listEntryAnime.Exit(_finishCutInOut, true);
		while (!m_finishCutInOut)
		{
			yield return null;
		}
	}

	// コールバック
	void _finishCutInOut()
	{
		m_finishCutInOut = true;
	}

	/// <summary>
	/// ヘルプ画面オープン
	/// </summary>
	IEnumerator _openHelpWindow( int aUnLockHelpId )
	{
		// An unknown help Id does nothing, and the coroutine ends at once.
		var record = AcMasterDataHelp.GetRecord( aUnLockHelpId );
		if( record != null )
		{
			bool isEnd = false;
			// オープン待ち設定
			Singleton< AcWaitPanel >.Instance.SetEnable( false );
			Singleton< AcHelpPanel >.Instance.OpenHelp( aUnLockHelpId, () => { 
				// 初期化待ちコントローラー有効化
				Singleton< AcWaitPanel >.Instance.SetEnable( true );
				isEnd = true;
				}
			);
			while( !isEnd )
			{
				yield return null;
			}
		}
	}

	/// <summary>
	/// Orders records by ascending Id; for example, Ids 3, 1, 2 become 1, 2, 3.
	/// </summary>
	static int CompareData(AcMasterDataMapRecord x, AcMasterDataMapRecord y)
	{
		if (x.Id > y.Id) { return 1; }
		if (x.Id < y.Id) { return -1; }
		return 0;
	}
}
