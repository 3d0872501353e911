/*
 * Drives one loading animation through the states Stop, Wait (the delay before showing), Play and
 * Pause. Init loads the animation instance, places it under the indicator manager's camera and
 * registers with the manager. From Stop, Begin either waits m_waitTime, plays at once, or enters
 * Pause if a pause request is pending; Update moves Wait to Play when the delay runs out. Playing
 * turns the shared camera on; End asks the manager to turn it off, which happens only when all
 * indicators are stopped.
 */
using UnityEngine;

/**
 * LWFインジケータ
 */
public class AcLwfIndicator : MonoBehaviour
{
private enum EIndicatorState
{
    Stop,
    Wait,
    Play,
    Pause,
}



private float             m_waitTime;
private EResourcePathKey  m_lwfPathKey;
private AcLwfPlayer       m_lwf;
private EIndicatorState   m_state;
/// <summary>
/// Seconds spent in Wait; Begin resets it, but Resume does not.
/// </summary>
private float             m_waitCount;
private bool              m_enable;
/// <summary>
/// This records a pause request apart from m_state, so a pause issued while stopped still makes the
/// next Begin start paused.
/// </summary>
private bool              m_isPausing;       //一時停止かどうか



/**
 * インジケータの初期化
 */
public void Init( EResourcePathKey aLwfPathKey, float aWaitTime )
{
    m_lwfPathKey = aLwfPathKey;
    m_waitTime = aWaitTime;

    //LWFプレハブパスを取得してLWFインスタンス作成
    string lwfPath = AcMasterDataText.GetText( aLwfPathKey.ToString() );
    // The prefab path is master text keyed by the enum name. End, Pause and Resume dereference
    // m_lwf, so Init must run first.
    // Without the prefab (its art is not here) a blank LWF player stands in for it.
    Object lwfPrefab = Resources.Load(lwfPath);
    GameObject lwfInstance = lwfPrefab != null ? Instantiate( lwfPrefab ) as GameObject : new GameObject( aLwfPathKey.ToString() ).AddComponent<AcLwfPlayer>().gameObject;
    // Searching children lets the player sit on the prefab root or under it.
    m_lwf = lwfInstance.GetComponentInChildren<AcLwfPlayer>();

    //LWFインスタンスの親設定
    lwfInstance.transform.parent     = AcIndicatorManager.Instance.GetCamera().transform;
    lwfInstance.transform.localPosition = Vector3.zero;

    //インジケータマネージャに追加
    AcIndicatorManager.Instance.AddIndicator( this );
}

/**
 * インジケータ再生
 */
public void Begin( bool aIsImmediatePlay )
{
    // Outside Stop, Begin only logs, so repeated calls during Wait or Play don't restart the
    // delay.
    if( m_lwf == null || m_enable == false ){ return; }

    LcLogger.Debug( "AcLwfIndicator.Begin() 01 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );

    if( m_state == EIndicatorState.Stop ){

        // 一時停止中なら一時停止モードに
        if( m_isPausing == true ){
            LcLogger.Debug( "AcLwfIndicator.Begin() 02 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );
            m_state = EIndicatorState.Pause;
        }
        // 即時再生
        else if( aIsImmediatePlay == true ){
            LcLogger.Debug( "AcLwfIndicator.Begin() 03 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );
            _play();
        }
        // インジケータ待機時間制にする
        else {
            LcLogger.Debug( "AcLwfIndicator.Begin() 04 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );
            m_waitCount = 0;
            m_state = EIndicatorState.Wait;
        }
    }

    LcLogger.Debug( "AcLwfIndicator.Begin() 05 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );
}

/**
 * インジケータ終了
 */
public void End()
{
    LcLogger.Debug( "AcLwfIndicator.End() 01 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );

    // End works from any state, stopping, resetting and hiding the player; it leaves m_isPausing
    // as it is, so a pending pause still applies to the next Begin.
    m_lwf.Stop();
    m_lwf.Init();
    m_lwf.gameObject.SetActive( false );
    m_state = EIndicatorState.Stop;

    AcIndicatorManager.Instance.SetCameraEnable( false );
}

/**
 * インジケータ一時停止
 */
public void Pause()
{
    LcLogger.Debug( "AcLwfIndicator.Pause() 01 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );

    // Only Wait and Play are interrupted; from Stop or Pause the state is kept and only the
    // pending flag is set.
    if( m_state == EIndicatorState.Wait || m_state == EIndicatorState.Play ){

        LcLogger.Debug( "AcLwfIndicator.Pause() 02 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );

        m_state = EIndicatorState.Pause;
        // Hiding here bypasses End, so the state stays Pause rather than Stop and the camera is
        // left on.
        m_lwf.gameObject.SetActive( false );
    }

    LcLogger.Debug( "AcLwfIndicator.Pause() 03 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );

    m_isPausing = true;
}

/**
 * インジケータ再開
 */
public void Resume()
{
    LcLogger.Debug( "AcLwfIndicator.Resume() 01 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );

    if( m_state == EIndicatorState.Pause ){

        LcLogger.Debug( "AcLwfIndicator.Resume() 02 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );

        // Resume goes back to Wait, not Play, and keeps m_waitCount. An indicator paused while
        // playing therefore shows again on the next Update, while one paused during the delay
        // waits only the remaining time.
        m_state = EIndicatorState.Wait;
    }

    LcLogger.Debug( "AcLwfIndicator.Resume() 03 " + m_lwf.gameObject.name + ", " + m_state.ToString() + ", " + m_isPausing.ToString() );

    m_isPausing = false;
}

public bool IsRunning()
{
    return m_state == EIndicatorState.Play;
}

public bool IsStop()
{
    return ( m_state == EIndicatorState.Stop );
}

/**
 * インジケータ表示の有効/無効設定
 */
public void SetEnable( bool aEnable )
{
    m_enable = aEnable;

    //無効にされた場合は閉じる
    if( aEnable == false ){
        End();
    }
}

void Awake()
{
    // Starting in Stop and enabled lets Begin work right after Init.
    m_state = EIndicatorState.Stop;
    m_enable = true;
}

void Update()
{
    // 待機中
    if( m_state == EIndicatorState.Wait )
    {
        m_waitCount += Time.deltaTime;

        // インジケータ表示
        if( m_waitCount >= m_waitTime ){
            _play();
        }
    }
}

/**
 * 再生
 */
private void _play()
{
    // The object must be activated here because End and Pause deactivate it.
    m_lwf.gameObject.SetActive( true );
    AcIndicatorManager.Instance.SetCameraEnable( true );
    m_lwf.Play( true );

    m_state = EIndicatorState.Play;
}
}
