/*
 * Runs the raid boss's turn as a per-frame state machine on the game controller's process state,
 * walking the boss's action slots in index order. For each slot the GUI counts down and WaitTurn
 * drops by one; a slot reaching zero plays its action and goes through ACTIONING, damage and
 * falling before PROCESSING resumes at the next index, and a slot still waiting is simply passed
 * over. Once no slot exists at the index, the next action is readied, turn-end processing runs and
 * the state becomes END. A hero killed during falling switches the game to the dying state
 * instead.
 */
using UnityEngine;

public class AcDgTurnRaidBoss : Singleton<AcDgTurnRaidBoss>
{
	/// <summary>
	/// Seconds counted down before the next slot is handled or before ACTIONING may finish.
	/// </summary>
	private float m_monsterWaitTime;
	/// <summary>
	/// Index of the slot being handled; reset to 0 at BEGIN and advanced after each slot.
	/// </summary>
	private int m_actionSlotIndex;
	/// <summary>
	/// Kept so the falling step can read the action type of the slot that just acted.
	/// </summary>
	private AcDgRbActionSlot m_currentActionSlot;

	//===================================================
	// ターン処理
	public static void UpdateTurn()
	{
		Singleton<AcDgTurnRaidBoss>.Instance._updateTurn();
	}
	private void _updateTurn()
	{
		EDgProcessState tProcess = Singleton<AcDgGameController>.Instance.GetProcessState();
		switch (tProcess)
		{
			case EDgProcessState.BEGIN:	//	ターン開始
				this._updateTurnBegin();
				break;
			case EDgProcessState.PROCESSING:	//	処理中
				this._updateTurnProcessing();
				break;
			case EDgProcessState.ACTIONING:		//	行動中
				this._updateTurnActioning();
				break;
			case EDgProcessState.DAMAGING_BEGIN:	//	ダメージ開始
				this._updateTurnDamagingBegin();
				break;
			case EDgProcessState.DAMAGING:		//	ダメージ中
				this._updateTurnDamaging();
				break;
			case EDgProcessState.FALLING_BEGIN:	//	落下開始
				this._updateTurnFallingBegin();
				break;
			case EDgProcessState.FALLING:		//	落下中
				this._updateTurnFalling();
				break;
		}

	}

	//===================================================
	private void _updateTurnBegin()
	{
		this.m_actionSlotIndex = 0;
		Singleton<AcDgGuiSimpleLwf>.Instance.PlayRaidTurn();
		this._changeProcess(EDgProcessState.PROCESSING);
	}

	//===================================================
	private void _updateTurnProcessing()
	{
		// Waits for the slot countdown tween before handling the next slot.
		if (Singleton<AcDgGuiRaidManager>.Instance.IsSlotCountDownTweening)
		{ return; }

		if (0 < this.m_monsterWaitTime)
		{
			this.m_monsterWaitTime -= Time.deltaTime;
			return;
		}

		this.m_currentActionSlot = Singleton<AcDgRaidManager>.Instance.GetActionSlot(this.m_actionSlotIndex);
		if (this.m_currentActionSlot != null)
		{
			Singleton<AcDgGuiRaidManager>.Instance.ActionSlotCountDown(this.m_currentActionSlot.SlotIndex);
			// Each boss turn lowers a slot's wait by one; WaitTurn 2 becomes 1 and the slot is
			// skipped, while 1 becomes 0 and the slot acts.
			this.m_currentActionSlot.WaitTurn--;
			if (this.m_currentActionSlot.WaitTurn <= 0)
			{
				Singleton<AcDgRaidManager>.Instance.PlayActionSlot(this.m_actionSlotIndex);
				this._changeProcess(EDgProcessState.ACTIONING);
			} else {
				this.m_actionSlotIndex++;
			}
		}
		else
		{
			// A null slot means every index has been handled, so the turn closes.
			Singleton<AcDgRaidManager>.Instance.ReadyNextAction(true);
			Singleton<AcDgRaidManager>.Instance.TurnEndProc();
			this._changeProcess(EDgProcessState.END);
		}

	}

	//===================================================
	private void _updateTurnActioning()
	{
		if (Singleton<AcDgGuiRaidManager>.Instance.IsSlotCountDownTweening)
		{ return; }

		if (Singleton<AcDgRaidManager>.Instance.IsSlotActioning)
		{ return; }

		// Damage updates on every frame here, even while the wait below is still counting down.
		int tDamageState = AcDgDamage.UpdateDamage();

		if (0 < this.m_monsterWaitTime)
		{
			this.m_monsterWaitTime -= Time.deltaTime;
			return;
		}

		// Moves on only when UpdateDamage returns 0, clearing the wait first.
		if (tDamageState == 0)
		{
			this.m_monsterWaitTime = 0;
			this._changeProcess(EDgProcessState.DAMAGING_BEGIN);
		}
	}

	//===================================================
	private void _updateTurnDamagingBegin()
	{
		AcDgDamage.StartDamageProcess(EDgActionTurn.ENEMY);
		this._changeProcess(EDgProcessState.DAMAGING);
	}

	//===================================================
	private void _updateTurnDamaging()
	{
		if (AcDgDamage.UpdateDamage() == 0)
		{
			this._changeProcess(EDgProcessState.FALLING_BEGIN);
		}
	}

	//===================================================
	private void _updateTurnFallingBegin()
	{
		AcDgTurnCommon.BeginFalling();
		this._changeProcess(EDgProcessState.FALLING);
	}

	//===================================================
	private void _updateTurnFalling()
	{
		if (!AcDgTurnCommon.UpdateFalling())
		{ return; }

		// A killed hero ends the boss turn in the dying state without advancing the slot index.
		if (AcDgHero.FloorHero.IsKilled)
		{
			Singleton<AcDgGameController>.Instance.ChangeGameStateHeroDying();
		}
		else
		{
			// Any action type other than 10 sets a one-second wait before the next slot.
			if (this.m_currentActionSlot.ActionRecord.ActionType != 10)
			{ this.m_monsterWaitTime = 1.0f; }
			// Slides out the finished slot and advances to the next index before PROCESSING
			// resumes.
			Singleton<AcDgGuiRaidManager>.Instance.ActionSlotSlideOut(this.m_actionSlotIndex);
			this.m_actionSlotIndex++;
			this._changeProcess(EDgProcessState.PROCESSING);
		}
	}

	//===================================================
	private void _changeProcess(EDgProcessState aProcess)
	{
		Singleton<AcDgGameController>.Instance.SetProcessState(aProcess);
	}
}
