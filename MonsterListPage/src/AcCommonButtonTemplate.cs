/*
 * Gives a button the same press-and-wobble effect as AcCommonButton, with inspector-tunable
 * values, run as a coroutine instead of in Update and without sound handling.
 */
using UnityEngine;
using System.Collections;

public class AcCommonButtonTemplate : MonoBehaviour
{
	UIPlaySound m_playSound;
	TweenScale m_tweenScale;

	Coroutine m_releaseCoroutine;

	/// <summary>
	/// 押し込まれている時の相対サイズ
	/// </summary>
	[Tooltip( "押し込まれている時の相対サイズ" )]
	[SerializeField]
	Vector2 PressedScale = new Vector3( 0.95f, 0.95f );

	/// <summary>
	/// 離した時のアニメーションの大きさ
	/// </summary>
	[SerializeField]
	[Tooltip( "離した時のアニメーションの大きさ" )]
	[Range( 0f, 1f )]
	float AnimationMagnitude = 0.1f;

	/// <summary>
	/// 離した時のアニメーションのスピード
	/// </summary>
	[Tooltip( "離した時のアニメーションのスピード" )]
	[SerializeField]
	[Range( 0f, 1f )]
	float AnimationSpeed = 0.25f;

	/// <summary>
	/// 離した時のアニメーションの時間（秒）
	/// </summary>
	[Tooltip( "離した時のアニメーションの時間（秒）" )]
	[SerializeField]
	[Range( 0f, 5f )]
	float AnimationTime = 0.5f;


	// Use this for initialization
	void Awake()
	{

	}

	void OnPress( bool aIsPressed ) {
		if ( aIsPressed ) {
			// A running release animation is stopped on press and before each new release, so two
			// coroutines never write the scale at once.
			if ( m_releaseCoroutine != null ) {
				StopCoroutine( m_releaseCoroutine );
				m_releaseCoroutine = null;
			}
			gameObject.transform.localScale = new Vector3( PressedScale.x, PressedScale.y, 1.0f );
		} else {
			if ( m_releaseCoroutine != null ) {
				StopCoroutine( m_releaseCoroutine );
			}
			m_releaseCoroutine = StartCoroutine( _releaseAnimation() );
		}
	}

	IEnumerator _releaseAnimation() {
		gameObject.transform.localScale = Vector3.one;

		float nowTime = 0;
		float value = 0;
		while ( nowTime < AnimationTime ) {
			float Late = (1.0f - nowTime / AnimationTime);
			float cos = Mathf.Cos( value ) * Late * AnimationMagnitude;
			gameObject.transform.localScale = new Vector3( 1.0f + cos, 1.0f + cos, 1.0f );

			// Yields before advancing, so the first frame shows the full amplitude (1 +
			// AnimationMagnitude) and the phase steps by AnimationSpeed·π per frame; the last
			// frame's scale, near 1, is left in place when the loop ends.
			yield return 0;

			value += AnimationSpeed * Mathf.PI;
			nowTime += Time.deltaTime;
		}
	}
}
