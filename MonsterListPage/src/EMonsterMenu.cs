/*
 * Names the monster list screens with fixed values zero through nine, so reordering keeps each
 * number.
 */
using UnityEngine;

public enum EMonsterMenu
{
	FunctionList    = 0,
	DeckEdit        = 1,
	SynBaseSelect   = 2,
	SynConfirm      = 3,
	SynMaterialSelect =4,
	SynDirection    = 5,
	SynResult       = 6,
	Sale            = 7,
	SaleConfirm     = 8,
	MonsterBox      = 9,
}
