/*
 * Runs the present box scene's startup and its exits. Start waits for an auth ticket, shows an
 * activity indicator, initializes the menu manager and loads the background. It then waits until
 * both are ready, wires the area menu and return buttons, hides the indicator and plays the
 * opening transition. Both buttons go through _onChangeScene, which enables the wait panel,
 * notifies the menu manager and starts the closing transition.
 */
using UnityEngine;
using System.Collections;

public class AcPresentBoxSceneManager : Singleton<AcPresentBoxSceneManager>
{
	[SerializeField]
	AcPbMenuManager m_pbMenuManager = null;
	public bool UseDummyData = false;

	IEnumerator Start()
	{
		// ダウンロードで取得したユーザーデータのAuthTicketがセットされるまで待つ
		while (string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket))
		{
			yield return null;
		}

		//一旦インジケーター表示
		AcIndicatorBase<AcActivityIndicator>.Begin(false);

		m_pbMenuManager.Initialize();

		//背景作成
		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgMonster.ToString();
		Singleton<AcGuiBg>.Instance.SetTexture(path);
		// The background and the menu manager are awaited one after the other. The indicator stays
		// up until both report ready.
		while (Singleton<AcGuiBg>.Instance.IsReady() == false)
		{
			yield return null;
		}

		//メニューマネージャー
		while (m_pbMenuManager.IsReady == false)
		{
			yield return null;
		}

		//エリアメニューボタンのコールバックを設定
		Singleton<AcMenuButton>.Instance.SetOnTapCallback(_onTapAreaMenu);

		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_PB_RETURN_BTN"), _onTapReturnButton, EButtonType.NORMAL);
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();

		AcIndicatorBase<AcActivityIndicator>.End();
		Singleton<SceneManager>.Instance.PlayOpenTransition();
	}

	//エリアメニューボタンを押した
	void _onTapAreaMenu(ESceneName aSceneName)
	{
		_onChangeScene(aSceneName.ToString());
	}

	//戻るボタンを押した
	void _onTapReturnButton()
	{
		string prevScene = Singleton<SceneManager>.Instance.GetPrevSceneName();
		if (string.IsNullOrEmpty(prevScene))
		{
			// With no previous scene recorded, the return button goes to Home.
			prevScene = ESceneName.Home.ToString();
		}

		_onChangeScene(prevScene);
	}

	//シーン遷移
	void _onChangeScene(string aSceneName)
	{
		// The wait panel is enabled before the menu manager is notified and the transition starts.
		Singleton<AcWaitPanel>.Instance.SetEnable(true);
		m_pbMenuManager.OnChangeScene();
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName);
	}
}
