/*
 * Shows or hides a lock overlay on a menu button and plays an unlock effect over it. Unlock loads
 * the effect from an asset bundle, hides the lock sprites, parents the effect under the lock
 * object, and waits for its animation to stop before clearing the lock and calling back. If the
 * effect cannot be loaded, the lock is cleared at once, with the callback invoked before the state
 * changes.
 */
using System.Collections;
using UnityEngine;

public class AcMenuButtonItem : MonoBehaviour
{
    const string EFFECT_NAME = "Effect_UI_Unlock_Ground_h2d";

    [SerializeField]
    GameObject m_objLock; // Inspector でアサイン

    bool m_isLock;

    TweenColor m_tweenColor;

    public bool IsLock
    {
        get{return m_isLock;}
    }

    public void SetLockState(bool lockState)
    {
        m_isLock = lockState;
        m_objLock.SetActive(m_isLock);
    }

    public void Unlock(System.Action aCallback)
    {
        this.StartCoroutine(_unlockEffect(aCallback));
    }

    private IEnumerator _unlockEffect(System.Action aCallback)
    {
        var path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_COMMON_EFFECT) + EFFECT_NAME;
        GameObject effectObj = null;
        var isLoading = true;

        LcAssetBundleLoader.Instance.Load(path, (aObj)=>
            {
                effectObj = (GameObject)aObj;
                isLoading = false;
            }, false);

        // Waits frame by frame for the loader's callback to set effectObj.
        while (isLoading)
        {
            yield return 0;
        }

        // エフェクトを読み込めなかった時点でストップ.
        if (effectObj == null)
        {
            if (aCallback != null)
            {
                aCallback();
            }
            this.SetLockState(false);
            yield break;
        }

        // ロック画像を非表示にする
        var sprites = m_objLock.GetComponentsInChildren<UISprite>();
        foreach (var spr in sprites)
        {
            spr.enabled = false;
        }

        // ロック解除エフェクトを作成.
        var go = Instantiate(effectObj);
        // The effect becomes a child of the lock object, so SetLockState(false) at the end
        // deactivates it together with the overlay.
        if (m_objLock != null)
        {
            LcUtility.SetTransformParent(go.transform, m_objLock.transform);
        }

        // ロック解除エフェクトを再生
        var animation = go.GetComponentInChildren<Animation>();

        // The do-while yields at least one frame before the first isPlaying check.
        do
        {
            yield return 0;
        }while (animation.isPlaying);

        // ロック解除状態にする.
        this.SetLockState(false);
        if (aCallback != null)
        {
            aCallback();
        }
    }
}
