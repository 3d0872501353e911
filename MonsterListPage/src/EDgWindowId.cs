/*
 * Four window identifiers, ITEM through FLOOR_OBJECT_INFOMATION, numbered 0 to 3.
 */
using UnityEngine;

public enum EDgWindowId {
	ITEM,
	SKILL_BUY,
	GEM_SKILL,
	FLOOR_OBJECT_INFOMATION,
}
