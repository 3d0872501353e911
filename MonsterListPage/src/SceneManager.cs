/*
 * Runs scene transitions as a four-state machine around AcFade: a close transition fades out and
 * then loads any requested scene, and an open transition fades in. LoadScene records the previous
 * scene, loads the new one and, once it is current, ends the activity indicator and disables that
 * scene's menu button. The object survives scene loads, so this state persists.
 */
using UnityEngine;
using System.Collections;

public class SceneManager : Singleton<SceneManager>
{
  enum EState
  {
    CLOSE, // 遷移していない状態
    OPENING, // オープンアニメーション中
    OPEN, // 遷移している状態
    CLOSING // クローズアニメーション中
  }

  EState m_state;
  string m_prevScene;
  string m_requestNextSceneName = null;

  /// <summary>
  /// The scene name is only stored here; the load itself happens in _closeCompleteProc after the
  /// fade-out finishes.
  /// </summary>
  public void ChangeSeceneWithCloseTransition(string sceneName)
  {
    if (Singleton<AcCommonReturnButton>.IsValid) {
      Singleton<AcCommonReturnButton>.Instance.WindowClose();
    }
    m_requestNextSceneName = sceneName;
    PlayCloseTransition();
  }

  public void PlayOpenTransition()
  {
    // Without an AcFade the transition completes at once, so the state jumps straight to OPEN.
    if (!Singleton<AcFade>.IsValid) {
      _openCompleteProc();
      return;
    }

    m_state = EState.OPENING;
    Singleton<AcFade>.Instance.FadeIn(() =>
    {
      _openCompleteProc();
    });
  }

  public void PlayCloseTransition()
  {
    if (!Singleton<AcFade>.IsValid) {
      _closeCompleteProc();
      return;
    }

    m_state = EState.CLOSING;
    Singleton<AcFade>.Instance.FadeOut(() =>
    {
      _closeCompleteProc();
    });
  }

  void _openCompleteProc ()
  {
    m_state = EState.OPEN;
  }

  void _closeCompleteProc ()
  {
    m_state = EState.CLOSE;

    if (!string.IsNullOrEmpty(m_requestNextSceneName)) {
      LoadScene(m_requestNextSceneName);
    }
    // Cleared after use so a later plain PlayCloseTransition does not reload the same scene.
    m_requestNextSceneName = string.Empty;
  }

  public void LoadScene(string sceneName)
  {
    m_prevScene = Application.loadedLevelName;
    Application.LoadLevel(sceneName);
    StartCoroutine(_setBottomMenuEnable(sceneName));
  }

  IEnumerator _setBottomMenuEnable(string aSceneName)
  {
    // scene更新を待つ
    while (aSceneName != Application.loadedLevelName) {
      // Waits one frame at a time until the loaded level name matches; if it never does, the
      // coroutine keeps waiting.
      yield return null;
    }

    // ここで処理を入れて一通り終わってから開ける（シーンを開けた瞬間に処理が入るとバグとか露骨に出るので、本当は別の手段が欲しいかんじ）
    AcIndicatorBase<AcActivityIndicator>.End();

    // ボトムメニュー指定がそのシーンだったら消す
    if (Singleton<AcMenuButton>.IsValid) {
      try 
      {
        // Enum.Parse throws when the scene name is not an ESceneName member; the catch logs it and
        // leaves the menu unchanged.
        ESceneName sceneName = (ESceneName)System.Enum.Parse(typeof(ESceneName), aSceneName);
        Singleton<AcMenuButton>.Instance.SetEnableButton(sceneName, false);
      } 
      catch 
      {
        LcLogger.Error("scene name parse error : "+aSceneName);
      }
    }
  }

  /// <summary>
  /// Prevシーンがどこかを聞く
  /// </summary>
  public string GetPrevSceneName()
  {
    return m_prevScene;
  }

  /// <summary>
  /// オープンしている状態か
  /// </summary>
  /// <returns><c>true</c> 遷移している状態 <c>false</c> otherwise.</returns>
  public bool IsOpened()
  {
    return m_state == EState.OPEN;
  }

  /// <summary>
  /// クローズしている状態か
  /// </summary>
  /// <returns><c>true</c> 遷移していない状態 <c>false</c> otherwise.</returns>
  public bool IsClosed()
  {
    return m_state == EState.CLOSE;
  }

  protected override void Awake()
  {
    base.Awake();

    // da11 のデータを保持したくて
    DontDestroyOnLoad(gameObject);

    m_prevScene = string.Empty;
    m_state = EState.CLOSE;
  }
}
