using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// A GUI effect made of the NGUI tweens on this object and its children: Play starts them all from
/// the beginning and calls back once every one of them has finished.
/// </summary>
public class AcTweenEffect : MonoBehaviour
{
	private Coroutine m_coroutinePlay;

	/// <summary>
	/// 演出を再生する
	/// </summary>
	/// <param name="aCallback">全部のTweenが終わった時に呼ばれる</param>
	public void Play(Action aCallback)
	{
		if (m_coroutinePlay != null)
		{
			StopCoroutine(m_coroutinePlay);
		}
		m_coroutinePlay = StartCoroutine(_play(aCallback));
	}

	private IEnumerator _play(Action aCallback)
	{
		UITweener[] tweenerArray = GetComponentsInChildren<UITweener>();
		foreach (UITweener tw in tweenerArray)
		{
			AcGameUtility.PlayTweenBeginning(tw, true);
		}

		// A tween turns itself off when it has finished.
		yield return null;
		while (true)
		{
			bool isPlaying = false;
			foreach (UITweener tw in tweenerArray)
			{
				if (tw.enabled)
				{
					isPlaying = true;
					break;
				}
			}
			if (!isPlaying)
			{
				break;
			}
			yield return null;
		}

		m_coroutinePlay = null;
		if (aCallback != null)
		{
			aCallback();
		}
	}
}
