/*
 * Names raid screens with fixed values zero through eight, independent of order.
 */
using UnityEngine;

public enum ERaidMenu
{
	Menu		= 0,
	SelectList	= 1,
	SelectDetail= 2,
	SummonList	= 3,
	FriendHelp	= 4,
	Summon		= 5,
	EndList		= 6,
	EndDetail	= 7,
	Reward		= 8,
}
