/*
 * Drives one button in the monster menu's function list, showing a title, an icon, a NEW mark and
 * a lock overlay. Unlock plays a loaded effect over the lock and clears the lock when the effect's
 * animation ends.
 */
using System.Collections;
using UnityEngine;

public class PrivaNoFunctionListItem : MonoBehaviour
{
    [SerializeField]
    private UIButton m_button;

    [SerializeField]
    private UILabel m_lbTitle;

    [SerializeField]
    private UISprite m_spImage;

    [SerializeField]
    private UISprite m_spNew;

    [SerializeField]
    private GameObject m_objLock;

    private bool m_isLock;

    public bool IsLock { get { return m_isLock; } }

    /// <summary>
    /// タイトル、スプライト名、NEW表示状態を設定する
    /// </summary>
    /// <param name="aTitle"></param>
    /// <param name="aSpriteName"></param>
    /// <param name="aIsNew"></param>
    public void SetData(string aTitle, string aSpriteName, bool aIsNew, bool aIsLock, EventDelegate aDgOnClick)
    {
        m_lbTitle.text = aTitle;
        m_spImage.spriteName = aSpriteName;
        m_spNew.enabled = aIsNew;
        // Clearing first keeps a reused item from also firing a handler it was given earlier.
        m_button.onClick.Clear();
        m_button.onClick.Add(aDgOnClick);
        m_objLock.SetActive(aIsLock);
        // IsLock reports this value, and callers check it before acting on a tap.
        m_isLock = aIsLock;
    }

    public void Unlock(System.Action aCallback)
    {
        StartCoroutine(_unlockEffect(aCallback));
    }

    private IEnumerator _unlockEffect(System.Action aCallback)
    {
        string effectPath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT) + "Effect_UI_Unlock_Stage_h2d";
        GameObject effectPrefab = null;
        bool isLoading = true;
        LcAssetBundleLoader.Instance.Load(effectPath, (obj) => { effectPrefab = obj as GameObject; isLoading = false; });
        while (isLoading) { yield return 0; }

        // If the effect fails to load, the callback still runs, but the item stays locked and the
        // overlay stays visible.
        if (effectPrefab == null)
        {
            if (aCallback != null) { aCallback(); }
            yield break;
        }

        GameObject go = Instantiate(effectPrefab);
        if (m_objLock != null)
        {
            LcUtility.SetTransformParent(go.transform, m_objLock.transform);
        }
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_unlock.ToString(), 0, 0);
        var anim = go.GetComponentInChildren<Animation>();
        // The do-while yields at least one frame before its first check, which gives the animation
        // a frame to start playing.
        do { yield return 0; } while (anim.isPlaying == true);  //再生が終わるまで待機
        m_isLock = false;
        m_objLock.SetActive(false);
        if (aCallback != null) { aCallback(); }
    }
}
