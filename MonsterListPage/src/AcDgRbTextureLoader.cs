using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the raid GUI's textures (action icons, range icons) by path and keeps them, so a slot's
/// icon is read from the asset bundles once.
/// </summary>
public class AcDgRbTextureLoader : Singleton<AcDgRbTextureLoader>
{
    Dictionary<string, Texture> m_dictTexture = new Dictionary<string, Texture>(); // 読み込み済みテクスチャ

    /// <summary>
    /// テクスチャの読み込み
    /// </summary>
    /// <param name="aPath">パス</param>
    /// <param name="aCallback">読み込み完了時に呼ばれるコールバック（読めなければnull）</param>
    public void LoadTexture(string aPath, Action<Texture> aCallback)
    {
        Texture texture;
        if (this.m_dictTexture.TryGetValue(aPath, out texture))
        {
            if (aCallback != null)
            {
                aCallback(texture);
            }
            return;
        }

        LcAssetBundleLoader.Instance.Load(aPath, (aObj) =>
        {
            texture = aObj as Texture;
            // A missing texture is not kept, so it is asked for again next time.
            if (texture != null)
            {
                this.m_dictTexture[aPath] = texture;
            }
            if (aCallback != null)
            {
                aCallback(texture);
            }
        });
    }
}
