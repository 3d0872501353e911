/*
 * Gives each singleton type T a static interface to one loading indicator component, created
 * lazily. Begin adds the AcLwfIndicator to the singleton's GameObject on first use and initializes
 * it with the shared path key and wait delay. End, Pause, Resume and IsRunning forward to it, and
 * they do nothing or return false until it exists or while the singleton is invalid. The enable
 * flag blocks Begin and Resume, and clearing it also ends the indicator.
 */
using UnityEngine;

public class AcIndicatorBase<T> : Singleton<T> where T : MonoBehaviour
{

/// <summary>
/// Static fields belong to each closed generic type, so every T has its own indicator and enable
/// flag.
/// </summary>
protected static AcLwfIndicator m_lwfIndicator;
protected static float m_waitTime = 0.4f;                   //インジケータ出現までの猶予時間
protected static EResourcePathKey m_lwfPathKey = EResourcePathKey.PATH_F_CMN_LOAD_INDICATOR;
protected static bool m_enable = true;



/**
 * インジケータ再生
 * @param aIsImmediatePlay        即時再生するかどうか
 */
public static void Begin( bool aIsImmediatePlay = false )
{
    if( m_enable == false ){ return; }

    if( Singleton<T>.IsValid == false ){ return; }

    //まだ生成されていなければ、生成する。
    if( m_lwfIndicator == null ) {
        m_lwfIndicator = Singleton<T>.Instance.gameObject.AddComponent<AcLwfIndicator>();
        m_lwfIndicator.Init( m_lwfPathKey, m_waitTime );
    }

    m_lwfIndicator.Begin(aIsImmediatePlay);
}

/**
 * インジケータ終了
 */
public static void End()
{
    if( Singleton<T>.IsValid == false || m_lwfIndicator == null ){ return; }

    m_lwfIndicator.End();
}

/**
 * インジケータ一時停止
 */
public static void Pause()
{
    if( Singleton<T>.IsValid == false || m_lwfIndicator == null ){ return; }

    m_lwfIndicator.Pause();
}

/**
 * インジケータ再開
 */
public static void Resume()
{
    if( m_enable == false ){ return; }

    if( Singleton<T>.IsValid == false || m_lwfIndicator == null ){ return; }

    m_lwfIndicator.Resume();
}

public static bool IsRunning()
{
    if( Singleton<T>.IsValid == false ){ return false; }

    if( m_lwfIndicator == null  ){ return false; }
    
    return m_lwfIndicator.IsRunning();
}

/**
 * インジケータ表示の有効/無効設定
 */
public static void SetEnable( bool aEnable )
{
    m_enable = aEnable;

    //無効にされた場合は閉じる
    if( aEnable == false ){
        // End does not check m_enable, so disabling still closes an indicator that is already
        // showing.
        End();
    }
}


protected override void Awake()
{
    base.Awake();
}
}
