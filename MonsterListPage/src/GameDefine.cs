/*
 * Declares the enums for dungeon play, menus and presentation: turn and state machines, camera
 * modes, damage sources, effect, background and BGM names, deck slots and buff states. Most take
 * their values from position, starting at 0. The first member is therefore each enum's default,
 * and inserting a member renumbers all later ones, which matters wherever values are stored or
 * compared as numbers. A few fix explicit values instead, some with gaps or a start at 1.
 * EDgBuffDebuffFlag is a bit set marked with the Flags attribute that the System import supplies.
 */
using System;

public enum EAbilityType
{
	/// <summary>
	/// Values are explicit and step by 10 from 10 to 300, then jump to 400 and 410. A cast from an
	/// int between them, such as 15 or 350, yields an unnamed value for which Enum.IsDefined
	/// returns false.
	/// </summary>
	Type_10 = 10,	// 主能力
	Type_20 = 20,
	Type_30 = 30,
	Type_40 = 40,
	Type_50 = 50,
	Type_60 = 60,
	Type_70 = 70,
	Type_80 = 80,
	Type_90 = 90,
	Type_100 = 100,
	Type_110 = 110,
	Type_120 = 120,
	Type_130 = 130,
	Type_140 = 140,
	Type_150 = 150,
	Type_160 = 160,
	Type_170 = 170,
	Type_180 = 180,
	Type_190 = 190,
	Type_200 = 200,
	Type_210 = 210,
	Type_220 = 220,
	Type_230 = 230,
	Type_240 = 240,
	Type_250 = 250,
	Type_260 = 260,
	Type_270 = 270,
	Type_280 = 280,
	Type_290 = 290,
	Type_300 = 300,
	Type_400 = 400,	// 技A
	Type_410 = 410,	// 技B
}

/// <summary>
/// Center comes first, so an unassigned EAnchorPivot field reads as Center rather than a side.
/// </summary>
public enum EAnchorPivot
{
	Center,
	Left,
	Right,
	Bottom,
	Top,
}

/// <summary>
/// AT_AD_NONE is 0, so a default EAttackAddition equals AT_AD_NONE.
/// </summary>
public enum EAttackAddition
{
	AT_AD_NONE,
	AT_AD_POISON,
	AT_AD_SLEEP,
	AT_AD_PUSH_2,
	AT_AD_PUSH_WALL,
}

public enum EAttackType
{
	AT_NONE,
	AT_SIDE,
	AT_CROSS,
	AT_THROW_SIDE,
	AT_THROW_CROSS,
	AT_AREA,
	AT_BOMB,
}

public enum EBgName
{
	BgTitle,
	BgHome,
	BgStageSelect,
	BgResult,
	BgGacha,
	BgGachaGem,
	BgGachaGemList,
	BgGachaFurFur,
	BgGachaResult,
	BgMonster,
	BgMonsterMenu,
	BgRaid,
	BgRaidResult,
	BgFriend,
	BgShop,
}

/// <summary>
/// Member names are lower case with underscores, so ToString() gives e.g. "bgm_home00", and
/// appending AcGameDefine.BGM_INTRO_SURFIX to that gives "bgm_home00_intro". bgm_null00 is 0 and so
/// the default.
/// </summary>
public enum EBgmName
{
	bgm_null00,
	bgm_home00,
	bgm_world000,
	bgm_world001,
	bgm_world002,
	bgm_world003,
	bgm_world004,
	bgm_world005,
	bgm_mid_boss00,
	bgm_mid_boss_climax00,
	bgm_stage_result00,
	bgm_gacha00,
	bgm_raid00,
	bgm_raid_boss00,
	bgm_raid_boss_climax00,
	bgm_raid_finished00,
	bgm_raid_result00,
}

public enum EButtonType
{
	NORMAL,
	EVENT,
}

/// <summary>
/// None is 0 and System is 20. The members are positional, so adding a source in the middle shifts
/// every later number.
/// </summary>
public enum EDamagedBy
{
	None,
	Hero,
	Enemy,
	HeroPoison,
	EnemyPoison,
	HeroCritical,
	EnemyCritical,
	Satan,
	Gimmick,
	GimmickPush,
	GimmickTimeBomb,
	GimmickFire,
	GimmickLift,
	GimmickLiftUp,
	GimmickFallCeiling,
	GimmickFixDamage,
	HeroSkill,
	HeroSkillDeath,
	HeroBomb,
	EnemySkill,
	System,
}

