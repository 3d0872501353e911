/*
 * Scene start coroutine: it waits for a non-empty auth ticket in the user data, then requests the
 * monster background and waits for it to load. It then initialises the friend menu and network
 * managers and, one frame later, plays the open transition and starts the BGM.
 */
using UnityEngine;

using Protocol;

using System.Collections;
using System.Collections.Generic;

public class AcFriendManager : MonoBehaviour
{
	private System.Collections.IEnumerator Start()
	{
		while (string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket))
		{
			yield return null;
		}

		var path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgMonster;
		Singleton<AcGuiBg>.Instance.SetTexture(path);

		while (!Singleton<AcGuiBg>.Instance.IsReady())
		{
			yield return null;
		}

		Singleton<AcFriendMenuManager>.Instance.Initialize();
		Singleton<AcFriendNetworkManager>.Instance.Initialize(true);

		yield return null;

		Singleton<SceneManager>.Instance.PlayOpenTransition();

		//	Bgm
		SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm("bgm_home00", false, 0f);
	}
}
