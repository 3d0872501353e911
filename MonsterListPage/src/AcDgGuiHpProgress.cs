/*
 * Drives two stacked progress bars for one HP gauge: a main bar and a damage-animation bar that
 * trails it. SetDispHp moves one value instantly: the main bar on damage, the trailing bar on
 * recovery. PlayHpTransition then sets a state, and Update walks the other value toward the first
 * in whole steps of m_oneChangeValue. When the two meet, the state returns to Normal. Step timing
 * comes from Initialize, which spreads the configured bar speed over the max HP. Both fills are HP
 * over max HP and are rewritten after each change, and the trailing HP is passed to an optional
 * callback.
 */
using System;
using UnityEngine;

public class AcDgGuiHpProgress : MonoBehaviour
{
	#region field

	/// <summary>
	/// HP
	/// </summary>
	[SerializeField]
	private UIProgressBar m_pgbarHp;

	/// <summary>
	/// ダメージアニメーション用
	/// </summary>
	[SerializeField]
	private UIProgressBar m_pgbarDamageAnim;

	/// <summary>
	/// ダメージアニメーション用バーの色：通常
	/// </summary>
	[SerializeField]
	private Color m_pgbarDamageColorNormal = Color.white;

	/// <summary>
	/// ダメージアニメーション用バーの色：Hpが0の時の色
	/// </summary>
	[SerializeField]
	private Color m_pgbarDamageColorDeath = Color.white;

	/// <summary>
	/// When true, SetDispHp recolours the trailing bar depending on whether the new HP is zero.
	/// </summary>
	[SerializeField]
	private bool m_isAdaptColor = true;

	/// <summary>
	/// ゲージの進行状態
	/// </summary>
	enum EPgbarState
	{
		/// <summary>
		/// Normal makes Update do nothing. Damage drains the trailing bar down to the main one.
		/// Recover fills the main bar up to the trailing one.
		/// </summary>
		Normal,

		Damage,

		Recover
	}

	/// <summary>
	/// ゲージの進行状態
	/// </summary>
	private EPgbarState m_state;

	/// <summary>
	/// 最大HP
	/// </summary>
	private int m_maxHp;

	/// <summary>
	/// 表示しているHP
	/// </summary>
	private float m_dispHp;

	/// <summary>
	/// ダメージアニメーション表示しているHP
	/// </summary>
	private float m_damageAnimHp;

	/// <summary>
	/// 1ポイント分減らし終えるまでにかける時間
	/// </summary>
	private float m_oneReduceTime;

	/// <summary>
	/// 1ポイント分増やし終えるまでにかける時間
	/// </summary>
	private float m_oneIncreaseTime;

	/// <summary>
	/// 値を変化させた時間
	/// </summary>
	private float m_changeTimeCount;

	/// <summary>
	/// 一つの変化量
	/// </summary>
	private float m_oneChangeValue;

	/// <summary>
	/// HPバー更新中に行うコールバック
	/// </summary>
	private System.Action<int> m_hpBarUpdateCallback;

	#endregion

	#region publicメソッド

	/// <summary>
	/// 初期化
	/// </summary>
	/// <param name="aCurrentHp">現在のHP</param>
	/// <param name="aMaxHp">最大HP</param>
	/// <param name="aHpBarIncreaseSpeed">HPバー回復速度　m_oneChangeValue変化させるにかかる時間</param>
	/// <param name="aHpBarReduceSpeed">HPバー減少速度 m_oneChangeValue変化させるにかかる時間</param>
	/// <param name="aOneChangeValue">一回毎に変化させる値</param>
	public void Initialize(int aCurrentHp, int aMaxHp, float aHpBarIncreaseSpeed, float aHpBarReduceSpeed, float aOneChangeValue = 1.0f)
	{
		m_maxHp = aMaxHp;
		m_dispHp = aCurrentHp;
		m_damageAnimHp = aCurrentHp;

		m_oneChangeValue = aOneChangeValue;

		// A max HP of zero or less leaves the step times unchanged. Otherwise a reduce speed of 2
		// with max 100 and step 1 gives 0.02 s per point, so a full drain lasts 2 s whatever the
		// max.
		if (aMaxHp > 0)
		{
			//1ポイント当たりの割合
			m_oneReduceTime = aHpBarReduceSpeed / aMaxHp * m_oneChangeValue;
			m_oneIncreaseTime = aHpBarIncreaseSpeed / aMaxHp * m_oneChangeValue;
		}

		_updatePgbar();
	}

