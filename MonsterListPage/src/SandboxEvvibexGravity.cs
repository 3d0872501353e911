/*
 * When a collider leaves this object's trigger, it logs a message and resets its local position to
 * zero.
 */
using UnityEngine;

public class SandboxEvvibexGravity : MonoBehaviour
{
	private void Update()
	{
	}

	private void OnTriggerExit(Collider collision)
	{
		LcLogger.Debug("衝突");
		base.transform.localPosition = Vector3.zero;
	}
}
