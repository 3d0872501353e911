/*
 * Waits until the user data has an auth ticket, loads the monster background and waits until it is
 * ready, then initializes the evolution network and menu managers, plays the open transition and
 * cross-fades the home BGM.
 */
using System.Collections;
using UnityEngine;

public class AcEvolutionSceneManager : MonoBehaviour
{
    private IEnumerator Start()
    {
        while (string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket)) { yield return null; }

        string resourcePath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgMonster.ToString();
        Singleton<AcGuiBg>.Instance.SetTexture(resourcePath);
        while (!Singleton<AcGuiBg>.Instance.IsReady()) { yield return null; }
        Singleton<AcEvolutionNetworkManager>.Instance.Initialize();
        Singleton<AcEvolutionMenuManager>.Instance.Initialize();

        // One frame passes after both managers are initialized and before the open transition
        // plays.
        yield return null;

        Singleton<SceneManager>.Instance.PlayOpenTransition();

        SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm("bgm_home00");
    }
}
