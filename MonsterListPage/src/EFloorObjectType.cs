using UnityEngine;

public enum EFloorObjectType {
	HERO,		    // 勇者
	ENEMY,			// 敵
	ENEMY_MIMICRY,	// 宝箱モンスター
	ITEM,		    // アイテム
	COFFIN,		    // 棺桶
	EXIT_DOOR,	    // 出口
	BLOCK,          // ブロック

	/// <summary>
	/// GM_ members here are implicit ordinals and are unrelated to the GM_ codes of the same name
	/// in EMasterDataId.
	/// </summary>
	GM_GOLD,		// 金貨を入手
	GM_FIX,			// ブロック強化
	GM_FIRE,		// ダメージ
	GM_PUSH,		// へんてこなチカラで押される
	GM_TIME_BOMB,	// 時間差爆発  
	GM_WARP,		// ワープ
	GM_LIFT,		// 向こう岸まで連れて行ってもらえる
    GM_FIX_DAMAGE,	// 何度かダメージを受けると強化される

	POWER_BALL,		// パワーボール

	/// <summary>
	/// BLANK is the last member; appending after it keeps every earlier ordinal unchanged.
	/// </summary>
	BLANK			// サタンの前の何もない列
}