public enum EDeckIndex
{
	/// <summary>
	/// Decks are numbered 1 to 6 with no member for 0, so default(EDeckIndex) is unnamed. A
	/// zero-based array index needs one subtracted: Deck3 gives 2.
	/// </summary>
	Deck1 = 1,
	Deck2 = 2,
	Deck3 = 3,
	Deck4 = 4,
	Deck5 = 5,
	Deck6 = 6,
}

public enum EDeckPos
{
	/// <summary>
	/// Friend is 4, right after the three unit slots; as with EDeckIndex, no member holds 0.
	/// </summary>
	Unit1 = 1,
	Unit2 = 2,
	Unit3 = 3,
	Friend = 4,
}

public enum EDgActionTurn
{
	NONE,
	HERO,
	ENEMY,
	RAID_BOSS,
	GIMMICK,
	FALL_ONLY,
	MID_BOSS,
	COUNT_DOWN,
}

public enum EDgActiveGimmickState
{
	None,
	Active,
	Stop,
}

public enum EDgAlphaTweenerMode
{
	NORMAL,
	FADE,
	BLINK,
}

public enum EDgAttackAttrType
{
	None,
	Strong,
	Weak,
}

public enum EDgAttackDotType
{
	None,
	Dot,
	Kill,
	Arrow,
}

public enum EDgBattleMode
{
	NORMAL,
	SATAN,
}

public enum EDgBlockColorMode
{
	NORMAL,
	DISACTIVE,
	SELECTABLE,
	SELECTED,
	OUTSCOPE,
}

/// <summary>
/// Each named value is a distinct single bit, so states combine with |: SLEEP | POISON is 6. The
/// test (flags &amp; EDgBuffDebuffFlag.POISON) != 0 checks one of them, and NONE (0) is the empty
/// set.
/// </summary>
[Flags]
public enum EDgBuffDebuffFlag
{
	NONE = 0,
	SLEEP = 2,
	POISON = 4,
	CRITICAL = 8,
	SHIELD = 16,
}

/// <summary>
/// Lists the same four states in the same order as EDgBuffDebuffFlag, and the flag for index i
/// equals 2 &lt;&lt; i. POISON is index 1 and 2 &lt;&lt; 1 = 4; SHIELD is 3 and 2 &lt;&lt; 3 = 16.
/// </summary>
public enum EDgBuffDebuffIndex
{
	SLEEP,
	POISON,
	CRITICAL,
	SHIELD,
	/// <summary>
	/// SIZE_OF is 4, the count of members above it, so it fits as an array length with one slot per
	/// index; looping while i &lt; SIZE_OF visits each once.
	/// </summary>
	SIZE_OF,
}

public enum EDgCameraMode
{
	INITIALIZE,
	NORMAL,
	ALL,
	ACTION,
	EVENT,
	SKILL,
	CLEAR,
	MONSTER,
	MID_BOSS_FIRST,
	MID_BOSS,
	MID_BOSS_DEFEAT,
	SATAN,
	MANUAL,
}

public enum EDgCameraModeResetPosition
{
	NONE,
	HERO,
	ATTACK,
	AREA,
}

public enum EDgClearType
{
	NONE,
	CLEAR_ENEMY_ALL,
	CLEAR_ENEMY_TARGET,
	CLEAR_ENEMY_MID_BOSS,
	CLEAR_STEP,
}

public enum EDgDefinedDungeonRecordType
{
	Grid,
	Operation,
	Help,
}

public enum EDgDepthType
{
	None,
	Block,
	Gimmick,
	Item,
	Monster,
	Hero,
}

public enum EDgDir
{
	/// <summary>
	/// None is 0, and the other nine run from the bottom row to the top row, left to right, like a
	/// numeric keypad. Value v sits at column (v - 1) % 3 and row (v - 1) / 3 counted from the
	/// bottom: TopRight 9 gives column 2, row 2, and Center 5 gives 1, 1.
	/// </summary>
	None,
	BottomLeft,
	Bottom,
	BottomRight,
	Left,
	Center,
	Right,
	TopLeft,
	Top,
	TopRight,
}

public enum EDgDoorType
{
	Normal,
	CheckPoint,
}

