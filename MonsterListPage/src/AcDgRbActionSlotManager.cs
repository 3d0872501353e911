using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The raid boss's action slots. Each slot holds one action drawn from the boss's action rows for
/// the current HP tier (AcMasterDataRaidBossAction.GetRecordListByHp), weighted by LotteryWait; the
/// tier's NumSlots says how many slots there are. The boss turn (AcDgTurnRaidBoss) counts each slot's
/// WaitTurn down and plays the slots that reach 0; ReLotteryActionSlots then draws new actions into
/// those slots only, so a slot keeps its action until it has acted.
/// </summary>
public class AcDgRbActionSlotManager : MonoBehaviour {

	//------------------------------------------------
	//変数
	//------------------------------------------------

	List<AcDgRbActionSlot> m_actionSlotList = new List<AcDgRbActionSlot>();	//スロット　（インデックス順）


	//-----------------------------------------------
	//●初期化
	/// <summary>
	/// Clears the slots; the first ReLotteryActionSlots fills them. The GUI gets as many slots as
	/// the largest NumSlots of the boss's rows, so every HP tier fits.
	/// </summary>
	public void Initialize( int aBossId, int aBossActionId, int aBossHp, int aBossMaxHp ) {
		m_actionSlotList.Clear();

		int numSlots = 0;
		List<AcMasterDataRaidBossActionRecord> recordList = Singleton<AcMasterDataRaidBossAction>.Instance.GetRecordListByActionId( aBossActionId );
		foreach (AcMasterDataRaidBossActionRecord record in recordList) {
			numSlots = Mathf.Max( numSlots, record.NumSlots );
		}

		if (Singleton<AcDgGuiRaidManager>.IsValid) {
			Singleton<AcDgGuiRaidManager>.Instance.Initialize( aBossId, aBossActionId, aBossHp, aBossMaxHp, numSlots );
		}
	}


	//-----------------------------------------------
	//●アクションスロット取得　（範囲外ならnull）
	public AcDgRbActionSlot GetActionSlot( int aSlotIndex ) {
		if (aSlotIndex < 0 || m_actionSlotList.Count <= aSlotIndex) {
			return null;
		}
		return m_actionSlotList[aSlotIndex];
	}


	//-----------------------------------------------
	//●次アクションを再抽選
	/// <summary>
	/// Draws a new action into every slot that is empty or has acted (WaitTurn 0 or less); slots
	/// still counting down keep theirs. The slot count follows the tier: missing slots are added,
	/// and surplus slots at the end are dropped once they have acted. The drawn slots slide in on
	/// the GUI and aCallback runs when the last one is in (at once when none was drawn). The ranges
	/// are shown again afterwards.
	/// </summary>
	public void ReLotteryActionSlots( int aBossActionId, int aBossHp, int aBossMaxHp, bool aIsResetRandomRange, System.Action aCallback ) {
		List<AcMasterDataRaidBossActionRecord> recordList = Singleton<AcMasterDataRaidBossAction>.Instance.GetRecordListByHp( aBossActionId, aBossHp, aBossMaxHp );

		List<AcDgRbActionSlot> drawnSlotList = new List<AcDgRbActionSlot>();
		if (LcUtility.IsNullOrEmptyList( recordList ) == false) {
			int numSlots = 0;
			foreach (AcMasterDataRaidBossActionRecord record in recordList) {
				numSlots = Mathf.Max( numSlots, record.NumSlots );
			}

			while (m_actionSlotList.Count < numSlots) {
				m_actionSlotList.Add( new AcDgRbActionSlot( m_actionSlotList.Count ) );
			}
			while (m_actionSlotList.Count > numSlots && _isDue( m_actionSlotList[m_actionSlotList.Count - 1] )) {
				m_actionSlotList.RemoveAt( m_actionSlotList.Count - 1 );
			}

			//抽選
			AcDgGrid heroGrid = AcDgHero.GetCurrentGrid();
			foreach (AcDgRbActionSlot slot in m_actionSlotList) {
				if (_isDue( slot ) == false) {
					continue;
				}
				AcMasterDataRaidBossActionRecord record = _lottery( recordList );
				slot.SetAction( record, (heroGrid != null) ? heroGrid.GridX : 0, (heroGrid != null) ? heroGrid.GridY : 0 );
				drawnSlotList.Add( slot );
			}
		}

		//攻撃範囲
		DispNextActionArea( aIsResetRandomRange );

		//スライドイン
		if (drawnSlotList.Count == 0 || Singleton<AcDgGuiRaidManager>.IsValid == false) {
			if (aCallback != null) {
				aCallback();
			}
			return;
		}
		int restCount = drawnSlotList.Count;
		foreach (AcDgRbActionSlot slot in drawnSlotList) {
			Singleton<AcDgGuiRaidManager>.Instance.SetActionSlot( slot.SlotIndex, slot.ActionRecord );
			Singleton<AcDgGuiRaidManager>.Instance.ActionSlotSlideIn( slot.SlotIndex, () => {
				restCount--;
				if (restCount == 0 && aCallback != null) {
					aCallback();
				}
			});
		}
	}


