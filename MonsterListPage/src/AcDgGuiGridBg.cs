/*
 * Loads the background grid texture asynchronously, applies it to the grid renderer and then runs
 * the callback. Raid dungeons that are not mini raids use a raid-specific resource name, and every
 * other type uses the default one. The coroutine checks each frame for a flag that the loader's
 * callback sets.
 */
#region @using

using UnityEngine;
using System.Collections;

#endregion

/// <summary>
/// ダンジョンの裏のグリッド表示用
/// </summary>
public class AcDgGuiGridBg : MonoBehaviour
{
    #region-- field --

    [SerializeField] MeshRenderer m_gridRenderer = null;

    #endregion

    #region-- public method --

    public void Initialize(AcDungeonOption.EDgType aDgType, System.Action aCallback)
    {
        StartCoroutine(_initialize(aDgType, aCallback));
    }

    #endregion

    #region-- private method --

    private IEnumerator _initialize(AcDungeonOption.EDgType aDgType, System.Action aCallback)
    {
        string wResName = string.Empty;
        if (aDgType == AcDungeonOption.EDgType.Raid && !AcDgInfoManager.IsMiniRaid())
        {
            // レイドの時は、レイド用
            wResName = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_BG) +
                "bg_raid_grid";
        }
        else
        {
            wResName = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_BG) +
                "bg_grid";
        }

        Texture wTexGrid = null;
        bool wReqLoading = true;

        // The lambda clears the flag whatever the load returns; a result that is not a Texture
        // leaves wTexGrid null.
        LcAssetBundleLoader.Instance.Load(wResName, (_obj) =>
        {
            wTexGrid = _obj as Texture;
            wReqLoading = false;
        }, false);

        while (wReqLoading)
        {
            yield return null;
        }

        // On a failed or non-texture load the previous texture stays in place, and the callback
        // still runs.
        if (wTexGrid != null)
        {
            // Reading material gives this renderer its own material instance, so other renderers
            // that share the original material keep their texture.
            m_gridRenderer.material.mainTexture = wTexGrid;
        }

        if (aCallback != null)
        {
            aCallback();
        }
    }

    #endregion
}
