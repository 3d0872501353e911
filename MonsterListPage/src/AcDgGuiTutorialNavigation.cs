/*
 * Points an arrow at one tutorial target at a time and attaches an effect instance to it. The
 * static calls check IsValid, then pass a target transform and a preset scale to
 * _setTargetTransform. That method moves and scales the root, activates it and replaces the
 * effect. Update keeps the root on the current target's position each frame until Close clears the
 * target and hides the root.
 */
using UnityEngine;

//! チュートリアルの次操作を矢印で教えるだけの簡易クラス.
public class AcDgGuiTutorialNavigation : Singleton<AcDgGuiTutorialNavigation> {

	//------------------------------------------------------------------
	/*! @name 変数
	*/
	//@{
	[SerializeField] GameObject m_goRoot;	//!< ルートオブジェクト
	[SerializeField] TweenAlpha m_twAlpha;	//!< テイニングアルファ
	[SerializeField] UIPanel m_pnlRoot;	//!< パネル
	[SerializeField] UISprite m_spArrow;	//!< 矢印ようスプライト
	[SerializeField] Transform m_tfItemWindoOpen;
	[SerializeField] Transform[] m_tfSkill;
	[SerializeField] GameObject m_pfbEffect;	//!< エフェクトのプレハブ
	[SerializeField] Vector3 m_scaleItemBagButton;	//!< アイテムバッグボタンのスケール
	[SerializeField] Vector3 m_scaleItemButton;	//!< アイテムボタンのスケール
	[SerializeField] Vector3 m_scaleSkillButton;	//!< スキルボタンのスケール
//@}

	//------------------------------------------------------------------
	/*! @name メンバ
	*/
	//@{
	Transform m_currentTransform;	//!< カレント
	GameObject m_goEffect;	//!< エフェクト
//@}

	//------------------------------------------------------------------
	/*! @name パブリック
	*/
	//@{
	//! 終了.
	public static void Close()
	{
		if ( !IsValid )
		{
			return;
		}
		Instance._deleteEffect();
		// Clearing the target stops Update from moving the hidden root.
		Instance.m_currentTransform = null;
		Instance.m_goRoot.SetActive( false );
	}
	//! アイテムボタン.
	public static void OpenItemButton()
	{
		if ( !IsValid )
		{
			return;
		}
		Instance._setTargetTransform( Instance.m_tfItemWindoOpen, Instance.m_scaleItemBagButton );
	}
	//! スキルボタン.
	public static void OpenSkillButton( EDeckPos aDeckPos )
	{
		if ( !IsValid )
		{
			return;
		}
		// Deck positions map to array entries offset by one, so value 1 picks the first skill
		// transform; an index past the array end returns with nothing changed.
		int idx = (int)aDeckPos - 1;
		if ( idx >= Instance.m_tfSkill.Length )
		{
			return;
		}
		Instance._setTargetTransform( Instance.m_tfSkill[idx], Instance.m_scaleSkillButton );
	}
	//! ターゲットの設定.
	public static void SetTargetTransform( Transform aTransform )
	{
		if ( !IsValid )
		{
			return;
		}
		Instance._setTargetTransform( aTransform, Instance.m_scaleItemButton );
	}
	//! エフェクトの削除.
	public static void DeleteEffect()
	{
		if ( !IsValid )
		{
			return;
		}
		Instance._deleteEffect();
	}
	//! 削除.
	public static void DestroyGameObject()
	{
		if ( !IsValid )
		{
			return;
		}
		Destroy( Instance.gameObject );
	}
	//@}

	//------------------------------------------------------------------
	/*! @name Unity
	*/
	//@{

	protected override void Awake()
	{
		base.Awake();
		m_goRoot.SetActive( false );
		m_currentTransform = null;
		m_goEffect = null;
	}

	private void Update()
	{
		if ( m_currentTransform == null )
		{
			return;
		}
		// Follows the target in world space every frame, so the arrow tracks a button that moves.
		m_goRoot.transform.position = m_currentTransform.position;
	}
	//@}

	//------------------------------------------------------------------
	/*! @name プライベート
	*/
	//@{

	//! ターゲットの設定.
	private void _setTargetTransform( Transform aTf, Vector3 aScale )
	{
		if ( aTf == null )
		{
			// A null target only hides the root; the previous target and effect are kept.
			m_goRoot.SetActive( false );
			return;
		}

		m_currentTransform = aTf;
		m_goRoot.transform.position = aTf.position;
		m_goRoot.transform.localScale = aScale;

		if ( !m_goRoot.activeSelf )
		{
			m_goRoot.SetActive( true );
		}

		// The previous effect is destroyed first, so this class holds at most one effect at a
		// time.
		_deleteEffect();
		m_goEffect = Instantiate( m_pfbEffect );
		LcUtility.SetTransformParent( m_goEffect.transform, aTf );
		// The effect ends up parented under the root, so it moves with the arrow and is hidden
		// when the root is deactivated.
		m_goEffect.transform.parent = m_goRoot.transform;
	}

	//! エフェクトを削除する.
	private void _deleteEffect()
	{
		if ( m_goEffect == null )
		{
			return;
		}
		Destroy( m_goEffect );
		m_goEffect = null;
	}
	//@}
}
