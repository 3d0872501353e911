using UnityEngine;

/// <summary> 任意のフレーム時間を管理します。 </summary>
public class AcDgTimer : Singleton<AcDgTimer>
{
	#region its_is テーブル
	/// <summary>
	/// デルタタイム
	/// </summary>
	/// <param name="aTimerType"></param>
	/// <returns></returns>
	public static float GetDeltaTime(EDgTimerType aTimerType)
	{
		if(aTimerType > EDgTimerType.SIZE_OF)
		{
			return 0;
		}
		// 計算済みの値を返す
		return Instance.m_deltaTimeList[(int)aTimerType];
	}
	/// <summary>
	/// ポーズ
	/// </summary>
	/// <param name="aTimerType"></param>
	public static void Pause(EDgTimerType aTimerType)
	{
		if(aTimerType > EDgTimerType.SIZE_OF)
		{
			return;
		}
		// Pausing increments a counter rather than setting a flag, so nested pauses from different
		// callers stack.
		Instance.m_pauseRefCounterList[(int)aTimerType].Inc();
	}
	/// <summary>
	/// ポーズから復帰
	/// </summary>
	/// <param name="aTimerType"></param>
	/// <param name="aIsForce"></param>
	public static bool Resume(EDgTimerType aTimerType, bool aIsForce = false)
	{
		if(aTimerType > EDgTimerType.SIZE_OF)
		{
			return true;
		}
		// The result and the force behaviour come from the counter's Dec.
		return Instance.m_pauseRefCounterList[(int)aTimerType].Dec(aIsForce);
	}
	#endregion


	#region ユニティ標準ルーチン
	/// <summary>
	/// Unety on awake.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();

		// SIZE_OF is used as the count, so the arrays cover every timer type below SIZE_OF.
		m_deltaTimeList = new float[(int)(EDgTimerType.SIZE_OF)];
		m_pauseRefCounterList = new LcRefCounter[(int)(EDgTimerType.SIZE_OF)];
		for(int i = 0; i < (int)(EDgTimerType.SIZE_OF); ++i)
		{
			m_pauseRefCounterList[i] = new LcRefCounter();
		}
	}
	/// <summary>
	/// Unity on update.
	/// </summary>
	private void Update()
	{
		// Values are refreshed every frame, so GetDeltaTime reports the state as of the last
		// Update.
		for(int i = 0; i < (int)(EDgTimerType.SIZE_OF); ++i)
		{
			// A timer stays paused while any Pause remains unmatched by a Resume. Each Pause needs
			// its own Resume unless forced.
			if(m_pauseRefCounterList[i].IsRefed())
			{
				m_deltaTimeList[i] = 0;
			}
			else
			{
				// Time.deltaTime follows Unity's Time.timeScale, not AcDgTimeDefine.TimeScale.
				m_deltaTimeList[i] = Time.deltaTime;
			}
		}
	}
	#endregion


	#region メンバ変数
	/// <summary> 各タイマーごとのデルタタイム </summary>
	private float[] m_deltaTimeList;
	/// <summary> 各タイマーごとのポーズ参照カウンタ </summary>
	private LcRefCounter[] m_pauseRefCounterList;
	#endregion
}
