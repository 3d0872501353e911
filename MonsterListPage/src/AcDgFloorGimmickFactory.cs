/*
 * Supplies the gimmick settings for the shared floor-object factory (resource paths, the "body"
 * node name and shader texture property names) and adds gimmick-specific texture loading and model
 * setup. LoadResourceAsync is the static entry point: it rejects an empty prefab name and hands
 * the request to the base loader through the singleton Instance. _crtnLoadTexture caches one
 * diffuse/normal/height set per prefab name in m_dictTexture under m_lockTexture, and reports the
 * result through m_resourceLoadState. _setupModel parents the loaded model to its floor gimmick,
 * then orients, mirrors and offsets it by gimmick type and binds the material to the body
 * renderer. The GM_FIX_DAMAGE type loads and binds only the diffuse map.
 */
using UnityEngine;
using System;
using System.Collections;


public class AcDgFloorGimmickFactory : AcDgFloorObjectFactoryBase<AcDgFloorGimmickFactory>
{
	/// <summary>
	/// Panel assigned in the inspector and handed out statically by Get3DUiPanelRoot; it is null if
	/// nothing was assigned.
	/// </summary>
	[SerializeField]
	private UIPanel				m_3dUiPanelRoot;


	// ============================================================================ //
	// アクセサ
	// ============================================================================ //

