/*
 * An IMGUI screen that runs asset bundle download checks for the sets configured in the Inspector,
 * each with a name, root path, platform and version. In the Wait state, ALL, the per-platform
 * buttons or a single set's button fill m_checkAssetBundleSetList and start DataDL on its first
 * entry. OnGUI draws according to m_DLCheckSequence. Downloading shows request and receive counts
 * against m_assetBundleInfoList and the log. DownLoadFinish drops the current set from the queue,
 * then starts the next set or offers OK to go back to Wait. DataDLCallback counts each received
 * bundle, logs nulls to m_execLog, and switches to DownLoadFinish once every listed bundle has
 * answered.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SandboxCheckAssetBundle : MonoBehaviour
{
	[System.Serializable]
	public class AcAssetBundleDLSet
	{
		public string m_setName;

		public string m_rootPath;

		public string m_platformName;

		/// <summary>
		/// The default for new entries unless it is changed in the Inspector.
		/// </summary>
		public int m_assetBundleVersion = 10000;
	}

	private enum EDLCheckSequence
	{
		Wait,
		Downloading,
		DownLoadFinish
	}

	private const int UNLOAD_UNUSED_ASSETS_COUNT = 1;

	[SerializeField]
	private GUISkin m_guiSkin;

	[SerializeField]
	private AcAssetBundleDLSet[] m_assetBundleDLSet;

	/// <summary>
	/// Its Count is the target for both the request and receive counters.
	/// </summary>
	private List<LcAssetBundleInfo> m_assetBundleInfoList;

	private int m_requestCount;

	private int m_receiveCount;

	private AcAssetBundleDLSet m_currentAssetBundleDLSet;

	private EDLCheckSequence m_DLCheckSequence;

	private List<AcAssetBundleDLSet> m_checkAssetBundleSetList;

	private string m_execLog;

	private Vector2 m_scrollPositionLog = Vector2.zero;

	private void Start()
	{
		Debug.Log("#####UnityVersion:" + Application.unityVersion);
		m_DLCheckSequence = EDLCheckSequence.Wait;
		m_checkAssetBundleSetList = new List<AcAssetBundleDLSet>();
		m_assetBundleInfoList = LoadAssetBundleInfoTxt();
		Debug.Log("AssetBundleDataCount:" + m_assetBundleInfoList.Count);
	}

	private void OnGUI()
	{
		GUI.skin = m_guiSkin;
		// Scales a 480x720 reference layout to the screen; on 960x1440 everything is drawn twice
		// as large.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(Screen.width / 480f, Screen.height / 720f, 1f));
		GUILayout.Space(50f);
		if (GUILayout.Button("SceneReset", GUILayout.Width(300f), GUILayout.Height(40f)))
		{
			// Reloading the scene runs Start again, so all counters, the queue and the log start
			// fresh.
			Application.LoadLevel(Application.loadedLevelName);
		}
		switch (m_DLCheckSequence)
		{
		case EDLCheckSequence.Wait:
		{
			GUILayout.Space(10f);
			if (GUILayout.Button("ALL", GUILayout.Width(300f), GUILayout.Height(50f)))
			{
				// With no configured sets the list is empty, and indexing [0] throws
				// ArgumentOutOfRangeException; the platform buttons behave the same when nothing
				// matches.
				m_checkAssetBundleSetList = new List<AcAssetBundleDLSet>(m_assetBundleDLSet);
				StartCoroutine(DataDL(m_checkAssetBundleSetList[0]));
			}
			GUILayout.Space(5f);
			if (GUILayout.Button("Android ALL", GUILayout.Width(300f), GUILayout.Height(50f)))
			{
				m_checkAssetBundleSetList = CreateAssetBundleSetListAndroid();
				StartCoroutine(DataDL(m_checkAssetBundleSetList[0]));
			}
			GUILayout.Space(5f);
			if (GUILayout.Button("iOS ALL", GUILayout.Width(300f), GUILayout.Height(50f)))
			{
				m_checkAssetBundleSetList = CreateAssetBundleSetListIOS();
				StartCoroutine(DataDL(m_checkAssetBundleSetList[0]));
			}
			GUILayout.Space(5f);
			if (GUILayout.Button("WebPlayer ALL", GUILayout.Width(300f), GUILayout.Height(50f)))
			{
				m_checkAssetBundleSetList = CreateAssetBundleSetListWebPlayer();
				StartCoroutine(DataDL(m_checkAssetBundleSetList[0]));
			}
			AcAssetBundleDLSet[] assetBundleDLSet = m_assetBundleDLSet;
			foreach (AcAssetBundleDLSet aAssetBundleDLSet in assetBundleDLSet)
			{
				GUILayout.Space(5f);
				if (GUILayout.Button(aAssetBundleDLSet.m_setName, GUILayout.Width(300f), GUILayout.Height(50f)))
				{
					// A single set replaces the queue, so only that set is checked.
					m_checkAssetBundleSetList.Clear();
					m_checkAssetBundleSetList.Add(aAssetBundleDLSet);
					StartCoroutine(DataDL(aAssetBundleDLSet));
				}
			}
			break;
		}
		case EDLCheckSequence.Downloading:
			GUILayout.Label(m_currentAssetBundleDLSet.m_setName);
			GUILayout.Label("request:" + string.Format("{0}/{1}", m_requestCount, m_assetBundleInfoList.Count));
			GUILayout.Label("receive:" + string.Format("{0}/{1}", m_receiveCount, m_assetBundleInfoList.Count));
			m_scrollPositionLog = GUILayout.BeginScrollView(m_scrollPositionLog);
			GUILayout.Label(m_execLog);
			GUILayout.EndScrollView();
			break;
		case EDLCheckSequence.DownLoadFinish:
			GUILayout.Label(m_currentAssetBundleDLSet.m_setName);
			GUILayout.Label("request:" + string.Format("{0}/{1}", m_requestCount, m_assetBundleInfoList.Count));
			GUILayout.Label("receive:" + string.Format("{0}/{1}", m_receiveCount, m_assetBundleInfoList.Count));
			// OnGUI runs several times per frame, and removing an item that is already gone has no
			// effect.
			m_checkAssetBundleSetList.Remove(m_currentAssetBundleDLSet);
			if (m_checkAssetBundleSetList.Count > 0)
			{
				StartCoroutine(DataDL(m_checkAssetBundleSetList[0]));
			}
			else if (GUILayout.Button("OK", GUILayout.Width(300f), GUILayout.Height(50f)))
			{
				m_DLCheckSequence = EDLCheckSequence.Wait;
				m_execLog = string.Empty;
				m_scrollPositionLog = Vector2.zero;
			}
			m_scrollPositionLog = GUILayout.BeginScrollView(m_scrollPositionLog);
			GUILayout.Label(m_execLog);
			GUILayout.EndScrollView();
			break;
		}
	}

	private IEnumerator DataDL(AcAssetBundleDLSet assetBundleDLSet)
	{
		yield return null;
	}

	/// <summary>
	/// Failed loads are counted too, so the check finishes even when some bundles return null.
	/// </summary>
	private void DataDLCallback(LcAssetBundleReqInfo aAssetBundleInfo)
	{
		Object loadObj = aAssetBundleInfo.LoadObj;
		m_receiveCount++;
		if (loadObj == null)
		{
			Debug.LogError(string.Format("[AcAssetBundleDLChecker][DataDLCallback] obj is null. receiveCount:{0} name:{1}", m_receiveCount, aAssetBundleInfo.FileName));
			AddExecLog(string.Format("### obj is null. receiveCount:{0} name:{1}", m_receiveCount, aAssetBundleInfo.FileName));
		}
		else
		{
			Debug.Log(string.Format("[AcAssetBundleDLChecker][DataDLCallback] load success. receiveCount:{0} name:{1}", m_receiveCount, loadObj.name));
			// Any integer modulo 1 is 0, so unused assets are unloaded after every successful
			// load.
			if (m_receiveCount % 1 == 0)
			{
				Resources.UnloadUnusedAssets();
			}
		}
		// For example, with 200 listed bundles the 200th callback, successful or not, ends the
		// run.
		if (m_receiveCount >= m_assetBundleInfoList.Count)
		{
			m_DLCheckSequence = EDLCheckSequence.DownLoadFinish;
			Resources.UnloadUnusedAssets();
			Debug.Log("[AcAssetBundleDLChecker][DataDLCallback] DL Finish.");
			Debug.Log("--------------------------------------------------");
			AddExecLog("DL Finish.");
			AddExecLog("--------------------------------------------------");
		}
	}

	private List<LcAssetBundleInfo> LoadAssetBundleInfoTxt()
	{
		return null;
	}

	/// <summary>
	/// Matching is an exact, case-sensitive comparison with "android"; the iOS and WebPlayer
	/// filters work the same way with their own names.
	/// </summary>
	private List<AcAssetBundleDLSet> CreateAssetBundleSetListAndroid()
	{
		List<AcAssetBundleDLSet> list = new List<AcAssetBundleDLSet>();
		AcAssetBundleDLSet[] assetBundleDLSet = m_assetBundleDLSet;
		foreach (AcAssetBundleDLSet acAssetBundleDLSet in assetBundleDLSet)
		{
			if (acAssetBundleDLSet.m_platformName.Equals("android"))
			{
				list.Add(acAssetBundleDLSet);
			}
		}
		return list;
	}

	private List<AcAssetBundleDLSet> CreateAssetBundleSetListIOS()
	{
		List<AcAssetBundleDLSet> list = new List<AcAssetBundleDLSet>();
		AcAssetBundleDLSet[] assetBundleDLSet = m_assetBundleDLSet;
		foreach (AcAssetBundleDLSet acAssetBundleDLSet in assetBundleDLSet)
		{
			if (acAssetBundleDLSet.m_platformName.Equals("ios"))
			{
				list.Add(acAssetBundleDLSet);
			}
		}
		return list;
	}

	private List<AcAssetBundleDLSet> CreateAssetBundleSetListWebPlayer()
	{
		List<AcAssetBundleDLSet> list = new List<AcAssetBundleDLSet>();
		AcAssetBundleDLSet[] assetBundleDLSet = m_assetBundleDLSet;
		foreach (AcAssetBundleDLSet acAssetBundleDLSet in assetBundleDLSet)
		{
			if (acAssetBundleDLSet.m_platformName.Equals("webplayer"))
			{
				list.Add(acAssetBundleDLSet);
			}
		}
		return list;
	}

	private void AddExecLog(string aLogMsg)
	{
		// Appending to a null log yields just the message and a newline, because string
		// concatenation treats null as empty.
		m_execLog = m_execLog + aLogMsg + "\n";
	}
}
