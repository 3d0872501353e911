/*
 * Seven touch states numbered 0 to 6; NONE is 0, so an unset field reads NONE.
 */
using UnityEngine;

public enum EDgTouchState {
	NONE,
	HERO,
	MOVE,
	RAID,
	CANCEL,
	INFOMATION_START,
	INFOMATION_VIEWING,
}
