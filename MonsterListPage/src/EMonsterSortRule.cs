/*
 * Lists sort orders numbered from zero, so inserting one shifts later values.
 */
using UnityEngine;

public enum EMonsterSortRule
{
	Default,
	Level,
	Pow,
	Life,
	SellPrice,
	Rarity,
	GetDate,
	Luck,
	PictureBook,
	Sp,
}
