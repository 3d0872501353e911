/*
 * Waits until the stored user data holds a non-empty auth ticket, then loads the home background
 * and waits for it to be ready. After that it initializes the menu, mission, friend and
 * present-button singletons and waits for the present button to report ready. Only then does it
 * play the opening transition and cross-fade to the home BGM.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AcHomeManager : MonoBehaviour
{
	private IEnumerator Start()
	{
        // イベント画面でマスタが取得できる前に処理が来ることがあるようなので、Tokenが取得できているかで判定をするように
        while (string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket))
        {
            yield return null;
        }
		// グローバルパスを取得
		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgHome;
		Singleton<AcGuiBg>.Instance.SetTexture(path);
		while(!Singleton<AcGuiBg>.Instance.IsReady()){yield return null;}
		
		Singleton<AcHomeMenuManager>.Instance.Initialize();
		Singleton<AcMissionNetworkManager>.Instance.Initialize();
		
		// フレンド申請数を取得
		Singleton<AcFriendNetworkManager>.Instance.Initialize(false);
		
		Singleton<AcHomePbButton>.Instance.Initialize();
		while(!Singleton<AcHomePbButton>.Instance.IsReady)
		{
			yield return null;
		}
		
		// 画面開始トランジション
		Singleton<SceneManager>.Instance.PlayOpenTransition();
		
		// サウンド再生開始
		SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm("bgm_home00", false);
	}
}
