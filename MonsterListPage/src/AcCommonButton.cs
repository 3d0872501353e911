/*
 * Gives an NGUI button a squash-and-bounce effect and a click sound: pressing shrinks it,
 * releasing starts a decaying wobble driven by Update, and clicking plays the configured sound
 * effect.
 */
using UnityEngine;

[AddComponentMenu("H2D/GUI/CommonButton")]
public class AcCommonButton : MonoBehaviour
{
	[SerializeField]
	private string						m_onClickSeName = ESeName.se_ok.ToString();

	private readonly Vector2 PressedScale = new Vector3( 0.95f, 0.95f );
	private readonly float AnimationMagnitude = 0.08f;
	private readonly float AnimationSpeed = 0.18f;
	private readonly float AnimationTime = 0.5f;
	private bool	m_isAnimation = false;
	private float	m_nowTime = 0.0f;
	private float	m_value = 0.0f;

	private UIButton	m_button;

	/// <summary>
	/// Any UIPlaySound and UIButtonScale on the same object are destroyed, leaving sound and
	/// scaling to this component alone.
	/// </summary>
	void Start()
	{
		m_button = gameObject.GetComponent<UIButton>();
		if ( m_button != null ) {
			m_button.hover		= Color.white;
			m_button.pressed	= Color.grey;
			m_button.duration	= 0.1f;
		}

		{
			UIPlaySound playSound = gameObject.GetComponent<UIPlaySound>();
			if ( playSound != null ) {
				GameObject.Destroy( playSound );
			}
		}

		{
			UIButtonScale buttonScale = gameObject.GetComponent<UIButtonScale>();
			if ( buttonScale != null ) {
				GameObject.Destroy( buttonScale );
			}
		}
	}

	void Update()
	{
		if( m_isAnimation ) {
			if ( m_nowTime < AnimationTime ) {

				// The wobble's amplitude falls linearly to zero over AnimationTime; on the first
				// frame Late is 1 and the scale is 1.08, and halfway through the peak is 1.04.
				float Late = (1.0f - m_nowTime / AnimationTime);

				float cos = Mathf.Cos( m_value ) * Late * AnimationMagnitude;
				gameObject.transform.localScale = new Vector3(1.0f + cos, 1.0f + cos, 1.0f );

				// The phase advances 0.18π per frame rather than per second, so the wobble's
				// frequency follows the frame rate.
				m_value += AnimationSpeed * Mathf.PI;

				m_nowTime += Time.deltaTime;

			} else {
				gameObject.transform.localScale = Vector3.one;

				m_isAnimation = false;
			}
		}
	}

	void OnPress( bool aIsPressed ) {
		if ( aIsPressed ) {
			m_isAnimation = false;
			gameObject.transform.localScale = new Vector3( PressedScale.x, PressedScale.y, 1.0f );

		} else {
			m_isAnimation = true;
			m_nowTime = 0.0f;
			m_value = 0.0f;
		}
	}

	public void SetSe( string aSeName ) {
		m_onClickSeName = aSeName;
	}

	public string GetSe(){
		return m_onClickSeName;
	}
	
	void OnClick()
	{
		// Skipped when the name is empty or no sound manager exists.
		if( !string.IsNullOrEmpty( m_onClickSeName ) && SingletonDontDestroyGameObject<SoundManager>.IsValid ) {
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( m_onClickSeName );
		}
	}
}
