/*
 * Waits until the asset bundle master data is ready, then goes through its records. A record
 * counts as finished at once if InitDL is not positive or its version is already cached; otherwise
 * it is loaded with LoadCompleteCallback. Each completion moves the progress bar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SandboxDownloadData : MonoBehaviour
{
	[SerializeField]
	private UISlider m_progressBar;

	private int m_loadFinishedCount;

	private List<AcMasterDataAssetBundleRecord> m_assetBundleList;

	private void Start()
	{
		StartCoroutine(LoadStart());
	}

	private IEnumerator LoadStart()
	{
		while (!Singleton<AcMasterDataAssetBundle>.Instance.IsReady())
		{
			yield return null;
		}
		m_assetBundleList = Singleton<AcMasterDataAssetBundle>.Instance.GetRecordList();
		foreach (AcMasterDataAssetBundleRecord assetBundle in m_assetBundleList)
		{
			if (assetBundle.InitDL <= 0 || LcAssetBundleLoader.Instance.IsVersionCached(assetBundle.ReqFilePath))
			{
				LoadCompleteCallback(null);
				continue;
			}
			LcAssetBundleLoader.Instance.Load(assetBundle.ReqFilePath, LoadCompleteCallback, true);
		}
	}

	private void LoadCompleteCallback(Object aObj)
	{
		m_loadFinishedCount++;
		// The float cast avoids integer division; 3 finished out of 12 gives 0.25.
		m_progressBar.value = m_loadFinishedCount / (float)m_assetBundleList.Count;
	}

	private void OnGUI()
	{
		if (m_assetBundleList != null)
		{
			GUILayout.Label(string.Format("progress : {0}/{1}", m_loadFinishedCount.ToString(), m_assetBundleList.Count.ToString()));
		}
	}
}
