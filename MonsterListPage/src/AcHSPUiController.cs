/*
 * When the app comes back from a pause and HSP is in use, a coroutine turns off every UICamera
 * found under the first UIRoot so NGUI input is blocked. The cameras stay off while the HSP side
 * still reports a suspend and no yes/no window has finished opening, and are then turned back on.
 * Each resume stops any earlier run before it starts a new one.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// HSPを表示するアタッチメント用のUIコントローラ
/// </summary>
public class AcHSPUiController : MonoBehaviour {

	/// <summary>
	/// Handle of the running check, kept so a later resume can stop it. It is cleared only when the
	/// coroutine reaches its end.
	/// </summary>
	private Coroutine m_coroutineCheckHspSuspend = null;

	void Start ()
	{
	}

	void OnApplicationPause(bool aIsPause)
	{
		if (!AcHspManager.IsUseHsp())
		{
			return;
		}

		// Only a resume (false) starts the check; going into pause does nothing here.
		if (aIsPause == false)
		{
			if (m_coroutineCheckHspSuspend != null)
			{
				StopCoroutine(m_coroutineCheckHspSuspend);
			}
			m_coroutineCheckHspSuspend = StartCoroutine(_checkHspSuspend());
		}
	}


	IEnumerator _checkHspSuspend()
	{
		LcLogger.Debug("##### AcHSPUiController._checkHspSuspend() start. ");

		if(LcUtility.IsNullOrEmptyList(UIRoot.list))
		{
			LcLogger.Debug("##### AcHSPUiController._checkHspSuspend() UIRoot.list is null. ");
			yield break;
		}


		// Without the includeInactive argument, only cameras on active objects are collected and
		// toggled.
		UICamera[] uiCameras = UIRoot.list[0].gameObject.GetComponentsInChildren<UICamera>();
		if ((uiCameras == null) || (uiCameras.Length == 0))
		{
			LcLogger.Debug("##### AcHSPUiController._checkHspSuspend() UICamera is null. ");
			yield break;
		}

		LcLogger.Debug("##### AcHSPUiController._checkHspSuspend() waiting. num uicameras:"+uiCameras.Length );
		foreach(UICamera uiCamera in uiCameras)
		{
			uiCamera.enabled = false;
		}

		while(true)
		{
			// AcYesNoWindow表示中は、表示状態になるまで待って続きの処理を行う
			if(!Singleton<AcYesNoWindow>.Instance.IsOpenComplete() && Singleton<AcYesNoWindow>.Instance.IsOpen())
			{
				yield return null;
				continue;
			}
			// フォアグラウンド復帰直後か
			if(! AcHspManager.IsSuspend())
			{
				break;
			}
			// 年齢確認ウィンドウが表示されている場合は続きの処理を行う
			if (Singleton<AcYesNoWindow>.Instance.IsOpenComplete())
			{
				break;
			}
			// AcTitleFirstTermWindowが有効なら表示状態になるまで待つ
			if (Singleton<AcTitleFirstTermWindow>.IsValid 
				&& !Singleton<AcTitleFirstTermWindow>.Instance.IsOpenComplete())
			{
			 	yield return null;
				continue;
			}
			// No condition above matched, so the cameras are released at once.
			break ;
		}

		foreach(UICamera uiCamera in uiCameras)
		{
			uiCamera.enabled = true;
		}

		m_coroutineCheckHspSuspend = null;
		LcLogger.Debug("##### AcHSPUiController._checkHspSuspend() end. ");
	}
}
