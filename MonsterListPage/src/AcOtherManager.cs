/*
 * Builds the Other menu scene in a coroutine. It loads language master data if needed, waits for
 * an auth ticket and then for the background texture, and only then builds the list, plays the
 * open transition and cross-fades to the home BGM.
 */
using UnityEngine;
using System.Collections;

public class AcOtherManager : MonoBehaviour
{

	//====================================
	// serialize
	//====================================
	[SerializeField]
	private AcOtherWindowManager m_otherWindowManager;

	//====================================
	// public
	//====================================
	// Use this for initialization
	void Start()
	{
		StartCoroutine(StateSceneBuild());
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}



	//====================================
	// internal
	//====================================
	IEnumerator StateSceneBuild()
	{
		if( !Singleton<AcMasterDataLanguage>.Instance.IsReady() )
		{
			AcMasterDataLanguage.Load();
		}
		
		// Polls once per frame with no timeout, so the scene stays unbuilt until login has stored
		// a non-empty auth ticket.
		while( string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket) )
		{
			yield return null;
		}

		{
			string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgMonster.ToString();
			Singleton<AcGuiBg>.Instance.SetTexture(path);
			while(Singleton<AcGuiBg>.Instance.IsReady() == false)
			{
				yield return null;
			}
		}

		// Initialize starts its own coroutine, so the transition and BGM begin while the list is
		// still being built and animated.
		m_otherWindowManager.Initialize();
		Singleton<SceneManager>.Instance.PlayOpenTransition();

		// BGM（再生中は再生されない）
		//使用しているBGM、SEの名称一覧はsoundmanager参照
		SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm ( "bgm_home00", false, 0f );
	}

	
}
