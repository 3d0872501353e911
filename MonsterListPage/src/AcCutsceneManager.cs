/*
 * Loads cutscene prefabs from asset bundles by name, instantiates one playing copy per name, and
 * frees both on release. Loads run one at a time. Each LoadCutscene starts a coroutine that waits
 * while m_currentLoadingName is set, and OnLoadComplete stores the result under that name and
 * clears it so the next waiting load can start. PlayCutscene needs a finished load.
 * ReleaseCutscene destroys the instance, forgets the loaded prefab and unloads unused assets.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

/// <summary>
/// AcCutsceneManagerクラス
/// 
/// カットシーンは読み込んでから再生するようにしてください
/// 再生は読み込みが終わってから行うようにしてください
/// 開いたらReleaseでカットシーンのアセットを開放してください
/// 消し忘れるとメモリ不足になる可能性があります
/// 
/// カットシーン管理クラス
/// </summary>
public class AcCutsceneManager : Singleton<AcCutsceneManager> 
{
    /// <summary>
    /// Loaded prefabs keyed by the requested name. A failed load is stored as null.
    /// </summary>
    Dictionary<string, GameObject> m_loadedCutscene = new Dictionary<string, GameObject>();
    /// <summary>
    /// Instances keyed by name. An entry stays after its animation ends and is removed only by
    /// ReleaseCutscene.
    /// </summary>
    Dictionary<string, GameObject> m_createdCutscene = new Dictionary<string, GameObject>();
    /// <summary>
    /// Empty while no load is running. It is the only link between a load request and its
    /// completion callback.
    /// </summary>
    string m_currentLoadingName = string.Empty;

    /// <summary>
    /// カットシーンのロード
    /// </summary>
    /// <param name="aName">A name.</param>
    public void LoadCutscene(string aName)
    {
	    StartCoroutine(StateLoadCutscene(aName));
    }

    /// <summary>
    /// カットシーンのロードが終わっているかどうか
    /// </summary>
    /// <returns><c>true</c>, if ready cutscene was ised, <c>false</c> otherwise.</returns>
    /// <param name="aName">A name.</param>
    public bool IsReadyCutscene(string aName)
    {
        // Also true for failed loads, since those store a null entry under the name.
        return m_loadedCutscene.ContainsKey(aName);
    }

    /// <summary>
    /// カットシーンの再生
    /// </summary>
    /// <param name="aName">A name.</param>
    public void PlayCutscene(string aName)
    {
        // Only one instance per name is allowed. Replaying a finished cutscene needs
        // ReleaseCutscene first, which also drops the loaded prefab and so requires another load.
        if (m_createdCutscene.ContainsKey(aName))
        {
            LcLogger.Error("CutScene : [ " + aName + " ] is playing already.", 1);
            return;
        }

        GameObject sLoadedGameObject = null;
        if (!m_loadedCutscene.TryGetValue(aName, out sLoadedGameObject))
        {
            LcLogger.Error("CutScene : [ " + aName + " ] is not loaded.", 1);
            return;
        }

        GameObject sObj = Instantiate(sLoadedGameObject);

        if (sObj == null)
        {
            LcLogger.Error("CutScene : Instantiate failed.[ " + aName + " ]", 1);
            return;
        }

        Animation sAnim = sObj.GetComponent<Animation>();

        // A prefab without an Animation component is destroyed at once and is never recorded as
        // playing.
        if (sAnim == null)
        {
            LcLogger.Warning("CutScene : [ " + aName + " ] is broken.", 1);
            Destroy(sObj);
            return;
        }

        sAnim.Play();

        m_createdCutscene.Add(aName, sObj);
    }

    /// <summary>
    /// 再生中か
    /// </summary>
    /// <returns>The playing cutscene.</returns>
    /// <param name="aName">A name.</param>
    public bool IsPlayingCutscene(string aName)
    {
        GameObject sLoadedGameObject = null;
        // A name that was never played, or was already released, logs a warning and counts as not
        // playing.
        if (!m_createdCutscene.TryGetValue(aName, out sLoadedGameObject))
        {
            LcLogger.Warning("CutScene : [ " + aName + " ] is not playing yet.", 1);
            return false;
        }

        Animation sAnim = sLoadedGameObject.GetComponent<Animation>();

        if (sAnim == null)
        {
            LcLogger.Warning("CutScene : [ " + aName + " ] is broken.", 1);
            return false;
        }

        return sAnim.isPlaying;
    }

    /// <summary>
    /// いずれかのカットシーンの再生中か
    /// </summary>
    /// <returns>The playing cutscene.</returns>
    public bool IsPlayingCutscene()
    {
        foreach (var sObj in m_createdCutscene.Values)
        {
            // Destroyed objects compare equal to null in Unity, so they are skipped here.
            if (sObj == null) continue;

            Animation sAnim = sObj.GetComponent<Animation>();

            if (sAnim != null && sAnim.isPlaying)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// カットシーンのアンロード
    /// </summary>
    /// <param name="aName">A name.</param>
    public void ReleaseCutscene(string aName)
    {
        GameObject sLoadedGameObject = null;
        if (m_createdCutscene.TryGetValue(aName, out sLoadedGameObject))
        {
            Destroy(sLoadedGameObject);
            m_createdCutscene.Remove(aName);
        }

        m_loadedCutscene.Remove(aName);

        // Runs after the references are dropped so that the prefab's assets can be unloaded.
        Resources.UnloadUnusedAssets();
    }

    IEnumerator StateLoadCutscene(string aName)
    {
        // Waiting for the running load serialises requests. If two calls ask for the same name,
        // both wait, and the second ends at the ContainsKey check once the first has stored its
        // result.
        while (m_currentLoadingName != string.Empty)
        {
            yield return null;
        }

        if (m_loadedCutscene.ContainsKey(aName))
        {
            yield break;
        }

        m_currentLoadingName = aName;

        string path = AcMasterDataText.GetText(EResourcePathKey.PATH_D_CUTSCENE.ToString()) + aName;
        LcAssetBundleLoader.Instance.Load(path, OnLoadComplete);
    }

    private void OnLoadComplete(Object aObject)
    {
        if (aObject == null)
        {
            LcLogger.Error("CutScene : Loading failed.[ " + m_currentLoadingName + " ]", 1);
            // Storing a null entry marks the name as handled, so later loads of it end early until
            // ReleaseCutscene removes it.
            m_loadedCutscene.Add(m_currentLoadingName, null);
            m_currentLoadingName = string.Empty;
            return;
        }

        GameObject loadedGameObject = aObject as GameObject;

        if (loadedGameObject == null)
        {
            LcLogger.Error("Cutscene : Loaded prefab is not GameObject.[ " + aObject.name + " ]", 1);
            m_loadedCutscene.Add(m_currentLoadingName, null);
            m_currentLoadingName = string.Empty;
            return;
        }

        // A name mismatch is only logged; the prefab is stored under the requested name, so
        // IsReadyCutscene(aName) becomes true.
        if (loadedGameObject.name != m_currentLoadingName)
        {
            LcLogger.Error("Cutscene : Is loaded prefab wrong? try[ " + m_currentLoadingName + " ] get[ " + loadedGameObject.name + " ]", 1);
        }

        m_loadedCutscene[m_currentLoadingName] = loadedGameObject;
        m_currentLoadingName = string.Empty;
    }
}
