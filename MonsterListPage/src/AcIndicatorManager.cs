/*
 * A persistent singleton that owns the camera indicators are parented under and keeps a list of
 * every registered indicator. The camera is switched on whenever one plays, but switched off only
 * once all indicators are stopped.
 */
using System.Linq;
using UnityEngine;
using System.Collections.Generic;

public class AcIndicatorManager : SingletonDontDestroyGameObject<AcIndicatorManager>
{
[SerializeField]
private Camera m_camera;                                //カメラ
private List<AcLwfIndicator> m_indicatorList;



/**
 * カメラ取得
 */
public Camera GetCamera()
{
    return m_camera;
}

/**
 * インジケータ追加
 */
public void AddIndicator( AcLwfIndicator aIndicator )
{
    // The list is created in Awake, so registration must come after this object has awoken.
    m_indicatorList.Add( aIndicator );
}

/**
 * カメラの有効性を設定
 */
public void SetCameraEnable( bool aEnable )
{
    // すべてのインジケータが終了しているとき、もしくは、有効に設定したとき
    if(    true == aEnable
        || true == m_indicatorList.All( x => x.IsStop() ) ){
        // Example: with two indicators, ending one while the other plays leaves the camera on.
        m_camera.enabled = aEnable;
    }
}



protected override void Awake()
{
    base.Awake();
    
    m_indicatorList = new List<AcLwfIndicator>();
}
}
