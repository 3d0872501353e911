/// <summary>
/// Numbers save-data keys in blocks of one hundred: a block starts at a base such as USER = 100,
/// its keys add 1, 2, 3 to that base, and most blocks close with a member one past the last key, so
/// USER_ACCOUNT is 101 and USER_MAX is 105. A new key inside a block needs its closing member moved
/// up. Members may share values: SEQUENCE and SEQUENCE_CONFIRMED_QUEST are both 200, and LAST
/// equals UNLOCK_EVOLUTION at 1410, while MAX is 1411. The debug block counts downward from -300,
/// giving DG_DBG_JOB_EXP -302 and DG_DBG_MAX -399.
/// </summary>
public enum ESaveData
{
	INVALID							= 0,
	MIN								= 1,

	USER							= 100,
		USER_ACCOUNT				=	USER + 1,
		USER_ID						=	USER + 2,
		USER_CHARAINDEX				=	USER + 3,
		USER_FB_ID					=	USER + 4,
	USER_MAX						=	USER + 5,

	SEQUENCE						= 200,
		SEQUENCE_CONFIRMED_QUEST	=	SEQUENCE + 0,
	SEQUENCE_MAX					=	SEQUENCE + 1,

	MESSAGE							= 300,
		MESSAGE_FLAG				=	MESSAGE + 1,
	MESSAGE_MAX						=	MESSAGE + 2,

	START							= 400,
		START_SCENE					=	START + 1,
		START_MAPDATA				=	START + 2,
	START_MAX						=	START + 3,

	DG_BEGIN						= 500,
		DG_PROGRESS					=	DG_BEGIN + 1,
	DG_END							=	DG_BEGIN + 2,

	TOWN_BEGIN						= 600,
		TOWN_FAVOITEMS				=	TOWN_BEGIN + 1,
		TOWN_RECOMMEND_FRIEND_ID	=	TOWN_BEGIN + 2,
		TOWN_RECOMMEND_FRIEND_DATE	=	TOWN_BEGIN + 3,
		TOWN_NEW_JOB				=	TOWN_BEGIN + 4,
		TOWN_REBIRTH_SORT			=	TOWN_BEGIN + 5,
	TOWN_END						=	TOWN_BEGIN + 6,
	
	OPTION							= 700,
		OPTION_QUICKMODE			=	OPTION + 1,
		OPTION_COLORCORRECT			=	OPTION + 2,
		OPTION_BGMVOLUME			=	OPTION + 3,
		OPTION_SEVOLUME				=	OPTION + 4,
		OPTION_POWERSAVE			=	OPTION + 5,
		OPTION_LANGUAGE				=	OPTION + 6,
		OPTION_RECDEFAULT			=	OPTION + 7,
	OPTION_END						=	OPTION + 8,

	LOGIN							= 800,
		LOGIN_AGREE_TERM			=	LOGIN + 1,	
		LOGIN_TYPE					=	LOGIN + 2,
	LOGIN_END						=	LOGIN + 3,	

	HSP_BEGIN						= 900,
		HSP_IS_END_AGE_CHECK		=	HSP_BEGIN + 1,
	HSP_END							=	HSP_BEGIN + 2,

	MAP								= 1000,
		MAP_TWITTER_BODY			=	MAP + 1,
		MAP_TWITTER_GET_DATE		=	MAP + 2,	
	MAP_END							=	MAP + 3,

	UNIT							= 1100,
		UNIT_ID_COUNT				=	UNIT + 1,
		UNIT_ID						=	UNIT + 2,
		UNIT_MASTERDATA_ID			=	UNIT + 3,
		UNIT_LV						=	UNIT + 4,
		UNIT_EXP					=	UNIT + 5,
		UNIT_MASTER_ID				=	UNIT + 6,
	
	DECK							= 1200,
		DECK_INFO					=	DECK + 1,

	UNLOCK_STAGE_ID					= 1300,
		FIRST_CLEAR					=	UNLOCK_STAGE_ID + 10,

	UNLOCK_RAID						= 1400,
		
		UNLOCK_EVOLUTION			=	UNLOCK_RAID + 10,
	MAX								=	UNLOCK_EVOLUTION + 1,

	LAST							= 1410,

	//debug
	DG_DBG							=	-300,
		DG_DBG_JOB_EXP				=	DG_DBG - 2,
	DG_DBG_MAX						=	DG_DBG - 99,
}
