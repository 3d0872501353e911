/*
 * Plays the stat review animation on the result screen. SetData starts a coroutine that keeps
 * copies of the values, clears every label and waits one second. It then counts up turn, damage,
 * enemy attacks (plus an over value) and kill count (plus an over value), one after another. After
 * each stat it writes that stat's review from the AcDgGuiResult singleton, plays the stat's tween
 * and waits the tween's duration; the callback runs only at the very end. Skip stops the coroutine
 * and writes every final value and review at once, using the stored copies.
 */
using System.Collections;
using UnityEngine;

public class AcDgGuiResultReview : MonoBehaviour
{
	[SerializeField]
	AcLabelCountUp m_lbTurnValue = null;
	[SerializeField]
	UILabel        m_lbTurnReview = null;
	[SerializeField]
	UITweener      m_twTurnReview = null;
	[SerializeField]
	AcLabelCountUp m_lbDamageValue = null;
	[SerializeField]
	UILabel        m_lbDamageReview = null;
	[SerializeField]
	UITweener      m_twDamageReview = null;
	[SerializeField]
	AcLabelCountUp m_lbAttackValue = null;
	[SerializeField]
	AcLabelCountUp m_lbAttackOverValue = null;
	[SerializeField]
	UILabel        m_lbAttackReview = null;
	[SerializeField]
	UITweener      m_twAttackReview = null;
	[SerializeField]
	AcLabelCountUp m_lbKillCountValue = null;
	[SerializeField]
	AcLabelCountUp m_lbKillCountOverValue = null;
	[SerializeField]
	UILabel        m_lbKillCountReview = null;
	[SerializeField]
	UITweener      m_twKillCountReview = null;

	/// <summary>
	/// Invoked only when the coroutine finishes on its own; after Skip stops the coroutine it is
	/// never called.
	/// </summary>
	System.Action                       m_callback;
	AcMasterDataStageRecord             m_stageRecord;
	[SerializeField]
	float                               m_countUpTime = 0.5f;

	/// <summary>
	/// Copies of the SetData arguments, kept so Skip can show final values without them.
	/// </summary>
	int m_turn;
	int m_damage;
	int m_attack;
	int m_attackOver;
	int m_killCount;
	int m_killCountOver;

