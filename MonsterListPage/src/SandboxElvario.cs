/*
 * A component whose Start method does nothing.
 */
using UnityEngine;

public class SandboxElvario : MonoBehaviour
{
	private void Start()
	{
	}
}
