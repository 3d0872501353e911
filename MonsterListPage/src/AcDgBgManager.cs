/*
 * Prepares the dungeon background layers in one coroutine. First it waits for the grid background.
 * A satan battle then hides the far texture and returns. Otherwise a new background name rebuilds
 * left and right near layers placed symmetrically from the near camera's right edge, loads the far
 * texture, and waits for the far load and both near layers. The same name reuses the near layers
 * and only rebinds the hero transform. Every path that gets past the satan check resets the near
 * layers' step to 0 before the callback runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcDgBgManager : MonoBehaviour
{
	/// <summary>
	/// Bundles what one near layer needs: its prefab, its texture name, the move offset it gets,
	/// and its X position.
	/// </summary>
	public class AcDgBgInfo
	{
		public GameObject Prefab;

		public string TextureName;

		public float MoveOffset;

		public float OffsetX;

		public AcDgBgInfo(GameObject aPrefab, string aTextureName, float aMoveOffset, float aOffsetX)
		{
			Prefab = aPrefab;
			TextureName = aTextureName;
			MoveOffset = aMoveOffset;
			OffsetX = aOffsetX;
		}
	}

	[SerializeField]
	private UITexture m_texFarBg;

	[SerializeField]
	private Camera m_cameraNearBg;

	[SerializeField]
	private GameObject m_prefabDgBg;

	[SerializeField]
	private GameObject m_prefabDgNearLeft;

	[SerializeField]
	private GameObject m_prefabDgNearRight;

	[SerializeField]
	private GameObject m_prefabDgFar;

	[SerializeField]
	private int m_startOffsetUpside;

	[SerializeField]
	private float m_moveOffsetNear;

	[SerializeField]
	private AcDgGuiGridBg m_gridBg;

	/// <summary>
	/// How far in from the camera's right edge the near layers sit, in world units along X.
	/// </summary>
	[SerializeField]
	private float m_nearBgOffsetX = 5f;

	[SerializeField]
	private float m_nearBgOffsetZ = 4f;

	private string m_bgName;

	private GameObject m_goFarBg;

	private List<AcDgBg> m_dgBgList = new List<AcDgBg>();

	public void Initialize(Transform aHeroPosLink, string aBgName, int aDgHeight, Action aCallback)
	{
		StartCoroutine(_initialize(aHeroPosLink, aBgName, aDgHeight, aCallback));
	}

	private IEnumerator _initialize(Transform aHeroPosLink, string aBgName, int aDgHeight, Action aCallback)
	{
		bool isWaiting = true;
		// The grid background is set up from the current dungeon type and must finish before
		// anything else.
		m_gridBg.Initialize(SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.DgType, () =>
		{
			isWaiting = false;
		});
		while (isWaiting)
		{
			yield return null;
		}
		// This early return leaves m_bgName and the near layers untouched, so a later normal call
		// still compares against the last normal name.
		if (AcDgInfoManager.IsSatanBattle())
		{
			m_texFarBg.gameObject.SetActive(false);
			if (aCallback != null)
			{
				aCallback();
			}
			yield break;
		}
		if (m_bgName != aBgName)
		{
			m_bgName = aBgName;
			foreach (AcDgBg oldBg in m_dgBgList)
			{
				Destroy(oldBg.gameObject);
			}
			m_dgBgList.Clear();
			if (m_goFarBg != null)
			{
				Destroy(m_goFarBg);
			}
			int nearBgLoadCount = 0;
			// Viewport x = 1 is the right edge. Viewport z is a distance from the camera, so
			// subtracting the camera's z gives the depth of the plane at z = m_nearBgOffsetZ along
			// the Z axis; e.g. offset 4 and camera z -10 give 14.
			Vector3 viewportRightEnd = new Vector3(1f, 0f, m_nearBgOffsetZ);
			viewportRightEnd.z = viewportRightEnd.z - m_cameraNearBg.transform.position.z;
			Vector3 worldRightEnd = m_cameraNearBg.ViewportToWorldPoint(viewportRightEnd);
			// E.g. a right edge at world x = 8 with an inset of 5 gives xOffset 3, so the near
			// layers go to X -3 and 3. The world-space value is used as a local X under this
			// transform.
			float xOffset = worldRightEnd.x - m_nearBgOffsetX;
			List<AcDgBgInfo> dgBgInfoList = new List<AcDgBgInfo>
			{
				new AcDgBgInfo(m_prefabDgNearLeft, aBgName + "_near_left", m_moveOffsetNear, -xOffset),
				new AcDgBgInfo(m_prefabDgNearRight, aBgName + "_near_right", m_moveOffsetNear, xOffset)
			};
			foreach (AcDgBgInfo info in dgBgInfoList)
			{
				GameObject goDgBg = Instantiate<GameObject>(m_prefabDgBg);
				goDgBg.transform.SetParent(transform, false);
				goDgBg.transform.localPosition = new Vector3(info.OffsetX, goDgBg.transform.localPosition.y, m_nearBgOffsetZ);
				AcDgBg newBg = goDgBg.GetComponent<AcDgBg>();
				// Each layer's callback raises the shared counter; the wait below compares it with
				// the list size.
				newBg.Initialize(info.Prefab, aHeroPosLink, aDgHeight, info.TextureName, m_startOffsetUpside, info.MoveOffset, () =>
				{
					nearBgLoadCount++;
				});
				m_dgBgList.Add(newBg);
			}
			string farBgTextureName = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_BG) + aBgName + "_far";
			bool isLoading = true;
			LcAssetBundleLoader.Instance.Load(farBgTextureName, (UnityEngine.Object aObj) =>
			{
				m_texFarBg.mainTexture = aObj as Texture;
				isLoading = false;
			}, false);
			// The far texture is awaited first, then both near layers, so the callback runs only
			// after all three loads.
			while (isLoading)
			{
				yield return null;
			}
			while (nearBgLoadCount < dgBgInfoList.Count)
			{
				yield return null;
			}
		}
		else
		{
			// The layers survive from the earlier call, so only the followed hero transform needs
			// replacing.
			foreach (AcDgBg existingBg in m_dgBgList)
			{
				existingBg.SetHeroPosLink(aHeroPosLink);
			}
		}
		foreach (AcDgBg dgBg in m_dgBgList)
		{
			dgBg.UpdateBgPos(0);
		}
		if (aCallback != null)
		{
			aCallback();
		}
	}

	public void UpdateBgPos(int aHeroDownStep)
	{
	}
}
