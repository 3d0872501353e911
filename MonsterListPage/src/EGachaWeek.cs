/*
 * Monday through Saturday share numbers with System.DayOfWeek, but Sunday here is 7, not 0.
 */
using UnityEngine;

public enum EGachaWeek {
	EveryDay
	, Monday
	, Tuesday
	, Wednesday
	, Thursday
	, Friday
	, Saturday
	, Sunday
}
