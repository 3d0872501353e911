/*
 * Loads dungeon item models from asset bundles and attaches them to the floor objects that asked
 * for them. LoadResourceAsync checks the prefab name and hands the request to the base loader,
 * which runs _crtnLoadResourceMain. That coroutine starts _crtnLoadModel, then polls
 * m_resourceLoadState each frame until the model coroutine moves it off LoadingModel. It then
 * picks a material, calls _setupModel and reports through the request's OnLoadComplete. Prefabs
 * are cached in m_dictModel by prefab name, and materials in m_dictMaterial by material name plus
 * treasure prefab id.
 */
using UnityEngine;
using System.Collections;

public class AcDgFloorItemFactory : AcDgFloorObjectFactoryBase<AcDgFloorItemFactory> {
	//------------------------------------------------------------------------------
	// public

	public static void Clear() {
		Instance._clear();
	}

	//! @brief ダンジョンのアイテムのリソース取得（非同期）
	public static EResultCodeGame LoadResourceAsync(string aPrefabName, AcDgFloorObject aFloorOabject, System.Action<AcDgFloorObjectResourceBase> aCallback) {
		if (string.IsNullOrEmpty(aPrefabName)) {
			// A null or empty name is rejected with ERR_INVALID_ARGS and never reaches the base
			// loader.
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_INVALID_ARGS);
		}
		// The one prefab name fills all three name arguments of the base loader.
		return Instance._loadResourceAsync(aPrefabName, aPrefabName, aPrefabName, null, aFloorOabject, aCallback);
	}

	//------------------------------------------------------------------------------
	// protected

	public AcDgFloorItemFactory() {
	}

	protected override string RESOURCE_PATH {
		// _crtnLoadModel prefixes this path to the prefab name to form the asset bundle load path.
		get { return AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_ITEM); }
	}

	protected override string RESOURCE_PATH_TEXTURE {
		get { return AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_ITEM_TEXTURE); }
	}

	protected override string NAME_MODEL_BODY {
		get { return "body"; }
	}

	protected override string DIFFUSE_PROP_NAME {
		get { return "_MainTex"; }
	}

	protected override string NORMAL_PROP_NAME {
		get { return "_BaseNormal"; }
	}

	protected override string HEIGHT_PROP_NAME {
		get { return "_Depth_Tex"; }
	}

	protected override IEnumerator _crtnLoadResourceMain(AcDgLoadResourceRequestItem aRequest) {
		AcDgFloorObjectResourceItem					model = new AcDgFloorObjectResourceItem();
	
		// The state is set before the model coroutine starts, so the wait loop below cannot see an
		// older state and exit early.
		m_resourceLoadState		= EResourceLoadState.LoadingModel;
		StartCoroutine(_crtnLoadModel(aRequest, model));
		while(m_resourceLoadState == EResourceLoadState.LoadingModel) { yield return 0; }
		// On a model error the callback gets null, and the load state returns to Requested just as
		// it does on success.
		if (m_resourceLoadState == EResourceLoadState.ErrorModel) {
			// ロード失敗
			aRequest.OnLoadComplete(null);
			m_loadState			= ELoadState.Requested;
			yield break;
		}

		var flrItem		 = aRequest.FloorObject as AcDgFloorItem;
		model.ModelLink.SetActive(true);
		var render		 = model.ModelLink.GetComponentInChildren<Renderer>();
		model.ModelRenderer = render;
		var mat			 = render.sharedMaterial;

		// The cache key joins the material name and the treasure prefab id, so material "m" with
		// id 12 gives "m12".
		var targetMat	 = mat.name + flrItem.TreasurePrefabId.ToString();
		// The first material seen for a key is stored, and later models with that key reuse the
		// cached material instead of their own.
		if (m_dictMaterial.ContainsKey(targetMat)) {
			model.MaterialLink = m_dictMaterial[targetMat];
		}
		else {
			model.MaterialLink = render.sharedMaterial;
			m_dictMaterial.Add(targetMat, render.sharedMaterial);
		}
		
		// ロード完了
		_setupModel(aRequest.FloorObject, model);
		aRequest.OnLoadComplete(model);
		// 初期化
		m_loadState							= ELoadState.Requested;
	}

	protected override IEnumerator _crtnLoadModel(AcDgLoadResourceRequestItem aRequest, AcDgFloorObjectResourceBase aResource) {
		// The body starts one frame after StartCoroutine. The caller has already set LoadingModel
		// and is polling.
		yield return 0;	// ロード終了後にメソッド抜けるので同期使う

		lock (m_lockModel) {
			// A prefab cached by an earlier request skips loading and completes at once.
			if (m_dictModel.ContainsKey(aRequest.PrefabName)) {
				m_resourceLoadState = _onCompleteLoadModel(aRequest, aResource);
				yield break;
			}

			var isLoading		= true;
			GameObject pfbModel	= null;

			// The callback stores the result and clears isLoading, and the loop below polls that
			// flag once per frame.
			LcAssetBundleLoader.Instance.Load(RESOURCE_PATH + aRequest.PrefabName, (obj) => {
				pfbModel		= obj as GameObject;
				isLoading		= false;
			}, false);
			while(isLoading) {
				yield return 0;
			}
			
			// A null result, or one that is not a GameObject, sets ErrorModel. Nothing is cached
			// in that case.
			if (pfbModel == null) {
				// ロード失敗

				m_resourceLoadState	= EResourceLoadState.ErrorModel;

				yield break;
			}
			// The prefab is cached inactive.
			pfbModel.SetActive(false);

			// ロード成功
			m_dictModel.Add(aRequest.PrefabName, pfbModel);
			m_resourceLoadState = _onCompleteLoadModel(aRequest, aResource);
		}
	}

	/// <summary>
	/// Rejects an invalid resource. With a null floor object it clears the resource and still
	/// returns SUCCESS. Otherwise it parents the model under the floor object, activates it, forces
	/// the chosen material, and records the sorting layer and Animation component.
	/// </summary>
	protected override EResultCodeGame _setupModel(AcDgFloorObject aFloorObject, AcDgFloorObjectResourceBase aResource) {
		if (aResource.IsValid() == false) {
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID);
		}

		if (aFloorObject == null) {
			aResource.Clear();
			return EResultCodeGame.SUCCESS;
		}

		// リソースを要求したFloorObjectにAddする
		LcUtility.SetTransformParent(aResource.ModelLink.transform, aFloorObject.transform);

		aResource.ModelLink.SetActive(true);

		// オーバーレイとの位置関係を合わせるための処理
		var mr					= aResource.ModelLink.GetComponentInChildren<Renderer>();
		mr.sharedMaterial		= aResource.MaterialLink;
		// The renderer's materials are replaced with a one-element array, which drops any extra
		// material slots, so only the chosen material is drawn.
		mr.sharedMaterials		= new Material[]{ aResource.MaterialLink };

		// GetComponent returns null when the renderer's object has no SortingLayer component.
		aFloorObject.ObjSortingLayer	= mr.GetComponent<SortingLayer>();

		aResource.AnimationLink	= aResource.ModelLink.GetComponentInChildren<Animation>();

		return EResultCodeGame.SUCCESS;
	}
}