	protected override string RESOURCE_PATH
	{
		get
		{
			// Texture file names are built from this folder path, the prefab name and a suffix:
			// "_d" for diffuse, "_n" for normal and "_h" for height.
			return AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_DG_GIMMICK );
		}//freturn
	}//fget


	protected override string RESOURCE_PATH_TEXTURE
	{
		get
		{
			return AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_DG_GIMMICK_TEXTURE );
		}//freturn
	}//fget


	protected override string NAME_MODEL_BODY
	{
		get
		{
			// Name of the child node holding the renderer; it is searched for every gimmick type
			// except EXIT_DOOR, GM_GOLD and GM_FIX, which use the model root instead.
			return "body";
		}//freturn
	}//fget


	protected override string DIFFUSE_PROP_NAME
	{
		get
		{
			// Shader property names that _setupModel passes to Material.SetTexture; they must
			// match the properties of the material in the gimmick prefab.
			return "_MainTex";
		}//freturn
	}//fget


	protected override string NORMAL_PROP_NAME
	{
		get
		{
			return "_BaseNormal";
		}//freturn
	}//fget


	protected override string HEIGHT_PROP_NAME
	{
		get
		{
			return "_Depth_Tex";
		}//freturn
	}//fget



	// ============================================================================ //
	// パブリック関数
	// ============================================================================ //

	public static void Clear()
	{
		// Empties the singleton's shared state through the base _clear.
		Instance._clear();
	} // fn



	// ============================================================================ //
	// プライベート関数
	// ============================================================================ //

	
	public static EResultCodeGame LoadResourceAsync( string aPrefabName, AcDgFloorObject aFloorOabject, Action<AcDgFloorObjectResourceBase> aCallback )
	{
		// A null or empty name returns ERR_INVALID_ARGS without starting a load, so aCallback is
		// never invoked.
		if ( string.IsNullOrEmpty( aPrefabName ) == true )
		{
			return AcResultCodeGame.ReturnError( EResultCodeGame.ERR_INVALID_ARGS );
		}
		// The prefab name is passed for all three name arguments, so model, material and texture
		// requests share one name.
		return Instance._loadResourceAsync( aPrefabName, aPrefabName, aPrefabName, null, aFloorOabject, aCallback );
	}//fn


	public static UIPanel Get3DUiPanelRoot()
	{
		return Instance.m_3dUiPanelRoot;
	}//fn


	protected override IEnumerator _crtnLoadTexture( AcDgLoadResourceRequestItem aRequest, AcDgFloorObjectResourceBase aResource )
	{
		// Waits one frame before reading the texture cache.
		yield return 0;

		lock ( m_lockTexture )
		{
			// On a cache hit no texture is reloaded; the cached set is used to finish the request.
			if ( m_dictTexture.ContainsKey( aRequest.PrefabName ) == true )
			{
				m_resourceLoadState = _onCompleteLoadTexture( aRequest, aResource );
				yield break;
			}//if
			
			UnityEngine.Texture texDiffuse = null;
			UnityEngine.Texture texNormal  = null;
			UnityEngine.Texture texHeight  = null;

			// テクスチャ読み込み
			bool isLoading = true;
			// The callback clears isLoading, and the loop then yields one frame at a time until it
			// does; the "as" cast leaves texDiffuse null when the loaded object is not a Texture.
			LcAssetBundleLoader.Instance.Load( RESOURCE_PATH_TEXTURE + aRequest.PrefabName + "_d", delegate(UnityEngine.Object aObj) { texDiffuse = aObj as UnityEngine.Texture; isLoading = false; } );
			while ( isLoading == true )
			{
				yield return 0;
			}//while

			// For GM_FIX_DAMAGE the normal and height loads are skipped, so texNormal and
			// texHeight stay null.
			if ( this._isSkipDepthHeightMap( aRequest ) == false )
			{
				// テクスチャ読み込み
				isLoading = true;
				LcAssetBundleLoader.Instance.Load( RESOURCE_PATH_TEXTURE + aRequest.PrefabName + "_n", delegate(UnityEngine.Object aObj) { texNormal = aObj as UnityEngine.Texture; isLoading = false; } );
				while ( isLoading == true )
				{
					yield return 0;
				}//while
				
				// テクスチャ読み込み
				isLoading = true;
				LcAssetBundleLoader.Instance.Load( RESOURCE_PATH_TEXTURE + aRequest.PrefabName + "_h", delegate(UnityEngine.Object aObj) { texHeight = aObj as UnityEngine.Texture; isLoading = false; } );
				while ( isLoading == true )
				{
					yield return 0;
				}//while
			}//if

			// テクスチャセット
			AcDgFloorObjectTexture flrEnemyTexture = new AcDgFloorObjectTexture( texDiffuse, texNormal, texHeight );
			// A set that fails IsValid is destroyed, never cached, and the state becomes
			// ErrorTexture, so a later request for the same name tries the load again.
			if ( flrEnemyTexture.IsValid() == false )
			{
				flrEnemyTexture.Destroy();
				m_resourceLoadState = EResourceLoadState.ErrorTexture;
				yield break;
			}//if
			
			// テクスチャ情報登録
			m_dictTexture.Add( aRequest.PrefabName, flrEnemyTexture );
			
			// Runs only after the new set has been cached under the prefab name, so later requests
			// take the cache-hit path.
			m_resourceLoadState = _onCompleteLoadTexture( aRequest, aResource );
		}//lock
	}//fn

	
	private bool _isSkipDepthHeightMap( AcDgLoadResourceRequestItem aRequest)
	{
		// True only for GM_FIX_DAMAGE; this is the one case where normal and height maps are
		// neither loaded nor bound.
		return aRequest.FloorObject.FloorObjectType == EFloorObjectType.GM_FIX_DAMAGE;
	}//fn


	protected override EResultCodeGame _setupModel( AcDgFloorObject aFloorObject, AcDgFloorObjectResourceBase aResource )	
	{
		// 例外処理
		if ( aResource.IsValid() == false )
		{
			// An invalid resource is rejected before aFloorObject is checked, so it is never
			// parented or cleared here.
			return AcResultCodeGame.ReturnError( EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID );
		}//if

		if ( aFloorObject == null )
		{
			// With no floor object to attach to, the resource is released and the call still
			// reports SUCCESS.
			aResource.Clear();
			return EResultCodeGame.SUCCESS;
		}//if

		// 親子付け
		aResource.ModelLink.transform.parent = aFloorObject.transform;
		// Turns the model 180 degrees about Y relative to its parent; the reset at the
		// EXIT_DOOR/GM_GOLD/GM_FIX branch later sets this back to zero for those types.
		aResource.ModelLink.transform.localRotation = Quaternion.Euler( 0.0f, 180.0f, 0.0f );

		// aFloorObject must be an AcDgFloorGimmick; with any other type the cast gives null and
		// the member reads below fail.
		AcDgFloorGimmick aGimmick = aFloorObject as AcDgFloorGimmick;

		// Only exit doors and fire gimmicks are mirrored: facing Left gives an X scale of -1, and
		// every other case gets unit scale.
		if ( aGimmick.FloorObjectType == EFloorObjectType.EXIT_DOOR || aGimmick.FloorObjectType == EFloorObjectType.GM_FIRE )
		{
			if ( aGimmick.Dir == EDgDir.Left )
			{
				aResource.ModelLink.transform.localScale = new Vector3( -1, 1, 1 );
			}
			else
			{
				aResource.ModelLink.transform.localScale = Vector3.one;
			}//if
		}
		else
		{
			aResource.ModelLink.transform.localScale = Vector3.one;
		}//if

		// Lift, push and fixed-damage gimmicks sit at the parent's origin; every other type is
		// lowered by 0.5, for example a parent at y 3.0 puts the model at y 2.5.
		if ( aGimmick.GimmickRecordLink.IsLiftGimmick() == true ||
		     aGimmick.FloorObjectType == EFloorObjectType.GM_PUSH )
		{
			aResource.ModelLink.transform.localPosition = new Vector3( 0.0f, 0.0f, 0.0f );
		}
		else if ( aGimmick.FloorObjectType == EFloorObjectType.GM_FIX_DAMAGE )
		{
			aResource.ModelLink.transform.localPosition = new Vector3( 0.0f, 0.0f, 0.0f );
		}
		else
		{
			aResource.ModelLink.transform.localPosition = new Vector3( 0.0f, -0.5f, 0.0f );
		}//if

		// テクスチャセット
		aResource.MaterialLink.SetTexture( DIFFUSE_PROP_NAME, aResource.TextureInfo.Diffuse );
		// Skipped for GM_FIX_DAMAGE because its normal and height textures were never loaded.
		if ( aGimmick.FloorObjectType != EFloorObjectType.GM_FIX_DAMAGE )
		{
			aResource.MaterialLink.SetTexture( NORMAL_PROP_NAME, aResource.TextureInfo.Normal );
			aResource.MaterialLink.SetTexture( HEIGHT_PROP_NAME, aResource.TextureInfo.Height );
		}//if
		
		// モデルにマテリアルセット
		Transform tfModelBody = null;
		// For these three types the model root serves as the body, and its rotation and position
		// are reset to zero, replacing the 180-degree turn and offsets set above.
		if ( aGimmick.FloorObjectType == EFloorObjectType.EXIT_DOOR ||
			 aGimmick.FloorObjectType == EFloorObjectType.GM_GOLD ||
		     aGimmick.FloorObjectType == EFloorObjectType.GM_FIX )
		{
			aResource.ModelLink.transform.localRotation = UnityEngine.Quaternion.Euler( 0, 0, 0 );
			aResource.ModelLink.transform.localPosition = UnityEngine.Vector3.zero;
			tfModelBody = aResource.ModelLink.transform;
		}
		else
		{
			tfModelBody = LcUtility.GetGameObjectTransform( aResource.ModelLink.transform, NAME_MODEL_BODY );
		}//if
		// The missing-body and missing-renderer errors return before SetActive, so the model is
		// left as it was.
		if ( tfModelBody == null )
		{
			return AcResultCodeGame.ReturnError( EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID_TF_BODY );
		}//if

		Renderer rendererBody = tfModelBody.GetComponent<Renderer>();
		if ( rendererBody == null )
		{
			return AcResultCodeGame.ReturnError( EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID_MR_BODY );
		}//if

		// Both the array and the single sharedMaterial are set to the one material, so every slot
		// of the body renderer uses it.
		rendererBody.sharedMaterials = new Material[] { aResource.MaterialLink };
		rendererBody.sharedMaterial = aResource.MaterialLink;
		aResource.ModelRenderer = rendererBody;

		// アニメーション
		aResource.AnimationLink = aResource.ModelLink.GetComponent<Animation>();

		// The model is activated only after parenting, textures and the renderer have all been set
		// up.
		aResource.ModelLink.SetActive( true );

		return EResultCodeGame.SUCCESS;
	}//fn


} // class
