using UnityEngine;

/// <summary>
/// Counts down from a wait time; Update returns true once the time is used up and then keeps
/// returning true.
/// </summary>
public class LcWaitTimer
{
	private float	m_waitTime		= 0.0f;
	private	float	m_elapsedTime	= 0.0f;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public LcWaitTimer()
	{
		_setTime( 0.0f );
	}
	public LcWaitTimer( float aWaitTime )
	{
		_setTime( aWaitTime );
	}

	/// <summary>
	/// Sets the wait time.
	/// </summary>
	/// <param name="aWaitTime">Wait time.</param>
	public void SetTime( float aWaitTime )
	{
		_setTime( aWaitTime );
	}

	/// <summary>
	/// Reset this instance.
	/// </summary>
	public void Reset()
	{
		// Restarts the countdown from the last wait time set.
		m_elapsedTime 	= m_waitTime;
	}

	/// <summary>
	/// 減算
	/// </summary>
	/// <param name="aDeltaTime">A delta time.</param>
	public bool Update( float aDeltaTime )
	{
		m_elapsedTime -= aDeltaTime;
		if( m_elapsedTime<=0.0f )
		{
			// Clamped to zero so the remaining time never goes negative.
			m_elapsedTime	= 0.0f;
			return true;
		}
		return false;
	}

	public float GetLeftTime()
	{
		return m_elapsedTime;
	}

	#region private
	private void _setTime( float aWaitTime )
	{
		m_waitTime		= aWaitTime;
		m_elapsedTime	= aWaitTime;
	}
	#endregion
}
