/*
 * Fades a full-screen renderer's material alpha over duration seconds, using a dedicated camera.
 * FadeIn goes from opaque to transparent and then hides both the renderer and the camera. FadeOut
 * goes from transparent to opaque and leaves both on. Both send OnTransitionStart before starting
 * and OnTransitionComplete after finishing, through SendMessage on this GameObject, so a component
 * such as AcTransitionEventReceiver can react.
 */
using UnityEngine;
using System.Collections;

public class AcTransitionFade : MonoBehaviour
{
	public Camera transitionCamera;
	public float duration = 0.5f;
	
	void Awake()
	{
		Resize();
	}
	
	// Use this for initialization
	void Start()
	{
	}
	
	void OnEnable()
	{
		GetComponent<Renderer>().enabled = true;
		transitionCamera.enabled = true;
		// When enabled, the renderer and camera turn on, but alpha 0 keeps the overlay invisible
		// until a fade starts.
		GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
	}
	
	public void FadeIn()
	{
		SendMessage("OnTransitionStart",  SendMessageOptions.DontRequireReceiver);
		StartCoroutine(CoroutineFadeIn());
	}
	
	IEnumerator CoroutineFadeIn()
	{
		GetComponent<Renderer>().enabled = true;
		GetComponent<Renderer>().material.color = new Color(1,1,1,1);
		
		float t = Time.time;
		transitionCamera.enabled = true;
		while( Time.time - t < duration ){
			// The coroutine yields before computing, so the first alpha is set a frame later. With
			// duration 0.5 and 0.25 s elapsed, the ratio is 1 − 0.5 = 0.5.
			yield return 0;
			float ratio = 1.0f - ( (Time.time - t) / duration );
			GetComponent<Renderer>().material.color = new Color(1, 1, 1, ratio);
		}
		GetComponent<Renderer>().enabled = false;
		transitionCamera.enabled = false;
		SendMessage("OnTransitionComplete", SendMessageOptions.DontRequireReceiver);
	}
	
	public void FadeOut()
	{
		SendMessage("OnTransitionStart", SendMessageOptions.DontRequireReceiver);
		StartCoroutine(CoroutineFadeOut());
	}
	
	IEnumerator CoroutineFadeOut()
	{
		GetComponent<Renderer>().enabled = true;
		GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
		
		float t = Time.time;
		transitionCamera.enabled = true;
		while( Time.time - t < duration ){
			yield return 0;
			// This is the mirror of the fade-in: 0.25 of 0.5 s elapsed gives alpha 0.5, rising
			// toward opaque.
			float ratio = ( (Time.time - t) / duration );
			GetComponent<Renderer>().material.color = new Color(1, 1, 1, ratio);
		}
		
		SendMessage("OnTransitionComplete", SendMessageOptions.DontRequireReceiver);
	}
	
	public void Resize(){
	}
}
