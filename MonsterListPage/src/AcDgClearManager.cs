/*
 * Tracks progress toward the floor's clear condition and pushes the remaining count to a GUI.
 * InitializeFloor loads the condition type and parameters from master records, then Reset clears
 * the per-floor counters. AddDefeatMonster and SetDownStep feed progress in. IsClearFloor checks
 * either the remaining count reaching zero or, for the mid-boss type, a flag. Parameter meaning
 * depends on type: for ALL and STEP, param1 is the required total; for TARGET, param1 is an object
 * id and param2 is the required count.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// ダンジョン。クリア条件の判定を担う
/// </summary>
public class AcDgClearManager : Singleton<AcDgClearManager>
{
	[SerializeField]
	private AcDgGuiClearCondition m_guiClearCondition;

	/// <summary>
	/// クリア判定を行う最終の階数
	/// </summary>
	private int m_clearFloor;

	private EDgClearType m_clearType;

	private int m_clearParam1;

	private int m_clearParam2;

	private int m_clearParam3;

	private int m_monsterNum = 0;
	
	/// <summary>
	/// クリア条件が敵撃破：全の場合に使用。撃破したフロアの敵の数
	/// </summary>
	private Dictionary<int, int> m_dictDefeatMonster = new Dictionary<int, int>();
	
	/// <summary>
	/// クリア条件が段数の場合に使用。降りた段数
	/// </summary>
	private int m_downStep;

	private bool m_isDefeatMidBoss;


	/// <summary>
	/// 階の初期化処理
	/// </summary>
	public void InitializeFloor( AcMasterDataStageRecord aStageInfo , AcMasterDataDungeonOriginalRecord aDgOriginalInfo )
	{
		// クリア条件更新
		m_clearFloor = aDgOriginalInfo.FloorNum;
		m_clearType = AcClearCondition.GetClearTypeById( aStageInfo.ClearType );
		// The stage record's phase-turn fields are reused as condition parameters. m_clearParam3
		// is not set here.
		m_clearParam1 = (int)aStageInfo.NormalPhaseTurn;
		m_clearParam2 = (int)aStageInfo.BossPhaseTurn;
		m_monsterNum = 0;

		m_guiClearCondition.Initialize( aDgOriginalInfo.FloorNum );

		// The GUI is initialized before Reset, so _updateGui inside Reset writes to an initialized
		// display.
		ChangeClearConditionText( false , 1 );

		Reset();

		// In that battle type the display is hidden after being reset, while counting continues.
		if ( AcDgInfoManager.IsSatanBattle() )
		{
			m_guiClearCondition.gameObject.SetActive( false );
		}
	}
	
	public void Reset()
	{
		// クリア条件
		m_downStep = 0;
		m_dictDefeatMonster.Clear();
		
		m_isDefeatMidBoss = false;
		_updateGui();
	}

	public void AddCount( int aCount)
	{
		// m_monsterNum is shown directly as a count, not through _getRemaining.
		m_monsterNum += aCount;
		m_guiClearCondition.SetCount( m_monsterNum , true );
	}

	/// <summary>
	/// クリア判定する最後のフロアか
	/// </summary>
	/// <param name="aCurrentFloor"></param>
	/// <returns></returns>
	public bool IsLastFloor( int aCurrentFloor )
	{
		return aCurrentFloor >= m_clearFloor;
	}

	public bool IsClearFloor()
	{
		switch ( m_clearType )
		{
			case EDgClearType.CLEAR_ENEMY_ALL:
			case EDgClearType.CLEAR_ENEMY_TARGET:
			case EDgClearType.CLEAR_STEP:
				return _getRemaining() <= 0;
            case EDgClearType.CLEAR_ENEMY_MID_BOSS:
                //中ボスすべて倒したか？
                return m_isDefeatMidBoss;
        }

		return false;
	}

	public void AddDefeatMonster( AcDgFloorEnemy aFlrEnemy , int aNum )
	{
		
		// Counts are keyed by ObjectId, which the TARGET type compares against param1.
		if ( m_dictDefeatMonster.ContainsKey( aFlrEnemy.ObjectId ) )
		{
			m_dictDefeatMonster[ aFlrEnemy.ObjectId ] += aNum;
		}
		else
		{
			m_dictDefeatMonster[ aFlrEnemy.ObjectId ] = aNum;
		}
		
		if( aFlrEnemy.IsMidBoss)
		{
			Singleton<AcDgMidBossManager>.Instance.Defeat(aFlrEnemy);

			// The flag is set once the mid-boss manager's list is empty after this defeat. It
			// stays set until Reset.
			if(Singleton<AcDgMidBossManager>.Instance.GetMidBossList().Count <= 0)
			{
				m_isDefeatMidBoss = true;
			}
		}

		//中ボスを倒したらゲージ変更
		m_monsterNum--;
		m_monsterNum = Mathf.Clamp( m_monsterNum, 0, m_monsterNum );
		if(m_clearType == EDgClearType.CLEAR_ENEMY_MID_BOSS)
			_updateGui();

	}

	public void SetDownStep( int aStep )
	{
		// Negative steps become 0, since Mathf.Clamp returns the minimum when the value is below
		// it.
		m_downStep = Mathf.Clamp( aStep , 0 , aStep );
		if ( m_clearType == EDgClearType.CLEAR_STEP )
		{
			_updateGui();
		}
	}

	public void ChangeClearConditionText( bool aIsMidBoss , int aCurrentPhase )
	{
		m_guiClearCondition.ChangeClearConditionPhase( aIsMidBoss , aCurrentPhase );
	}

	//---------------------------------------
	// private
	//---------------------------------------
	protected override void Awake()
	{
		base.Awake();
	}

	private void Start()
	{
	}

	private void _updateGui()
	{
		m_guiClearCondition.SetCount( _getRemaining() , false );
	}

	private int _getRemaining()
	{
		switch ( m_clearType )
		{
			case EDgClearType.CLEAR_ENEMY_MID_BOSS:
				return _getRemainingEnemyMidBoss();
			case EDgClearType.CLEAR_ENEMY_ALL:
				return _getRemainingEnemyAll();
			case EDgClearType.CLEAR_ENEMY_TARGET:
				return _getRemainingEnemyTarget();

			case EDgClearType.CLEAR_STEP:
				return _getRemainingStep();
		}

		return 0;
	}

	private int _getRemainingEnemyMidBoss()
	{
		return m_monsterNum;
	}
	
	private int _getRemainingEnemyAll()
	{
		// Example: param1 10 with defeats {5:3, 8:4} leaves 3. Twelve defeats give -2, clamped to
		// 0.
		int remaining = m_clearParam1 - m_dictDefeatMonster.Sum( x => x.Value );

		return Mathf.Clamp( remaining , 0 , remaining );
	}
	
	private int _getRemainingEnemyTarget()
	{
		int aTargetObjectId = m_clearParam1;
		int defeatTargetCount = 0;
		if ( m_dictDefeatMonster.ContainsKey( aTargetObjectId ) )
		{
			defeatTargetCount = m_dictDefeatMonster[ aTargetObjectId ];
		}

		// Example: param1 5 and param2 4 with three defeats of object 5 leave 1. If the id was
		// never defeated, all 4 remain.
		int remaining = m_clearParam2 - defeatTargetCount;

		return Mathf.Clamp( remaining , 0 , remaining );
	}
	
	private int _getRemainingStep()
	{
		int remaining = m_clearParam1 - m_downStep;
		
		return Mathf.Clamp( remaining , 0 , remaining );
	}
}
