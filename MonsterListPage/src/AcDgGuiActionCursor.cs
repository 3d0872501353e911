/*
 * Shows one of three cursor objects (wait, tap, chain) at the floor hero's position while hiding
 * the other two, and also drives a mask effect and the rush look of the chain arrow. The wait
 * cursor, the chain cursor and the mask effect are created in Start through LcAssetBundleLoader
 * callbacks and are parented under serialized transforms. Each stays null until its callback has
 * run, and the methods guard against that. The tap cursor is an inspector reference instead.
 * SetRushMode reaches the AcDgGuiActionCursorActive component that the chain cursor's load
 * callback captures.
 */
using UnityEngine;

/// <summary>
/// DungeonGUI アクションカーソル.
/// </summary>
public class AcDgGuiActionCursor : Singleton<AcDgGuiActionCursor> {
	/// <summary>
	/// カーソル回転量取得.
	/// </summary>
	public float ChainCursorRot { get; private set; }

	/// <summary>
	/// 待機カーソル表示.
	/// </summary>
	public void OnWait() {
		// If the wait cursor has not been created yet, the call returns before hiding anything, so
		// whichever cursor was visible stays visible.
		if( m_goWaitCursor == null ) {
			return;
		}

		if( m_goTapCursor != null ) {
			m_goTapCursor.SetActive( false );
		}
		if( m_goChainCursor != null ) {
			m_goChainCursor.SetActive( false );
		}
		m_goWaitCursor.SetActive( true );
		// The position is copied only at the moment of the call; moving the hero later does not
		// move the cursor unless a cursor method is called again.
		m_goWaitCursor.transform.position = AcDgHero.FloorHero.transform.position;
	}

	/// <summary>
	/// アクティブカーソル表示.
	/// </summary>
	public void OnActive() {
		// The tap cursor is not loaded in Start, so this guard only covers an unassigned inspector
		// reference.
		if( m_goTapCursor == null ) {
			return;
		}

		if( m_goWaitCursor != null ) {
			m_goWaitCursor.SetActive( false );
		}
		if( m_goChainCursor != null ) {
			m_goChainCursor.SetActive( false );
		}
		m_goTapCursor.SetActive( true );
		m_goTapCursor.transform.position = AcDgHero.FloorHero.transform.position;
	}

	/// <summary>
	/// 連鎖カーソル表示.
	/// </summary>
	/// <param name="aRot">回転量.</param>
	public void OnChain( float aRot ) {
		// As in OnWait, nothing changes, ChainCursorRot included, while the chain cursor's load
		// callback has not yet run.
		if( m_goChainCursor == null ) {
			return;
		}

		if( m_goWaitCursor != null ) {
			m_goWaitCursor.SetActive( false );
		}
		if( m_goTapCursor != null ) {
			m_goTapCursor.SetActive( false );
		}
		// Stored so that other code can read the last applied angle through ChainCursorRot.
		ChainCursorRot = aRot;
		m_goChainCursor.SetActive( true );
		m_goChainCursor.transform.position = AcDgHero.FloorHero.transform.position;
		// localEulerAngles takes degrees, so OnChain(90f) sets the rotation to (0, 0, 90) about
		// the Z axis only.
		m_goChainCursor.transform.localEulerAngles = new Vector3( 0f, 0f, aRot );
	}

	/// <summary>
	/// Each cursor is checked on its own because any of the loaded ones may still be null.
	/// </summary>
	public void OnInvisible() {
		if( m_goWaitCursor != null ) {
			m_goWaitCursor.SetActive( false );
		}
		if( m_goTapCursor != null ) {
			m_goTapCursor.SetActive( false );
		}
		if( m_goChainCursor != null ) {
			m_goChainCursor.SetActive( false );
		}
	}

	/// <summary>
	/// カーソルマスクエフェクトの再生/停止.
	/// </summary>
	/// <param name="aEnable">再生するかどうか fasle の場合は停止.</param>
	public void SetEnableChangeMask( bool aEnable ) {

		// Only enabling moves the effect; disabling keeps its last position.
		if( aEnable ) {
			// 座標を設定
			Vector3 pos = AcDgHero.FloorHero.transform.position;
			pos.z = 0f;	// アクティブカーソルと同じ座標にしたいので、Z座標はキャンセル
			m_goChangeEffect.transform.position = pos;
		}

		// エフェクト再生/停止
		m_goChangeEffect.SetActive( aEnable );
	}
	
	/// <summary>
	/// ラッシュモードを設定.
	/// </summary>
	/// <param name="aIsRush">ラッシュか否か.</param>
	public void SetRushMode( bool aIsRush ) {
		// This forwards to the component taken from the chain cursor prefab, so it works only
		// after that load callback has set m_cursorActive.
		m_cursorActive.SetRushMode( aIsRush );
	}


	/// 待機カーソルトランスフォーム.
	[SerializeField] private Transform m_tfWaitCursor = null;
	/// 連鎖カーソルトランスフォーム.
	[SerializeField] private Transform m_tfChainCursor = null;
	/// アクティブカーソル.
	[SerializeField] private GameObject m_goTapCursor = null;
	/// カーソルマスクのペアレント
	[SerializeField] private Transform m_tfChangeMask	= null;
	/// 待機カーソルゲームオブジェクト.
	private GameObject m_goWaitCursor = null;
	/// 連鎖カーソルゲームオブジェクト.
	private GameObject m_goChainCursor = null;
	/// カーソルマスクエフェクト
	private GameObject	m_goChangeEffect	= null;
	/// 発光つき矢印スクリプト
	private AcDgGuiActionCursorActive m_cursorActive = null;

	// Use this for initialization
	void Start () {
		// Each path is the dungeon effect folder plus the enum member's name. Each callback
		// instantiates the asset, parents it with worldPositionStays false so the prefab's local
		// transform is kept, and deactivates it until a cursor method shows it.
		string resPath = AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_DG_EFFECT ) + EDgEffectId.Effect_UI_vCursol_wait_h2d.ToString();
		LcAssetBundleLoader.Instance.Load( resPath, delegate( UnityEngine.Object aObj )
		{
			this.m_goWaitCursor = Instantiate( aObj ) as GameObject;
			this.m_goWaitCursor.transform.SetParent( this.m_tfWaitCursor, false );
			this.m_goWaitCursor.SetActive( false );
		}, false );
		resPath = AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_DG_EFFECT ) + EDgEffectId.Effect_UI_vCursol_active_h2d.ToString();
		// The chain cursor is built from the vCursol_active effect, not the tap cursor.
		LcAssetBundleLoader.Instance.Load( resPath, delegate( UnityEngine.Object aObj )
		{
			this.m_goChainCursor = Instantiate( aObj ) as GameObject;
			this.m_goChainCursor.transform.SetParent( this.m_tfChainCursor, false );
			this.m_goChainCursor.SetActive( false );
			// Until this line runs, m_cursorActive is null and SetRushMode has no target.
			this.m_cursorActive = this.m_goChainCursor.GetComponent<AcDgGuiActionCursorActive>();
		}, false );
		resPath = AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_DG_EFFECT ) + EDgEffectId.Effect_UI_Player_changeMask_h2d.ToString();
		LcAssetBundleLoader.Instance.Load( resPath, delegate( UnityEngine.Object aObj )
		{
			this.m_goChangeEffect = Instantiate( aObj ) as GameObject;
			this.m_goChangeEffect.transform.SetParent( this.m_tfChangeMask, false );
			this.m_goChangeEffect.SetActive( false );
		}, false );

	}
}