	//-----------------------------------------------
	//●次アクションの攻撃範囲を表示
	/// <summary>
	/// Lays every slot's range out again on the board as it is now, one blinking marker group per
	/// slot (the group index is the slot index), and switches the boss's warning effect to the next
	/// action's. aIsResetRandomRange draws random ranges anew.
	/// </summary>
	public void DispNextActionArea( bool aIsResetRandomRange ) {
		List<AcDgGroupMarkerInfo> markerInfoList = new List<AcDgGroupMarkerInfo>();
		foreach (AcDgRbActionSlot slot in m_actionSlotList) {
			if (slot.ActionRecord == null) {
				continue;
			}
			if (aIsResetRandomRange) {
				slot.ResetRandomRange();
			}

			AcDgGroupMarkerInfo markerInfo = new AcDgGroupMarkerInfo();
			markerInfo.GroupIndex	= slot.SlotIndex;
			markerInfo.GridList		= slot.GetRange();
			markerInfo.ShowDefault	= true;
			markerInfoList.Add( markerInfo );
		}
		AcDgGridMarkerManager.EmitMarkerRaidBoss( markerInfoList );

		_invokeNextActionEffect();
	}


	//-----------------------------------------------
	//●行動直前のスロットがあるか　（残り1ターン以下）
	public bool IsJustBeforeAction() {
		foreach (AcDgRbActionSlot slot in m_actionSlotList) {
			if (slot.ActionRecord != null && slot.WaitTurn <= 1) {
				return true;
			}
		}
		return false;
	}


	//-----------------------------------------------
	//●抽選が必要なスロットか　（未抽選か行動済み）
	bool _isDue( AcDgRbActionSlot aSlot ) {
		return aSlot.ActionRecord == null || aSlot.WaitTurn <= 0;
	}


	//-----------------------------------------------
	//●アクション抽選　（LotteryWaitの比率）
	/// <summary>
	/// Picks one row with a chance of its LotteryWait over the tier's total, e.g. weights 60, 30
	/// and 10 give 60%, 30% and 10%. With no positive weight every row is equally likely.
	/// </summary>
	AcMasterDataRaidBossActionRecord _lottery( List<AcMasterDataRaidBossActionRecord> aRecordList ) {
		int totalWeight = 0;
		foreach (AcMasterDataRaidBossActionRecord record in aRecordList) {
			totalWeight += Mathf.Max( record.LotteryWait, 0 );
		}
		if (totalWeight <= 0) {
			return aRecordList[Random.Range( 0, aRecordList.Count )];
		}

		int value = Random.Range( 0, totalWeight );
		foreach (AcMasterDataRaidBossActionRecord record in aRecordList) {
			int weight = Mathf.Max( record.LotteryWait, 0 );
			if (value < weight) {
				return record;
			}
			value -= weight;
		}
		return aRecordList[aRecordList.Count - 1];
	}


	//-----------------------------------------------
	//●攻撃予告エフェクト　（次に行動するスロットのもの）
	/// <summary>
	/// The next action is the slot with the fewest turns left (the lower index on a tie, as the boss
	/// turn visits slots in index order). Its BeforeWaitEffect shows once it is one turn away, its
	/// WaitEffect before that; an id of 0 leaves the current effect as it is.
	/// </summary>
	void _invokeNextActionEffect() {
		AcDgRbActionSlot nextSlot = null;
		foreach (AcDgRbActionSlot slot in m_actionSlotList) {
			if (slot.ActionRecord == null) {
				continue;
			}
			if (nextSlot == null || slot.WaitTurn < nextSlot.WaitTurn) {
				nextSlot = slot;
			}
		}
		if (nextSlot == null || Singleton<AcDgRaidManager>.IsValid == false) {
			return;
		}

		int effectId = (nextSlot.WaitTurn <= 1) ? nextSlot.ActionRecord.BeforeWaitEffect : nextSlot.ActionRecord.WaitEffect;
		if (effectId == 0) {
			return;
		}
		Singleton<AcDgRaidManager>.Instance.InvokeNextActionEffect( AcMasterDataFileId.GetFileName( (uint)effectId ) );
	}
}
