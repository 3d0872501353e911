/*
 * Plays a floor object's scale, alpha, color and outline animations through tween components set
 * in the Inspector. Completion is passed back to callers through stored one-shot callbacks. Awake
 * disables each assigned tween so none plays on load, and each public method restarts one tween
 * through AcGameUtility.PlayTweenBeginning. Each OnFinish method invokes its stored callback once
 * and clears it. The fade handlers are bound to the alpha tween by method name when a fade is
 * started, while the appear and disappear handlers are not hooked up inside this class.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// フロアオブジェクトのTweenクラス
/// </summary>
public class AcDgFloorObjectTweener : MonoBehaviour
{

	#region 列挙型
	#endregion
	
	#region メンバ変数
	/// <summary>
	/// オブジェクト縮小tween
	/// </summary>
	[SerializeField]
	private UITweener m_twScaleReduce = null;
	
	/// <summary>
	/// オブジェクト元の大きさに戻すtween
	/// </summary>
	[SerializeField]
	private UITweener m_twScaleRevertReduce = null;
	
	/// <summary>
	/// 出現tween
	/// </summary>
	[SerializeField]
	private UITweener m_twScaleAppear = null;
	
	/// <summary>
	/// 消滅tween
	/// </summary>
	[SerializeField]
	private UITweener m_twScaleDisappear= null;

	/// <summary>
	/// フェードtween
	/// </summary>
	[SerializeField]
	private UITweener m_twAlphaFade = null;

	/// <summary>
	/// カラーフェードtween
	/// </summary>
	[SerializeField]
	private TweenColor m_twColorFade = null;

	/// <summary>
	/// 本体ゲームオブジェクト...
	/// </summary>
	[SerializeField]
	private GameObject m_goBody = null;

	/// <summary>
	/// 輪郭線の色の値
	/// </summary>
	private float m_fSilhouetteColor;

	/// <summary>
	/// 出現完了コールバック
	/// </summary>
	private Action m_appearFinishedCallback;

	/// <summary>
	/// 消滅完了コールバック
	/// </summary>
	private Action m_disappearFinishedCallback;

	/// <summary>
	/// 透過完了コールバック
	/// </summary>
	private Action m_fadeInFinishedCallback;

	/// <summary>
	/// 不透過完了コールバック
	/// </summary>
	private Action m_fadeOutFinishedCallback;
	
#endregion
	
#region プロパティ
#endregion
	
#region 公開メソッド

	/// <summary>
	/// 縮小
	/// </summary>
	public void Reduce()
	{
		// Reduce and RevertReduce use separate tweens, so each plays from its own start.
		AcGameUtility.PlayTweenBeginning(m_twScaleReduce, true);
	}
	
	/// <summary>
	/// 大きさをもとに戻す
	/// </summary>
	public void RevertReduce()
	{
		AcGameUtility.PlayTweenBeginning(m_twScaleRevertReduce, true);
	}
	
	/// <summary>
	/// 出現
	/// </summary>
	public void Appear(Action aCallback)
	{
		// Storing the callback replaces any callback from an earlier Appear that has not finished
		// yet.
		m_appearFinishedCallback = aCallback;
		AcGameUtility.PlayTweenBeginning(m_twScaleAppear, true);
	}
	
	/// <summary>
	/// 消滅
	/// </summary>
	public void Disappear(Action aCallback)
	{
		m_disappearFinishedCallback = aCallback;
		AcGameUtility.PlayTweenBeginning(m_twScaleDisappear, true);
	}

	/// <summary>
	/// 透過させる
	/// </summary>
	public void FadeIn(Action aCallback)
	{
		if (aCallback != null)
		{
			m_fadeInFinishedCallback = aCallback;
			// The binding uses the method name as a string, so renaming OnFinishFadeIn breaks the
			// link. The finish delegate is set again only when a callback is given.
			m_twAlphaFade.SetOnFinished(new
			                            EventDelegate(this, "OnFinishFadeIn"));
		}
		AcGameUtility.PlayTweenBeginning(m_twAlphaFade, true);
	}
	
	/// <summary>
	/// 不透過にする
	/// </summary>
	public void FadeOut(Action aCallback)
	{
		if (aCallback != null)
		{
			m_fadeOutFinishedCallback = aCallback;
			m_twAlphaFade.SetOnFinished(new
			                           EventDelegate(this, "OnFinishFadeOut"));		
		}
		// FadeIn and FadeOut share m_twAlphaFade and differ only in the flag passed here.
		AcGameUtility.PlayTweenBeginning(m_twAlphaFade, false);
	}

    /// <summary>
    /// 輪郭線消し
    /// </summary>
    public void HideSilhouette()
    {
        if (m_goBody != null)
        {
            // Renderer.material gives this renderer its own material copy, so only this object's
            // color changes.
            m_goBody.GetComponent<Renderer>().material.SetColor("_Color", Color.white);
        }
    }

    /// <summary>
    /// 輪郭線表示
    /// </summary>
    public void PlaySilhouette()
    {
        if (m_goBody != null)
        {
            // Starting at 0 makes the ramp go from black to white.
            m_fSilhouetteColor = 0;
            StartCoroutine(_PlaySilhoette());
        }
    }

    /// <summary>
    /// 輪郭線表示コルーチン
    /// </summary>
    /// <returns></returns>
    private IEnumerator _PlaySilhoette()
    {
        // The value grows by 0.05 each frame, so the ramp takes about 20 frames to pass 1 and
        // stop.
        while (m_fSilhouetteColor <= 1f)
        {
            m_fSilhouetteColor += 0.05f;
            m_goBody.GetComponent<Renderer>().material.SetColor("_Color", new Color(m_fSilhouetteColor, m_fSilhouetteColor, m_fSilhouetteColor, 1.0f));
            yield return null;
        }
    }

    /// <summary>
    /// カラーフェード開始
    /// </summary>
    /// <param name="aFromColor"></param>
    /// <param name="aToColor"></param>
    /// <param name="aDuration"></param>
    /// <param name="aDelay"></param>
    public void ColorFade(Color aFromColor, Color aToColor, float aDuration, float aDelay)
    {
        // Each call overwrites the colors and timing set in the Inspector before the tween
        // restarts.
        m_twColorFade.from = aFromColor;
        m_twColorFade.to = aToColor;
        m_twColorFade.duration = aDuration;
        m_twColorFade.delay = aDelay;
        AcGameUtility.PlayTweenBeginning(m_twColorFade, true);
    }
    #endregion
    
    #region Monobehaviourイベント
    //イベント見つからなかったらそれでよし。
    public void OnFinishAppear()
    {
        // The callback is cleared after it runs, so a second finish event does not call it again.
        if (m_appearFinishedCallback != null)
        {
            m_appearFinishedCallback();
            m_appearFinishedCallback = null;
        }
    }
        
    //イベント見つからなかったらそれでよし。
    public void OnFinishDisappear()
    {
        if (m_disappearFinishedCallback != null)
        {
            m_disappearFinishedCallback();
            m_disappearFinishedCallback = null;
        }
    }

	/// <summary>
	/// Bound to the alpha tween by name in FadeIn, so its name must match that string.
	/// </summary>
	public void OnFinishFadeIn()
	{
		if (m_fadeInFinishedCallback != null)
		{
			m_fadeInFinishedCallback();
			m_fadeInFinishedCallback = null;
		}
	}

	/// <summary>
	/// Bound to the alpha tween by name in FadeOut, and it clears its callback after one call.
	/// </summary>
	public void OnFinishFadeOut()
	{
		if (m_fadeOutFinishedCallback != null)
		{
			m_fadeOutFinishedCallback();
			m_fadeOutFinishedCallback = null;
		}
	}
    
    /// <summary>
    /// Unassigned tween fields are skipped, so a prefab may leave any of them empty.
    /// </summary>
    private void Awake()
    {
        if (m_twScaleReduce != null) m_twScaleReduce.enabled = false;
        if (m_twScaleRevertReduce != null) m_twScaleRevertReduce.enabled = false;
        if (m_twScaleAppear != null) m_twScaleAppear.enabled = false;
        if (m_twScaleDisappear != null) m_twScaleDisappear.enabled = false;
        if (m_twAlphaFade != null) m_twAlphaFade.enabled = false;
        if (m_twColorFade != null) m_twColorFade.enabled = false;
    }
    #endregion
    
    #region プライベートメソッド
    #endregion
}
