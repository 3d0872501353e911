/*
 * Builds the gacha scene on start in a coroutine. It loads language master data if needed, waits
 * for an auth ticket and the gacha background, then initializes the selection window, plays the
 * open transition and cross-fades to the gacha BGM.
 */
using Protocol;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class AcGachaManager : MonoBehaviour
{

	[SerializeField]
	private AcGachaSelectWindowManager	m_gachaSelectWindowManager;

	// Use this for initialization
	private void Start ()
	{
		AcActivityIndicator.End();
		// シーンビルド
		StartCoroutine(GachaSceneBuild());
	}

	private IEnumerator GachaSceneBuild () {
		// マスターデータ系読み込み
		if (!Singleton<AcMasterDataLanguage>.Instance.IsReady()) {
			AcMasterDataLanguage.Load ();
		}
		
		// Polls each frame; the scene waits here until user data holds a non-empty auth ticket.
		while (string.IsNullOrEmpty (DataHolderNew.Instance.UserData.AuthTicket)) {
			yield return null;
		}
		string path = AcResourcePathList.GetReourcePath (EResourcePathKey.PATH_D_BG) + EnumUtil<EBgName>.GetName (EBgName.BgGacha);
		Singleton<AcGuiBg>.Instance.SetTexture (path);
		while (!Singleton<AcGuiBg>.Instance.IsReady ()) {
			yield return null;
		}
		m_gachaSelectWindowManager.Initialize ();
		Singleton<SceneManager>.Instance.PlayOpenTransition ();
		SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm (EnumUtil<EBgmName>.GetName(EBgmName.bgm_gacha00), false, 0);
	}
}
