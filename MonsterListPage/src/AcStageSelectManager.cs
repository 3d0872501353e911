/*
 * Entry point of the stage-select scene. Start ends the activity indicator and runs a build
 * coroutine, which starts the language master load if it is not ready and waits until an auth
 * ticket exists. It then initializes the select-window and deck managers, plays the open
 * transition and starts the home BGM.
 */
using UnityEngine;
using System.Collections;

public class AcStageSelectManager : MonoBehaviour {
	/// <summary>
	/// ステージ選択ウィンドウマネージャー
	/// </summary>
	[SerializeField]
	private AcSelectWindowManager m_stageSelectWindowManager = null;
	[SerializeField]
	private AcDeckListWindowManager m_DeckSetWindowManager = null;
	// Use this for initialization
	void Start () {

		AcActivityIndicator.End();

		StartCoroutine(StateSceneBuild());
	}
	
	/// <summary>
	/// シーン準備
	/// </summary>
	private IEnumerator	StateSceneBuild()
	{

		if( !Singleton<AcMasterDataLanguage>.Instance.IsReady() )
		{
			AcMasterDataLanguage.Load();
		}
		while( string.IsNullOrEmpty( SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket ) )
		{
			yield return null;
		}

		m_stageSelectWindowManager.Initialize();
		m_DeckSetWindowManager.Initialize(null,null);
		

		//画面暗転の開始
		Singleton<SceneManager>.Instance.PlayOpenTransition();
		
		SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm("bgm_home00", false, 0);
	}
}
