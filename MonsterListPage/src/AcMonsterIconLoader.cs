using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads monster icon textures (monster texture folder + name, e.g. "xxx_icon", "xxx_d") and icon
/// effects (dungeon effect folder + effect name) from the asset bundles, and keeps what arrived so
/// a list of icons reads each file once.
/// </summary>
public class AcMonsterIconLoader : Singleton<AcMonsterIconLoader>
{
	private Dictionary<string, Texture> m_dictTexture = new Dictionary<string, Texture>();
	private Dictionary<string, UnityEngine.Object> m_dictEffect = new Dictionary<string, UnityEngine.Object>();

	/// <summary>
	/// アイコンテクスチャ読み込み（読めなければnullが渡る）
	/// </summary>
	public void LoadIconTexture(string aTextureName, Action<Texture> aCallback)
	{
		Texture texture;
		if (m_dictTexture.TryGetValue(aTextureName, out texture))
		{
			aCallback(texture);
			return;
		}

		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_MONSTER_TEXTURE) + aTextureName;
		LcAssetBundleLoader.Instance.Load(path, (aObj) =>
		{
			texture = aObj as Texture;
			if (texture != null)
			{
				m_dictTexture[aTextureName] = texture;
			}
			aCallback(texture);
		});
	}

	/// <summary>
	/// アイコン用エフェクト読み込み（読めなければnullが渡る）
	/// </summary>
	public void LoadIconEffect(string aEffectName, Action<UnityEngine.Object> aCallback)
	{
		UnityEngine.Object effect;
		if (m_dictEffect.TryGetValue(aEffectName, out effect))
		{
			aCallback(effect);
			return;
		}

		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT) + aEffectName;
		LcAssetBundleLoader.Instance.Load(path, (aObj) =>
		{
			if (aObj != null)
			{
				m_dictEffect[aEffectName] = aObj;
			}
			aCallback(aObj);
		});
	}
}
