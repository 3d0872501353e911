/*
 * Waits one frame, deactivates its GameObject and removes itself. The window bases add it in Awake
 * and destroy it on open, so a window opened within that first frame is not hidden.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 1フレーム待ってから非アクティブにして自分を消す君
/// </summary>
public class AcWaitOneFrameAndDisableHelper : MonoBehaviour
{
	IEnumerator Start()
	{
		yield return null;
		gameObject.SetActive( false );
		Destroy( this );
	}
}
