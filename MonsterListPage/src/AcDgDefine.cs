/*
 * Shared dungeon tuning values. Most of them are public static fields, so they can be reassigned
 * at runtime. Only MAX_ATK_UP_RATE, MAX_POPUP_STEP and the three DEFINED_DUNGEON_CMD strings are
 * compile-time constants.
 */
using UnityEngine;

public static class AcDgDefine{

	public static int HEIGHT = 8;
	public static int TURN_COUNT_BUFF_DEBUFF_SLEEP		= 3;		// 効果ターンデフォルト値
	public static int TURN_COUNT_BUFF_DEBUFF_POISON		= 3;		// 効果ターンデフォルト値
	public static int TURN_COUNT_BUFF_DEBUFF_CRITICAL	= 1;		// 効果ターンデフォルト値
	public static int TURN_COUNT_BUFF_DEBUFF_SHIELD		= 2;		// 効果ターンデフォルト値
	public static float GRID_SIZE = 1f;
	public static float BLOCK_SIZE = 1f;
	public static int MAX_FLOOR_ID = 999;
	public static int MAX_COLOR = 5;
	public static int MAX_BLOCK_BREAK_LEVEL = 2;
	/// <summary>
	/// Being const, this value is fixed at compile time, unlike the static fields around it.
	/// </summary>
	public const float MAX_ATK_UP_RATE = 10000f;

	public static int BREAD_BOOST = 50;

	public static int TUTORIAL_STAGE_ID = 1;
	public static int CHECK_POINT_FLOOR_STEP = 5;

	public static int	FR_START_GRID_Y = 1;
	public static int	FR_SATAN_BATTLE_START_GRID_Y = 4;
	public static int	FR_MID_BOSS_GRID_Y = 7;
	public static int	MAX_ACTIVE_GIMMICK_TURN = 99;
	public static float TWEET_LEAVE_ALONE_TIME = 30f;
	public static int 	FLOOR_BONUS_COMBO_COUNT = 3;	// フロアボーナスカウント向上を発動するコンボ数閾値
	public static int	BLOCK_BREAK_EFFECT_LEVEL_UP_COUNT = 3;	// ブロック破壊レベルアップのフロアクリア回数
	public static int	MAX_BLOCK_BREAK_EFFECT_LEVEL = 2;
	public static int FIRST_TUTORIAL_LAST_FLOOR_NO = 6;
	public static float QUIQ_MODE_TIME_SCALE = 2.0f;
	public static int FIRST_STAGE_ID = 11;
	/// <summary>
	/// A const, so it can serve where a compile-time value is required.
	/// </summary>
	public const int MAX_POPUP_STEP = 2;
	public static int SATAN_BATTLE_POPUP_HEIGHT = 14;
	public static int BLOCK_CHAIN_SE_LEVEL_1 = 1;
	public static int BLOCK_CHAIN_SE_LEVEL_2 = 2;
	public static int BLOCK_CHAIN_SE_LEVEL_3 = 3;
	public static int BLOCK_CHAIN_SE_LEVEL_4 = 4;
	public static int BLOCK_CHAIN_SE_LEVEL_5 = 5;
	public static int BLOCK_CHAIN_SE_LEVEL_6 = 6;
	public static int BLOCK_CHAIN_SE_LEVEL_7 = 7;
	public static int BLOCK_CHAIN_SE_LEVEL_8 = 8;

	public static int TENSION_SE_LEVEL_1 = 1;
	public static int TENSION_SE_LEVEL_2 = 5;
	public static int TENSION_SE_LEVEL_3 = 10;
	public static int COFFIN_ENABLE_PUB_LEVEL = 2;

	public static int ABIRITY_TO_BOMB_TURN_COUNT = 4;

	public static uint POPABLE_ITEM_ID_200 = 200;

	// 1/10000
	public static int MONSTER_EVOLUTION_RATIO_DENOM = 10000;

	/// <summary>
	/// These strings are matched against record ObjectName values by AcDgDefinedDungeonAddObj. They
	/// are const so they can be used as switch case labels.
	/// </summary>
	public const string DEFINED_DUNGEON_CMD_BLOCK		= "block";
	public const string DEFINED_DUNGEON_CMD_ENEMY		= "enemy";
	public const string DEFINED_DUNGEON_CMD_BOSS		= "boss";

	public static int TRANSPARENT = 3000;
	/// <summary>
	/// These two values are computed once, at static initialisation, from TRANSPARENT's initial
	/// value, giving 3001 and 2999. Reassigning TRANSPARENT later does not update them.
	/// </summary>
	public static int TRANSPARENT_PLUS1 = TRANSPARENT + 1;
	public static int TRANSPARENT_MINUS1 = TRANSPARENT - 1;

	/// <summary>
	/// Used as the colour of the damage dealt along a push path in AcDgDamageAddEffect.
	/// </summary>
	public static EColorType COLORLESS = EColorType.Color06;

	public static int REMAINING_TURN_WARNING_NUM = 4;
}
