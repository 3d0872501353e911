/*
 * Builds one world's stage list and plays its entry and exit. Initialize sorts the map's stages by
 * Id and instantiates one row per stage, marking each as cleared, current or locked; the current
 * row is remembered when its id matches the saved unlock id. StageAppearance chooses a scroll
 * pivot from the list height, runs the entry animation, waits for its callback, then plays the
 * remembered unlock effects in order. Both animations wait on the shared m_finishCutInOut flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AcStageSelectWindow : MonoBehaviour
{
	// ===========================================================
	// Serialize Fields
	// ===========================================================
	
	
	/// <summary>
	/// 演出管理管理クラス
	/// </summary>
	[SerializeField]
	AcListEntryAnime			m_listEntryAnime;
	
	/// <summary>
	/// ステージリストプレハブ
	/// </summary>
	[SerializeField]
	GameObject					m_prefabStageListItem = null;
	
		/// <summary>
	/// ステージリスト格納グリッド
	/// </summary>
	[SerializeField]
	private UIGrid m_grid = null;

	/// <summary>
	/// ロックステージリスト
	/// </summary>
	private List<AcStageListItem> m_stageList;

	/// <summary>
	/// 演出処理完了フラグ
	/// </summary>
	private bool m_finishCutInOut = false;

	/// <summary>
	/// Number of cleared and current rows; StageAppearance multiplies it by the cell height.
	/// </summary>
	private int m_stageListCount;

	/// <summary>
	/// Number of locked rows, used for the extra scroll shift in StageAppearance.
	/// </summary>
	private int m_stageLockListCount;
	/// <summary>
	/// 初期化
	/// </summary>
	public void Initialize(uint aMapId, uint aTryStageId, System.Action<uint> aCallback)
	{
		m_stageList = new List<AcStageListItem>();
		m_stageListCount = 0;
		m_stageLockListCount = 0;

		List<AcMasterDataStageRecord> stageList = Singleton<AcMasterDataStage>.Instance.GetRecordListByMapId(aMapId);
		
		// Ascending Id order puts the rows in stage order. For example, ids 103, 101, 102 become
		// 101, 102, 103.
		stageList.Sort(CompareData);
		
		foreach(AcMasterDataStageRecord stageRecord in stageList)
		{
			GameObject stageListObject = GameObject.Instantiate(m_prefabStageListItem);
			LcUtility.SetTransformParent(stageListObject.transform, m_grid.transform);
			
			AcStageListItem stateListItem = stageListObject.GetComponent<AcStageListItem>();
			
			//クリアしたステージ
			if(stageRecord.Id <= (uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BestStageClearedId)
			{
				// Any id up to the best cleared one counts as cleared. For example, best cleared
				// 102 makes 101 and 102 cleared, and a try id of 103 makes 103 current.
				stateListItem.ClearStage(stageRecord, aCallback);
				m_stageListCount++;
			}
			//挑戦中のステージ
			else if(stageRecord.Id == aTryStageId)
			{
				// Only the current stage can be queued for unlock, and only when its id equals the
				// saved unlock id.
				bool unlock = stageRecord.Id == AcSaveData.LoadUnlockStageId(); 
				stateListItem.TryStage(stageRecord, unlock, aCallback);
				if(unlock)
				{
					//ロックを解除するステージなので、記憶しておく
					m_stageList.Add(stateListItem);
				}
				m_stageListCount++;
			}
			//未来のステージ
			else
			{
				stateListItem.LockStage(stageRecord);
				m_stageLockListCount++;
			}
		}
		// The grid is repositioned once, after all rows are added.
		m_grid.Reposition();
	}
	
	/// <summary> 
	/// 表示
	/// </summary>
	public IEnumerator StageAppearance()
	{
		
		UIPanel panel = m_listEntryAnime.gameObject.GetComponent<UIPanel>();
		UIScrollView scrollView = m_listEntryAnime.gameObject.GetComponent<UIScrollView>();
		if(scrollView != null	&& panel != null)
		{
			LcLogger.Debug("パネル高さ= " + panel.baseClipRegion.w);
			LcLogger.Debug("リスト高さ= " + m_stageListCount * m_grid.cellHeight);
			// リスト高さがパネル高さより大きい場合、Scrollを有効化して上から演出
			if(panel.baseClipRegion.w < m_stageListCount * m_grid.cellHeight)
			{
				// When the cleared and current rows are taller than the clip height, the content
				// is pivoted to the bottom. For example, a clip height of 600 with 5 rows of 150
				// gives 750, which is more than 600.
				scrollView.contentPivot = UIWidget.Pivot.Bottom;
				scrollView.ResetPosition();

				LcLogger.Debug("ワールドロック数=" + m_stageLockListCount);
				if(panel.baseClipRegion.w < m_stageLockListCount * m_grid.cellHeight)
				{
					// If the locked rows alone are taller than the clip, the content is shifted by
					// their total height, with the clip offset and the panel object moved by equal
					// and opposite amounts.
					float position = m_stageLockListCount * m_grid.cellHeight;
					
					LcLogger.Debug("位置変更予定=" + position);
					panel.clipOffset = new Vector2(panel.clipOffset.x, panel.clipOffset.y + position);
					panel.gameObject.transform.localPosition = new Vector3(panel.gameObject.transform.localPosition.x,
					                                                       panel.gameObject.transform.localPosition.y - position);
				}
				LcLogger.Debug("パネル高さoffset= " + panel.clipOffset.y);
				LcLogger.Debug("パネルオブジェクト高さ= " + panel.gameObject.transform.localPosition.y);
			}
			// リスト高さがパネル高さ以下の場合、下から演出
			else
			{
				// If the list fits, the content is pivoted to the top.
				scrollView.contentPivot = UIWidget.Pivot.Top;
				scrollView.ResetPosition();
			}
		}

		
		// The flag is reset before Entry so the wait below stops only on this animation's
		// callback.
		m_finishCutInOut = false;
		
		m_listEntryAnime.Entry(_finishCutInOut);
		
		while(!m_finishCutInOut)
		{
			yield return null;
		}

		
		//ステージロック解除処理がある場合
		foreach(AcStageListItem stageListItem in m_stageList)
		{
			// Unlock effects run one after another, each awaited.
			yield return StartCoroutine(stageListItem.UnLockStage());				
		}
	}

	public IEnumerator StageDisappearance()
	{
		// Same reset-then-wait pattern as StageAppearance, driven by the exit animation's
		// callback.
		m_finishCutInOut = false;
		
		m_listEntryAnime.Exit(_finishCutInOut);
		
		while(!m_finishCutInOut)
		{
			yield return null;
		}
	}
	
	//表示、非表示終了
	private void _finishCutInOut()
	{
		m_finishCutInOut = true;
	}

	/// <summary>
	/// ソートに使用する判定
	/// </summary>
	private static int CompareData(AcMasterDataStageRecord x, AcMasterDataStageRecord y) 
	{
		// Orders by Id only; equal ids compare as 0.
		if (x.Id > y.Id)
		{
			return 1;
		}
		else if(x.Id < y.Id)
		{
			return -1;
		}
		
		return 0;
	}
}
