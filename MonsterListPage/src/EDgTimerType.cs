/*
 * Two timer kinds; SIZE_OF equals 2, the count of kinds declared before it.
 */
using UnityEngine;

public enum EDgTimerType {
	UI,
	MAIN,
	SIZE_OF,
}
