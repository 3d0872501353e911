/*
 * Draws a staggered wave of arrow markers over the grids of the current tutorial operation. A
 * coroutine started in Start waits for the game controller, destroys this object outside the
 * tutorial dungeon and then polls every frame. While a selection operation is running, a change of
 * operation index rebuilds the markers over the grid list and sets a timer from their count, and
 * each time the timer fires every marker replays its tweens. When no selection operation is
 * running, the markers are destroyed and the index is reset, so the next operation rebuilds them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AcDgGuiTutorialSelectOperationNavigation : Singleton<AcDgGuiTutorialSelectOperationNavigation> {

	//------------------------------------------------------------------
	/*! @name インスペクタ参照
	*/
	//@{

	[SerializeField]
	GameObject m_pfbNavi;	//!	ナビ


	[SerializeField]
	//waveのinterval
	float m_timeNextNavi = 0.2f;

	[SerializeField]
	//wave形状表示終了から次の表示までの間隔
	float m_timeLoopInterval = 0.5f;

	//@}

	//------------------------------------------------------------------
	/*! @name プライベート変数
	*/
	//@{

	[SerializeField] UIPanel m_panel3D;			//!< 3Dパネル

	List<AcDgGrid>	m_targetGridListLink;	// wave形状のリンク

	List<GameObject> m_goNaviList;	//! wave矢印リスト

	int m_currentOperationIndex;	// wave形状の切り替え用index
	int m_currentNaviTargetGridIndex;	// wave矢印の切り替え用index
	
	LcWaitTimer m_waitTimer;	// 更新用のタイマー

	//@}

	//------------------------------------------------------------------
	/*! @name Unity
	*/
	//@{

	//破棄時
	private void OnDestroy()
	{
		m_targetGridListLink = null;
		// The markers are owned here and destroyed together with this object.
		LcUtility.DestroyGameObjectList( m_goNaviList );
	}

	protected override void Awake()
	{
		base.Awake();
		m_waitTimer = new LcWaitTimer();
		m_goNaviList = new List<GameObject>();
		// -1 means no wave is built, so the first index read counts as a change unless it is also
		// -1.
		m_currentOperationIndex = -1;
	}

	void Start()
	{
		// The coroutine is started by name, so this string must match the method name or nothing
		// runs.
		StartCoroutine( "_crtnUpdate" );
	}
	//@}

	//------------------------------------------------------------------
	/*! @name メンバ関数
	*/
	//@{
	//のコルーチン
	private IEnumerator _crtnUpdate()
	{
		while (!AcDgGameController.Instance.IsReady())
		{
			yield return null;
		}

		//チュートリアルダンジョンでなければ削除
		if ( !AcDgInfoManager.IsTutorialDungeon() )
		{
			GameObject.Destroy( gameObject );
			yield break;
		}

		while ( true )
		{
			yield return null;

			//アクション中は消去
			if ( !AcDgDefinedDungeonOperation.IsSelectOperation() ||
				 !AcDgDefinedDungeonOperation.IsRunning() )
			{
				// Nothing is built, so there is nothing to clear.
				if ( m_targetGridListLink == null )
				{
					continue;
				}

			LcUtility.DestroyGameObjectList( m_goNaviList );
			m_targetGridListLink = null;
			m_currentOperationIndex = -1;
				continue;
			}

			int operationIdx = AcDgDefinedDungeonOperation.GetCurrentOperationIndex();
			//形状の切り替え判定
			if ( operationIdx != m_currentOperationIndex )
			{
				//対象のグリッドリストを取得
				if ( !_setupTargetGridList( ref m_targetGridListLink ) )
				{
					//現在表示中のナビを削除
					LcUtility.DestroyGameObjectList( m_goNaviList );

					//完了までの時間と最後のナビの演出時間
					float lastTweenDuration = 0;

					//ターゲットの座標にプレハブを生成
					for ( int i = 0 ; i < m_targetGridListLink.Count ; ++i )
					{
						GameObject go = GameObject.Instantiate( m_pfbNavi );
						go.transform.SetParent( m_panel3D.transform, false );
						Vector3 v = m_targetGridListLink[i].transform.position;
						go.transform.position = v;

						//リストに追加
						m_goNaviList.Add( go );
						TweenAlpha twAlpha = go.GetComponent<TweenAlpha>();
						// Each marker's fade starts one interval after the previous one; with 0.2
						// s, the third marker (i = 2) waits 0.4 s.
						twAlpha.delay = i * m_timeNextNavi;
						AcGameUtility.PlayTweenBeginning( twAlpha );

						//最後のTweenTimeを保存
						if ( i == m_targetGridListLink.Count - 1 )
						{
							lastTweenDuration = twAlpha.duration;
						}

					}
					//次のwave表示までの時間 = 表示の間隔 * 個数 + 最後のナビの演出時間 + 余った時間
					m_waitTimer.SetTime( m_timeNextNavi * m_targetGridListLink.Count + lastTweenDuration + m_timeLoopInterval );
					m_currentOperationIndex = operationIdx;
				}
				else
				{
					// A null grid list leaves m_currentOperationIndex unchanged, so the rebuild is
					// tried again on the next frame.
					continue;
				}
			}

			if ( m_targetGridListLink == null ||
				 m_targetGridListLink.Count <= 0 )
			{
				//現在表示中のナビを削除
				LcUtility.DestroyGameObjectList( m_goNaviList );
			}
			else
			{
				//タイマーの時間が来たら
				if ( m_waitTimer.Update( Time.deltaTime ) )
				{
					// Replays the fade and scale of every marker; the stagger delays set at
					// creation still apply.
					for ( int i = 0; i < m_goNaviList.Count; i++ )
					{
						GameObject go = m_goNaviList[i];
						TweenAlpha twAlpha = go.GetComponent<TweenAlpha>();
						AcGameUtility.PlayTweenBeginning( twAlpha );
						TweenScale twScale = go.GetComponent<TweenScale>();
						AcGameUtility.PlayTweenBeginning( twScale );
					}
					m_waitTimer.Reset();
				}
			}
		}
	}

	//! ターゲットグリッドリスト追加.
	private bool _setupTargetGridList( ref List<AcDgGrid> aTargetGridList )
	{
		//形状を取得する
		aTargetGridList = AcDgDefinedDungeonOperation.GetTargetGridList();

		// Returns true when there is no grid list, which the caller treats as failure; false means
		// the list can be drawn.
		if(aTargetGridList == null)
			return true;
		return false;
	}
	//@}
}
