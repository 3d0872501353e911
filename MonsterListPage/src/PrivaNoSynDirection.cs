/*
 * Plays the synthesis animation and reports when it ends. Each StartDirection run replaces any
 * earlier LWF player with a new one from the prefab and picks the animation variant from the
 * material count. It then waits for the player to load and fills each material slot with a frame
 * texture and a monster icon. Frame and rainbow textures come from local Resources, while icons
 * come one at a time from an asset bundle loader. After one play it fades out, waits briefly, and
 * calls the stored callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class PrivaNoSynDirection : MonoBehaviour
{

	//-----------------------------------
	//LWF
	[SerializeField]
	GameObject m_pfbSynLwf = null;
	[SerializeField]
	Transform m_tfLwfRoot = null;

	//-----------------------------------

	bool m_isInitialized = false;
	/// <summary>
	/// Stored on each StartDirection call and invoked once at the end of that coroutine.
	/// </summary>
	System.Action m_finishedCallback = null;
	AcLwfPlayer m_synLwfPlayer = null;
	Dictionary<string, Texture> m_dictResourceTexture = null;


	//-------------------------------------------------------------------

	/// <summary>
	/// 合成演出
	/// </summary>
	public IEnumerator StartDirection( Action aFinishedCallback )
	{
		m_finishedCallback = aFinishedCallback;

		if( m_synLwfPlayer !=null){ Destroy(m_synLwfPlayer.gameObject); }
		GameObject goSynLwf = Instantiate(m_pfbSynLwf);
		goSynLwf.transform.SetParent(m_tfLwfRoot, false);
		m_synLwfPlayer = goSynLwf.GetComponent<AcLwfPlayer>();
		// The two-digit material count is appended to the prefab's animation name, so three
		// materials add "03" and select that variant.
		m_synLwfPlayer.lwfName += Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit.Count.ToString( "00" );

		while(!m_synLwfPlayer.IsLoaded)
		{
			yield return null;
		}
		goSynLwf.SetActive(true);
		m_synLwfPlayer.Init();

		{
			for (int index = 0; index < Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit.Count; index++)
			{
				Texture texFrame = null;
				Texture texMonster = null;
				{
					AcUnitInfo unitInfo = Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit[index];
					// The frame is chosen by the unit's colour type, so MainColorType 2 loads
					// "ms_base_02".
					texFrame = _getResourceTexture(string.Format("ms_base_{0:00}", unitInfo.MainColorType));

					bool isLoading = true;
					string texName = unitInfo.MasterDataLink.TextureName + "_icon";
					string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_MONSTER_TEXTURE) + texName;
					LcAssetBundleLoader.Instance.Load(
						path
						, (aObj) =>
						{ 	// ロード後処理
							texMonster = aObj as Texture;
							isLoading = false;
						}
						, false
					);
					// The loader reports through its callback, so the coroutine stays here until
					// that callback clears the flag.
					while (isLoading)
					{
						yield return null;
					}
				}
				
				//-------------------------
				// テクスチャ差し替え
				m_synLwfPlayer.ReplaceTexture(string.Format("ms_base_{0:00}", index + 1), texFrame);
				// Slot names are 1-based, so material index 0 fills "ms_base_01" and
				// "ms_material_01".
				m_synLwfPlayer.ReplaceTexture(string.Format("ms_material_{0:00}", index + 1), texMonster);
			}

			// Any result other than rainbow swaps the animation's rainbow slot for the
			// "rainbow_off" texture.
			if (Singleton<PrivaNoDataHolder>.Instance.SynthesisUserMonster.synthesis_result != (int)Protocol.SynthesisResult.RAINBOW)
			{
				Texture texRainbowOff = _getResourceTexture("rainbow_off");
				m_synLwfPlayer.ReplaceTexture("rainbow", texRainbowOff);
			}
		}

		bool isPlaying = true;
		m_synLwfPlayer.Play( false, ()=>{ isPlaying = false; } );
		while (isPlaying)
		{
			yield return null;
		}

		Singleton<PrivaNoMenuManager>.Instance.FadeOut(0.0f);
		
		// 少しだけ待つ
		yield return new WaitForSeconds(0.1f);
		// 完了
		if (m_finishedCallback != null)
		{
			m_finishedCallback();
		}
	}

	/// <summary>
	/// 終了
	/// </summary>
	public void OnClose()
	{
		// This only hides the player. The next StartDirection destroys it and creates a new one.
		if (m_synLwfPlayer != null)
		{
			m_synLwfPlayer.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Awake
	/// </summary>
	void Awake()
	{
		m_dictResourceTexture = new Dictionary<string, Texture>();
		m_isInitialized = false;
	}

	/// <summary>
	/// Loads from Resources on every call and overwrites the dictionary entry; the `as` cast gives
	/// null when nothing Texture-typed is found.
	/// </summary>
	Texture _getResourceTexture( string aTexName )
	{
		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_LWF) + "fx_h2d_fusion/";

		// ローカルリソースから取得
		Texture ret = null;
		{
			ret = Resources.Load(path + aTexName) as Texture;
		}

		m_dictResourceTexture[aTexName] = ret;
		return ret;
	}

//-------------------------------------------------------------------

}
