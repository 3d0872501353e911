using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// A monster's 3D model shown in the menus (draw, synthesis, evolution results). Initialize loads
/// the monster's prefab and its texture from the asset bundles, puts the model under this object
/// and keeps the material of its "body" so the caller can colour or fade it.
/// </summary>
public class AcMonsterModel : MonoBehaviour
{
	[SerializeField]
	private float m_fadeTime = 0.5f;	// フェードの秒数

	private GameObject m_goModel;		// 読み込んだモデル
	private Renderer m_rendererBody;	// モデルのbody
	private Coroutine m_coroutineFade;

	/// <summary>
	/// モデルのbodyのマテリアル（モデルが無ければnull）
	/// </summary>
	public Material MaterialLink { get; private set; }

	/// <summary>
	/// モデルの読み込み
	/// </summary>
	/// <param name="aMonsterRecord">モンスターのマスターデータ</param>
	/// <param name="aCallback">読み込みが終わった時に呼ばれる</param>
	public void Initialize(AcMasterDataMonsterRecord aMonsterRecord, Action aCallback)
	{
		StartCoroutine(_initialize(aMonsterRecord, aCallback));
	}

	/// <summary>
	/// モデルのソーティングレイヤーを設定
	/// </summary>
	public void SetSortingLayer(string aLayerName, int aOrderInLayer)
	{
		if (m_rendererBody == null)
		{
			return;
		}
		SortingLayer sortingLayer = m_rendererBody.GetComponent<SortingLayer>();
		if (sortingLayer == null)
		{
			sortingLayer = m_rendererBody.gameObject.AddComponent<SortingLayer>();
		}
		sortingLayer.LayerName = aLayerName;
		sortingLayer.OrderInLayer = aOrderInLayer;
	}

	/// <summary>
	/// フェードイン（マテリアルの透明度を1へ）
	/// </summary>
	public void FadeIn()
	{
		_fade(1.0f);
	}

	/// <summary>
	/// フェードアウト（マテリアルの透明度を0へ）
	/// </summary>
	public void FadeOut()
	{
		_fade(0.0f);
	}

	private void _fade(float aToAlpha)
	{
		if (MaterialLink == null)
		{
			return;
		}
		// A new fade takes over from one still running, starting from the alpha it reached.
		if (m_coroutineFade != null)
		{
			StopCoroutine(m_coroutineFade);
		}
		m_coroutineFade = StartCoroutine(_coroutineFade(aToAlpha));
	}

	private IEnumerator _coroutineFade(float aToAlpha)
	{
		float fromAlpha = MaterialLink.color.a;
		float elapsedTime = 0.0f;
		while (true)
		{
			elapsedTime += Time.deltaTime;
			Color color = MaterialLink.color;
			color.a = (m_fadeTime > 0.0f) ? Mathf.Lerp(fromAlpha, aToAlpha, elapsedTime / m_fadeTime) : aToAlpha;
			MaterialLink.color = color;
			if (elapsedTime >= m_fadeTime)
			{
				break;
			}
			yield return null;
		}
		m_coroutineFade = null;
	}

	private IEnumerator _initialize(AcMasterDataMonsterRecord aMonsterRecord, Action aCallback)
	{
		//-------------
		// モンスターPrefabの読込み
		//-------------
		UnityEngine.Object objPrefab = null;
		bool isLoading = true;
		LcAssetBundleLoader.Instance.Load(AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_MONSTER) + aMonsterRecord.PrefabName, (aObj) =>
		{
			objPrefab = aObj;
			isLoading = false;
		});
		while (isLoading)
		{
			yield return null;
		}

		//-------------
		// テクスチャの読込み（"<名前>_d"）
		//-------------
		Texture texture = null;
		isLoading = true;
		LcAssetBundleLoader.Instance.Load(AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_MONSTER_TEXTURE) + aMonsterRecord.TextureName + "_d", (aObj) =>
		{
			texture = aObj as Texture;
			isLoading = false;
		});
		while (isLoading)
		{
			yield return null;
		}

		// A model loaded before is replaced.
		if (m_goModel != null)
		{
			Destroy(m_goModel);
		}
		m_goModel = null;
		m_rendererBody = null;
		MaterialLink = null;

		if (objPrefab != null)
		{
			m_goModel = Instantiate(objPrefab) as GameObject;
			m_goModel.transform.SetParent(transform, false);

			Transform tfBody = LcUtility.GetGameObjectTransform(m_goModel.transform, "body");
			if (tfBody != null)
			{
				m_rendererBody = tfBody.GetComponent<Renderer>();
			}
			if (m_rendererBody != null)
			{
				// Reading .material gives this model its own copy, so colouring it leaves others as they are.
				MaterialLink = m_rendererBody.material;
				MaterialLink.mainTexture = texture;
			}
		}
		else
		{
			LcLogger.Error("AcMonsterModel : no prefab " + aMonsterRecord.PrefabName);
		}

		if (aCallback != null)
		{
			aCallback();
		}
	}
}
