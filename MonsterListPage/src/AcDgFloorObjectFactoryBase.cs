/*
 * Loads a floor object's model, animation clips, material and texture one request at a time
 * through Unity coroutines, and caches each kind of resource in a dictionary keyed by name. A
 * caller queues a request through _loadResourceAsync, which sets m_loadState to Requested and
 * enables the component. Update then calls _loadStart, which dequeues one request and runs
 * _crtnLoadResourceMain. That coroutine runs the animation, model, material and texture steps in
 * that order, and each step is a child coroutine that reports back through the shared
 * m_resourceLoadState field. A model, material or texture error ends the request with a null
 * callback, and an empty queue disables the component again. Subclasses supply resource paths and
 * names by overriding the virtual properties.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// フロアオブジェクトファクトリークラスベース
/// </summary>
public class AcDgFloorObjectFactoryBase<T> : Singleton<T> where T : MonoBehaviour
{
    //! モデルに張り付けるマテリアル本体(prefab)
    [SerializeField]
    protected Material m_pfbMaterial = null;

    //! モデルの辞書
    protected Dictionary<string/*model名*/, GameObject> m_dictModel = null;

    //! マテリアルの辞書
    protected Dictionary<string/*eFloorBlockColor.toString()*/, Material> m_dictMaterial = null;

    //! テクスチャの辞書
    protected Dictionary<string/*eFloorBlockColor.toString()*/, AcDgFloorObjectTexture> m_dictTexture = null;

    //! アニメーションクリップの辞書
    protected Dictionary<string, AnimationClip> m_dictAnimClip = null;


    //! データ取得用ロック
    protected object m_lockModel = null;
    /// <summary>
    /// Each cache has its own lock object, but the animation coroutine also takes m_lockModel, so
    /// clip loading and model loading share one lock.
    /// </summary>
    protected object m_lockMaterial = null;
    protected object m_lockTexture = null;


    //! リソース読み込みのリクエストキュー
    protected Queue<AcDgLoadResourceRequestItem> m_loadRequestQueue = null;

    //! リクエストキュー用ロック
    protected object m_lockLoadRequest = null;

    //! ロードステート
    protected ELoadState m_loadState = ELoadState.None;

    /// <summary>
    /// None means idle with the component disabled. Requested tells Update to take the next queued
    /// request. Loading means a _crtnLoadResourceMain coroutine is running for one request.
    /// </summary>
    protected enum ELoadState
    {
        None,
        Requested,
        Loading
    }


    //! 内部処理用のリソースロードステート
    protected EResourceLoadState m_resourceLoadState = EResourceLoadState.None;

    /// <summary>
    /// Child coroutines set the Complete or Error value for their step. The main coroutine waits
    /// for as long as the state still equals that step's Loading value.
    /// </summary>
    protected enum EResourceLoadState
    {
        None,
        LoadingAnim,
        CompleteAnim,
        ErrorAnim,
        LoadingModel,
        CompleteModel,
        ErrorModel,
        LoadingMaterial,
        CompleteMaterial,
        ErrorMaterial,
        LoadingTexture,
        CompleteTexture,
        ErrorTexture
    }

    public AcDgFloorObjectFactoryBase()
        : base()
    {

    }

    /// <summary>
    /// read state...
    /// </summary>
    public virtual bool IsLoading()
    {
        // Stays true while requests remain queued or one is running. It turns false only once
        // _loadStart finds the queue empty.
        return m_loadState != ELoadState.None;
    }

    /// <summary>
    /// Prefix put before PrefabName to form the asset bundle path of the model. The base returns an
    /// empty string, so subclasses override it.
    /// </summary>
    protected virtual string RESOURCE_PATH
    {
        get { return string.Empty; }
    }

    /// <summary>
    /// Prefix for texture loads. It is followed by the texture name and then TEX_NAME_SUFFIX.
    /// </summary>
    protected virtual string RESOURCE_PATH_TEXTURE
    {
        get { return string.Empty; }
    }

    /// <summary>
    /// Prefix put before each animation name when a clip is loaded.
    /// </summary>
    protected virtual string RESOURCE_PATH_ANIM
    {
        get { return string.Empty; }
    }

    protected virtual string NAME_MODEL_BODY
    {
        get { return string.Empty; }
    }

    protected virtual string DIFFUSE_PROP_NAME
    {
        get { return string.Empty; }
    }

    protected virtual string NORMAL_PROP_NAME
    {
        get { return string.Empty; }
    }

    protected virtual string HEIGHT_PROP_NAME
    {
        get { return string.Empty; }
    }

    // テクスチャのサフィックスの名前
    protected virtual string TEX_NAME_SUFFIX
    {
        // With an empty prefix and texture name "abc", the load path becomes "abc_d".
        get { return "_d"; }
    }

    /// <summary>
    /// 読込済みリソースを回放
    /// </summary>
    protected void _clear()
    {
        // Materials are dropped from the cache only, while each texture set is explicitly
        // destroyed before its dictionary is emptied.
        m_dictMaterial.Clear();

        //テクスチャキャッシュを削除
        foreach (string strKey in m_dictTexture.Keys)
        {
            // The loop only reads entries during enumeration, so Keys can be walked safely before
            // the Clear below.
            AcDgFloorObjectTexture texture = m_dictTexture[strKey];

            // テクスチャ削除
            texture.Destroy();
        }
        m_dictTexture.Clear();
        m_dictModel.Clear();
    }

    /// <summary>
    /// init
    /// </summary>
    protected override void Awake()
    {
        // Every cache, lock and the queue is created here, so requests and loads assume Awake has
        // already run.
        base.Awake();

        m_dictModel = new Dictionary<string, GameObject>();
        m_dictMaterial = new Dictionary<string, Material>();
        m_dictTexture = new Dictionary<string, AcDgFloorObjectTexture>();
        m_dictAnimClip = new Dictionary<string, AnimationClip>();

        m_lockModel = new object();
        m_lockMaterial = new object();
        m_lockTexture = new object();


        m_loadRequestQueue = new Queue<AcDgLoadResourceRequestItem>();
        m_lockLoadRequest = new object();

        // Both states start at None, so IsLoading is false until the first request is queued.
        m_loadState = ELoadState.None;
        m_resourceLoadState = EResourceLoadState.None;
    }

    /// <summary>
    /// Runs each frame while the component is enabled, but acts only in Requested. During Loading
    /// it waits until the running coroutine sets the state back to Requested.
    /// </summary>
    private void Update()
    {
        if (m_loadState != ELoadState.Requested)
        {
            return;
        }
        _loadStart();
    }

    protected void _loadStart()
    {
        lock (m_lockLoadRequest)
        {
            // With no work left, the factory goes idle and disables itself, so Update stops
            // running until _loadResourceAsync enables it again.
            if (0 >= m_loadRequestQueue.Count)
            {
                m_loadState = ELoadState.None;
                this.enabled = false;
                return;
            }
            // The state is set to Loading before the coroutine starts, so a later Update cannot
            // dequeue a second request while this one runs.
            m_loadState = ELoadState.Loading;

            // キューから一件とって読込み処理を始める
            StartCoroutine(_crtnLoadResourceMain(m_loadRequestQueue.Dequeue()));
        }
    }

    /// <summary>
    /// リソースの読み込み
    /// </summary>
    /// <returns>The resource async.</returns>
    /// <param name="aObjectName">Object name.</param>
    /// <param name="aModelName">Model name.</param>
    /// <param name="aTextureName">Texture name.</param>
    /// <param name="aCallback">Callback.</param>
    public EResultCodeGame _loadResourceAsync(
        string aObjectName,
        string aModelName,
        string aTextureName,
        List<string> aAnimNameList,
        AcDgFloorObject aFloorObject,
        Action<AcDgFloorObjectResourceBase> aCallback
     )
    {
        //キューに追加する
        lock (m_lockLoadRequest)
        {
            // The request is always queued. The factory is woken only when idle, because a running
            // cycle returns to Requested after each request and so picks up the new item by
            // itself.
            m_loadRequestQueue.Enqueue(new AcDgLoadResourceRequestItem(aObjectName, aModelName, aTextureName, aAnimNameList, aFloorObject, aCallback));
            if (ELoadState.None == m_loadState)
            {
                this.enabled = true;
                m_loadState = ELoadState.Requested;
            }
        }

        // The return value only confirms that the request was queued. The loaded resource reaches
        // the caller through the callback.
        return EResultCodeGame.SUCCESS;
    }

    /// <summary>
    /// リソース読み込みを開始
    /// </summary>
    protected virtual IEnumerator _crtnLoadResourceMain(AcDgLoadResourceRequestItem aRequest)
    {
        // One resource object per request, which each step fills in before it is handed to the
        // callback.
        AcDgFloorObjectResourceBase model = new AcDgFloorObjectResourceBase();

        // アニメがあれば読み込む
        if (aRequest.AnimNameList != null)
        {
            // The animation step runs only when a name list is given. Its result is not checked,
            // so the model step follows either way.
            m_resourceLoadState = EResourceLoadState.LoadingAnim;
            StartCoroutine(_crtnLoadAnim(aRequest, model));

            // yield return 0 waits one frame per check, so the main coroutine polls the shared
            // state once a frame.
            while(m_resourceLoadState == EResourceLoadState.LoadingAnim)
            {
                yield return 0;
            }
        }

        // Clips must already be cached at this point, because _onCompleteLoadModel looks them up
        // by name when it attaches them.
        m_resourceLoadState = EResourceLoadState.LoadingModel;
        StartCoroutine(_crtnLoadModel(aRequest, model));

        while (m_resourceLoadState == EResourceLoadState.LoadingModel)
        {
            yield return 0;
        }

        // エラーだったら、コールバックを即返す
        if (m_resourceLoadState == EResourceLoadState.ErrorModel)
        {
            // A null callback tells the caller the load failed, and the later steps are skipped.
            // Setting Requested lets Update move on to the next queued request.
            aRequest.OnLoadComplete(null);
            m_loadState = ELoadState.Requested;
            yield break;
        }

        m_resourceLoadState = EResourceLoadState.LoadingMaterial;
        StartCoroutine(_crtnLoadMaterial(aRequest, model));

        while (m_resourceLoadState == EResourceLoadState.LoadingMaterial)
        {
            yield return 0;
        }

        // エラーだったら、コールバックを即返す
        if (m_resourceLoadState == EResourceLoadState.ErrorMaterial)
        {
            aRequest.OnLoadComplete(null);
            m_loadState = ELoadState.Requested;
            yield break;
        }

        m_resourceLoadState = EResourceLoadState.LoadingTexture;
        StartCoroutine(_crtnLoadTexture(aRequest, model));

        while (m_resourceLoadState == EResourceLoadState.LoadingTexture)
        {
            yield return 0;
        }

        // エラーだったら、コールバックを即返す
        if (m_resourceLoadState == EResourceLoadState.ErrorTexture)
        {
            aRequest.OnLoadComplete(null);
            m_loadState = ELoadState.Requested;
            yield break;
        }

        // The subclass hook runs before the callback, so the caller receives a model that has
        // already been set up.
        _setupModel(aRequest.FloorObject, model);

        // コールバックを返して、処理を終了する
        aRequest.OnLoadComplete(model);

        //ロードステートを初期化する
        m_loadState = ELoadState.Requested;
    }

    /// <summary>
    /// アニメーションを読み込む
    /// </summary>
    /// <returns></returns>
    /// <param name="aRequest"></param>
    /// <param name="aResource"></param>
    protected virtual IEnumerator _crtnLoadAnim(
        AcDgLoadResourceRequestItem aRequest,
        AcDgFloorObjectResourceBase aResource
    )
    {
        // The first yield puts off the work to a later frame, after the main coroutine has entered
        // its polling loop.
        yield return 0;

        // Clips are guarded by the model lock, not a lock of their own.
        lock (m_lockModel)
        {
            // Names are loaded one after another. A name that is already cached, or repeated in
            // the list, is loaded only once because the dictionary is checked first.
            foreach(string animName in aRequest.AnimNameList )
            {
                if (string.IsNullOrEmpty(animName))
                {
                    continue;
                }

                // 現在ロード、登録後であるかどうかをチェック
                if (!m_dictAnimClip.ContainsKey(animName))
                {
                    bool isLoading = true;
                    AnimationClip clip = null;
                    // The loader reports through its callback, and the isLoading flag is polled
                    // each frame until it fires. The clip is null if the loaded object is not an
                    // AnimationClip.
                    LcAssetBundleLoader.Instance.Load( RESOURCE_PATH_ANIM + animName,
                    (aObj) =>
                    {
                        clip = aObj as AnimationClip;
                        isLoading = false;
                    }, false);	
                    while (isLoading)
                    {
                        yield return 0;
                    }

                    // ロード完了後はdictへ
                    m_dictAnimClip[animName] = clip;
                }
            }

            // Completion is reported even when some clips came back null, because
            // _onCompleteLoadModel skips null clips.
            m_resourceLoadState = EResourceLoadState.CompleteAnim;
        }
    }

    /// <summary>
    /// モデルを読み込む
    /// </summary>
    /// <returns>The load model.</returns>
    /// <param name="aRequest">Request.</param>
    /// <param name="aResource">Resource.</param>
    protected virtual IEnumerator _crtnLoadModel(
        AcDgLoadResourceRequestItem aRequest,
        AcDgFloorObjectResourceBase aResource
    )
    {
        yield return 0;

        lock (m_lockModel)
        {
            // 現在ロード、登録後であるかどうかをチェック
            if (m_dictModel.ContainsKey(aRequest.PrefabName))
            {
                // A cached prefab skips the bundle load, and the instance is created straight from
                // the cache.
                m_resourceLoadState = _onCompleteLoadModel(aRequest, aResource);
                yield break;
            }

            // 読み込み開始
            bool isLoading = true;
            GameObject pfbModel = null;
            // For example, a prefix "Model/" and PrefabName "rock" load "Model/rock".
            LcAssetBundleLoader.Instance.Load( RESOURCE_PATH + aRequest.PrefabName,
            (aObj) =>
            {
                pfbModel = aObj as GameObject;
                isLoading = false;
            }, false);	
            while (isLoading)
            {
                yield return 0;
            }

            // モデルが存在するかどうか判定
            if (pfbModel == null)
            {
                // Nothing is cached on failure, so a later request for the same prefab tries the
                // load again.
                m_resourceLoadState = EResourceLoadState.ErrorModel;
                yield break;
            }

            // 取得したモデルを非表示にしておく
            pfbModel.SetActive( false );

            
            // キャッシュする
            m_dictModel.Add(aRequest.PrefabName, pfbModel);

            // The prefab was cached while inactive, so each clone made from it starts inactive
            // too.
            m_resourceLoadState = _onCompleteLoadModel(aRequest, aResource);
        }

    }

    // モデルのロードが完了後の処理
    protected virtual EResourceLoadState _onCompleteLoadModel(
        AcDgLoadResourceRequestItem aRequest,
        AcDgFloorObjectResourceBase aResource
    )
    {
        // The clone is activated before the component searches, because GetComponentInChildren
        // without arguments skips inactive objects. It is hidden again at the end.
        aResource.ModelLink = GameObject.Instantiate(m_dictModel[aRequest.PrefabName]);
        aResource.ModelLink.SetActive(true);
        // Stays null if the prefab has no AcDgFloorObjectTweener.
        aResource.ObjectScaler = aResource.ModelLink.GetComponent<AcDgFloorObjectTweener>();

        // アニメがあれば。アニメーションを乗せる
        if (aRequest.AnimNameList != null)
        {
            // Clips are added to the first Animation found under the clone. If there is none, the
            // names are ignored.
            Animation anim = aResource.ModelLink.GetComponentInChildren<Animation>();
            if (anim != null)
            {
                foreach(string animName in aRequest.AnimNameList )
                {
                    if (string.IsNullOrEmpty(animName))
                    {
                        continue;
                    }
                    // Indexing is safe because the same non-null AnimNameList has already gone
                    // through _crtnLoadAnim, which stored an entry, possibly null, for every
                    // non-empty name.
                    AnimationClip clip = m_dictAnimClip[animName];
                    if (clip == null)
                    {
                        continue;
                    }
                    anim.AddClip(clip, animName);
                }
            }
        }

        // 作ったら隠しておかないとモデルが表示されっぱなしになる
        aResource.ModelLink.SetActive(false);

        // success
        return (null != aResource.ModelLink)
            ? EResourceLoadState.CompleteModel
            : EResourceLoadState.ErrorModel;
    }

    /// <summary>
    /// マテリアルを読み込む
    /// </summary>
    protected virtual IEnumerator _crtnLoadMaterial(
        AcDgLoadResourceRequestItem aRequest,
        AcDgFloorObjectResourceBase aResource
    )
    {
        yield return 0;

        lock (m_lockMaterial)
        {
            // 現在ロード、登録後であるかどうかをチェック
            if (m_dictMaterial.ContainsKey(aRequest.ObjectName))
            {
                m_resourceLoadState = _onCompleteLoadMaterial(aRequest, aResource);
                yield break;
            }

            // 自前で生成
            Material matModel = Instantiate(m_pfbMaterial);
            // On failure nothing is cached, so the next request with this name tries again.
            if (matModel == null)
            {
                m_resourceLoadState = EResourceLoadState.ErrorMaterial;
                yield break;
            }

            // キャッシュする
            m_dictMaterial.Add(aRequest.ObjectName, matModel);

            m_resourceLoadState = _onCompleteLoadMaterial(aRequest, aResource);
        }
    }

    // マテリアルのロードが完了後の処理
    protected virtual EResourceLoadState _onCompleteLoadMaterial(
        AcDgLoadResourceRequestItem aRequest,
        AcDgFloorObjectResourceBase aResource
    )
    {
        // The returned material is the shared cached instance, so changes to it affect every
        // object with the same ObjectName.
        aResource.MaterialLink = m_dictMaterial[aRequest.ObjectName];

        // success
        return (null != aResource.MaterialLink)
            ? EResourceLoadState.CompleteMaterial
            : EResourceLoadState.ErrorMaterial;
    }

    /// <summary>
    /// テクスチャを読み込む
    /// </summary>
    /// <returns>The load texture.</returns>
    /// <param name="aRequest">Request.</param>
    /// <param name="aResource">Resource.</param>
    protected virtual IEnumerator _crtnLoadTexture(
        AcDgLoadResourceRequestItem aRequest,
        AcDgFloorObjectResourceBase aResource
    )
    {
        yield return 0;

        lock (m_lockTexture)
        {
            // 現在ロード、登録後であるかどうかをチェック
            if (m_dictTexture.ContainsKey(aRequest.TextureName))
            {
                m_resourceLoadState = _onCompleteLoadTexture(aRequest, aResource);
                yield break;
            }

            // テクスチャ読み込み開始
            Texture texDiffuse = null;
            // Only the diffuse texture is loaded here, and the normal and height slots are passed
            // on as null.
            Texture texNormal = null;
            Texture texHeight = null;

            bool isLoading = true;
            // For example, a prefix "Tex/" and name "wall" with the default suffix load
            // "Tex/wall_d".
            LcAssetBundleLoader.Instance.Load(RESOURCE_PATH_TEXTURE + aRequest.TextureName + TEX_NAME_SUFFIX,
                                             (aObj) =>
                                             {
                                                texDiffuse = aObj as Texture;
                                                isLoading = false;
                                             }, false);	
            while (isLoading)
            {
                yield return 0;
            }

            // IsValid decides whether the set is usable. An invalid set is destroyed and not
            // cached, so a later request retries the load.
            AcDgFloorObjectTexture flrEnemyTexture = new AcDgFloorObjectTexture(texDiffuse, texNormal, texHeight);
            if (!flrEnemyTexture.IsValid())
            {
                flrEnemyTexture.Destroy();
                m_resourceLoadState = EResourceLoadState.ErrorTexture;
                yield break;
            }

            // キャッシュする
            m_dictTexture.Add(aRequest.TextureName, flrEnemyTexture);

            m_resourceLoadState = _onCompleteLoadTexture(aRequest, aResource);
         
        }
    }


    // テクスチャのロードが完了後の処理
    protected virtual EResourceLoadState _onCompleteLoadTexture(
        AcDgLoadResourceRequestItem aRequest,
        AcDgFloorObjectResourceBase aResource
    )
    {
        // The same cached AcDgFloorObjectTexture is shared by every request with this texture
        // name, and _clear destroys it.
        aResource.TextureInfo = m_dictTexture[aRequest.TextureName];

        // success
        return (null != aResource.TextureInfo)
            ? EResourceLoadState.CompleteTexture
            : EResourceLoadState.ErrorTexture;
    }


    /// <summary>
    /// モデルをセットアップ
    /// </summary>
    /// <returns></returns>
    /// <param name="aFloorObject"></param>
    /// <param name="aResource"></param>
    protected virtual EResultCodeGame _setupModel(AcDgFloorObject aFloorObject, AcDgFloorObjectResourceBase aResource)
    {
        // The base hook does nothing and reports success, and subclasses override it to configure
        // aFloorObject from the loaded resource.
        return EResultCodeGame.SUCCESS;
    }

    /// <summary>
    /// リソース読み込み時に作成するリクエストのクラス
    /// </summary>
    protected class AcDgLoadResourceRequestItem
    {
        /// <summary>
        /// オブジェクト名
        /// </summary>
        public string ObjectName;

        /// <summary>
        /// Prefab名
        /// </summary>
        public string PrefabName;

        /// <summary>
        /// テクスチャ名
        /// </summary>
        public string TextureName;

        // アニメ名リスト
        public List<string> AnimNameList;

        /// <summary>
        /// Passed to _setupModel once every load step has succeeded.
        /// </summary>
        public AcDgFloorObject FloorObject;

        /// <summary>
        /// コールバック
        /// </summary>
        public Action<AcDgFloorObjectResourceBase> Callback;


        public AcDgLoadResourceRequestItem(
            string aObjectName,
            string aPrefabname,
            string aTextureName,
            List<string> aAnimNameList,
            AcDgFloorObject aFloorObject,
            Action<AcDgFloorObjectResourceBase> aCallback
            )
        {
            ObjectName = aObjectName;
            PrefabName = aPrefabname;
            TextureName = aTextureName;
            AnimNameList = aAnimNameList;
            FloorObject = aFloorObject;
            Callback = aCallback;
        }

        /// <summary>
        /// 完了処理
        /// </summary>
        /// <param name="aResource">Resource.</param>
        public void OnLoadComplete(AcDgFloorObjectResourceBase aResource)
        {
            // A null callback is allowed. The load then still runs and fills the cache.
            if (Callback != null)
            {
                Callback(aResource);
            }
            // Clearing afterwards drops the references to the floor object and the callback, so a
            // second OnLoadComplete call invokes nothing.
            Clear();
        }

        /// <summary>
        /// 値をクリアする
        /// </summary>
        public void Clear()
        {
            FloorObject = null;
            Callback = null;
        }
    }
}
