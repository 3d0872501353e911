/*
 * Two event date kinds; NONE is 0 and so the default, END_ONLY is 1.
 */
using UnityEngine;

public enum EEVENT_DATE_TYPE {
	NONE,
	END_ONLY,
}
