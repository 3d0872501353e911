/*
 * Lists four attack pivot choices; CENTER is 0 and so is the default value.
 */
using UnityEngine;

public enum EDgSatanAttackPivot {
	CENTER
	, RIGHT
	, LEFT
	, L_OR_R
}
