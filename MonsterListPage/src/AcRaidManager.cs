/*
 * Starts the raid scene. Start ends the loading indicator opened by the previous scene and runs
 * one coroutine. The coroutine loads language data if needed, waits for the auth ticket, sets the
 * raid background and waits for it, initializes the menu manager, then plays the open transition
 * and the raid BGM.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// レイドシーン開始処理
/// </summary>
public class AcRaidManager : MonoBehaviour
{
    /// <summary>
    /// レイドの種類 (RaidInfo.raid_type; AcRaidListItem の RAID_TYPE_* と同じ値)
    /// </summary>
    public enum ERaidType
    {
        /// <summary>
        /// These values are compared with RaidInfo.raid_type.
        /// </summary>
        MAIN = 10,
        MINI = 30,
    }

    private void Start()
    {
        // 読み込みインジケーター終了(Homeシーンで開始しているのでここで終了)
        AcIndicatorBase<AcActivityIndicator>.End();

        // 各コンポーネント開始
        StartCoroutine(this.RaidSceneBuild());
    }

    /// <summary>
    /// 各コンポーネント開始
    /// </summary>
    /// <returns>null</returns>
    private IEnumerator RaidSceneBuild()
    {
        if(false == Singleton<AcMasterDataLanguage>.Instance.IsReady())
        {
            AcMasterDataLanguage.Load();
        }

        // Polls once per frame until the user data holds a non-empty auth ticket.
        while(true == string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket))
        {
            yield return null;
        }

        string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgRaid;
        Singleton<AcGuiBg>.Instance.SetTexture(path);
        while(false == Singleton<AcGuiBg>.Instance.IsReady())
        {
            yield return null;
        }

        // Starts the menu manager's own coroutine; this coroutine does not wait for it.
        Singleton<AcRaidMenuManager>.Instance.Initialize();

        // One frame passes before the open transition and BGM start.
        yield return null;
        Singleton<SceneManager>.Instance.PlayOpenTransition();
        SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm("bgm_raid00", false, 0f);
    }
}
