/*
 * Plays the scene's opening transition, then in a coroutine checks master data readiness, waits
 * three seconds and opens the help panel list.
 */
using System.Collections;
using UnityEngine;

public class SandboxCheckHelp : MonoBehaviour
{
	public GameObject m_windowObj;

	public int m_helpId;

	private void Start()
	{
		Singleton<SceneManager>.Instance.PlayOpenTransition();
		StartCoroutine(StartProc());
	}

	private void Update()
	{
	}

	private IEnumerator StartProc()
	{
		// Each check waits one frame when data is not ready rather than looping.
		if (!SingletonDontDestroyGameObject<AcMasterDataIsReadyCommon>.Instance.IsReady())
		{
			yield return 0;
		}
		if (!Singleton<AcMasterDataText>.Instance.IsReady())
		{
			yield return 0;
		}
		yield return new WaitForSeconds(3f);
		Singleton<AcHelpPanel>.Instance.OpenList(null);
	}
}
