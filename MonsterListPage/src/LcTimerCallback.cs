using UnityEngine;


/// <summary>
/// Counts down a delay each update and fires the callback once with this GameObject.
/// </summary>
public class LcTimerCallback : LcMonoBehaviour 
{
	private float m_elapsedTime	= 0.0f;
	private System.Action<GameObject> m_callback;

	private enum EState
	{
		NONE,
		RUNNING
	}
	private EState m_state	= EState.NONE;

	// タイマー設定
	public void SetTimer( float aDelay, System.Action<GameObject> aCallback )
	{
		// The field counts down from the delay; a delay of zero or less fires on the next update.
		m_elapsedTime		= aDelay;
		m_callback			= aCallback;
		m_state				= EState.RUNNING;
	}

	// Playing update
	protected override void _onUpdate()
	{
		if( m_state!=EState.RUNNING ) return;

		m_elapsedTime		-= Time.deltaTime;
		if( m_elapsedTime<=0.0f )
		{
			// Cleared before the callback, so a SetTimer made inside the callback starts a new timer.
			m_state			= EState.NONE;
			// コールバック.
			if( m_callback!=null ) m_callback( this.gameObject );
		}
	}
}