	/// <summary>
	/// 表示中のHP設定
	/// </summary>
	/// <param name="aHp">設定するHP</param>
	/// <param name="aIsRecover">回復中かどうか ダメージアニメーション用のバーを操作する</param>
	public void SetDispHp(int aHp, bool aIsRecover = false)
	{
		if (m_isAdaptColor)
		{
			m_pgbarDamageAnim.foregroundWidget.color = (aHp == 0) ? m_pgbarDamageColorDeath : m_pgbarDamageColorNormal;
		}

		// On recovery the trailing bar jumps ahead to the target and the main bar catches up in
		// Update. On damage the main bar drops at once and the trailing bar drains behind it.
		if (aIsRecover)
		{
			//回復中にアニメーションさせる
			m_damageAnimHp = aHp;
		}
		else
		{
			//通常でアニメーションさせなくていい
			m_dispHp = aHp;
		}

		_updatePgbar();
	}

	/// <summary>
	/// トランジションを行う
	/// </summary>
	/// <param name="aIsRecover">回復中かどうか</param>
	/// <param name="aHpBarUpdateCallback">HPバー更新中に行うコールバック</param>
	public void PlayHpTransition(bool aIsRecover, System.Action<int> aHpBarUpdateCallback = null)
	{
		// Each call replaces the callback; passing null removes it.
		m_hpBarUpdateCallback = aHpBarUpdateCallback;

		if (aIsRecover)
		{
			m_state = EPgbarState.Recover;
		}
		else
		{
			m_state = EPgbarState.Damage;
		}
	}

	/// <summary>
	/// ゲージの表示を変更
	/// </summary>
	/// <param name="aEnable">表示するかどうか</param>
	public void SetEnableGauge(bool aEnable)
	{
		m_pgbarHp.foregroundWidget.enabled = aEnable;
		m_pgbarDamageAnim.foregroundWidget.enabled = aEnable;
	}
	#endregion

	#region privateメソッド

	/// <summary>
	/// 各ゲージの表示を更新
	/// </summary>
	private void _updatePgbar()
	{
		m_pgbarHp.value = m_dispHp / m_maxHp;
		m_pgbarDamageAnim.value = m_damageAnimHp / m_maxHp;

		if (m_hpBarUpdateCallback != null)
		{
			// The callback receives the trailing HP truncated to an int, once per refresh, and
			// that means every frame while a transition runs.
			m_hpBarUpdateCallback((int)m_damageAnimHp);
		}
	}

	#endregion

	#region Unity

	private void Awake()
	{
		//何もしない状態に必ずしておく
		m_state = EPgbarState.Normal;
	}

	private void Start()
	{
	}

	private void Update()
	{
		if (m_state == EPgbarState.Normal)
		{
			return;
		}

		// Elapsed time accumulates across frames until it covers at least one whole step.
		m_changeTimeCount += Time.deltaTime;

		if (m_state == EPgbarState.Recover)
		{
			//表示を徐々に回復させる
			//表示したい数の最大HPの割合を求め、その割合が進行していればゲージを進行させる
			//そのままゲージを進行させて100％を超えていた場合は繰り上げて表示HPに反映
			float incVauleF = m_changeTimeCount / m_oneIncreaseTime;

			// For example, with step 1, m_oneIncreaseTime 0.02 and 0.05 s accumulated, the ratio
			// is 2.5. The remainder 0.5 is dropped, 2 points are added, and 0.01 s is kept for the
			// next frame.
			if (incVauleF >= m_oneChangeValue)
			{
				//比率分を現在の時間から引く
				float incremental = incVauleF % m_oneChangeValue;
				incVauleF -= incremental;
				m_changeTimeCount = m_changeTimeCount - (incVauleF * m_oneIncreaseTime);
				m_dispHp += incVauleF;
				// Overshoot is clamped to the target, and the timer resets so the next transition
				// starts clean.
				if (m_dispHp >= m_damageAnimHp)
				{
					m_dispHp = m_damageAnimHp;
					m_state = EPgbarState.Normal;
					m_changeTimeCount = 0.0f;
				}
			}
		}
		else if (m_state == EPgbarState.Damage)
		{
			//表示を徐々に減少させる
			//表示したい数の最大HPの割合を求め、その割合が減少していればゲージを減少させる
			//そのままゲージを減少させて現在の表示HP以下になっていた場合は切り上げて表示HPに反映
			float decVauleF = m_changeTimeCount	/ m_oneReduceTime;

			// This mirrors the recovery branch: only whole steps are subtracted, and the leftover
			// time carries over.
			if (decVauleF >= m_oneChangeValue)
			{
				//比率1の大きさで引く
				float decremental = decVauleF % m_oneChangeValue;
				decVauleF -= decremental;
				m_changeTimeCount = m_changeTimeCount - (decVauleF * m_oneReduceTime);
				m_damageAnimHp -= decVauleF;
				// Once the trailing bar reaches the main bar, it is pinned there and the gauge
				// goes idle.
				if (m_damageAnimHp <= m_dispHp)
				{
					m_damageAnimHp = m_dispHp;
					m_state = EPgbarState.Normal;
					m_changeTimeCount = 0.0f;
				}
			}
		}

		// The fills are rewritten every animating frame, even when no whole step was taken.
		_updatePgbar();
	}

	#endregion
}
