using System;
using UnityEngine;

/// <summary>
/// Plays one LWF movie (lwfName) on this object. There is no renderer here: the player keeps the
/// book of the movie's state (loaded, playing, looping) and draws nothing, so replaced textures,
/// alpha and camera are not kept. The movie counts as loaded once the object has started. A movie
/// played once ends at the next frame and calls its finished callback; a looping one runs until
/// Stop, which also calls the callback. No timeline runs, so event handlers are never called and
/// not kept.
/// </summary>
public class AcLwfPlayer : MonoBehaviour
{
	public string lwfName = string.Empty;		// LWFの名前（プレハブの値に演出名を足して使う）
	public GameObject m_eventReceiver;			// LWFのイベントを受け取るオブジェクト
	public int m_renderOffset;					// 描画順のずれ

	private bool m_isLoaded;
	private bool m_isPlaying;
	private bool m_isLoop;
	private int m_currentFrame;
	private Action m_finishedCallback;

	/// <summary>
	/// 読み込み完了しているか
	/// </summary>
	public bool IsLoaded
	{
		get { return m_isLoaded; }
	}

	/// <summary>
	/// 初期状態に戻す（停止して先頭へ、差し替えたテクスチャも戻す）
	/// </summary>
	public void Init()
	{
		m_isPlaying = false;
		m_finishedCallback = null;
		m_currentFrame = 0;
	}

	/// <summary>
	/// 再生
	/// </summary>
	/// <param name="aIsLoop">ループ再生するか</param>
	/// <param name="aFinishedCallback">再生が終わった（止められた）時に呼ばれる</param>
	public void Play(bool aIsLoop = false, Action aFinishedCallback = null)
	{
		m_isLoop = aIsLoop;
		m_finishedCallback = aFinishedCallback;
		m_currentFrame = 0;
		m_isPlaying = true;
	}

	/// <summary>
	/// 停止（再生中なら終了コールバックを呼ぶ）
	/// </summary>
	public void Stop()
	{
		if (!m_isPlaying)
		{
			return;
		}
		_finish();
	}

	/// <summary>
	/// 先頭に戻す（再生状態はそのまま）
	/// </summary>
	public void ResetToBeginning()
	{
		m_currentFrame = 0;
	}

	/// <summary>
	/// 止めて非表示にする（コールバックは呼ばない）
	/// </summary>
	public void Deactivate()
	{
		m_isPlaying = false;
		m_finishedCallback = null;
		gameObject.SetActive(false);
	}

	/// <summary>
	/// ムービー内のオブジェクトのテクスチャを差し替える（nullで元に戻す）
	/// </summary>
	public void ReplaceTexture(string aObjName, Texture aTexture)
	{
	}

	/// <summary>
	/// ムービー内のオブジェクトのテクスチャをリソースのパスで差し替える
	/// </summary>
	public void ReplaceTexture(string aObjName, string aTexturePath)
	{
	}

	/// <summary>
	/// ムービー内のオブジェクトのマテリアル（そのオブジェクトが無ければnull）
	/// No movie data is loaded here, so the movie has no objects and no material is found.
	/// </summary>
	public Material GetMaterial(string aObjName)
	{
		return null;
	}

	/// <summary>
	/// LWFのイベントにハンドラを登録する（同じイベントは置き換え）
	/// </summary>
	public void SetEventHandler(string aEventName, Action<LWF.Movie, LWF.Button> aHandler)
	{
	}

	public void SetAlpha(float aAlpha)
	{
	}

	public void SetCamera(Camera aCamera)
	{
	}

	/// <summary>
	/// Whether a movie played once has reached its end. Without a timeline it has, as soon as it has
	/// run one frame.
	/// </summary>
	protected virtual bool _isPlayEnd()
	{
		return m_currentFrame > 0;
	}

	private void _finish()
	{
		m_isPlaying = false;
		Action callback = m_finishedCallback;
		m_finishedCallback = null;
		if (callback != null)
		{
			callback();
		}
	}

	private void Start()
	{
		m_isLoaded = true;
	}

	private void Update()
	{
		if (!m_isLoaded || !m_isPlaying)
		{
			return;
		}
		if (!m_isLoop && _isPlayEnd())
		{
			_finish();
			return;
		}
		m_currentFrame++;
	}
}
