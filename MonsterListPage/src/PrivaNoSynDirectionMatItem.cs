/*
 * Shows one synthesis material icon that appears on a circle, spins, and then gathers to the
 * parent's origin. Initialize builds the icon child once and hides the item. Appear places it at
 * an angle and radius and spawns a flash. Until StartTweenRot, Update holds its world rotation at
 * zero. StartTweenPos then moves it from where it stands to the centre, and FinishedTweenPos hides
 * it again.
 */
using UnityEngine;

public class PrivaNoSynDirectionMatItem : MonoBehaviour
{
	[SerializeField]
	GameObject m_pfbMonsterIcon = null;
	[SerializeField]
	TweenRotation m_twRot = null;
	[SerializeField]
	TweenPosition m_twPos = null;
	
	AcMonsterIcon m_monsterIcon = null;
	bool m_isFixRot = false;

	GameObject m_pfbEffectFlash = null;

	// 初期化
	public void Initialize( GameObject aPfbEffectFlash )
	{
		m_pfbEffectFlash = aPfbEffectFlash;

		GameObject go = Instantiate( m_pfbMonsterIcon );
		go.transform.SetParent( transform, false );
		m_monsterIcon = go.GetComponent<AcMonsterIcon>();
		
		Clear();
	}

	// クリア
	public void Clear()
	{
		m_twRot.enabled = false;
		m_twPos.enabled = false;
		gameObject.SetActive( false );
	}

	// 表示
	public void Appear( AcUnitInfo aUnitInfo, float aRadius, float aAngle )
	{
		gameObject.SetActive( true );
		m_isFixRot = true;
		m_monsterIcon.Initialize( aUnitInfo, null );
		m_monsterIcon.SetEnableAttribute( false );
		m_monsterIcon.PlayUiRootTween();

		// 座標計算
		float x = Mathf.Cos( aAngle * Mathf.Deg2Rad ) * aRadius;
		// With aAngle 90 and aRadius 100, x is about 0 and y 100; angles run counter-clockwise
		// from the parent's right.
		float y = Mathf.Sin( aAngle * Mathf.Deg2Rad ) * aRadius;
		this.transform.localPosition = new Vector3( x, y, 0.0f );

		// macianが倒れないように
		transform.localEulerAngles = Vector3.zero;

		// Each Appear adds a new flash instance under this item.
		GameObject go = Instantiate( m_pfbEffectFlash );
		go.transform.SetParent( transform, false );
	}
	
	// 回転開始
	public void StartTweenRot()
	{
		m_isFixRot = false;
		AcGameUtility.PlayTweenBeginning( m_twRot, true );
	}

	// 移動開始
	public void StartTweenPos()
	{
		m_twRot.enabled = false;
		// Starting from the current position lets the move begin wherever the rotation left the
		// item.
		m_twPos.from = new Vector3( this.transform.localPosition.x, this.transform.localPosition.y, this.transform.localPosition.z );
		m_twPos.to = Vector3.zero;
		AcGameUtility.PlayTweenBeginning( m_twPos, true );
	}

	// 移動完了
	public void FinishedTweenPos()
	{
		m_twRot.enabled = false;
		m_twPos.enabled = false;
		gameObject.SetActive( false );
	}

	void Awake()
	{
		m_twRot.enabled = false;
		m_twPos.enabled = false;
	}

	void Update()
	{
		if( m_isFixRot )
		{
			// This is world rotation, so a rotating parent cannot tilt the icon while the flag is
			// set.
			transform.eulerAngles = Vector3.zero;
		}
	}
}
