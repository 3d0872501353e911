/*
 * Seven message ids numbered 0 to 6; ID_MAX equals 7, their count.
 */
using UnityEngine;

public enum EHeroMessageId {
	DYING,
	HUNGRY,
	HEAL,
	EAT,
	GRAVE,
	TREASURE,
	IDLE,
	ID_MAX,
}
