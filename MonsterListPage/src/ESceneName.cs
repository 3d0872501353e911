/*
 * Names the game's scenes with fixed values zero through fifteen, so reordering keeps each number.
 */
using UnityEngine;

public enum ESceneName
{
	Title			= 0,
	Home			= 1,
	StageSelect		= 2,
	EventSelect		= 3,
	Dungeon			= 4,
	DeckEdit		= 5,
	Gacha			= 6,
	Monster			= 7,
	MonsterEvolution= 8,
	MonsterPictureBook = 9,
	Raid			= 10,
	Friend			= 11,
	Shop			= 12,
	Other			= 13,
	PresentBox		= 14,
	Mission			= 15,
}
