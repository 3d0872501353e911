/*
 * Five positions ordered left to right, 0 to 4, with Center at 2.
 */
using UnityEngine;

public enum EGachaConfirmMonsterPos {
	LeftOutside
	, Left
	, Center
	, Right
	, RightOutside
}
