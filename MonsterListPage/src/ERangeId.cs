/// <summary>
/// Skill range ids as the skill master data holds them (AcMasterDataSkillRecord.RangeId). The values
/// are the range codes that AcDgGridUtility.GetGridListByRangeType switches on: 1xx rings round the
/// base grid, 3xx one block of a colour, 4xx the own party, 5xx the other party, 1300 the outer ring,
/// 1500 the user's own grid, 1700 grids drawn at random.
/// </summary>
public enum ERangeId
{
	RANGE_CIRCLE_1 = 100,
	RANGE_CIRCLE_2 = 110,
	RANGE_CIRCLE_3 = 120,
	RANGE_CIRCLE_4 = 130,
	RANGE_CIRCLE_5 = 140,

	RANGE_SINGLE = 300,
	RANGE_SINGLE_AND_COLOR_RED = 310,
	RANGE_SINGLE_AND_COLOR_BLUE = 320,
	RANGE_SINGLE_AND_COLOR_YELLOW = 330,
	RANGE_SINGLE_AND_COLOR_GREEN = 340,
	RANGE_SINGLE_AND_COLOR_PURPLE = 350,
	RANGE_SINGLE_AND_COLOR_BROWN = 360,

	RANGE_PLAN_E = 400,
	RANGE_COLOR_RED = 410,
	RANGE_COLOR_BLUE = 420,
	RANGE_COLOR_YELLOW = 430,
	RANGE_COLOR_GREEN = 440,
	RANGE_COLOR_PURPLE = 450,
	RANGE_COLOR_BROWN = 460,

	RANGE_PLAN_E_FOR_ENEMY = 500,
	RANGE_COLOR_RED_FOR_ENEMY = 510,
	RANGE_COLOR_BLUE_FOR_ENEMY = 520,
	RANGE_COLOR_YELLOW_FOR_ENEMY = 530,
	RANGE_COLOR_GREEN_FOR_ENEMY = 540,
	RANGE_COLOR_PURPLE_FOR_ENEMY = 550,
	RANGE_COLOR_BROWN_FOR_ENEMY = 560,

	RANGE_IN_CIRCLE = 1300,
	RANGE_MY_POSITION = 1500,
	RANGE_RANDOM = 1700,
}
