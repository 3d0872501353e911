/*
 * Loads and attaches raid boss monster models for dungeon floors. LoadResourceAsync turns a
 * monster master record into a texture base name, a prefab name and a fixed list of sixteen
 * animation file names. It hands them, with the caller's callback, to the shared singleton's
 * asynchronous loader. The overridden properties supply the resource folders, body object name,
 * shader property names and texture suffix that the base factory works with. _setupModel then
 * attaches a loaded resource to a floor object, taking the mini raid path or the normal raid path
 * depending on the current dungeon mode.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// フロアーオブジェクトファクトリ/ボスレイドオブジェクト
/// </summary>
public class AcDgFloorRaidBossFactory : AcDgFloorObjectFactoryBase<AcDgFloorRaidBossFactory> {

    //=========================================================================
    // public static methods
    //=========================================================================
    public static void Clear() {
        // Delegates to the singleton instance, so it clears whatever state that one shared factory
        // holds.
        Singleton<AcDgFloorRaidBossFactory>.Instance._clear();
    }

    /// <summary>
    /// 非同期リソース読み込み/モンスター
    /// </summary>
    public static EResultCodeGame LoadResourceAsync(AcMasterDataMonsterRecord aMonsterRecord,
                                        AcDgFloorObject aFloorOabject,
                                        System.Action<AcDgFloorObjectResourceBase> aCallback) {
        // The texture name is the only field checked here: a null or empty value returns
        // ERR_INVALID_ARGS before any animation file name is resolved or any loading starts.
        string lTextureBaseName = aMonsterRecord.TextureName;
        if (string.IsNullOrEmpty(lTextureBaseName)) {
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_INVALID_ARGS);
        }

        // Each animation id is turned into a file name and listed in this fixed order, sixteen
        // entries running from the wait animation to the mini raid animation.
        List<string> lAnimFileNames = new List<string>() {
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdWait00 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdAttack00 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdAttack01 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdDamage00 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdTarget00 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdDead00 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdDead01 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdAlive00 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdJump00 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdJump01 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdMove00 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdState00 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdState01 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdState02 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdState03 ),
            AcMasterDataFileId.GetFileName( aMonsterRecord.AnimIdMiniRaid ),
        };

        // The texture base name is passed twice, as the first and the third argument, next to the
        // record's prefab name; the loader's result code is returned unchanged.
        return Singleton<AcDgFloorRaidBossFactory>.Instance._loadResourceAsync(
                lTextureBaseName,
                aMonsterRecord.PrefabName,
                lTextureBaseName,
                lAnimFileNames,
                aFloorOabject,
                aCallback
               );
    }


    /// <summary>
    /// The three folder paths come from the shared resource path table, under the dungeon monster
    /// keys for models, textures and animations.
    /// </summary>
    protected override string RESOURCE_PATH {
        get { return AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_MONSTER); }
    }
    protected override string RESOURCE_PATH_TEXTURE {
        get { return AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_MONSTER_TEXTURE); }
    }
    protected override string RESOURCE_PATH_ANIM {
        get { return AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_MONSTER_ANIMATION); }
    }
    /// <summary>
    /// Child objects are matched against this name. The normal raid setup takes every renderer
    /// whose object name starts with it, and both setups treat an exact match as the main body.
    /// </summary>
    protected override string NAME_MODEL_BODY {
        get { return ("body"); }
    }
    /// <summary>
    /// The mini raid setup writes the loaded diffuse texture into the shader property named here.
    /// </summary>
    protected override string DIFFUSE_PROP_NAME {
        get { return ("_MainTex"); }
    }
    protected override string NORMAL_PROP_NAME {
        get { return ("_BaseNormal"); }
    }
    protected override string HEIGHT_PROP_NAME {
        get { return ("_Depth_Tex"); }
    }
    protected override string TEX_NAME_SUFFIX {
        get { return ("_d"); }
    }

    /// <summary>
    /// The mode is read from AcDgInfoManager each time a model is set up, so the branch follows the
    /// dungeon state at setup time.
    /// </summary>
    protected override EResultCodeGame _setupModel(AcDgFloorObject aFloorObject,
                                            AcDgFloorObjectResourceBase aResource) {
        if (AcDgInfoManager.IsMiniRaid()) {
            return _setupModelMiniRaid(aFloorObject, aResource);
        }

        return _setupModelNormalRaid(aFloorObject, aResource);
    }

    private EResultCodeGame _setupModelNormalRaid(AcDgFloorObject aFloorObject,
                                            AcDgFloorObjectResourceBase aResource) {
        // An invalid resource is rejected before anything is changed. A null floor object instead
        // clears the resource and still reports SUCCESS, so the loaded model is released without
        // being attached.
        if (!aResource.IsValid()) {
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID);
        }

        if (aFloorObject == null) {
            aResource.Clear();
            return EResultCodeGame.SUCCESS;
        }

        // 親、子関係を設定
        LcUtility.SetTransformParent(aResource.ModelLink.transform, aFloorObject.transform,
               Vector3.zero, Vector3.one, Quaternion.identity);

        // Body要素を探す
        SkinnedMeshRenderer[] lChildSkinnedMeshRenderers = aResource.ModelLink.GetComponentsInChildren<SkinnedMeshRenderer>();
        // All SkinnedMeshRenderers under the model are scanned. Names such as body or body_2 pass
        // the prefix test, but only the exact name body becomes ModelRenderer and the source of
        // MaterialLink.
        foreach (SkinnedMeshRenderer childiSkinnedMeshRenderer in lChildSkinnedMeshRenderers) {
            if (!childiSkinnedMeshRenderer.gameObject.name.StartsWith(NAME_MODEL_BODY)) {
                continue;
            }

            if (childiSkinnedMeshRenderer.gameObject.name == NAME_MODEL_BODY) {
                aResource.ModelRenderer = childiSkinnedMeshRenderer;

                // Reading material rather than sharedMaterial gives this renderer its own material
                // instance, so later changes through MaterialLink affect only this model.
                aResource.MaterialLink = childiSkinnedMeshRenderer.material;
            }

            // ソートレイヤ指定
            SortingLayer lSortingLayer = childiSkinnedMeshRenderer.gameObject.AddComponent<SortingLayer>();
            // Every renderer whose name starts with body, not only the main one, is put on the
            // background sorting layer with order -10.
            lSortingLayer.LayerName = ESortingLayerName.background.ToString();
            lSortingLayer.OrderInLayer = -10;
        }

        // 入れ替え
        aResource.ModelLink.SetActive(true);

        // アニメーションオブジェクト検索
        aResource.AnimationLink = aResource.ModelLink.GetComponentInChildren<Animation>();

        // If no renderer is named exactly body, ModelRenderer and MaterialLink keep their earlier
        // values and SUCCESS is still returned.
        return EResultCodeGame.SUCCESS;
    }

    private EResultCodeGame _setupModelMiniRaid(AcDgFloorObject aFloorObject,
                                            AcDgFloorObjectResourceBase aResource) {
        if (!aResource.IsValid()) {
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID);
        }

        if (aFloorObject == null) {
            aResource.Clear();
            return EResultCodeGame.SUCCESS;
        }

        // 親、子関係を設定
        LcUtility.SetTransformParent(aResource.ModelLink.transform, aFloorObject.transform,
                Vector3.zero, Vector3.one, Quaternion.identity);

        // テクスチャ差し替え

        // Diffuse
        aResource.MaterialLink.SetTexture(DIFFUSE_PROP_NAME, aResource.TextureInfo.Diffuse);

        // Body要素を探す
        Transform lTransformBody = LcUtility.GetGameObjectTransform(aResource.ModelLink.transform, NAME_MODEL_BODY);
        // Unlike the normal raid path, the body must be found by its exact name. A missing
        // transform or renderer returns its own error code, after the model has already been
        // parented and its diffuse texture set.
        if (lTransformBody == null) {
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID_TF_BODY);
        }

        Renderer lRendererBody = lTransformBody.GetComponent<Renderer>();
        if (lRendererBody == null) {
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID_MR_BODY);
        }

        // Material再設定
        lRendererBody.sharedMaterial = aResource.MaterialLink;
        // Assigning a one-element array makes MaterialLink the only material on the body renderer,
        // replacing any other material slots the prefab had.
        lRendererBody.sharedMaterials = new Material[] { aResource.MaterialLink };

        aResource.ModelRenderer = lRendererBody;

        // ソートレイヤ指定
        aFloorObject.ObjSortingLayer = lRendererBody.gameObject.AddComponent<SortingLayer>();
        // The added SortingLayer is kept on the floor object as ObjSortingLayer. Only the
        // background layer name is set here, with no order value, unlike the -10 order used on the
        // normal raid path.
        aFloorObject.ObjSortingLayer.LayerName = ESortingLayerName.background.ToString();

        // マウント時のアルファTween
        AcDgFloorEnemyResource lFloorEnemyResouce = aResource as AcDgFloorEnemyResource;
        // Only enemy resources get an alpha tween target, which is the body object itself; other
        // resource types skip this step.
        if (lFloorEnemyResouce != null) {
            lFloorEnemyResouce.AlphaTweenGameObject = lTransformBody.gameObject;
        }

        // 入れ替え
        aResource.ModelLink.SetActive(true);

        // アニメーションオブジェクト検索
        aResource.AnimationLink = aResource.ModelLink.GetComponentInChildren<Animation>();

        return EResultCodeGame.SUCCESS;
    }
}
