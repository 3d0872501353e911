/*
 * Updates the combo display once the hero's falling step ends, as a simple sequence built on a
 * task controller. The constructor registers one task per state; BeginSimpleSequence chains them,
 * with Delay included only for a nonzero delay, and marks the sequence RUNNING, and the caller
 * then calls UpdateSimpleSequence each frame until it returns COMPLETE. Initialize can complete
 * the sequence early: when the last touch was not a RAID, or, after resetting the multi-hit count,
 * when the combo is 1 or less, where it also clears the hero's combo and the combo bonus effect.
 * The Complete task sets the combo count on the hero and the attack GUI.
 */
using UnityEngine;

public class AcDgTurnHeroMultiHitSequence : LcSimpleTaskSequence
{
	//===================================================
	private enum ETaskState
	{
		Delay = 0,
		Initialize,
		EffectStep_00,	// n回コンボが発生した場合の、エフェクト発動順１
		EffectStep_01,	// n回コンボが発生した場合の、エフェクト発動順２
		Complete,
	}

	/// <summary>
	/// Remaining delay in seconds; counted down by the Delay task.
	/// </summary>
	private float m_delay;

	//===================================================
	// コンストラクタ
	public AcDgTurnHeroMultiHitSequence()
	{
		this.m_taskController = new LcTaskController();

		this.m_taskController.RegistTask(new LcTask((int)ETaskState.Delay, this._tu_Delay));
		this.m_taskController.RegistTask(new LcTask((int)ETaskState.Initialize, this._tu_Initialize));
		this.m_taskController.RegistTask(new LcTask((int)ETaskState.EffectStep_00, this._tu_EffectStep_00));
		this.m_taskController.RegistTask(new LcTask((int)ETaskState.EffectStep_01, this._tu_EffectStep_01));
		this.m_taskController.RegistTask(new LcTask((int)ETaskState.Complete, this._tu_Complete));
	}

	//===================================================
	// シーケンス開始
	public override void BeginSimpleSequence()
	{ this.BeginSimpleSequence(0); }

	public void BeginSimpleSequence(float aDelay)
	{ this._beginSimpleSequence(aDelay); }

	//===================================================
	// シーケンス更新
	public override ESimpleSequenceState UpdateSimpleSequence()
	{
		return this._updateSimpleSequence();
	}

	//===================================================
	// 処理開始
	private void _beginSimpleSequence(float aDelay)
	{
		this.m_delay = aDelay;

		// Only an exact 0 skips the Delay task; for example 0.5 chains Delay, Initialize, the two
		// effect steps, then Complete.
		if (this.m_delay == 0)
		{ this.m_taskController.SetChainTask(new int[] { (int)ETaskState.Initialize, (int)ETaskState.EffectStep_00, (int)ETaskState.EffectStep_01, (int)ETaskState.Complete }); }
		else
		{ this.m_taskController.SetChainTask(new int[] { (int)ETaskState.Delay, (int)ETaskState.Initialize, (int)ETaskState.EffectStep_00, (int)ETaskState.EffectStep_01, (int)ETaskState.Complete }); }

		this.m_sequenceState = ESimpleSequenceState.RUNNING;
	}

	//===================================================
	// 更新
	private ESimpleSequenceState _updateSimpleSequence()
	{
		// Runs the current chained task for one frame and returns the state that the tasks set.
		this.m_taskController.Update(Time.deltaTime);
		return this.m_sequenceState;
	}

	//===================================================
	// 処理終了
	private ETaskResultCode _returnTaskResultFinish()
	{
		// Marks the sequence complete and ends the current task in one call.
		this.m_sequenceState = ESimpleSequenceState.COMPLETE;
		return ETaskResultCode.FINISH;
	}

	//===================================================
	// 指定時間待機
	private ETaskResultCode _tu_Delay(float aDeltaTime)
	{
		this.m_delay -= Time.deltaTime;
		return (0 < this.m_delay) ? ETaskResultCode.CONTINUE : ETaskResultCode.FINISH;
	}

	//===================================================
	// 準備
	private ETaskResultCode _tu_Initialize(float aDeltaTime)
	{
		// Any touch state other than RAID ends the sequence at once without changing the combo
		// display.
		if (AcDgTouchManager.GetLastTouchState() != EDgTouchState.RAID)
		{ return this._returnTaskResultFinish(); }

		AcDgGuiAttack.SetMultiHitCount(0);

		int tComboCount = AcDgDamage.GetComboCount();
		// A combo of 0 or 1 shows the attack GUI, clears the hero's combo and destroys the combo
		// bonus effect.
		if (tComboCount <= 1)
		{
			AcDgGuiAttack.SetIsVisible(true);
			AcDgHero.FloorHero.SetCombo(0);
			AcDgEffect.DestroyHasComboBonus();

			return this._returnTaskResultFinish();
		}

		// Returns FINISH while the sequence state stays RUNNING.
		return ETaskResultCode.FINISH;
	}

	//===================================================
	// エフェクト段階１
	private ETaskResultCode _tu_EffectStep_00(float aDeltaTime)
	{
		return ETaskResultCode.CONTINUE;
	}
	// エフェクト段階２
	private ETaskResultCode _tu_EffectStep_01(float aDeltaTime)
	{
		return ETaskResultCode.FINISH;
	}

	//===================================================
	// 終了
	private ETaskResultCode _tu_Complete(float aDeltaTime)
	{
		// Pushes the final combo count to the hero and the attack GUI, shows it, then marks the
		// sequence complete.
		int tComboCount = AcDgDamage.GetComboCount();
		AcDgHero.FloorHero.SetCombo(tComboCount);
		AcDgGuiAttack.SetMultiHitCount(tComboCount);
		AcDgGuiAttack.SetIsVisible(true);

		this.m_sequenceState = ESimpleSequenceState.COMPLETE;
		return ETaskResultCode.FINISH;
	}

	//===================================================
	//
	private void _callbackHitEffectEnd()
	{
		// Same update as the Complete task but leaves the attack GUI's visibility unchanged.
		int tComboCount = AcDgDamage.GetComboCount();
		AcDgHero.FloorHero.SetCombo(tComboCount);
		AcDgGuiAttack.SetMultiHitCount(tComboCount);

		this.m_sequenceState = ESimpleSequenceState.COMPLETE;
	}
}
