/*
 * Tracks stamina recovery as a countdown split into heal intervals. Start waits for master data
 * and then sets m_healTime, and Update does nothing until that happens. Each frame, Update
 * subtracts elapsed time from the current interval (m_timer) and from the total remaining time
 * (m_restTimer). Each interval that ends adds one to m_roundCount, which callers read and clear.
 * On focus loss or pause, PauseTimer stamps the wall-clock time, and ContinueTimer later credits
 * the elapsed seconds in one step.
 */
using System;
using System.Collections;
using UnityEngine;

public class AcGameStaminaTimer : Singleton<AcGameStaminaTimer>
{
	private const string STAMINA_HEAL_TIME_ID = "CHARGE_STAMINA_HOUR";

	private float m_timer;

	private float m_restTimer;

	private float m_healTime = -1f;

	private DateTime m_timerEndDate = default(DateTime);

	private bool m_isStartTimer;

	private bool m_isUpdateTimer;

	private int m_roundCount;

	private IEnumerator Start()
	{
		while (!Singleton<AcMasterDataAll>.Instance.IsReady())
		{
			yield return null;
		}

		// The master value is a count per hour. For example, 6 gives 60/6 = 10 minutes, so
		// m_healTime becomes 600 seconds.
		float stamina_timer = 60f / Singleton<AcMasterDataAll>.Instance.GetValue(STAMINA_HEAL_TIME_ID);
		this.m_healTime = 60f * stamina_timer;
	}

	public void UpdateStamina(int aStamina, int aRecoverStaminaSec)
	{
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina = aStamina;
		if (aStamina >= SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.StaminaMax)
		{
			this.StopTimer();
		}
		else
		{
			this.StartTimer(aRecoverStaminaSec);
		}
	}

	/// <summary>
	/// Calls are ignored while a countdown exists, so restarting one needs StopTimer first.
	/// </summary>
	public void StartTimer(float aTimer)
	{
		if (this.m_isStartTimer)
		{
			return;
		}
		if (this.m_isUpdateTimer)
		{
			return;
		}
		this.m_restTimer = aTimer;
		float intervalRest = aTimer % this.m_healTime;
		// A total that is an exact multiple of the interval keeps a full interval. With 600-second
		// heals, 1500 gives m_timer 300, while 1200 gives 600 rather than 0.
		if (intervalRest < Mathf.Epsilon && aTimer >= this.m_healTime - Mathf.Epsilon)
		{
			this.m_timer = this.m_healTime;
		}
		else
		{
			this.m_timer = intervalRest;
		}
		this.m_timerEndDate = DateTime.Now;
		this.m_roundCount = 0;
		this.m_isStartTimer = true;
		this.m_isUpdateTimer = true;
	}

	/// <summary>
	/// Adds aCount intervals to the remaining time, or starts a countdown of that length when none
	/// exists.
	/// </summary>
	public void AddTimer(int aCount)
	{
		if (!this.m_isStartTimer)
		{
			this.StartTimer(this.m_healTime * aCount);
		}
		else
		{
			this.m_restTimer += this.m_healTime * aCount;
		}
	}

	public void StopTimer()
	{
		this.m_isStartTimer = false;
		this.m_isUpdateTimer = false;
	}

	public void PauseTimer()
	{
		if (!this.m_isStartTimer)
		{
			return;
		}
		if (!this.m_isUpdateTimer)
		{
			return;
		}
		this.m_timerEndDate = DateTime.Now;
		this.m_isUpdateTimer = false;
	}

	public void ContinueTimer()
	{
		if (!this.m_isStartTimer)
		{
			return;
		}
		if (this.m_isUpdateTimer)
		{
			return;
		}
		DateTime now = DateTime.Now;
		TimeSpan timeSpan = now - this.m_timerEndDate;
		float secondsPassed = (float)timeSpan.TotalSeconds;
		if (this.m_restTimer > secondsPassed)
		{
			// Each full heal interval that passed after the current partial one counts as one round,
			// e.g. 700 seconds with 100 left at 300 adds 2.
			this.m_roundCount += (int)Mathf.Floor(Mathf.Max(0f, secondsPassed - this.m_timer) / this.m_healTime);
			if (secondsPassed > this.m_timer)
			{
				this.m_roundCount++;
			}
			this.m_restTimer -= secondsPassed;
			this.m_timer = this.m_restTimer % this.m_healTime;
		}
		else
		{
			// The remaining time ran out while paused. That counts one round for the current
			// interval plus one per further full interval; for example, rest 1500, m_timer 300 and
			// heal 600 add 1 + 2 = 3.
			secondsPassed -= this.m_timer;
			this.m_roundCount += 1 + (int)Mathf.Floor((this.m_restTimer - this.m_timer) / this.m_healTime);
			this.m_restTimer = 0f;
			this.m_timer = 0f;
		}
		this.m_timerEndDate = now;
		this.m_isUpdateTimer = true;
	}

	public void AdjustTimer()
	{
		if (!this.m_isUpdateTimer)
		{
			return;
		}
		// Resyncs m_timer to the remaining time. If the new remainder is more than a second above
		// the old value, an interval boundary passed, so a round is counted.
		float intervalRest = this.m_restTimer % this.m_healTime;
		if (intervalRest > this.m_timer + 1f)
		{
			this.m_roundCount++;
		}
		this.m_timer = intervalRest;
	}

	private void Update()
	{
		if (this.m_healTime < 0f)
		{
			return;
		}
		if (!this.m_isUpdateTimer)
		{
			return;
		}
		float deltaTime = Time.deltaTime;
		this.m_timer -= deltaTime;
		this.m_restTimer -= deltaTime;
		// This is a loop, so a long frame spanning several intervals counts each of them.
		while (this.m_timer <= 0f)
		{
			this.m_timer += this.m_healTime;
			this.m_roundCount++;
		}
		if (this.m_restTimer <= 0f)
		{
			this.m_restTimer = 0f;
		}
	}

	private void OnApplicationFocus(bool focusStatus)
	{
		if (focusStatus)
		{
			this.ContinueTimer();
		}
		else
		{
			this.PauseTimer();
		}
	}

	private void OnApplicationPause(bool pauseStatus)
	{
		if (!pauseStatus)
		{
			this.ContinueTimer();
		}
		else
		{
			this.PauseTimer();
		}
	}

	public float GetTimer()
	{
		return this.m_timer;
	}

	public int GetRoundCount()
	{
		return this.m_roundCount;
	}

	public void ClearRoundCount()
	{
		this.m_roundCount = 0;
	}
}
