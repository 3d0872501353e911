/*
 * Keeps a running combo count and shows it through one of several number players, each paired with
 * a hit threshold. AddHit accumulates the count. Then all players are stopped, and the one whose
 * threshold is the highest not above the count is restarted with the new value. Reset zeroes the
 * count and stops every player. The static entry points do nothing when no instance exists.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// NumEffectコンポーネントたち
/// </summary>
public class AcDgGuiHitNumber : Singleton<AcDgGuiHitNumber>
{
	#region field

	/// <summary>
	/// 数値を表示するコンポーネント
	/// </summary>
	[SerializeField]
	private List<AcLwfPlayerNumber> m_lwfPlayers;

	/// <summary>
	/// m_lwfPlayersと対となるように、このコンポーネントを表示するヒット数を指定する
	/// </summary>
	[SerializeField]
	private List<int> m_hitsForEmitEffect;

	/// <summary>
	/// 現在のコンボ数
	/// </summary>
	private int m_currnetHitCount;

	#endregion

	#region static メソッド

	/// <summary>
	/// 全ての数値表示を止め、0から数え直す
	/// </summary>
	public static void Reset()
	{
		if (!IsValid)
		{
			return;
		}

		Instance._reset();
	}

	/// <summary>
	/// ヒット数を加算して、表示を更新する
	/// </summary>
	/// <param name="aHit">加算するヒット数</param>
	public static void AddHit(int aHit)
	{
		if (!IsValid)
		{
			return;
		}

		Instance._addHit(aHit);
	}

	/// <summary>
	/// ヒット数エフェクトの放出位置を取得
	/// </summary>
	/// <returns>放出位置</returns>
	public static Vector3 GetEmitPosition()
	{
		if (!IsValid)
		{
			return Vector3.zero;
		}

		return Instance.transform.position;
	}

	#endregion

	#region unity

	protected override void Awake()
	{
		base.Awake();

		m_currnetHitCount = 0;

		// _setHitCount reads the two lists by shared index; a length mismatch is only logged.
		if (m_lwfPlayers.Count != m_hitsForEmitEffect.Count)
		{
			LcLogger.Error("[AcDgGuiHitNumber][Awake] m_lwfPlayers.Count != m_hitsForEmitEffect.Count");
		}

		// Ascending order lets the backward scan in _setHitCount stop at the highest threshold the
		// count has reached.
		m_hitsForEmitEffect.Sort();
	}

	#endregion
	
	#region private


	/// <summary>
	/// 全数値表示を止め、コンボ数をリセットする
	/// </summary>
	private void _reset()
	{
		m_currnetHitCount = 0;

		_allStop();
	}

	/// <summary>
	/// 全数値表示を止める
	/// </summary>
	void _allStop()
	{
		foreach (var lwfPlayer in m_lwfPlayers)
		{
			lwfPlayer.Stop();
		}
	}

	/// <summary>
	/// コンボ数を加算し、表示を更新
	/// </summary>
	/// <param name="aHit">加算するコンボ数</param>
	private void _addHit(int aHit)
	{
		// The clamp keeps the count from going below zero on negative input; for example, count 3
		// with aHit -5 becomes 0.
		m_currnetHitCount = LcUtility.ClampValue(m_currnetHitCount + aHit, 0, int.MaxValue);

		_setHitCount(m_currnetHitCount);

	}

	/// <summary>
	/// コンボ数を指定し、表示を更新
	/// </summary>
	/// <param name="aHitCount">設定するコンボ数</param>
	private void _setHitCount(int aHitCount)
	{
		AcLwfPlayerNumber targetLwfPlayer = null;

		// With thresholds {1, 10, 30} and a count of 12, index 2 fails (30) and index 1 matches
		// (10). If the count is below every threshold, no player is chosen and the current display
		// is left untouched.
		for (int i = m_lwfPlayers.Count - 1; i >= 0; i--)
		{
			int hitForEmitEffect = m_hitsForEmitEffect[i];

			if (aHitCount >= hitForEmitEffect)
			{
				targetLwfPlayer = m_lwfPlayers[i];
				break;
			}
		}

		// エフェクトの演出
		if (targetLwfPlayer != null)
		{
			// Every player is stopped first, so only the chosen one is shown.
			_allStop();

			targetLwfPlayer.SetValue(aHitCount);
			// The player is stopped and re-initialised before Play, so a player already showing an
			// earlier count plays again with the new value.
			targetLwfPlayer.Stop();
			targetLwfPlayer.Init();
			targetLwfPlayer.Play(false);
		}
	}

	#endregion
}
