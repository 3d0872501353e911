/*
 * Keeps an egg rigidbody moving with velocity-change pushes. With a gyroscope, Acceleration starts
 * a loop that pushes by the scaled device acceleration once a second; without one, it starts a
 * loop that repeats a fixed sway of three pushes. The loops never end by themselves, and each call
 * of Acceleration starts another one.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 卵を動かす処理.
/// </summary>
public class AcFurfurGachaEggAddForce : MonoBehaviour
{
	/// <summary>
	/// 揺れを操作する秒数.
	/// </summary>
	private float m_waitSecond = 5.0f;

	/// <summary>
	/// 卵が行方不明にならないように座標が一定以上進んだら戻す.
	/// </summary>
	private float m_maxPositionY = -5000.0f;

	/// <summary>
	/// 加速度.
	/// </summary>
	public void Acceleration()
	{
		if( SystemInfo.supportsGyroscope )
		{
			StartCoroutine( _addForce() );
		}
		else
		{
			StartCoroutine( _unityAddForce() );
		}
	}

	/// <summary>
	/// 加速度を加える.
	/// </summary>
	private IEnumerator _addForce()
	{
		Input.gyro.enabled = true;

		Rigidbody rigidbody = gameObject.GetComponent<Rigidbody>();

		while( true )
		{
			// Example: an acceleration of (0.9, -0.2) scales to (2.7, -0.6), and the x clamp below
			// makes it (2.0, -0.6).
			Vector3 force = new Vector3(
				Input.gyro.userAcceleration.x * 3.0f,
				Input.gyro.userAcceleration.y * 3.0f );

			if ( force.x > 2.0f )
			{
				force.x = 2.0f;
			}
			else if ( force.x < -2.0f )
			{
				force.x = -2.0f;
			}

			// Any y above 2 or below -2 becomes +2, so only x keeps its sign at the limit.
			if ( force.y > 2.0f || force.y < -2.0f )
			{
				force.y = 2.0f;
			}

			rigidbody.AddForce( force, ForceMode.VelocityChange );

			yield return new WaitForSeconds( 1.0f );
		}
	}

	/// <summary>
	/// 加速度を加える.
	/// </summary>
	private IEnumerator _unityAddForce()
	{
		Rigidbody rigidbody = gameObject.GetComponent<Rigidbody>();

		while( true )
		{
			// One cycle waits 5 s, pushes (2, 2), waits 0.3 s, pushes (-2, 2), waits 0.5 s and
			// pushes (2, 0.5), so a set of pushes starts about every 5.8 s.
			yield return new WaitForSeconds( m_waitSecond );

			Vector3 force = new Vector3( 2.0f, 2.0f, 0.0f );
			rigidbody.AddForce( force, ForceMode.VelocityChange );

			yield return new WaitForSeconds( 0.3f );

			force = new Vector3( -2.0f, 2.0f, 0.0f );
			rigidbody.AddForce( force, ForceMode.VelocityChange );

			yield return new WaitForSeconds( 0.5f );

			force = new Vector3( 2.0f, 0.5f, 0.0f );
			rigidbody.AddForce( force, ForceMode.VelocityChange );
		}
	}

	/// <summary>
	/// 座標のチェック.
	/// </summary>
	private IEnumerator _coordinatechk()
	{
		while( true )
		{
			if ( transform.localPosition.y > m_maxPositionY )
			{
				transform.localPosition = Vector3.zero;
			}

			yield return new WaitForSeconds( 5.0f );
		}
	}
}
