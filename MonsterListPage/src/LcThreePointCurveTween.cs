using UnityEngine;

/// <summary>
/// Moves this GameObject along a three-point curve over a set time, optionally easing, then fires a
/// callback and can destroy itself.
/// </summary>
public class LcThreePointCurveTween : MonoBehaviour 
{
	private LcThreePointCurve m_threePointCurve;
	private float m_time;
	private bool m_isAutoDeath;
	private System.Action<object> m_callback;
	private object m_arg;

	private enum EPlayState
	{
		NONE,
		READY,
		RUNNING
	}
	private EPlayState m_playState	= EPlayState.NONE;
	private float m_elapsedTime	= 0.0f;
	private bool m_isLocalPos	= true;
	public enum EaseType
    {
        Linear,
		EaseIn,
        EaseOut,
    };
	private EaseType m_easeType	= EaseType.Linear;


	// Point設定
	public void SetPoint( Vector3 p0, Vector3 p1, Vector3 p2, bool aIsLocalPos = true )
	{
		// Replaces any previous curve; the state goes to READY so Play is accepted, but nothing
		// moves until Play sets RUNNING.
		m_threePointCurve	= new LcThreePointCurve(  p0,   p1,   p2 );
		m_isLocalPos		= aIsLocalPos;
		m_playState			= EPlayState.READY;
	}

	/// <summary>
	/// Point設定
	/// </summary>
	/// <param name="aStartPos">Start position.</param>
	/// <param name="aEndPos">End position.</param>
	/// <param name="aTfParent">A tf parent.</param>
	/// <param name="aDeg">曲げる角度、左右どちらかはランダム</param>
	/// <param name="aDistance">aDeg時の長さ調節、値としては aStartPos.x -> aEndPos.x の長さに対して大きい比率を指定する.</param>
	/// <param name="aIsLocalPos">If set to <c>true</c> a is local position.</param>
	public void SetPoint( Vector3 aStartPos, Vector3 aEndPos, Transform aTfParent, float aDeg, float aDistance, bool aIsLocalPos = true )
	{
		// Direction from start to end, rotated by aDeg in the XY plane only; z is dropped, so the
		// middle point always has z 0.
		var unitVector	= ( aEndPos - aStartPos );
		unitVector.Normalize();
		// Flips the bend to the other side half of the time, e.g. aDeg 30 becomes -30.
		if( Random.Range( 0, 2 )==0 ) aDeg	*= -1.0f;
		var deg			= aDeg * Mathf.Deg2Rad;
		var x			= unitVector.x * Mathf.Cos( deg ) - unitVector.y * Mathf.Sin( deg );
		var y			= unitVector.x * Mathf.Sin( deg ) + unitVector.y * Mathf.Cos( deg );
		unitVector		= new Vector3( x, y, 0.0f );
		// The middle point sits aDistance away from the start, not from the midpoint; with a unit
		// direction (1,0), 90 degrees and aDistance 2 it lands at start + (0,2).
		unitVector		*= aDistance;
		Vector3 aCenter		= new Vector3( aStartPos.x + unitVector.x, aStartPos.y + unitVector.y, 0.0f );
		
		// Curve points are stored in the parent's local space so Update can write localPosition;
		// aTfParent must be non-null on this path.
		if( aIsLocalPos )	{	// 親transformに対するlocal指定
			this.SetPoint( aTfParent.InverseTransformPoint( aStartPos ), aTfParent.InverseTransformPoint( aCenter ), aTfParent.InverseTransformPoint( aEndPos ), aIsLocalPos );
		}else{				// 絶対座標
			this.SetPoint( aStartPos, aCenter, aEndPos, aIsLocalPos );
			}
	}
	
	/// <summary>
	/// 再生
	/// </summary>
	/// <param name="aTime">A time.</param>
	/// <param name="aIsAutoDeath">If set to <c>true</c> a is auto death.</param>
	public void Play( float aTime, bool aIsAutoDeath, System.Action<object> aCallback, object aArg, EaseType aEaseType=EaseType.Linear )
	{
		// Without a curve GetPointAtTime has nothing to work on, so Play refuses to start.
		if( m_playState==EPlayState.NONE )	{ LcLogger.Error( "need before SetPoint()" ); return; 	}

		m_time				= aTime;
		m_isAutoDeath		= aIsAutoDeath;
		m_callback			= aCallback;
		m_arg				= aArg;
		m_playState			= EPlayState.RUNNING;
		m_elapsedTime		= 0.0f;
		m_easeType			= aEaseType;
	}

	// Playing update
	void Update()
	{
		if( m_playState!=EPlayState.RUNNING ) return;

		m_elapsedTime		+= Time.deltaTime;
		// aTime of zero gives a rate of 1 (or NaN if no time has passed) on the first frame; the end branch still
		// runs because 0 <= elapsed.
		float rate			= Mathf.Clamp01( m_elapsedTime / m_time );
		switch( m_easeType )
        {
			// EaseIn squares the rate (0.5 gives 0.25); EaseOut uses r*(2-r) (0.5 gives 0.75).
			// Both keep 0 and 1 fixed.
			case EaseType.EaseIn:	rate	= rate * rate ;			break;
			case EaseType.EaseOut:	rate	= rate * ( 2.0f - rate );break;
        }

		// The rate is clamped to 1, so the last frame lands exactly on the end point.
		Vector3 pos			= m_threePointCurve.GetPointAtTime( rate );
		if( m_isLocalPos )	this.gameObject.transform.localPosition		= pos;
		else				this.gameObject.transform.position			= pos;

		// 終端
		if( m_time<=m_elapsedTime )
		{
			// The state is cleared before the callback so the callback may call SetPoint and Play
			// again without being overwritten.
			m_playState		= EPlayState.NONE;

			// コールバック.
			if( m_callback!=null ) m_callback( m_arg );
			// Destroy runs after the callback, so the callback still sees a live object.
			if( m_isAutoDeath ) Destroy( this.gameObject );
		}

	}
}