public enum EDgEffectId
{
	None,
	/// <summary>
	/// None is 0, and the block-break entries fill 1 to 15 with three levels per color, so col c,
	/// lv l is 1 + 3c + l; col2_lv1 is 8. Inserting any member above shifts every value below it.
	/// </summary>
	Effect_Block_break_col0_lv0,
	Effect_Block_break_col0_lv1,
	Effect_Block_break_col0_lv2,
	Effect_Block_break_col1_lv0,
	Effect_Block_break_col1_lv1,
	Effect_Block_break_col1_lv2,
	Effect_Block_break_col2_lv0,
	Effect_Block_break_col2_lv1,
	Effect_Block_break_col2_lv2,
	Effect_Block_break_col3_lv0,
	Effect_Block_break_col3_lv1,
	Effect_Block_break_col3_lv2,
	Effect_Block_break_col4_lv0,
	Effect_Block_break_col4_lv1,
	Effect_Block_break_col4_lv2,
	Effect_CheckPointClose,
	Effect_CheckPointGetGold,
	Effect_CheckPointNewItem,
	Effect_CheckPointOpen,
	Effect_Enemy_Bomb,
	Effect_Enemy_Cannon,
	Effect_Enemy_FireBall,
	Effect_Item_Break,
	Effect_Item_HungerHeal,
	Effect_Item_LifeHeal,
	Effect_Monster_Dead,
	Effect_Monster_Escape,
	Effect_Monster_FireBallDragon,
	Effect_Monster_FireBallMage,
	Effect_Monster_FireBallZombie,
	Effect_Monster_Hit,
	/// <summary>
	/// Hit entries run col0 to col5 with three levels each, starting from 32 at col0_lv0, so col c,
	/// lv l is 32 + 3c + l; col5_lv2 is 49.
	/// </summary>
	Effect_Monster_Hit_col0_lv0,
	Effect_Monster_Hit_col0_lv1,
	Effect_Monster_Hit_col0_lv2,
	Effect_Monster_Hit_col1_lv0,
	Effect_Monster_Hit_col1_lv1,
	Effect_Monster_Hit_col1_lv2,
	Effect_Monster_Hit_col2_lv0,
	Effect_Monster_Hit_col2_lv1,
	Effect_Monster_Hit_col2_lv2,
	Effect_Monster_Hit_col3_lv0,
	Effect_Monster_Hit_col3_lv1,
	Effect_Monster_Hit_col3_lv2,
	Effect_Monster_Hit_col4_lv0,
	Effect_Monster_Hit_col4_lv1,
	Effect_Monster_Hit_col4_lv2,
	Effect_Monster_Hit_col5_lv0,
	Effect_Monster_Hit_col5_lv1,
	Effect_Monster_Hit_col5_lv2,
	Effect_Monster_KillExp00,
	Effect_Monster_KillExp01,
	Effect_Monster_KillExp02,
	Effect_Monster_KillGold00,
	Effect_Monster_KillGold01,
	Effect_Monster_KillGold02,
	Effect_Monster_MidBoss,
	Effect_Monster_MushBomb,
	Effect_Monster_Bone_Enemy_h2d,
	Effect_Monster_Bone_MidBoss_h2d,
	Effect_Monster_Skill_Emit_h2d,
	Effect_Player_ComboBonus,
	Effect_Player_ComboBonus_lv1,
	Effect_Player_ComboBonus_lv2,
	Effect_Player_ComboBonus_lv3,
	Effect_Player_ComboBonus_lvUp,
	Effect_Player_Damage,
	Effect_Player_Dead,
	Effect_Player_Dead_PushBlock,
	Effect_Player_JobAbility_01,
	Effect_Player_JobAbility_02,
	Effect_Player_JobAbility_03,
	Effect_Player_JobAbility_04,
	Effect_Player_JobAbility_05,
	Effect_Player_JobAbility_06,
	Effect_Player_JobAbility_07,
	Effect_Player_JobAbility_08,
	Effect_Player_JobAbility_09,
	Effect_Player_JobAbility_10,
	Effect_Player_JobAbility_11,
	Effect_Player_JobAbility_12,
	Effect_Player_JobAbility_13,
	Effect_Player_JobAbility_14,
	Effect_Player_JobAbility_15,
	Effect_Player_JobAbility_16,
	Effect_Player_JobAbility_17,
	Effect_Player_JobAbility_18,
	Effect_Player_JobAbility_19,
	Effect_Player_JobAbility_20,
	Effect_Player_JobAbility_21,
	Effect_Player_JobAbility_22,
	Effect_Player_JobAbility_23,
	Effect_Player_JobAbility_24,
	Effect_Player_JobAbility_25,
	Effect_Player_JobAbility_26,
	Effect_Player_JobAbility_27,
	Effect_Player_JobAbility_28,
	Effect_Player_JobAbility_Emit,
	Effect_Player_Rush,
	Effect_Player_Skill_Emit_h2d,
	Effect_Player_StarGet_Clear,
	Effect_Player_WeaponSkill_01,
	Effect_Player_WeaponSkill_02,
	Effect_Player_WeaponSkill_03,
	Effect_Player_WeaponSkill_04,
	Effect_Player_WeaponSkill_05,
	Effect_Player_WeaponSkill_06,
	Effect_Player_WeaponSkill_07,
	Effect_Player_WeaponSkill_08,
	Effect_Player_WeaponSkill_Emit,
	Effect_Raid_WeakChange_h2d,
	Effect_Satan_Golem_Dust,
	Effect_Satan_Golem_Fist_L,
	Effect_Satan_Golem_Fist_R,
	Effect_Satan_Golem_RageAttack,
	Effect_Satan_Golem_Steam,
	Effect_Warning_Golem,
	Effect_Warning_PushBlock,
	EffectCritical,
	EffectRaceWeak,
	Effect_UI_Rush,
	Effect_UI_Signal_00,
	fx_gm_push_warn_d,
	fx_gm_push_warn_l,
	fx_gm_push_warn_r,
	fx_gm_push_warn_u,
	EffectMonsterDrop,
	Effect_UI_Fusion_frash_h2d,
	Effect_UI_Fusion_radiate1_h2d,
	Effect_UI_Fusion_radiate2_h2d,
	Effect_UI_Fusion_rainbow_h2d,
	Effect_UI_Result_EggBreak_r1_h2d,
	Effect_UI_Result_EggBreak_r2_h2d,
	Effect_UI_Result_EggBreak_r3_h2d,
	Effect_UI_Result_EggBreak_r4_h2d,
	Effect_UI_Result_EggBreak_r5_h2d,
	Effect_UI_Result_EggBreak_r6_h2d,
	Effect_UI_Result_EggBreak_r7_h2d,
	Effect_UI_Result_EggBreak_r8_h2d,
	Effect_UI_EggDrop_r1_h2d,
	Effect_UI_EggDrop_r2_h2d,
	Effect_UI_EggDrop_r3_h2d,
	Effect_UI_EggDrop_r4_h2d,
	Effect_UI_EggDrop_r5_h2d,
	Effect_UI_EggDrop_r6_h2d,
	Effect_UI_EggDrop_r7_h2d,
	Effect_UI_EggDrop_r8_h2d,
	Effect_UI_Result_EggBorn_r1_h2d,
	Effect_UI_Result_EggBorn_r2_h2d,
	Effect_UI_Result_EggBorn_r3_h2d,
	Effect_UI_Result_EggBorn_r4_h2d,
	Effect_UI_Result_EggBorn_r5_h2d,
	Effect_UI_Result_EggBorn_r6_h2d,
	Effect_UI_Result_EggBorn_r7_h2d,
	Effect_UI_Result_EggBorn_r8_h2d,
	Effect_Monster_Fireball_Power,
	Effect_UI_Skill_Signal_h2d,
	Effect_UI_Skill_Charge_h2d,
	Effect_UI_Skill_Emit_h2d,
	Effect_UI_Skill_Disappear_h2d,
	fx_Hero_Appear,
	Effect_UI_PlayerPowerUp_h2d,
	Effect_Block_attackLine,
	Effect_Block_lockOn,
	Effect_Monster_MidBoss_Aura,
	Effect_Monster_MidBoss_Aura_Fast,
	Effect_Monster_MidBoss_fast,
	Effect_Monster_Dead_MidBoss_h2d,
	Effect_UI_vCursol_wait_h2d,
	Effect_UI_vCursol_active_h2d,
	Effect_UI_Player_changeMask_h2d,
	Effect_Monster_Landing,
	Effect_UI_Raid_IconCharge_h2d,
	Effect_UI_Raid_IconPop_h2d,
	Effect_Monster_Pop_h2d,
	Effect_UI_Rarity_ShineLv4_h2d,
	Effect_UI_Rarity_ShineLv5_h2d,
	Effect_UI_mList_Shine_Lv5_Front_h2d,
	Effect_UI_mList_Shine_Lv5_Back_h2d,
	Effect_UI_mList_Shine_Lv6_Front_h2d,
	Effect_UI_mList_Shine_Lv6_Back_h2d,
	Effect_UI_Raid_IconFlash_h2d,
	Effect_Raid_BossEyeFlash_h2d,
	Effect_UI_GoldDrop00_h2d,
	Effect_UI_GoldDrop01_h2d,
	Effect_UI_GoldDrop02_h2d,
	Effect_UI_JemDrop00_h2d,
	Effect_Dg_Treasure00_h2d,
	fx_skill_0_ms_buff_attack_lv1,
	fx_skill_0_ms_buff_attack_lv2,
	fx_skill_0_ms_buff_attack_lv3,
	fx_skill_0_ms_debf_attack_lv1,
	fx_skill_0_ms_debf_attack_lv2,
	fx_skill_0_ms_debf_attack_lv3,
	fx_skill_0_ms_poison,
	fx_skill_0_ms_poison_end,
	fx_skill_0_ms_poison_recover,
	fx_gui_0_ms_buff_attack_lv1,
	fx_gui_0_ms_buff_attack_lv2,
	fx_gui_0_ms_buff_attack_lv3,
	fx_gui_0_ms_debf_attack_lv1,
	fx_gui_0_ms_debf_attack_lv2,
	fx_gui_0_ms_debf_attack_lv3,
	fx_gui_0_ms_poison,
}

