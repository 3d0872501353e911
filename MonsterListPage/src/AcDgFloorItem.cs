/*
 * A treasure item placed on a dungeon floor. SetItemInfo copies the server drop info,
 * LoadResourceAsync turns the prefab id into a file name and asks the item factory for the model,
 * and _callbackResourceLoad keeps the resource and marks the item ready. When a fade-in appearance
 * was requested, the object is deactivated once it is ready. _onAwake sets up the shining timer
 * and state, and _onDestroy releases the loaded resource.
 */
using UnityEngine;
using Protocol;


public class AcDgFloorItem : AcDgFloorObject
{
	// ============================================================================ //
	// 定数(Private)
	// ============================================================================ //
	private const float SHAINING_SPEED    = 4.0f;
	/// <summary>
	/// Shine timing and peak values; _onAwake uses SHAINING_INTERVAL to size the wait timer.
	/// </summary>
	private const float SHAINING_MAX      = 1.75f;
	private const float SHAINING_INTERVAL = 4.0f;

	
	// ============================================================================ //
	// 列挙型(Private)
	// ============================================================================ //
	private enum EUpdateState
	{
		WaitTime,
		ShainingUp,
		ShainingDown,
	} // enum

	/// <summary>
	/// Filled from the drop info in SetItemInfo.
	/// </summary>
	public int                  TreasurePrefabId;
	public RewardType           TreasureType;
	public int                  TreasureParam;

	private AcDgFloorObjectResourceBase	m_resource;

	private LcWaitTimer   m_waitTimer;
	private EUpdateState  m_updateState;
	private float         m_shainValue;
	private float         m_ambientDefaultValue;

	private bool m_isFadeInAppear;

	// ============================================================================ //
	// アクセサ
	// ============================================================================ //
	public uint[] SkillIdList { get; set; }		// スキルID
	/// <summary>
	/// Always set to 0 by SetItemInfo.
	/// </summary>
	public uint TresureKeyId { get; private set; }		// 宝箱開けるときに必要なID
	public int Level { get; set; }				// レベル
	public long ServerUniqueId {
		get;
		set;
	}

	// ============================================================================ //
	// パブリック関数
	// ============================================================================ //

	public void SetItemInfo(TreasureBoxDropInfo aTreasureDropInfo, uint aMimiclyMonsterId, uint aMimiclyMonsterBaseAction)
	{
		// The drop's prefab id, reward type and reward value are copied as they are; the mimicry
		// monster id and action are stored alongside.
		TreasurePrefabId = aTreasureDropInfo.treasure_prefab_id;
		TreasureType     = aTreasureDropInfo.reward_type;
		TreasureParam    = aTreasureDropInfo.reward_value;

		TresureKeyId = 0;
		MimiclyMonsterId = aMimiclyMonsterId;
		MimiclyMonsterBaseAction = aMimiclyMonsterBaseAction;
	}//fn


	public void LoadResourceAsync( bool aIsFadeInAppear )
	{
		m_isFadeInAppear = aIsFadeInAppear;

		// The numeric prefab id is mapped to a file name through the master-data file table before
		// loading.
		string fileName = AcMasterDataFileId.GetFileName( (uint)TreasurePrefabId );

		AcDgFloorItemFactory.LoadResourceAsync( fileName, this, _callbackResourceLoad );
	}//fn


	public void SetRendererEnable( bool aIsEnable )
	{
		if ( m_resource == null )
		{
			return;
		}//if
		
		if ( m_resource.ModelRenderer == null )
		{
			return;
		}//fn
		
		m_resource.ModelRenderer.enabled = aIsEnable;
	}//fn



	// ============================================================================ //
	// プライベート関数
	// ============================================================================ //
	protected override void _onDestroy()
	{		
		if ( m_resource != null )
		{
			// 解放
			m_resource.Clear();
		}//if

		base._onDestroy();
	}//fn


	protected override void _onAwake()
	{
		// 初期化
		base._onAwake();
		// Wait timer sized by SHAINING_INTERVAL; the shine state starts at WaitTime.
		m_waitTimer  = new LcWaitTimer( SHAINING_INTERVAL );
		m_updateState = EUpdateState.WaitTime;

		//フロアアイテムはよく消えるので調べるように
		ServerUniqueId = 0;
	}//fn

	
	private void _callbackResourceLoad( AcDgFloorObjectResourceBase aResource )
	{
		m_resource = aResource;
		// A null resource or a null material returns early and leaves IsReady false.
		if ( m_resource == null )
		{
			return;
		}//if
		
		if ( m_resource.MaterialLink == null )
		{
			return;
		}//if

		// The tweener is taken from the loaded model, not from this object.
		m_objTweener = aResource.ModelLink.GetComponent<AcDgFloorObjectTweener>();

		IsReady = true;

		if ( m_isFadeInAppear == true )
		{
			// Deactivated right after becoming ready when aIsFadeInAppear was true.
			this.gameObject.SetActive( false );
		}//if
	}//fn
	
	
	protected override void _onUpdate()
	{
	}//fn
	

} // class
