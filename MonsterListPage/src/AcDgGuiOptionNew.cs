/*
 * Runs the in-dungeon option menu window and the flows it starts: retire confirmation, help, game
 * settings and debug. Opening shows a background mask, fades the background in, switches the
 * camera to GUI mode, and keeps the button colliders off until the show tween finishes. Closing
 * fades out, turns the colliders off, and hides the mask after the hide tween. Each button that
 * opens another screen closes this window and puts the camera back into GUI mode. It then starts a
 * coroutine that waits for that screen to open and close before leaving GUI mode.
 */
using System.Collections;
using Protocol;
using UnityEngine;

public class AcDgGuiOptionNew : AcWindowBase<AcDgGuiOptionNew>
{
	#region field

	/// <summary>
	/// 背景のマスク用
	/// </summary>
	[SerializeField]
	private GameObject m_goBgMask;

	/// <summary>
	/// ボタンリスト
	/// </summary>
	[SerializeField]
	private Collider[] m_colButtonList;

	/// <summary>
	/// デバッグボタン
	/// </summary>
	[SerializeField]
	private GameObject m_goDebugButton;

	/// <summary>
	/// 背景の透明度調整用トゥイーン
	/// </summary>
	[SerializeField]
	private TweenAlpha m_twAlphaBg;

	/// <summary>
	/// 設定ウィンドウのプレハブ
	/// </summary>
	[SerializeField]
	private GameObject m_prefabOptionMenu;

	#endregion

	#region public メソッド

	/// <summary>
	/// ウィンドウを開く
	/// </summary>
	public override void WindowOpen()
	{
		m_goBgMask.SetActive(true);
		Singleton<AcDgCamera>.Instance.SetIsGuiMode(true);
		AcGameUtility.PlayTweenBeginning(m_twAlphaBg, true);
		// The buttons stay untappable during the open animation; OnFinishedTween turns them on
		// once the Show sequence ends.
		LcUtility.SetColliderEnabledArray(false, m_colButtonList);


		base.WindowOpen();
	}

	/// <summary>
	/// ウィンドウを閉じる
	/// </summary>
	public override void WindowClose()
	{
		m_goDebugButton.SetActive(false);

		Singleton<AcDgCamera>.Instance.SetIsGuiMode(false);
		AcGameUtility.PlayTweenBeginning(m_twAlphaBg, false);
		// The colliders go off at once, so no button can fire during the close animation.
		LcUtility.SetColliderEnabledArray(false, m_colButtonList);

		base.WindowClose();
	}
	#endregion

	#region unity
	protected override void Awake()
	{
		base.Awake();

		m_twAlphaBg.enabled = false;
		m_goBgMask.SetActive(false);
	}
	private void Start()
	{
		m_goDebugButton.SetActive(false);
	}
	#endregion

