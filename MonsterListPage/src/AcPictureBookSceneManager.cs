/*
 * Waits until the user data has an auth ticket, loads the monster background and waits until it is
 * ready, then initializes the picture book managers, plays the open transition and cross-fades the
 * home BGM.
 */
using System.Collections;
using UnityEngine;

public class AcPictureBookSceneManager : MonoBehaviour
{
    private IEnumerator Start()
    {
        while (string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket)) { yield return null; }

        string resourcePath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgMonster.ToString();
        Singleton<AcGuiBg>.Instance.SetTexture(resourcePath);
        while (!Singleton<AcGuiBg>.Instance.IsReady()) { yield return null; }
        // The network manager registers its response handler here, and the menu's collection
        // request in Initialize relies on it.
        Singleton<AcPictureBookNetworkManager>.Instance.Initialize();
        Singleton<AcPictureBookMenuManager>.Instance.Initialize();

        yield return null;

        Singleton<SceneManager>.Instance.PlayOpenTransition();

        SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm("bgm_home00");
    }
}
