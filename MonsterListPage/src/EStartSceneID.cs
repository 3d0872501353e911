/*
 * Start scene IDs: SSID_DEFAULT is zero, later members count up to three.
 */
using UnityEngine;

public enum EStartSceneID
{
	SSID_DEFAULT = 0,
	SSID_TOWN,
	SSID_DUNGEON,
	SSID_MAP,
}
