/*
 * Start runs as a coroutine that waits each frame until both master data singletons are valid. It
 * then plays the opening transition and adds Open and Close stage info debug menu entries.
 * OnDestroy removes the Open entry.
 */
using System.Collections;
using UnityEngine;

public class SandboxStageInfo : MonoBehaviour
{
	private IEnumerator Start()
	{
		while (!SingletonDontDestroyGameObject<AcMasterDataIsReadyCommon>.IsValid)
		{
			yield return null;
		}
		while (!Singleton<AcMasterDataDungeonOriginal>.IsValid)
		{
			yield return null;
		}
		Singleton<SceneManager>.Instance.PlayOpenTransition();
		DebugMenu.Regist("StageInfo/Open", OnDebugOpenStageInfoWindow);
		DebugMenu.Regist("StageInfo/Close", OnDebugCloseStageInfoWindow);
	}

	private void OnDestroy()
	{
		DebugMenu.Unregist("StageInfo/Open");
	}

	private bool OnDebugOpenStageInfoWindow()
	{
		return true;
	}

	private bool OnDebugCloseStageInfoWindow()
	{
		return true;
	}
}
