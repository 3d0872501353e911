/*
 * Starts the shop scene in order. It waits until the user has a non-empty auth ticket, then sets
 * the shop background and waits for it to load. It initializes the network manager before the menu
 * manager, waits one more frame, plays the open transition and starts the background music.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// ショップシーンマネージャー.
/// </summary>
public class AcShopSceneManager : MonoBehaviour
{
    private IEnumerator Start()
    {
        // Polls once per frame with no upper bound until login data holds a ticket.
        while (string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket))
        {
            yield return null;
        }

        //背景セット
        string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgShop.ToString();
        Singleton<AcGuiBg>.Instance.SetTexture(path);

        //背景読み込み待ち
        while (!Singleton<AcGuiBg>.Instance.IsReady())
        {
            yield return null;
        }

        //通信マネージャーの初期化
        Singleton<AcShopNetworkManager>.Instance.Initialize();

        //メニューマネージャー初期化
        Singleton<AcShopMenuManager>.Instance.Initialize();

        //トランジション開始
        yield return null;
        // Runs one frame after both managers are initialized, so their first-frame setup is in
        // place before the transition.
        Singleton<SceneManager>.Instance.PlayOpenTransition();

        // BGM再生
        SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm("bgm_home00");
    }
}