	/// <summary>
	/// 初期化
	/// </summary>
	public void SetData(int aTurn, int aDamage, int aAttack, int aAttackOver, int aKillCount, int aKillCountOver, System.Action aCallback)
	{
		StartCoroutine(_setData(aTurn, aDamage, aAttack, aAttackOver, aKillCount, aKillCountOver, aCallback));
	}
	IEnumerator _setData(int aTurn, int aDamage, int aAttack, int aAttackOver, int aKillCount, int aKillCountOver, System.Action aCallback)
	{
		m_turn = aTurn;
		m_damage = aDamage;
		m_attack = aAttack;
		m_attackOver = aAttackOver;
		m_killCount = aKillCount;
		m_killCountOver = aKillCountOver;
		m_callback = aCallback;
		m_stageRecord = Singleton<AcMasterDataStage>.Instance.GetRecordByStageId((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId);

		// 行動ターンカウント
		m_lbTurnValue.Clear();
		m_lbTurnReview.text = string.Empty;

		// 合計ダメージカウント
		m_lbDamageValue.Clear();
		m_lbDamageReview.text = string.Empty;

		// 敵攻撃回数カウント
		m_lbAttackValue.Clear();
		// Wraps the displayed text in parentheses, so an over value of 3 shows as "(3)"; it is
		// registered before the label is cleared and counted.
		m_lbAttackOverValue.SetTxtUpdateCallback((UILabel aLabel) =>
		{
			aLabel.text = string.Format("({0})", aLabel.text);
		});
		m_lbAttackOverValue.Clear();
		m_lbAttackReview.text = string.Empty;

		// 敵討伐回数カウント
		m_lbKillCountValue.Clear();
		m_lbKillCountOverValue.SetTxtUpdateCallback((UILabel aLabel) =>
		{
			aLabel.text = string.Format("({0})", aLabel.text);
		});
		m_lbKillCountOverValue.Clear();
		m_lbKillCountReview.text = string.Empty;

		// One-second pause between clearing the labels and the first count-up.
		yield return new WaitForSeconds(1f);

		// 行動ターンカウント
		bool isCountUp = true;
		m_lbTurnValue.SetValue(aTurn, () => { isCountUp = false; }, m_countUpTime);
		while (isCountUp)
		{
			yield return null;
		}
		m_lbTurnReview.text = Singleton<AcDgGuiResult>.Instance.ReviewTurn.ToString();
		AcGameUtility.PlayTweenBeginning(m_twTurnReview);
		// Waiting the tween's duration keeps the next stat from starting during this review
		// animation.
		yield return new WaitForSeconds(m_twTurnReview.duration);

		// 合計ダメージカウント
		isCountUp = true;
		m_lbDamageValue.SetValue(aDamage, () => { isCountUp = false; }, m_countUpTime);
		while (isCountUp)
		{
			yield return null;
		}
		m_lbDamageReview.text = Singleton<AcDgGuiResult>.Instance.ReviewDamage.ToString();
		AcGameUtility.PlayTweenBeginning(m_twDamageReview);
		yield return new WaitForSeconds(m_twDamageReview.duration);

		// 敵攻撃回数カウント
		isCountUp = true;
		m_lbAttackValue.SetValue(aAttack, () => { isCountUp = false; }, m_countUpTime);
		while (isCountUp)
		{
			yield return null;
		}
		// The over value starts counting only after the main attack value has finished.
		isCountUp = true;
		m_lbAttackOverValue.SetValue(aAttackOver, () => { isCountUp = false; }, m_countUpTime);
		while (isCountUp)
		{
			yield return null;
		}
		m_lbAttackReview.text = Singleton<AcDgGuiResult>.Instance.ReviewAttack.ToString();
		AcGameUtility.PlayTweenBeginning(m_twAttackReview);
		yield return new WaitForSeconds(m_twAttackReview.duration);

		// 敵討伐回数カウント
		isCountUp = true;
		m_lbKillCountValue.SetValue(aKillCount, () => { isCountUp = false; }, m_countUpTime);
		while (isCountUp)
		{
			yield return null;
		}
		isCountUp = true;
		m_lbKillCountOverValue.SetValue(aKillCountOver, () => { isCountUp = false; }, m_countUpTime);
		while (isCountUp)
		{
			yield return null;
		}
		m_lbKillCountReview.text = Singleton<AcDgGuiResult>.Instance.ReviewKillCount.ToString();
		AcGameUtility.PlayTweenBeginning(m_twKillCountReview);
		yield return new WaitForSeconds(m_twKillCountReview.duration);

		if (m_callback != null)
		{
			m_callback();
		}
	}

	/// <summary>
	/// TapScreenでカウントアップをスキップするとき用
	/// </summary>
	public void Skip()
	{
		// Also stops the running _setData, so it cannot later overwrite the labels or invoke
		// m_callback.
		StopAllCoroutines();

		// 行動ターンカウント
		m_lbTurnValue.SetValue(m_turn, null, 0.01f, 0.01f);
		// The review text is set directly; the review tweens are not replayed.
		m_lbTurnReview.text = Singleton<AcDgGuiResult>.Instance.ReviewTurn.ToString();

		// 合計ダメージカウント
		m_lbDamageValue.SetValue(m_damage, null, 0.01f, 0.01f);
		m_lbDamageReview.text = Singleton<AcDgGuiResult>.Instance.ReviewDamage.ToString();

		// 敵攻撃回数カウント
		m_lbAttackValue.SetValue(m_attack, null, 0.01f, 0.01f);
		m_lbAttackOverValue.SetValue(m_attackOver, null, 0.01f, 0.01f);
		m_lbAttackReview.text = Singleton<AcDgGuiResult>.Instance.ReviewAttack.ToString();

		// 敵討伐回数カウント
		m_lbKillCountValue.SetValue(m_killCount, null, 0.01f, 0.01f);
		m_lbKillCountOverValue.SetValue(m_killCountOver, null, 0.01f, 0.01f);
		m_lbKillCountReview.text = Singleton<AcDgGuiResult>.Instance.ReviewKillCount.ToString();
	}
}
