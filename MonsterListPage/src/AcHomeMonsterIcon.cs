/*
 * Builds a 3D monster model to act as a home-screen icon. Initialize drops any earlier model and
 * starts _loadMonsterIcon, which loads the prefab, then the body texture, then the home animation
 * clip through LcAssetBundleLoader, each time polling a flag set by the load callback before going
 * on. The model is parented under this object, scaled to UI size, put on the GUI layer and given
 * the texture; the home clip is then added and played, and IsReady is set last. A long press
 * forwards the stored unit info to the touch callback, and OnEnable replays the wait clip once an
 * Animation component has been found.
 */
using UnityEngine;
using System.Collections;

public class AcHomeMonsterIcon : MonoBehaviour
{

	private AcUnitInfo m_unitInfo = null;

	/// <summary>
	/// Invoked by OnLongPressIcon with m_unitInfo; when null, a long press does nothing, not even
	/// the sound.
	/// </summary>
	private System.Action<AcUnitInfo> m_callbackTouch = null;

	private GameObject m_modelObject = null;
	/// <summary>
	/// Stays null until the whole load has finished, so OnEnable does nothing before then.
	/// </summary>
	private Animation m_animation = null;

	/// <summary>
	/// 準備完了フラグ
	/// </summary>
	public bool IsReady { get; private set; }

	/// <summary>
	/// 初期化
	/// </summary>
	/// <param name="aInfo"></param>
	public void Initialize(AcUnitInfo aInfo, System.Action<AcUnitInfo> aCallbackTouch)
	{
		// 更新時に前のを削除しないと二重に表示されてしまう場合があるので削除しておく
		if (m_modelObject != null)
		{
			Destroy(m_modelObject);
			m_modelObject = null;
		}

		m_unitInfo = aInfo;
		m_callbackTouch = aCallbackTouch;

		// Each call starts a new coroutine; the earlier model was destroyed above so only the new
		// one is shown.
		StartCoroutine(_loadMonsterIcon());
	}

	/// <summary>
	/// モンスターアイコンを生成する
	/// </summary>
	/// <returns></returns>
	private IEnumerator _loadMonsterIcon()
	{
		// 3Dモデルリソース作成
		string pathPrefab = AcMasterDataText.GetText("PATH_D_DG_MONSTER") + m_unitInfo.MasterDataLink.PrefabName;
		UnityEngine.Object objPrefab = null;
		{
			bool isLoading = true;
			LcAssetBundleLoader.Instance.Load(
				pathPrefab,
				(UnityEngine.Object aObject) =>
				{
					objPrefab = aObject;
					isLoading = false;
				},
				/*isMappedBundle=*/false);
			// The loader reports completion through the callback, and this loop waits one frame at
			// a time until it has fired.
			while (isLoading)
			{
				yield return 0;
			}
		}

		m_modelObject = Instantiate(objPrefab) as GameObject;
		m_modelObject.transform.parent = this.transform;
		m_modelObject.transform.localPosition = new Vector3(0, -23.0f, -1.0f);
		m_modelObject.transform.localScale = new Vector3(150.0f, 150.0f, 1.0f);

		// テクスチャも切り替えないといけないので、切り替えておく
		string pathTexBase = AcMasterDataText.GetText("PATH_D_DG_MONSTER_TEXTURE");
		// Path is the base text, the texture name and "_d", e.g. a texture name of m001 gives the
		// base followed by m001_d.
		string textureName = string.Format(
			"{0}{1}_d",
			pathTexBase,
			m_unitInfo.MasterDataLink.TextureName);

		UnityEngine.Texture texture = null;
		{
			bool isLoading = true;
			LcAssetBundleLoader.Instance.Load(
				textureName,
				(UnityEngine.Object aObject) =>
				{
					texture = aObject as Texture;
					isLoading = false;
				},
				/*isMappedBundle=*/false);
			while (isLoading)
			{
				yield return 0;
			}
		}

		Transform tfBody = LcUtility.GetGameObjectTransform(m_modelObject.transform, "body");
		// Layer, texture and sorting changes apply only when a child named body is found;
		// otherwise the model keeps its prefab setup.
		if (tfBody != null)
		{
			tfBody.gameObject.layer = LayerMask.NameToLayer("GUI");

			Renderer mrBody = tfBody.GetComponent<Renderer>();
			mrBody.material.mainTexture = texture;

			m_modelObject.SetActive(true);

			// ショップとチケットガチャのモンスターの表示を直すためOrderInLayerを0にする
			SortingLayer sortingLayer = tfBody.GetComponent<SortingLayer>();
			if (sortingLayer != null)
			{
				sortingLayer.OrderInLayer = 0;
			}
		}

		// ホーム用のアニメーションを再生しておく
		string pathAnimBase = AcMasterDataText.GetText("PATH_D_DG_MONSTER_ANIMATION");
		// The same file name is used as the clip's name both when it is added and when it is
		// played.
		string animClipName = AcMasterDataFileId.GetFileName(m_unitInfo.MasterDataLink.AnimIdHome);
		string animName = string.Format(
			"{0}{1}",
			pathAnimBase,
			animClipName);

		AnimationClip animClip = null;
		{
			bool isLoading = true;
			LcAssetBundleLoader.Instance.Load(
				animName,
				(UnityEngine.Object aObject) =>
				{
					animClip = aObject as AnimationClip;
					isLoading = false;
				},
				/*isMappedBundle=*/false);
			while (isLoading)
			{
				yield return 0;
			}
		}

		m_animation = m_modelObject.GetComponentInChildren<Animation>();
		// If either piece is missing, playback is skipped but IsReady is still set.
		if (m_animation != null && animClip != null)
		{
 			m_animation.AddClip(animClip, animClipName);
			m_animation.Play(animClipName);
		}

		IsReady = true;
	}

	//------------------------------------------------------

	//---	ButtonAction

	/// <summary>
	/// タップ
	/// </summary>
	public void OnTapIcon()
	{
	}

	/// <summary>
	/// 長押し
	/// </summary>
	public void OnLongPressIcon()
	{
		if (m_callbackTouch != null)
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(
				ESeName.se_open_detaildata.ToString(), 0f, 0f, false);

			m_callbackTouch(m_unitInfo);
		}
	}

	/// <summary>
	/// 押下解除
	/// </summary>
	public void OnPressReleaseIcon()
	{
	}

	//------------------------------------------------------

	/// <summary>
	/// 有効かする場合、アニメーションを再生させる
	/// </summary>
	private void OnEnable()
	{
		if (m_animation != null)
		{
			// Plays by name; this class adds only the home clip, so the wait clip must already be
			// on the model's Animation component.
			string animClipName = AcMasterDataFileId.GetFileName(m_unitInfo.MasterDataLink.AnimIdWait00);
			m_animation.Play(animClipName);
		}
	}
}