public enum EDgEventId
{
	/// <summary>
	/// Values are grouped by hundreds: the window events are 100 and 101 and the hero turn start is
	/// 200, so an event number cast from 150 has no name.
	/// </summary>
	NONE = 0,
	WINDOW_OPEN = 100,
	WINDOW_CLOSE = 101,
	TURN_START_HERO = 200,
}

public enum EDgFloorObjectGeneratedBy
{
	None,
	Hero,
	Satan,
}

/// <summary>
/// WAIT_SETUP is 0, so a new state field starts there; EVENT_DUNGEON_FORCE_END_WAIT is 18.
/// </summary>
public enum EDgGameState
{
	WAIT_SETUP,
	DUNGEON_START,
	RAID_DIRECTION,
	RAID_DIRECTION_WAIT_END,
	HERO_DIRECTION,
	HERO_DIRECTION_WAIT_END,
	HELP,
	WAIT_HELP,
	DISPLAY_FLOOR_REACH,
	SETUP_GAMING,
	GAMING,
	DIED,
	GAME_END,
	SATAN_WIN,
	SATAN_LOSE,
	CLEAR,
	DONT_PROCESS,
	EVENT_DUNGEON_FORCE_END_START,
	EVENT_DUNGEON_FORCE_END_WAIT,
}

