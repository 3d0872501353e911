/*
 * Forwards Unity's Awake, Start, Update and OnDestroy messages to protected virtual hooks, so
 * subclasses override _onAwake and the rest instead of the Unity methods.
 */
using UnityEngine;

/// <summary>
/// Unity のイベントを仮想メソッドに渡す MonoBehaviour
/// </summary>
public class LcMonoBehaviour : MonoBehaviour
{
	private void Awake()
	{
		_onAwake();
	}

	private void Start()
	{
		_onStart();
	}

	private void Update()
	{
		_onUpdate();
	}

	private void OnDestroy()
	{
		_onDestroy();
	}

	protected virtual void _onAwake()
	{
	}

	protected virtual void _onStart()
	{
	}

	protected virtual void _onUpdate()
	{
	}

	protected virtual void _onDestroy()
	{
	}
}
