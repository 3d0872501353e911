/*
 * Loads the UI sound effect clips and plays them by enum. Load, called from Start, runs once per
 * instance: the state moves from NONE to LOADING, and LoadSE waits for the master text table, then
 * requests each clip in SE from asset bundles. OnLoadSE stores each loaded clip under its clip
 * name. PlaySE maps the enum to a name through the SE array and plays the stored clip through
 * SoundManager. The state becomes LOADED right after the requests are issued, so a ready manager
 * can still lack clips whose load has not returned.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Help SE.
/// </summary>
public class AcUISoundManager : Singleton<AcUISoundManager> , LiIsReady
{
    /// <summary>
    /// SE.
    /// </summary>
    public static string[] SE = new string[]
    {
        "se_system_ok00",
        "se_system_cancel00",
        "se_system_click00",
        "se_system_floor00"
    };

    /// <summary>
    /// Jingle.
    /// </summary>
    public static string[] JINGLE = new string[]
    {
        "jingle_town_reward00",
    };
    
    private EState m_state;
    
    private string SE_PATH = string.Empty;
    private string JINGLE_PATH = string.Empty;
    

    private Dictionary<string, UnityEngine.AudioClip> m_AudioClip = new Dictionary<string, UnityEngine.AudioClip>();

    /// <summary>
    /// PlaySE.
    /// </summary>
    /// <param name="aId"></param>
    public void PlaySE(EUISoundSE aId)
    {
        // Returns silently before loading has been started and requested.
        if(!IsReady())
        {
            return;
        }

        // The enum value indexes the SE array directly, so the array order must match EUISoundSE.
        string se_name = SE[(int)aId];

        // A clip whose asynchronous load has not completed yet is skipped.
        UnityEngine.AudioClip clip;
        if(!m_AudioClip.TryGetValue(se_name, out clip))
        {
            return;
        }
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlayAsSE(clip);
    }

    public void PlayJingle(EUISoundJingle aId)
    {
    }

    private enum EState
    {
        NONE,
        LOADING,
        LOADED,
    }


    /// <summary>
    /// Load.
    /// </summary>
    public void Load()
    {
        // Only the first call starts loading. Later calls in the LOADING or LOADED state do
        // nothing.
        if(EState.NONE == m_state)
        {
            m_state = EState.LOADING;

            StartCoroutine(LoadSE());
        }
    }

    /// <summary>
    /// 準備完了か.
    /// </summary>
    /// <returns></returns>
    public bool IsReady()
    {
        return m_state == EState.LOADED;
    }

    protected override void Awake()
    {
        base.Awake();
    }

	void Start () 
    {
        Load();
    }
	
	void Update () {
	
	}

    IEnumerator LoadSE()
    {
        // The base paths come from the master text table, so loading cannot start before that
        // table is ready.
        while (false == Singleton<AcMasterDataText>.Instance.IsReady())
        {
            yield return null;
        }

        SE_PATH = AcMasterDataText.GetText("PATH_D_SOUND_SE");

        JINGLE_PATH = AcMasterDataText.GetText("PATH_D_SOUND_JINGLE");

        foreach (string name in SE)
        {
            string se_path = SE_PATH + name;

            // Each load is asynchronous and reports back through OnLoadSE.
            LcAssetBundleLoader.Instance.Load(se_path, OnLoadSE);
        }

        // Set without waiting for the OnLoadSE callbacks.
        m_state = EState.LOADED;
    }

    void OnLoadSE(Object aObj)
    {
        AudioClip aClip = aObj as AudioClip;

        // Clips are keyed by the clip's own name. PlaySE finds a clip only if that name equals its
        // SE entry, and a second clip with the same name makes Add throw.
        m_AudioClip.Add(aClip.name, aClip);
    }
}
