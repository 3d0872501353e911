using System.Collections.Generic;

/// <summary>
/// One raid boss action slot: the action drawn into it, the boss turns left before it acts, and the
/// grid its attack range is laid from.
/// </summary>
public class AcDgRbActionSlot {

	//------------------------------------------------
	//属性
	//------------------------------------------------

	//スロットインデックス　（GUIのスロット・マーカーのグループと同じ番号）
	public int SlotIndex { get; private set; }

	//抽選されたアクション　（未抽選ならnull）
	public AcMasterDataRaidBossActionRecord ActionRecord { get; private set; }

	//行動までの残りターン　0以下で行動
	public int WaitTurn {
		get { return (int)m_waitTurn; }
		set { m_waitTurn = (LcEncryptInt)value; }
	}

	//攻撃範囲の基準グリッド　（抽選時の主人公の位置）
	public int BaseGridX { get; private set; }
	public int BaseGridY { get; private set; }


	//------------------------------------------------
	//変数
	//------------------------------------------------

	LcEncryptInt	m_waitTurn;
	List<AcDgGrid>	m_randomGridList;	//ランダム範囲で引いたグリッド　（再抽選かリセットまで同じ場所）


	public AcDgRbActionSlot( int aSlotIndex ) {
		SlotIndex = aSlotIndex;
		m_waitTurn = (LcEncryptInt)0;
	}


	//-----------------------------------------------
	//●アクションをセット　（抽選結果）
	public void SetAction( AcMasterDataRaidBossActionRecord aActionRecord, int aBaseGridX, int aBaseGridY ) {
		ActionRecord	= aActionRecord;
		// The countdown starts from the action's WaitTurn; the boss turn subtracts one per visit.
		WaitTurn		= (int)aActionRecord.WaitTurn;
		BaseGridX		= aBaseGridX;
		BaseGridY		= aBaseGridY;
		m_randomGridList = null;
	}


	//-----------------------------------------------
	//●ランダム範囲を引き直す　（次にGetRangeした時）
	public void ResetRandomRange() {
		m_randomGridList = null;
	}


	//-----------------------------------------------
	//●攻撃範囲
	/// <summary>
	/// The grids the action will hit, laid out as AcDgSkill.ExecSkill lays them for the boss: from
	/// the base grid, on the enemy side, a single-target skill from the hero's grid. A random range
	/// keeps the grids it drew until ResetRandomRange, so the warning shows where the attack lands.
	/// An action without a skill has no range.
	/// </summary>
	public List<AcDgGrid> GetRange() {
		List<AcDgGrid> gridList = null;
		AcMasterDataSkillRecord skillRecord = (ActionRecord != null) ? ActionRecord.SkillRecord : null;

		if (skillRecord != null) {
			if ((ERangeId)skillRecord.RangeId == ERangeId.RANGE_RANDOM) {
				if (m_randomGridList == null) {
					// The kept random grids are shared by the whole board, so they are dropped first and
					// this slot draws its own.
					Singleton<AcDgGridManager>.Instance.ClearKeepRandomGrid();
					m_randomGridList = AcDgGridUtility.GetGridListByRangeType( BaseGridX, BaseGridY, skillRecord, false );
				}
				if (m_randomGridList != null) {
					// A copy, since the board clears its kept list in place after a skill.
					gridList = new List<AcDgGrid>( m_randomGridList );
				}
			}
			else {
				int baseGridX = BaseGridX;
				int baseGridY = BaseGridY;
				if (_isSingleTargetSkill( skillRecord )) {
					AcDgGrid heroGrid = AcDgHero.GetCurrentGrid();
					if (heroGrid != null) {
						baseGridX = heroGrid.GridX;
						baseGridY = heroGrid.GridY;
					}
				}
				gridList = AcDgGridUtility.GetGridListByRangeType( baseGridX, baseGridY, skillRecord, false );
			}
		}

		if (gridList == null) {
			gridList = new List<AcDgGrid>();
		}
		return gridList;
	}


	//-----------------------------------------------
	//●単体指定のスキルか
	bool _isSingleTargetSkill( AcMasterDataSkillRecord aSkillRecord ) {
		switch ((ERangeId)aSkillRecord.RangeId) {
			case ERangeId.RANGE_SINGLE:
			case ERangeId.RANGE_SINGLE_AND_COLOR_RED:
			case ERangeId.RANGE_SINGLE_AND_COLOR_BLUE:
			case ERangeId.RANGE_SINGLE_AND_COLOR_YELLOW:
			case ERangeId.RANGE_SINGLE_AND_COLOR_GREEN:
			case ERangeId.RANGE_SINGLE_AND_COLOR_PURPLE:
			case ERangeId.RANGE_SINGLE_AND_COLOR_BROWN:
				return true;
		}
		return false;
	}
}
