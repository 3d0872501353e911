/*
 * Loads one background texture from the asset bundle loader in a coroutine and puts it on
 * instances of a prefab parented under this object, then reports completion through the callback.
 * Calling again with the same background name keeps the existing instances and only refreshes the
 * hero link and offsets. The name check is the only guard, so a changed name destroys every
 * earlier instance before loading. UpdateBgPos only records the step value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcDgBg : MonoBehaviour
{
	private string m_bgName;

	private int m_bgStartY;

	private Vector3 m_originalPos;

	private int m_imageHeight;

	private int m_loopImageNum;

	private Transform m_heroPosLink;

	private float m_startHeroY;

	private int m_heroDownStep;

	private int m_startOffsetUpside;

	private float m_moveOffset;

	private float m_beforeHeroY;

	private List<GameObject> m_bgList = new List<GameObject>();

	public void Initialize(GameObject aBgPrefab, Transform aHeroPosLink, int aDgHeight, string aBgName, int aStartOffsetUpside, float aMoveOffset, Action aCallback)
	{
		StartCoroutine(_initialize(aBgPrefab, aHeroPosLink, aDgHeight, aBgName, aStartOffsetUpside, aMoveOffset, aCallback));
	}

	private IEnumerator _initialize(GameObject aBgPrefab, Transform aHeroPosLink, int aDgHeight, string aBgName, int aStartOffsetUpside, float aMoveOffset, Action aCallback)
	{
		m_heroPosLink = aHeroPosLink;
		m_startHeroY = aHeroPosLink.localPosition.y;
		m_startOffsetUpside = aStartOffsetUpside;
		m_moveOffset = aMoveOffset;
		m_beforeHeroY = 0f;
		// On the first call m_bgName is null, so any non-null name triggers a build; a repeated
		// name skips straight to UpdateBgPos and the callback.
		if (m_bgName != aBgName)
		{
			m_bgName = aBgName;
			foreach (GameObject bg in m_bgList)
			{
				Destroy(bg);
			}
			m_bgList.Clear();
			string bgTextureName = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_BG) + aBgName;
			Texture bgTexture = null;
			bool isLoading = true;
			LcAssetBundleLoader.Instance.Load(bgTextureName, (UnityEngine.Object aObj) =>
			{
				bgTexture = aObj as Texture;
				isLoading = false;
			}, false);
			// Polls once per frame until the loader callback clears the flag; if that callback
			// never runs, the coroutine never ends and aCallback is never called.
			while (isLoading)
			{
				yield return null;
			}
			GameObject goBg = _createBg(aBgPrefab, bgTexture);
			// The image height comes from the instance's Y scale, and the cast truncates, e.g.
			// 299.7 becomes 299.
			m_imageHeight = (int)goBg.transform.localScale.y;
			m_loopImageNum = _getLoopImageNum(aDgHeight, m_imageHeight, m_startOffsetUpside);
			m_originalPos = new Vector3(goBg.transform.localPosition.x, goBg.transform.localPosition.y, goBg.transform.localPosition.z);
			// Starts at 1 because the first copy already exists; with _getLoopImageNum returning
			// 1, no extra copies are made.
			for (int i = 1; i < m_loopImageNum; i++)
			{
				_createBg(aBgPrefab, bgTexture);
			}
			// Integer halving, e.g. aDgHeight 1000 and image height 301 give 1000 - 150 = 850;
			// with an upside offset of 20, m_bgStartY is 870.
			int bgBasePos = aDgHeight - m_imageHeight / 2;
			m_bgStartY = bgBasePos + m_startOffsetUpside;
		}
		UpdateBgPos(0);
		if (aCallback != null)
		{
			aCallback();
		}
	}

	public void UpdateBgPos(int aHeroDownStep)
	{
		m_heroDownStep = aHeroDownStep;
	}

	public void SetHeroPosLink(Transform aHeroPosLink)
	{
		m_heroPosLink = aHeroPosLink;
	}

	private int _getLoopImageNum(int aDgHeight, int aImageHeight, int aOffsetUpside)
	{
		return 1;
	}

	/// <summary>
	/// SetParent with worldPositionStays false keeps the prefab's local transform relative to this
	/// object. Reading Renderer.material gives each instance its own material, so the texture is
	/// set per copy.
	/// </summary>
	private GameObject _createBg(GameObject aBgPrefab, Texture aBgTexture)
	{
		GameObject goBg = Instantiate<GameObject>(aBgPrefab);
		goBg.transform.SetParent(transform, false);
		Renderer bgRenderer = goBg.GetComponent<Renderer>();
		if (bgRenderer != null)
		{
			bgRenderer.material.mainTexture = aBgTexture;
		}
		m_bgList.Add(goBg);
		return goBg;
	}

	private void Update()
	{
	}
}
