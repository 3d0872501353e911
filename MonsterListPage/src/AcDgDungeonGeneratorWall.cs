/*
 * Builds the walls around the dungeon grid from a wall model loaded from an asset bundle, and
 * keeps every object it creates so a later clear can destroy it. GenerateWall only checks the name
 * and starts a coroutine. The coroutine clears the previous build, waits for the load callback,
 * then lays a bottom row and two side columns sized from the grid, making them share materials by
 * name. If every wall root stays under the triangle limit, the roots are merged into combined
 * meshes and the separate pieces are destroyed. SetVisibleTorch switches particle emission and
 * lights on the objects in the torch list. All state lives on the singleton instance, and its
 * lists are created in Awake.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 壁を生成するクラス.
/// </summary>
public class AcDgDungeonGeneratorWall : Singleton<AcDgDungeonGeneratorWall>
{
    #region field

    /// <summary>
    /// 壁の大元.
    /// </summary>
    [SerializeField]
    private Transform m_tfWallRoot = null;

    /// <summary>
    /// たいまつプレハブ.
    /// </summary>
    [SerializeField]
    private GameObject m_prTorch = null;

    /// <summary>
    /// 左側の壁の大元.
    /// </summary>
    [SerializeField]
    private Transform m_tfWallRootLeft = null;

    /// <summary>
    /// 右側の壁の大元.
    /// </summary>
    [SerializeField]
    private Transform m_tfWallRootRight = null;

    /// <summary>
    /// 下の壁の大元.
    /// </summary>
    [SerializeField]
    private Transform m_tfWallRootBottom = null;

    /// <summary>
    /// 壁のサイズ.
    /// </summary>
    [SerializeField]
    private float m_oneWallSize = 10.0f;

    /// <summary>
    /// Z座標オフセット.
    /// </summary>
    [SerializeField]
    private float m_posOffsetZ = 5.0f;

    /// <summary>
    /// たいまつ配置間隔.
    /// </summary>
    [SerializeField]
    private float m_intervalTorch = 4.0f;

    /// <summary>
    /// たいまつ配置座標オフセット.
    /// </summary>
    [SerializeField]
    private Vector3 m_offsetTorchPos = new Vector3(1.0f, 3.0f, -4.0f);

    /// <summary>
    /// たいまつY軸回転率.
    /// </summary>
    [SerializeField]
    private float m_torchRotateY = 20.0f;

    /// <summary>
    /// ゲームオブジェクトリスト.
    /// </summary>
    private List<GameObject> m_goList = null;

    /// <summary>
    /// たいまつのゲームオブジェクトリスト.
    /// </summary>
    private List<GameObject> m_goTorchList = null;

    /// <summary>
    /// 結合済みゲームオブジェクトリスト.
    /// </summary>
    private List<GameObject> m_goCombineMeshList = null;

    /// <summary>
    /// マテリアルテーブル.
    /// </summary>
    private Dictionary<string, Material> m_materialTable = null;
    #endregion

    #region static method

    /// <summary>
    /// 壁を作成する.
    /// </summary>
    /// <param name="aWallName"></param>
    public static EResultCodeGame GenerateWall(string aWallName)
    {
        // The SUCCESS this passes back only means the coroutine started; the walls exist some
        // frames later, once the bundle has loaded.
        return Singleton<AcDgDungeonGeneratorWall>.Instance._generateWall(aWallName);
    }

    /// <summary>
    /// クリアする.
    /// </summary>
    public static void Clear()
    {
        // Destroys combined meshes, separate wall pieces and torches, and forgets the shared
        // materials.
        Singleton<AcDgDungeonGeneratorWall>.Instance._clear();
    }

    /// <summary>
    /// たいまつの見た目を切り替える.
    /// </summary>
    public static void SetVisibleTorch(bool aIsVisible)
    {
        // Affects only torches already in the torch list; with none it does nothing.
        Singleton<AcDgDungeonGeneratorWall>.Instance._setVisibleTorch(aIsVisible);
    }

    /// <summary>
    /// 壁のゲームオブジェクトリストを取得.
    /// </summary>
    /// <returns></returns>
    public static List<GameObject> GetWallList()
    {
        // Hands out the live list, not a copy. It becomes empty after a successful merge or after
        // Clear, because both empty m_goList.
        return Singleton<AcDgDungeonGeneratorWall>.Instance.m_goList;
    }
    #endregion

    #region life cycle

    /// <summary>
    /// The four collections are created here, and every static wrapper reaches them through the
    /// singleton instance, so those calls need Awake to have run.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        m_goList = new List<GameObject>();
        m_goTorchList = new List<GameObject>();
        m_materialTable = new Dictionary<string, Material>();
        m_goCombineMeshList = new List<GameObject>();
    }
    #endregion

    #region private method

    /// <summary>
    /// クリアする.
    /// </summary>
    private void _clear()
    {
        // The order is combined meshes first, then the material table, then separate walls and
        // torches. Each list clear returns early when its list is empty.
        this._clearGameObjectWallCombine();
        m_materialTable.Clear();
        this._clearGameObjectWall();
        this._clearGameObjectTorch();
    }

    /// <summary>
    /// 壁のゲームオブジェクトのクリア.
    /// </summary>
    private void _clearGameObjectWall()
    {
        if (LcUtility.IsNullOrEmptyList(m_goList) == true)
            return;
        // Unity's Destroy takes effect at the end of the frame, but the list is emptied right
        // away, so callers never see references that are about to be destroyed.
        foreach (var elm in m_goList)
            Destroy(elm);
        m_goList.Clear();
    }

    /// <summary>
    /// 結合した壁のゲームオブジェクトのクリア.
    /// </summary>
    private void _clearGameObjectWallCombine()
    {
        if (LcUtility.IsNullOrEmptyList(m_goCombineMeshList) == true)
            return;
        foreach (var elm in m_goCombineMeshList)
            Destroy(elm);
        m_goCombineMeshList.Clear();
    }

    /// <summary>
    /// たいまつのゲームオブジェクトのクリア.
    /// </summary>
    private void _clearGameObjectTorch()
    {
        if (LcUtility.IsNullOrEmptyList(m_goTorchList) == true)
            return;
        foreach (var elm in m_goTorchList)
            Destroy(elm);
        m_goTorchList.Clear();
    }

    /// <summary>
    /// 壁を作成する.
    /// </summary>
    /// <param name="aWallName"></param>
    private EResultCodeGame _generateWall(string aWallName)
    {
        // A null or empty name is rejected before any coroutine starts, so the existing walls stay
        // untouched.
        if (string.IsNullOrEmpty(aWallName) == true)
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_INVALID_ARGS);
        // The coroutine runs on this MonoBehaviour, so a load problem after this point is not
        // reported through the return value.
        StartCoroutine(this._coroutineCreateWall(aWallName));
        return EResultCodeGame.SUCCESS;
    }

    /// <summary>
    /// 壁を作成するコルーチン.
    /// </summary>
    private IEnumerator _coroutineCreateWall(string aWallName)
    {
        // 整理.
        this._clear();

        // 読み込み.
        bool isLoading = true;
        // The _clear call above runs before the load, so calling GenerateWall again replaces the
        // previous walls instead of adding to them.
        GameObject goWall = null;
        // The callback casts the loaded object to GameObject, deactivates it so it serves as an
        // inactive template, and flips isLoading to end the wait below.
        LcAssetBundleLoader.Instance.Load(AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_BG) + aWallName, (aObj) =>
        {
            goWall = aObj as GameObject;
            goWall.SetActive(false);
            isLoading = false;
        }, false);
        // yield return 0 resumes on the next frame, so the coroutine polls once per frame until
        // the callback has run.
        while (isLoading == true)
            yield return 0;

        // 情報取得.
        int maxGridX = AcDgGridManager.GetGridMaxX();
        int maxGridY = AcDgGridManager.GetGridMaxY();

        // 計算.
        float halfWallSize = m_oneWallSize * 0.5f;
        // Both halves feed the placement maths: the wall pieces are positioned by their centres,
        // and the block rows sit around y = 0.
        float halfBlockSize = AcDgDefine.BLOCK_SIZE * 0.5f;

        // 生成.
        this._generateWallBottom(goWall, halfWallSize, halfBlockSize, maxGridX, maxGridY, m_tfWallRootBottom);
        // The bottom row is built first, then the left side (false) and the right side (true).
        this._generateWallSide(goWall, halfWallSize, halfBlockSize, maxGridX, maxGridY, m_tfWallRootBottom, false);
        this._generateWallSide(goWall, halfWallSize, halfBlockSize, maxGridX, maxGridY, m_tfWallRootBottom, true);

        // 結合できるかどうか調べる.
        if (
            this._isCombineable(m_tfWallRootBottom.gameObject) &&
            this._isCombineable(m_tfWallRootLeft.gameObject) &&
            this._isCombineable(m_tfWallRootRight.gameObject))
        {
            // 統合.
            MeshCombineUtility.CombineGameObject(m_tfWallRootBottom.gameObject, false, m_goCombineMeshList);
            // The merge happens only if all three roots are under the limit. The produced objects
            // are gathered in m_goCombineMeshList, the list that _clearGameObjectWallCombine later
            // destroys.
            MeshCombineUtility.CombineGameObject(m_tfWallRootLeft.gameObject, false, m_goCombineMeshList);
            // Once merged, the separate instances in m_goList are destroyed, so GetWallList
            // returns an empty list. If any root is at or over the limit, the separate pieces stay
            // as they are.
            MeshCombineUtility.CombineGameObject(m_tfWallRootRight.gameObject, false, m_goCombineMeshList);

            // 壁のゲームオブジェクトをクリア.
            this._clearGameObjectWall();
        }

        // レイヤー変更.
        LcUtility.ChangeLayerRecursivly(m_tfWallRoot.gameObject, LayerMask.NameToLayer("DungeonWall"));
    }

    /// <summary>
    /// 壁を生成する.
    /// </summary>
    private void _generateWallBottom(GameObject aGoWall, float aHalfWallSize, float aHalfBlockSize, int aMaxGridX, int aMaxGridY, Transform aParent)
    {
        // 配置数算出.
        int width = (int)(aMaxGridX / m_oneWallSize) + 2;

        // 配置位置.
        float centerPosOffsetX = width * m_oneWallSize * 0.5f - aHalfWallSize;
        // The centre y is -(halfBlock + halfWall), one half-wall below the lower edge of the first
        // block row.
        Vector3 posBottom = new Vector3(0, -aHalfBlockSize - aHalfWallSize, m_posOffsetZ);

        // 生成.
        GameObject goWallBottom;
        // With maxGridX 7 and a wall size of 10, 7 / 10 = 0.7 truncates to 0, so width = 0 + 2 = 2
        // pieces. Then centerPosOffsetX = 2 × 10 × 0.5 - 5 = 5.
        for (int i = 0; i < width; i++)
        {
            goWallBottom = Instantiate(aGoWall);
            goWallBottom.transform.parent = aParent;
            goWallBottom.transform.localScale = Vector3.one;
            goWallBottom.transform.localRotation = Quaternion.identity;
            // Continuing that example, i = 0 gives x = -5 and i = 1 gives x = 5, so the row is
            // centred on x = 0.
            posBottom.x = i * m_oneWallSize - centerPosOffsetX;
            goWallBottom.transform.localPosition = posBottom;
            goWallBottom.SetActive(true);
            // Runs after activation, on each new instance, so every copy switches to the first
            // material seen under the same name.
            this._shareMaterial(goWallBottom);
            // Tracked so that _clearGameObjectWall, or the merge step, can destroy the piece
            // later.
            m_goList.Add(goWallBottom);
        }
    }

    /// <summary>
    /// 壁を生成する.
    /// </summary>
    private void _generateWallSide(GameObject aGoWall, float aHalfWallSize, float aHalfBlockSize, int aMaxGridX, int aMaxGridY, Transform aParent, bool aIsRight)
    {
        // 配置位置.
        float posOffsetX = (aMaxGridX * AcDgDefine.BLOCK_SIZE * 0.5f + aHalfWallSize + 0.1f) * (aIsRight ? 1 : -1);
        // The side sits half the grid width out, plus half a wall and 0.1, mirrored by the sign.
        // For example, with maxGridX 7, a wall size of 10 and a BLOCK_SIZE of 1: (3.5 + 5 + 0.1)
        // gives x = ±8.6.
        Vector3 pos = new Vector3(posOffsetX, 0, m_posOffsetZ);

        // 生成.
        GameObject goWallSide;
        // A fixed count of two pieces is stacked on each side, whatever the grid height.
        for (int i = 0; i < 2; i++)
        {
            goWallSide = Instantiate(aGoWall);
            goWallSide.transform.parent = aParent;
            goWallSide.transform.localScale = Vector3.one;
            goWallSide.transform.localRotation = Quaternion.identity;
            // With a wall size of 10 and a BLOCK_SIZE of 1, the two centres land at y = 0 + 5 -
            // 0.5 = 4.5 and y = 10 + 5 - 0.5 = 14.5.
            pos.y = i * m_oneWallSize + aHalfWallSize - aHalfBlockSize;
            goWallSide.transform.localPosition = pos;
            goWallSide.SetActive(true);
            this._shareMaterial(goWallSide);
            m_goList.Add(goWallSide);
        }
    }

    /// <summary>
    /// たいまつを生成する.
    /// </summary>
    private void _generateTorch(float aHalfWallSize, float aHalfBlockSize, int aMaxGridX, int aMaxGridY)
    {
        int height = (int)(aMaxGridY / m_oneWallSize) + 1;
        int count = (int)((height * m_oneWallSize - m_offsetTorchPos.y) / m_intervalTorch);

        // オフセット座標.
        float posOffsetX = aMaxGridX * AcDgDefine.BLOCK_SIZE * 0.5f + m_offsetTorchPos.x;
        Vector3 pos = new Vector3(0, 0, m_offsetTorchPos.z);

        // 生成.
        GameObject goTorch;
        for (int i = 0; i < count; i++)
        {
            float rl = (i % 2 == 0) ? -1 : 1;
            goTorch = Instantiate(m_prTorch);
            goTorch.transform.parent = m_tfWallRoot;
            goTorch.transform.localScale = Vector3.one;
            goTorch.transform.localRotation = Quaternion.Euler(0, m_torchRotateY * rl, 0);
            pos.x = posOffsetX * rl;
            pos.y = i * m_intervalTorch + m_offsetTorchPos.y;
            goTorch.transform.localPosition = pos;
            goTorch.SetActive(true);
            m_goTorchList.Add(goTorch);
        }
    }

    /// <summary>
    /// たいまつを表示状態にする.
    /// </summary>
    /// <param name="aIsVisible"></param>
    private void _setVisibleTorch(bool aIsVisible)
    {
        // When no torch has been added, the loop is skipped.
        if (LcUtility.IsNullOrEmptyList(m_goTorchList) == true)
            return;
        foreach (var elm in m_goTorchList)
        {
            // Only the first ParticleSystem and the first Light found under each torch are
            // switched. enableEmission turns particle emission on or off without clearing
            // particles already alive.
            var particleSystem = elm.GetComponentInChildren<ParticleSystem>();
            particleSystem.enableEmission = aIsVisible;

            var light = elm.GetComponentInChildren<Light>();
            light.enabled = aIsVisible;
        }
    }

    /// <summary>
    /// 同じマテリアルを使用するようにする.
    /// </summary>
    /// <param name="aGo"></param>
    private void _shareMaterial(GameObject aGo)
    {
        // Reading Renderer.material gives each renderer its own instance. The table keeps the
        // first one per material name and assigns it to later renderers, so all matching pieces
        // share one material object.
        Renderer[] renderers = aGo.GetComponentsInChildren<Renderer>();
        if (LcUtility.IsNullOrEmptyArray(renderers) == true)
            return;
        foreach (var elm in renderers)
        {
            Material mat = elm.material;
            // The table is keyed by name only, so two different materials with the same name are
            // treated as one.
            if (m_materialTable.ContainsKey(mat.name) == true)
                elm.material = m_materialTable[mat.name];
            else
                m_materialTable.Add(mat.name, mat);
        }
    }

    /// <summary>
    /// メッシュ結合を行う.
    /// </summary>
    /// <param name="aGo"></param>
    private void _combineMesh2(GameObject aGo)
    {
        var root = aGo.transform;
        var matRootWorldToLocal = root.worldToLocalMatrix;
        var combinesByMaterial = new Dictionary<Material, List<CombineInstance>>();

        // マテリアルに使われているMeshRendererを全取得.
        var meshRenderers = aGo.GetComponentsInChildren<MeshRenderer>();
        foreach (var elm in meshRenderers)
        {
            foreach (var mat in elm.sharedMaterials)
            {
                if (mat == null)
                    continue;
                if (combinesByMaterial.ContainsKey(mat) == false)
                    combinesByMaterial.Add(mat, new List<CombineInstance>());
            }
        }

        // それぞれのマテリアルのMeshを取得.
        var meshFilters = aGo.GetComponentsInChildren<MeshFilter>();
        foreach (var elm in meshFilters)
        {
            if (elm.sharedMesh == null)
                continue;
            var ci = new CombineInstance { mesh = elm.sharedMesh, transform = matRootWorldToLocal * elm.transform.localToWorldMatrix };
            combinesByMaterial[elm.GetComponent<Renderer>().sharedMaterial].Add(ci);
            elm.GetComponent<Renderer>().enabled = false;
        }

        // それぞれのマテリアルからMeshを生成する.
        foreach (var matKv in combinesByMaterial)
        {
            var go = new GameObject("Combined mesh");
            go.transform.parent = aGo.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;

            var filter = go.AddComponent<MeshFilter>();
            filter.mesh.CombineMeshes(matKv.Value.ToArray(), true, true);
            var renderer = go.AddComponent<MeshRenderer>();
            renderer.material = matKv.Key;

            m_goCombineMeshList.Add(go);
        }
    }

    /// <summary>
    /// ポリゴン数を取得する.
    /// </summary>
    /// <param name="aGo"></param>
    private uint _getPolygonCount(GameObject aGo)
    {
        // A root with no MeshFilter counts as zero triangles and therefore always passes
        // _isCombineable.
        var meshFilters = aGo.GetComponentsInChildren<MeshFilter>();
        if (LcUtility.IsNullOrEmptyArray(meshFilters) == true)
            return 0;

        uint count = 0;
        foreach (var elm in meshFilters)
            count += (uint)(elm.sharedMesh.triangles.Length / 3);
        return count;
    }

    /// <summary>
    /// メッシュ結合可能かどうか調べる.
    /// </summary>
    private bool _isCombineable(GameObject aGo)
    {
        // The limit is strict, so a root with exactly 65535 triangles is not merged.
        return this._getPolygonCount(aGo) < 65535;
    }

    #endregion
}
