/*
 * Declares two separate jingle lists, EJingle and EJingleName, each numbered from 0 on its own.
 */
using UnityEngine;

public enum EJingle {
	jingle_hero_clear00,
	jingle_hero_coffin00,
	jingle_hero_gameover00,
	jingle_hero_itemget00,
	jingle_hero_levelup00,
	jingle_kill_mid_boss00,
	jingle_kill_satan00,
	jingle_quest_clear00,
	jingle_quest_start00,
	jingle_rankup00,
	jingle_town_bag00,
	jingle_town_blacksmith00,
	jingle_town_blacksmith01,
	jingle_town_book00,
	jingle_town_book01,
	jingle_town_book02,
	jingle_town_job00,
	jingle_town_lvup00,
	jingle_town_reward00,
	jingle_town_unlock00
}

public enum EJingleName {
	jingle_gameover00,
	jingle_get_new_monster03,
	jingle_get_new_monster04,
	jingle_get_new_monster05,
	jingle_get_new_monster06,
	jingle_monster_level_up00,
	jingle_raid_boss_clear,
	/// <summary>
	/// jingle_rankup00 is 7 here but 9 in EJingle, so an integer cast from this enum to EJingle
	/// yields jingle_quest_clear00 instead.
	/// </summary>
	jingle_rankup00,
	jingle_stage_start00
}
