/*
 * Three login types; GUEST is 0 and so is the default value.
 */
using UnityEngine;

public enum ELOGIN_TYPE
{
	GUEST,
	GOOGLE,
	GAMECENTER,
}
