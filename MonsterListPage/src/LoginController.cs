/*
 * MonoBehaviour whose Start and Update are empty, so attaching it has no effect.
 */
using UnityEngine;

public class LoginController : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