public enum EDgGimmickDefinedId
{
	/// <summary>
	/// Fixed at 600 rather than by position, so a gimmick ID equal to 600 matches BOMB.
	/// </summary>
	BOMB = 600,
}

public enum EDgGridMarkerType
{
	NONE,
	ENEMY_ATTACK,
	SKILL_AREA,
	TUTORIAL_MOVE,
	TUTORIAL_ATTACK,
	RAID_BOSS,
}

public enum EDgGridSelectState
{
	Selecting,
	Cancel,
}

public enum EDgJobIndex
{
	/// <summary>
	/// Main is the only member and is 0, so every default EDgJobIndex equals Main.
	/// </summary>
	Main,
}

public enum EDgMonsterAnimationId
{
	WAIT_00,
	ATTACK_00,
	ATTACK_01,
	DAMAGE_00,
	TARGET_00,
	DEAD_00,
	DEAD_01,
	ALIVE_00,
	JUMP_00,
	JUMP_01,
	MOVE_00,
	STATE_00,
	STATE_01,
	STATE_02,
	STATE_03,
	/// <summary>
	/// MINI_RAID is 15, the last of sixteen positional values counted from WAIT_00 at 0.
	/// </summary>
	MINI_RAID,
}

public enum EDgMonsterSeId
{
	DEATH,
	ATTACK,
	MOVE,
}

public enum EDgNetworkState
{
	WAIT,
	REQUESTING,
	RETRY,
}

/// <summary>
/// Free is 0 and the default; Skip, the last, is 16.
/// </summary>
public enum EDgOperationType
{
	Free,
	Ready,
	Move,
	Attack,
	Item,
	AddItem,
	DelItem,
	Skill,
	SkillTap,
	SkillPow,
	HelpBeforePlayer,
	HelpReadySkill,
	HelpAfterSkill,
	HelpAfterPlayer,
	HelpAfterEnemy,
	RecoverAll,
	Skip,
}

/// <summary>
/// BEGIN is 0 and END is 10. The values follow the listed order, so reordering members changes
/// their numbers.
/// </summary>
public enum EDgProcessState
{
	BEGIN,
	BEFORE_PROCESS,
	PROCESSING,
	ACTIONING,
	DAMAGING_BEGIN,
	DAMAGING,
	FALLING_BEGIN,
	FALLING,
	DIED,
	PAUSE,
	END,
}

public enum EDgResultMenu
{
	Gain,
	LvUp,
	Friend,
	Raid,
}