	#region コールバック
	void _cbRetireConfirm(bool aIsYes)
	{
		StartCoroutine(_cbRetireConfirmCoroutine(aIsYes));
	}
	/// <summary>
	/// On "yes", this plays the game-over jingle, waits for the retire animation's completion
	/// callback and then the configured delay, and goes home with retire status. On "no", it only
	/// leaves GUI mode.
	/// </summary>
	IEnumerator _cbRetireConfirmCoroutine(bool aIsYes)
	{
		Singleton<AcDgCamera>.Instance.SetIsGuiMode(false);

		if (aIsYes)
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlayJingle(EJingleName.jingle_gameover00.ToString(), 0f, 0f);

			// The flag is cleared by the animation's callback, and the loop yields one frame at a
			// time until then.
			bool isPlaying = true;
			Singleton<AcDgGuiSimpleLwf>.Instance.PlayQuestRetire(() => { isPlaying = false; });
			while (isPlaying)
			{
				yield return null;
			}

			yield return new WaitForSeconds(Singleton<AcDgSetting>.Instance.QuestRetireLwfAfterWait);
			Singleton<AcDgGameController>.Instance.GoHome(GameEndStatusType.GAME_END_STATUS_TYPE_RETIRE, GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RETIRE_END);
		}
	}

	AcDgGuiWindowGameConfig _createWindowGameConfig()
	{
		// ウィンドウを生成
		GameObject optionWindowGameObject = Instantiate(m_prefabOptionMenu);

		// 生成オブジェクトを親子付け
		if (optionWindowGameObject == null)
		{
			return null;
		}
		// The new window is parented to this window's parent, so it sits alongside it in the UI
		// hierarchy.
		LcUtility.SetTransformParent(optionWindowGameObject.transform, transform.parent);

		// コンポーネントを取得、取得できなかったらウィンドウオブジェクトを削除して、nullを返す
		AcDgGuiWindowGameConfig result = optionWindowGameObject.GetComponent<AcDgGuiWindowGameConfig>();

		if (result == null)
		{
			// A prefab without the config component is destroyed rather than left in the scene.
			Destroy(optionWindowGameObject);

			return null;
		}

		return result;
	}

	#endregion

	#region オーバーライド
	/// <summary>
	/// トゥイーンが終了したら呼ばれる
	/// </summary>
	protected override void OnFinishedTween()
	{
		// Only at the end of the Show sequence are the buttons enabled, and only at the end of
		// Hide is the mask removed.
		if (m_sequence == ESequence.Show)
		{
			LcUtility.SetColliderEnabledArray(true, m_colButtonList);
		}
		else if (m_sequence == ESequence.Hide)
		{
			m_goBgMask.SetActive(false);
		}
	}

	#endregion

	#region オプションウィンドウからの好きなタイミングで呼ばれるコールバック
	public void OnButtonRetire()
	{
		LcLogger.Debug("OnButtonRetire");

		// リタイア確認ウィンドウ
		Singleton<AcYesNoWindow>.Instance.OpenYesNo(
			AcGameUtility.ConvertText("TX_UI_DG_MENU00"),
			AcGameUtility.ConvertText("TX_DG_CONTINUE03"),
			_cbRetireConfirm);

		// ウィンドウを閉じて、カメラモードを変更
		WindowClose();
		// WindowClose has just turned GUI mode off, so it is set again here for the confirmation
		// window.
		Singleton<AcDgCamera>.Instance.SetIsGuiMode(true);

		StartCoroutine(_crtnOnButtonRetire());
	}

	/// <summary>
	/// リタイア確認突入時
	/// </summary>
	private IEnumerator _crtnOnButtonRetire()
	{
		// The coroutine first waits until the window has fully opened and then waits until it
		// closes. Waiting only for "not open" would end at once, before the window appeared.
		while (!Singleton<AcYesNoWindow>.Instance.IsOpenComplete())
		{
			yield return null;
		}

		while (Singleton<AcYesNoWindow>.Instance.IsOpenComplete())
		{
			yield return null;
		}

		Singleton<AcDgCamera>.Instance.SetIsGuiMode(false);
	}

	public void OnButtonHelp()
	{
		// ヘルプ画面を開く
		Singleton<AcHelpPanel>.Instance.OpenList(null);

		// ウィンドウを閉じて、カメラモードを変更
		WindowClose();
		Singleton<AcDgCamera>.Instance.SetIsGuiMode(true);

		StartCoroutine(_crtnOnButtonHelp());
	}

	/// <summary>
	/// ヘルプウィンドウ突入時
	/// </summary>
	private IEnumerator _crtnOnButtonHelp()
	{
		// This uses the same two-phase wait as the retire flow, here on the help panel.
		while (!Singleton<AcHelpPanel>.Instance.IsOpenComplete)
		{
			yield return null;
		}

		while (Singleton<AcHelpPanel>.Instance.IsOpenComplete)
		{
			yield return null;
		}

		Singleton<AcDgCamera>.Instance.SetIsGuiMode(false);
	}

	public void OnButtonSetting()
	{
		// ウィンドウを閉じておく
		WindowClose();
		Singleton<AcDgCamera>.Instance.SetIsGuiMode(true);

		StartCoroutine(StateOpenOptionMenu());
	}

	/*
	コールバックと処理順序が違うので注意

	１．コールバック OnButtonSetting

	２．コルーチン StateOpenOptionMenu
	*/
	private IEnumerator StateOpenOptionMenu()
	{
		// ひと呼吸
		yield return new WaitForSeconds(0.3f);

		// optionMenuを生成
		AcDgGuiWindowGameConfig wndGameConfig = _createWindowGameConfig();

		// ウィンドウのオープン前処理
		wndGameConfig.WindowOpen();

		// Each press creates a fresh config window. It is polled until it closes, then GUI mode
		// ends and the instance is destroyed.
		while (wndGameConfig.IsOpen())
		{
			yield return null;
		}

		// カメラのモードを変更
		Singleton<AcDgCamera>.Instance.SetIsGuiMode(false);

		Destroy(wndGameConfig.gameObject);
	}

	/// <summary>
	/// 戻るボタンが押されたとき
	/// </summary>
	public void OnButtonReturn()
	{
		// Presses are accepted only while the window is opening or shown, so repeated taps during
		// closing are ignored.
		if (m_sequence != ESequence.Show && m_sequence != ESequence.Open)
		{
			return;
		}

		LcLogger.Debug("OnButtonReturn");
		WindowClose();
	}

	/// <summary>
	/// デバッグボタンが押されたとき
	/// </summary>
	public void OnButtonDebug()
	{
		LcLogger.Debug("OnButtonDebug");

		// Debug mode is toggled before the window closes.
		AcDgGuiDebug.Switch();
		WindowClose();
	}
	#endregion

}
