/*
 * Turns the OnTransitionStart and OnTransitionComplete messages sent to this GameObject, for
 * example by AcTransitionFade, into delegate calls. Unset delegates are skipped.
 */
using UnityEngine;
using System;

public class AcTransitionEventReceiver : MonoBehaviour
{
	public Action TransitionStart
	{
		get;
		set;
	}
	public Action TransitionComplete
	{
		get;
		set;
	}

	void OnTransitionStart()
	{
		if(TransitionStart != null){
			TransitionStart();
		}
	}

	void OnTransitionComplete()
	{
		if(TransitionComplete != null){
			TransitionComplete();
		}
	}
}
