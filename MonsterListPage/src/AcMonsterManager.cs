/*
 * Starts the monster scene behind the wait panel. It waits for the auth ticket and the evolution
 * master data, then picks and loads a background from the requested start menu. It initializes
 * PrivaNoMenuManager, waits one frame, plays the open transition and BGM, and finally hides the
 * wait panel.
 */
using System.Collections;
using UnityEngine;

public class AcMonsterManager : MonoBehaviour
{
    IEnumerator Start()
    {
        Singleton<AcWaitPanel>.Instance.SetEnable(true);

        // 認証
        while (string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket))
        {
            yield return null;
        }

        // マスターデータロード
        while (Singleton<AcMasterDataMonsterEvolution>.Instance.IsReady() == false)
        {
            yield return null;
        }

        // モンスター背景ロード
        string pathBg = string.Empty;
        // Must be read before PrivaNoMenuManager.Initialize, which resets MonsterSceneStartMenu to
        // FunctionList. FunctionList gets the menu background; every other start menu gets the
        // monster one.
        if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption.MonsterSceneStartMenu == EMonsterMenu.FunctionList)
        {
            pathBg = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgMonsterMenu.ToString();
        }
        else
        {
            pathBg = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgMonster.ToString();
        }
        Singleton<AcGuiBg>.Instance.SetTexture(pathBg);

        while (Singleton<AcGuiBg>.Instance.IsReady() == false)
        {
            yield return null;
        }

        // 初期化
        Singleton<PrivaNoMenuManager>.Instance.Initialize();
        yield return null;

        // シーン変更
        Singleton<SceneManager>.Instance.PlayOpenTransition();

        // BGMを変更する
        SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm(EBgmName.bgm_home00.ToString(), false, 0.0f);

        // The panel stays up through every wait above.
        Singleton<AcWaitPanel>.Instance.SetEnable(false);
    }
}
