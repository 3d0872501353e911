/*
 * Loads block prefabs from asset bundles, caches them by prefab name, and caches their materials
 * by material name plus colour type. It also cross-fades the colour of the cached materials
 * between enabled and disabled colour types. A block's request runs _crtnLoadResourceMain. That
 * coroutine starts _crtnLoadModel and polls a shared load-state field each frame until the model
 * is ready or failed. It then binds the cached material, sets the model up under the block, and
 * returns the result through the request callback. Materials are shared, so a colour fade affects
 * every block of that colour type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AcDgFloorBlockFactory : AcDgFloorObjectFactoryBase<AcDgFloorBlockFactory> {

	#region Serialize Fields

	#endregion Serialize Fields

	#region Properties

	protected override string RESOURCE_PATH {
		get {
			return AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_BLOCK);
		}
	}

	#endregion Properties

	#region Private Fields

	[SerializeField]
	private Color m_disableBlockColor;
	[SerializeField]
	private float m_changeColorTime;

	/// <summary>
	/// Fills when a block's material key is first seen; _updateColor tints these materials.
	/// </summary>
	private Dictionary<int, Material> m_colorTypeToMat;
	private List<int> m_enableColorList;

	#endregion Private Fields

	#region Public Methods

	/// <summary>
	/// Resets the singleton's state through _clear.
	/// </summary>
	public static void Clear() {
		Singleton<AcDgFloorBlockFactory>.Instance._clear();
	}

	public static EResultCodeGame LoadResourceAsync(string aPrefabName, AcDgFloorObject aFloorOabject, System.Action<AcDgFloorObjectResourceBase> aCallback) {
		if(string.IsNullOrEmpty(aPrefabName)) {
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_INVALID_ARGS);
		}

		// The prefab name is passed as all three name keys, and no extra data is sent.
		return Singleton<AcDgFloorBlockFactory>.Instance._loadResourceAsync(aPrefabName, aPrefabName, aPrefabName, null, aFloorOabject, aCallback);
	}

	public static bool IsComplete() {
		// Loading counts as complete once the request queue is empty.
		return Singleton<AcDgFloorBlockFactory>.Instance.m_loadRequestQueue.Count == 0;
	}

	public void AllBlockEnable() {
		List<int> colorType = new List<int>();
		// Enables every value of EColorType.
		foreach(EColorType type in Enum.GetValues(typeof(EColorType))) {
			colorType.Add((int)type);
		}

		SetEnableBlock(colorType);
	}

	public void SetEnableBlock(List<int> aEnableColorList) {

		// Skips the fade when the new list has the same count and holds every current entry, so
		// [1,2] and then [2,1] start no new tween.
		if(m_enableColorList != null && m_enableColorList.Count == aEnableColorList.Count) {
			bool isBreak = true;
	
			foreach(int n in m_enableColorList) {
				if(!aEnableColorList.Contains(n)) {
					isBreak = false;
					break;
				}
			}

			if(isBreak) {
				return;
			}
		}

		m_enableColorList = aEnableColorList;

		// Stops any running fade on this object before a new one starts.
		iTween.Stop(this.gameObject);

		// Sends a colour from the disabled colour to white over m_changeColorTime, calling
		// _updateColor by name on each update.
		iTween.ValueTo(this.gameObject, iTween.Hash("from", m_disableBlockColor, 
			"to", Color.white, 
			"time", m_changeColorTime, 
			"easetype", iTween.EaseType.linear,
			"onUpdate", "_updateColor"));
			

	}

	void _updateColor(Color aUpdateColor) {
		foreach(KeyValuePair<int, Material> color in m_colorTypeToMat) {
			if (m_enableColorList.Contains(color.Key)) {
				// Enabled colours follow the tween toward white; materials already white are left
				// alone.
				if(color.Value.color != Color.white) {
					color.Value.color = aUpdateColor;
				}
			} else {
				if(color.Value.color != m_disableBlockColor) {
					// Disabled colours run the opposite way. With a disabled colour of
					// (0.5,0.5,0.5,1), the start gives white and the end gives white minus
					// (0.5,0.5,0.5,0), which is (0.5,0.5,0.5,1).
					color.Value.color = Color.white - (aUpdateColor - m_disableBlockColor);
				}
			}
		}
	}

	#endregion Public Methods

	#region Protected Methods

	protected override void Awake() {
		// The dictionary is created before the base Awake runs.
		m_colorTypeToMat = new Dictionary<int, Material>();
		base.Awake();
	}

    protected override IEnumerator _crtnLoadResourceMain(AcDgLoadResourceRequestItem aRequest) {
        
        AcDgFloorObjectResourceBlock model = new AcDgFloorObjectResourceBlock();
        m_resourceLoadState = EResourceLoadState.LoadingModel;
        this.StartCoroutine(_crtnLoadModel(aRequest, model));
        // _crtnLoadModel writes m_resourceLoadState when it finishes, so this loop waits one frame
        // at a time until that happens.
        while (m_resourceLoadState == EResourceLoadState.LoadingModel) {
            yield return 0;
        }

        if(m_resourceLoadState == EResourceLoadState.ErrorModel) {
            // On failure the requester gets null, and the factory goes back to accepting requests.
            aRequest.OnLoadComplete(null);
            m_loadState = ELoadState.Requested;
            yield break;
        }

        AcDgFloorBlock flrBlock = aRequest.FloorObject as AcDgFloorBlock;


        model.ModelLink.SetActive(true);

        Renderer renderer = model.ModelLink.GetComponentInChildren<Renderer>();
        model.ModelRenderer = renderer;
        Material mat = renderer.sharedMaterial;

        // The cache key joins the material name and the colour type, for example "block" with type
        // 3 gives "block3".
        string targetMat = mat.name + flrBlock.ColorType.ToString();

        if(m_dictMaterial.ContainsKey(targetMat)) {
            model.MaterialLink = m_dictMaterial[targetMat];
        } else {
            // The first block with a given key supplies the shared material, which later blocks
            // with the same key reuse.
            model.MaterialLink = renderer.sharedMaterial;
            m_dictMaterial.Add(targetMat, renderer.sharedMaterial);
            m_colorTypeToMat[flrBlock.ColorType] = renderer.sharedMaterial;
        }
                
        _setupModel(aRequest.FloorObject, model);
        aRequest.OnLoadComplete(model);
        m_loadState = ELoadState.Requested;
    }

    protected override IEnumerator _crtnLoadModel(AcDgLoadResourceRequestItem aRequest, AcDgFloorObjectResourceBase aResource) {
        lock(m_lockModel) {
            // A prefab already cached is used at once, with no bundle load.
            if(m_dictModel.ContainsKey(aRequest.PrefabName)) {
        		m_resourceLoadState = _onCompleteLoadModel(aRequest, aResource);
                yield break;
            }
            bool isLoading = true;

            GameObject pfbModel = null;

            LcAssetBundleLoader.Instance.Load(RESOURCE_PATH + aRequest.PrefabName, (UnityEngine.Object aObj) => {
                pfbModel = aObj as GameObject;
                isLoading = false;

            }, false);

            // Waits frame by frame for the asset bundle callback.
            while (isLoading) {
                yield return 0;
            }

            if (pfbModel == null) {
                m_resourceLoadState = EResourceLoadState.ErrorModel;
                yield break;
            }
            // The cached prefab is kept inactive; _crtnLoadResourceMain activates the model it
            // prepares.
            pfbModel.SetActive(false);
            m_dictModel.Add(aRequest.PrefabName, pfbModel);
            m_resourceLoadState = _onCompleteLoadModel(aRequest, aResource);
        }
    }

	protected override EResultCodeGame _setupModel(AcDgFloorObject aFloorObject, AcDgFloorObjectResourceBase aResource) {
		if(!aResource.IsValid()) {
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID);
		}

		// With no floor object to attach to, the resource is released and the call still succeeds.
		if(aFloorObject == null) {
			aResource.Clear();
			return EResultCodeGame.SUCCESS;
		}

		LcUtility.SetTransformParent(aResource.ModelLink.transform, aFloorObject.transform);

		aResource.ModelLink.SetActive(true);

		Renderer renderer = aResource.ModelLink.GetComponentInChildren<Renderer>();
		// Both the single material and the material array are set, so the renderer uses exactly
		// this one shared material.
		renderer.sharedMaterial = aResource.MaterialLink;
		renderer.sharedMaterials = new Material[1]{aResource.MaterialLink};

		aFloorObject.ObjSortingLayer = renderer.GetComponent<SortingLayer>();
		aResource.AnimationLink = aResource.ModelLink.GetComponentInChildren<Animation>();
		
		aFloorObject.FloorObjectType = EFloorObjectType.BLOCK;
        
		Vector3 pos = aFloorObject.transform.localPosition;
		// The block's local z is reset to 0 after it is parented.
		pos.z = 0.0f;
		aFloorObject.transform.localPosition = pos;

		return EResultCodeGame.SUCCESS;
	}

	#endregion Protected Methods 
}
