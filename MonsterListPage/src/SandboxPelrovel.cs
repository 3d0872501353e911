/*
 * Holds a button reference. Its lifecycle methods and button callback are empty, and
 * _callbackListAnime only logs a finish message.
 */
using System.Collections;
using UnityEngine;

public class SandboxPelrovel : MonoBehaviour
{
	public UIButton m_targetButton;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private IEnumerator StartProc()
	{
		yield return 0;
	}

	public void CallbackButton()
	{
	}

	private void _callbackListAnime()
	{
		LcLogger.Debug("*** Finish ListAnime. ***");
	}
}
