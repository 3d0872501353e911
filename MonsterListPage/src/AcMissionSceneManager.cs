/*
 * Starts the mission scene in strict order. It waits for an auth ticket, then loads the monster
 * background and waits for it. It then initializes the network and menu managers and waits for the
 * menu manager to be ready. Only then does it play the open transition and switch the BGM.
 */
using System.Collections;
using UnityEngine;

public class AcMissionSceneManager : MonoBehaviour
{
    IEnumerator Start()
    {
        // 認証
        while (string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket))
        {
            // Polls every frame with no timeout.
            yield return null;
        }

        // UIの背景を戻しておく
        // モンスター背景ロード
        string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgMonster.ToString();
        Singleton<AcGuiBg>.Instance.SetTexture(path);
        // The do-while yields at least one frame even when the background is already ready.
        do
        {
            yield return null;
        } while (Singleton<AcGuiBg>.Instance.IsReady() == false);


        // Network初期化
        Singleton<AcMissionNetworkManager>.Instance.Initialize();

        // 初期化
        Singleton<AcMissionMenuManager>.Instance.Initialize();
        while (Singleton<AcMissionMenuManager>.Instance.IsReady == false)
        {
            yield return null;
        }

        // シーン変更
        Singleton<SceneManager>.Instance.PlayOpenTransition();

        // BGMを変更する まだ存在しないのでhome00で
        SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm("bgm_home00", false, 0.0f);
    }
}
