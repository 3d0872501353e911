/*
 * Loads and attaches floor enemy models for monster records. The static LoadResourceAsync turns a
 * record into a texture name, a prefab name and fifteen animation file names. It hands them to the
 * singleton instance's base-class loader. The overridden path and name properties give that loader
 * its folders, the child to look for and the shader property names. _setupModel parents a loaded
 * model under its floor object, wires the body renderer and material, and sets a sorting order
 * from the order in which each monster id was first set up. PreLoad loads a list of records one at
 * a time and raises IsReady when it is done.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AcDgFloorEnemyFactory : AcDgFloorObjectFactoryBase<AcDgFloorEnemyFactory>
{
	//============================================================
	// field
	//============================================================
    [SerializeField]
	private UIPanel m_3dUiPanelRoot;
	/// <summary>
	/// Distinct monster ids in the order _setupModel first met them; an id's index sets its sorting
	/// order. Awake creates it before base.Awake runs.
	/// </summary>
	private List<int> m_createdMonsterIdList;


	//============================================================
	// method
	//============================================================
	public bool IsReady
	{
		// Set false when _preLoad starts and true only after every record in its list has been
		// handled.
		get;
		private set;
	}


	/// <summary>
	/// Static entry point that forwards to the singleton instance.
	/// </summary>
	public static void Clear()
	{
		Singleton<AcDgFloorEnemyFactory>.Instance._clear();
	}


	/// <summary>
	/// Returns ERR_INVALID_ARGS without loading anything when the record has no texture name;
	/// otherwise it returns whatever the base loader returns. The texture name is passed both as
	/// the first argument and as the texture argument.
	/// </summary>
	public static EResultCodeGame LoadResourceAsync(AcMasterDataMonsterRecord aMonsterRecord, AcDgFloorObject aFloorOabject, System.Action<AcDgFloorObjectResourceBase> aCallback)
	{
		string textureName = aMonsterRecord.TextureName;
		if( string.IsNullOrEmpty(textureName) == true )
		{
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_INVALID_ARGS);
		}
		
		// Fifteen animation slots of the record, converted from file ids to file names in this
		// fixed order, form the animation list given to the loader.
		List<string> animationNameList = new List<string>{
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdWait00),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdAttack00),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdAttack01),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdDamage00),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdTarget00),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdDead00),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdDead01),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdAlive00),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdJump00),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdJump01),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdMove00),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdState00),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdState01),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdState02),
			AcMasterDataFileId.GetFileName(aMonsterRecord.AnimIdState03),
		};
		return Singleton<AcDgFloorEnemyFactory>.Instance._loadResourceAsync(textureName, aMonsterRecord.PrefabName, textureName, animationNameList, aFloorOabject, aCallback);
	}


    public static UIPanel Get3DUiPanelRoot()
    {
        return Singleton<AcDgFloorEnemyFactory>.Instance.m_3dUiPanelRoot;
    }


    public void PreLoad(List<AcMasterDataMonsterRecord> aMonsterRecordList)
	{
        // Returns at once; poll IsReady to learn when every record has been processed.
        StartCoroutine(_preLoad(aMonsterRecordList));
	}


	private IEnumerator _preLoad(List<AcMasterDataMonsterRecord> aMonsterRecordList)
	{
		// Cleared first so callers see not-ready while the loop runs; with an empty list the loop
		// is skipped and IsReady becomes true before PreLoad returns, because a coroutine runs up
		// to its first yield inside StartCoroutine.
		IsReady = false;

		bool isLoading;
		foreach( AcMasterDataMonsterRecord monsterRecord in aMonsterRecordList )
		{
			// Loads are strictly sequential: one isLoading flag is shared with the callback, and
			// the next record starts only after the callback clears it.
			isLoading = true;
			EResultCodeGame loadResult = LoadResourceAsync(monsterRecord, null, delegate (AcDgFloorObjectResourceBase aObjResource) {
				isLoading = false;
			});
			// A load that fails to start never calls back, so the flag is cleared here. For
			// example, a record with an empty texture name returns ERR_INVALID_ARGS and the loop
			// moves straight to the next record.
			if( loadResult != EResultCodeGame.SUCCESS )
			{
				isLoading = false;
			}

			// If a started load's callback never fires, this loop never ends and IsReady stays false.
			while( isLoading )
			{
				yield return null;
			}
		}

		IsReady = true;
	}


	/// <summary>
	/// Folder keys are specific to dungeon monsters; the texture and animation folders are separate
	/// keys.
	/// </summary>
	protected override string RESOURCE_PATH
	{
		get
		{
			return AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_MONSTER);
		}
	}


	protected override string RESOURCE_PATH_TEXTURE
	{
		get
		{
			return AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_MONSTER_TEXTURE);
		}
	}


	protected override string RESOURCE_PATH_ANIM
	{
		get
		{
			return AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_MONSTER_ANIMATION);
		}
	}


	/// <summary>
	/// Name of the child transform that _setupModel searches for under the model to find the body
	/// renderer.
	/// </summary>
	protected override string NAME_MODEL_BODY
	{
		get
		{
			return "body";
		}
	}


	/// <summary>
	/// Within this class only the diffuse name is used, by _setupModel; the others are only
	/// supplied to the base class.
	/// </summary>
	protected override string DIFFUSE_PROP_NAME
	{
		get
		{
			return "_MainTex";
		}
	}
	
	protected override string NORMAL_PROP_NAME
	{
		get
		{
			return "_BaseNormal";
		}
	}
	
	protected override string HEIGHT_PROP_NAME
	{
		get
		{
			return "_Depth_Tex";
		}
	}
	
	protected override string TEX_NAME_SUFFIX
	{
		get
		{
			return "_d_small";
		}
	}


	/// <summary>
	/// The list must exist before base.Awake, in case anything reached from there ends up calling
	/// _setupModel.
	/// </summary>
	protected override void Awake()
	{
		m_createdMonsterIdList = new List<int>();
		base.Awake();
	}


	protected override EResultCodeGame _setupModel(AcDgFloorObject aFloorObject, AcDgFloorObjectResourceBase aResource)
	{
		// An invalid resource is rejected before the floor object or the model is touched.
		if( aResource.IsValid() == false )
		{
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID);
		}

		// Happens for preloads, which pass a null floor object: the resource is cleared and the
		// call still counts as a success.
		if( aFloorObject == null )
		{
			aResource.Clear();
			return EResultCodeGame.SUCCESS;
		}

		// モデルをオブジェクトに紐づく
		LcUtility.SetTransformParent(aResource.ModelLink.transform, aFloorObject.transform, Vector3.zero, Vector3.one, Quaternion.identity);
		// The model is already parented and textured at this point, so the body errors below
		// return with the model left attached.
		aResource.MaterialLink.SetTexture(DIFFUSE_PROP_NAME, aResource.TextureInfo.Diffuse);

		Transform tfBody = LcUtility.GetGameObjectTransform(aResource.ModelLink.transform, NAME_MODEL_BODY);
		if( tfBody == null )
		{
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID_TF_BODY);
		}
		Renderer rMrBody = tfBody.GetComponent<Renderer>();
		if( rMrBody == null )
		{
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID_MR_BODY);
		}
		rMrBody.sharedMaterial = aResource.MaterialLink;
		// Assigning the array as well leaves exactly one material slot on the renderer.
		rMrBody.sharedMaterials = new Material[]{aResource.MaterialLink};
		// Kept on the resource so other code can reach the renderer later; for example,
		// AcDgFloorGimmick.SetRendererEnable toggles it.
		aResource.ModelRenderer = rMrBody;

		// レイヤー設定
		aFloorObject.ObjSortingLayer = rMrBody.gameObject.AddComponent<SortingLayer>();

		// レイヤーの順番を図鑑の遭遇順に設定
		AcDgFloorEnemy floorEnemy = aFloorObject as AcDgFloorEnemy;
		// Only AcDgFloorEnemy objects get an order; other floor objects keep the SortingLayer
		// added above with its order unchanged.
		if( floorEnemy != null )
		{
			int monsterId = (int)floorEnemy.RecordLink.Id;
			int listIndex = 0;
			if( m_createdMonsterIdList.Contains(monsterId) == true )
			{
				// 生成されたフロア敵モンスターのID毎で遭遇数を数える
				listIndex = m_createdMonsterIdList.IndexOf(monsterId);
			}
			else
			{
				m_createdMonsterIdList.Add( monsterId );
				listIndex = m_createdMonsterIdList.Count - 1;
			}
			// Order is (first-seen index + 1) * 10. For example, ids set up as 5, 7, 5 get orders
			// 10, 20 and 10, because the second 5 reuses index 0.
			aFloorObject.ObjSortingLayer.OrderInLayer = (listIndex + 1) * 10;
		}
		
		// フロア出現用アニメーションをレンダラーのオブジェクトに設定
		AcDgFloorEnemyResource enemyResource = aResource as AcDgFloorEnemyResource;
		if(enemyResource != null)
		{
			// The body object, not the model root, is the one given to the alpha tween.
			enemyResource.AlphaTweenGameObject = tfBody.gameObject;
		}

		// The model is switched on only after wiring is done; the Animation lookup searches its
		// children and may yield null.
		aResource.ModelLink.SetActive(true);
		aResource.AnimationLink = aResource.ModelLink.GetComponentInChildren<Animation>();
		
		return EResultCodeGame.SUCCESS;
	}
}
