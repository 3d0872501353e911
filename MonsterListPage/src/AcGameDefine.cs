/*
 * Holds compile-time constants for the game: paired MIN and MAX bounds (several comments call for
 * clamping to them), zero sentinels that mark an ID, type, rank or level as unset, and a few fixed
 * codes and limits. Every member is const, so each value is copied into the code that reads it at
 * build time, and changing one needs those callers rebuilt. Every integer INVALID constant is 0,
 * which the section header warns is also read as the master-data default. Where a range starts at
 * 1, as for floor IDs, shop item IDs, hero levels and job rarity, that 0 sentinel lies outside the
 * valid range.
 */
using UnityEngine;

public static class AcGameDefine
{
    // @@@ MAX区間として制限を設けている項目
    // ダンジョン路線
    public const int DG_MIN_LINE_X = 3;
    /// <summary>
    /// Nearly every MAX in this class is 999999999, the largest nine-digit number. It sits under
    /// int.MaxValue (2147483647), so the sum of two such maxima, 1999999998, still fits in an int,
    /// but adding a third would overflow.
    /// </summary>
    public const int DG_MAX_LINE_X = 999999999;
    /// <summary>
    /// The Y axis repeats the X bounds, so line ranges on both axes run from 3 up to the shared
    /// nine-digit cap.
    /// </summary>
    public const int DG_MIN_LINE_Y = 3;
    public const int DG_MAX_LINE_Y = 999999999;

    // フロア路線
    public const int FR_MIN_OBJECT_ID = 1;

    // ネットワークリクエストで使うIDのまとめ
    public const int NT_INVALID_REQUEST_ID = 0;

    // ユーザーレベルの下限デフォルト
    public const int DEFAULT_HERO_LEVEL = 1;

    /// <summary>
    /// Used as-is when concatenated, so "name" + this gives "name_intro"; no separator is added
    /// beyond its own leading underscore.
    /// </summary>
    public const string BGM_INTRO_SURFIX = "_intro";

    /// <summary>
    /// Unlike the int job constants below, these two are uint. Comparing one with an int promotes
    /// both to long, and storing one in an int needs an explicit cast.
    /// </summary>
    public const uint JOB_ID_WEAK_HERO = 100u;
    public const uint JOB_ID_HERO = 320u;

    // 最大フロア数
    public const int MAX_FLOOR_NO = 99;

    // 技最大数
    public const int MAX_SUB_ABILITY_COUNT = 2;

    // 割合
    public const float MIN_RATIO = 0.0f;
    /// <summary>
    /// HR_MIN_CRITICAL_RATIO and HR_MAX_CRITICAL_RATIO are defined from this pair, so editing
    /// MIN_RATIO or MAX_RATIO also moves the hero critical bounds. The range is closed, 0.0 through
    /// 1.0.
    /// </summary>
    public const float MAX_RATIO = 1.0f;

    // 購入価格(ジェム)
    public const int MIN_BUY_PRICE_GEM = 0;
    public const int MAX_BUY_PRICE_GEM = 999999999;

    // HP(レベルアップでの加算値)
    public const int MIN_LIFE = 0;
    /// <summary>
    /// Paired bounds such as this give a closed range: clamping to MIN_LIFE..MAX_LIFE turns -5 into
    /// 0 and 1000000000 into 999999999.
    /// </summary>
    public const int MAX_LIFE = 999999999;

    // 経験値
    public const int MIN_EXP = 0;
    public const int MAX_EXP = 999999999;

    // ゴールド
    public const int MIN_GOLD = 0;
    public const int MAX_GOLD = 999999999;
    //----------------------------------------
    //   数値が0の時、MSTのDefaultと判定されるので参照注意
	//   MSTのDefaultをオーバーライドしている可能性があります
    //----------------------------------------
	// 無効値
	public const int INVALID_ID = 0;
    // 無効ランク
	public const int INVALID_RANK = 0;
	// 無効なIDを表す値.
    public const int MS_INVALID_ID = 0;
    // 無効な攻撃Idを表す値.
    public const int MS_INVALID_ATTACK_ID = 0;
    // 無効なエフェクトIdを表す値.
    public const int MS_INVALID_EFFECT_ID = 0;
    // HPの最小値(0以上としておく)
    public const int MS_MIN_HP = 0;
    // HPの最大値
    public const int MS_MAX_HP = 999999999;
    // 最小挙動範囲
    public const int MS_MIN_AWAKE_RANGE = 0;
    // 最大挙動範囲
    public const int MS_MAX_AWAKE_RANGE = 999999999;
    // 最小移動数
    public const int MS_MIN_MOVE_STEP = 0;
    // 最大移動数
    public const int MS_MAX_MOVE_STEP = 999999999;
    // 最小攻撃力
    public const int MS_MIN_ATTACK_POW = 0;
    // 最大攻撃力
    public const int MS_MAX_ATTACK_POW = 999999999;
    // 最小ドロップゴールド
    public const int MS_MIN_DROP_GOLD = 0;
    // 最大ドロップゴールド
    public const int MS_MAX_DROP_GOLD = 999999999;
    // 最小ドロップ経験値
    public const int MS_MIN_DROP_EXP = 0;
    // 最大ドロップ経験値
    public const int MS_MAX_DROP_EXP = 999999999;
    // 最小昇格必要経験値
    public const int MS_MIN_UPGRADE_EXP = 0;
    // 最大昇格必要経験値
    public const int MS_MAX_UPGRADE_EXP = 999999999;
	
	//----------------------------------------
	// ③ ユーザ情報
	//----------------------------------------
    // 無効なIDを表す値.
    public const int USER_INVALID_ID = 0;
    // HPの最小値(0以上としておく)
    public const int USER_MIN_HP = 0;
    // HPの最大値
    public const int USER_MAX_HP = 999999999;
    // 最小挙動範囲
    public const int USER_MIN_AWAKE_RANGE = 0;
    // 最大挙動範囲
    public const int USER_MAX_AWAKE_RANGE = 999999999;
    // 最小移動数
    public const int USER_MIN_MOVE_STEP = 0;
    // 最大移動数
    public const int USER_MAX_MOVE_STEP = 999999999;
    // 最小攻撃力
    public const int USER_MIN_ATTACK_POW = 0;
    // 最大攻撃力
    public const int USER_MAX_ATTACK_POW = 999999999;
    // 最小ドロップゴールド
    public const int USER_MIN_DROP_GOLD = 0;
    // 最大ドロップゴールド
    public const int USER_MAX_DROP_GOLD = 999999999;
    // 最小ドロップ経験値
    public const int USER_MIN_DROP_EXP = 0;
    // 最大ドロップ経験値
    public const int USER_MAX_DROP_EXP = 999999999;
    // 最小昇格必要経験値
    public const int USER_MIN_UPGRADE_EXP = 0;
    // 最大昇格必要経験値
    public const int USER_MAX_UPGRADE_EXP = 999999999;
	
	//----------------------------------------
	// ④ アイテム
	//----------------------------------------
	public const int IT_INVALID_ID = 0;
	/// <summary>
	/// The item type and unique-ID sentinels share 0 with IT_INVALID_ID, so a zero shows which
	/// value is unset only through the field that holds it.
	/// </summary>
	public const int IT_INVALID_TYPE = 0;
	public const int IT_INVALID_UNIQUE_ID = 0;
    // 最小売却価格
    public const int IT_MIN_SELL_PRICE = 0;
    // 最大売却価格
    public const int IT_MAX_SELL_PRICE = 999999999;
    // 最小購入価格
    public const int IT_MIN_BUY_PRICE = 0;
    // 最大購入価格
    public const int IT_MAX_BUY_PRICE = 999999999;
    // 最小攻撃力
    public const int IT_MIN_ATTACK_POW = 0;
    // 最大攻撃力
    public const int IT_MAX_ATTACK_POW = 999999999;
	public const int IT_INVALID_TRESURE_KEY_ID = 0;
	public const int IT_MIN_FACILITY_LEVEL = 0;
	/// <summary>
	/// Facility levels run 0 through 99 inclusive, which gives 100 valid levels, and 0 lies inside
	/// that range here.
	/// </summary>
	public const int IT_MAX_FACILITY_LEVEL = 99;
	/// <summary>
	/// Unlike the nine-digit caps around it, this bound is small, so a range check against it
	/// rejects 6 and above.
	/// </summary>
	public const int IT_MAX_APPEAR_TREASURE = 5;
	//----------------------------------------
	// ⑤ ダンジョン
	//----------------------------------------
	public const int DG_INVALID_ID = 0;
    // 最小スタミナ消費
    public const int DG_MIN_STAMINA_COST = 0;
    // 最大スタミナ消費
    public const int DG_MAX_STAMINA_COST = 999999999;
    // 最小難易度
    public const int DG_MIN_DIFFICULTY = 0;
    // 最大難易度
    public const int DG_MAX_DIFFICULTY = 999;
	
	//----------------------------------------
	// ⑥ フロア
	//----------------------------------------
	// 無効なIDを表す値.
	public const int FR_INVALID_ID = 0;
	/// <summary>
	/// Like FR_INVALID_ID above, these three are 0. For the floor ID itself FR_MIN_ID is 1, so 0
	/// lies outside the valid ID range.
	/// </summary>
	public const int FR_INVALID_TYPE = 0;
	public const int FR_INVALID_BLOCK_ID = 0;
	public const int FR_INVALID_CLEAR_TYPE = 0;
	// 最小ID
    public const int FR_MIN_ID = 1;
    // 最大ID
    public const int FR_MAX_ID = 999999999;
    // 最小幅
    public const int FR_MIN_WIDTH = 1;
    // 最大幅
    public const int FR_MAX_WIDTH = 999999999;
    // 最小高さ
    public const int FR_MIN_HEIGHT = 1;
    // 最大高さ
    public const int FR_MAX_HEIGHT = 999999999;
    // 最小の色の数
    public const int FR_MIN_COLOR_NUM = 1;
    // 最大の色の数
    public const int FR_MAX_COLOR_NUM = 999999999;
    // 無効な色ID
    public const int FR_INVALID_COLOR_ID = 0;
    // タイプの発生率(最小)
    public const float FR_MIN_TYPE_EMIT_RATIO = 0f;
    // タイプの発生率(最大)
    public const float FR_MAX_TYPE_EMIT_RATIO = 1f;
    // モンスターの発生率(最小)
    public const float FR_MIN_MONSTER_EMIT_RATIO = 0f;
    // モンスターの発生率(最大)
    public const float FR_MAX_MONSTER_EMIT_RATIO = 1f;
    // モンスターのドロップ率(最小)
    public const float FR_MIN_MONSTER_DROP_RATIO = 0f;
    // モンスターのドロップ率(最大)
    public const float FR_MAX_MONSTER_DROP_RATIO = 1f;
    // アイテムの発生率(最小)
    public const float FR_MIN_ITEM_EMIT_RATIO = 0f;
    // アイテムの発生率(最大)
    public const float FR_MAX_ITEM_EMIT_RATIO = 1f;
    // ギミックの発生率(最小)
    public const float FR_MIN_GIMMICK_EMIT_RATIO = 0f;
    // ギミックの発生率(最大)
    public const float FR_MAX_GIMMICK_EMIT_RATIO = 1f;
    // 死にブロックの無い行の割合
    public const int FR_DYING_RATIO = 25;
    // 死にブロックとして残す行数
    public const int FR_DYING_UNDER_LINE = 1;
	
	//----------------------------------------
	// ⑦ ギミック
	//----------------------------------------
	public const int GM_INVALID_ID = 0;
	
	//----------------------------------------
	// ⑧ 背景
	//----------------------------------------
	public const int BG_INVALID_ID = 0;
	
	
	//----------------------------------------
	// ⑩ BGM
	//----------------------------------------
	public const int BGM_INVALID_ID = 0;
	
	//----------------------------------------
	// ⑪ プレゼント
	//----------------------------------------
	public const int PR_INVALID_ID = 0;

	//----------------------------------------
	// ⑫ ヒーロー
	//----------------------------------------
    // 無効なレベルデータを指す.
	public const int HR_INVALID_LEVEL = 0;
    // 最小キャラクタレベル
    public const int HR_MIN_LEVEL = 1;
    // 最大キャラクタレベル(3桁イケるので、とりあえずここまでにしておく)
    public const int HR_MAX_LEVEL = 999;
    // 最小HP(0以上でクランプする)
    public const int HR_MIN_LIFE = 0;
    // 最大HP
    public const int HR_MAX_LIFE = 999999999;
    // 最小攻撃力(0以上でクランプする)
    public const int HR_MIN_ATTACK_POW = 0;
    // 最大攻撃力
    public const int HR_MAX_ATTACK_POW = 999999999;
    // 最小クリティカル値
    public const float HR_MIN_CRITICAL_RATIO = MIN_RATIO;
    // 最大クリティカル値
    public const float HR_MAX_CRITICAL_RATIO = MAX_RATIO;
    // 最小所持パン
    public const int HR_MIN_BREAD = 0;
    // 最大所持パン(HPくらいは無条件にあげとくか)
    public const int HR_MAX_BREAD = 999999999;
    // 最小アイテムスロット
    public const int HR_MIN_ITEM_INVENTORY_SIZE = 0;
    // 最大アイテムスロット
    public const int HR_MAX_ITEM_INVENTORY_SIZE = 999999999;
	// 最小限界経験値(0以上でクランプする)
    public const int HR_MIN_LEVEL_UP_EXP = 0;
    // 最大限界経験値
    public const int HR_MAX_LEVEL_UP_EXP = 999999999;
    // 最小復活料金
    public const int HR_MIN_REVIVAL_COST = 0;
    // 最大復活料金
    public const int HR_MAX_REVIVAL_COST = 999999999;
	// 無効な文字数
	public const int HR_INVALID_NAME_LENGTH = 0;
    // 文字数の最小値
    public const int HR_MIN_NAME_LENGTH = 1;
    // 文字数の最大値
    public const int HR_MAX_NAME_LENGTH = 4;
	
	//----------------------------------------
	// ⑬ ジョブ
	//----------------------------------------
	public const int JOB_INVALID_ID = 0;
	/// <summary>
	/// Rarity runs 1 through 99, so this 0 sentinel never overlaps a valid rarity. The job life and
	/// bread bounds below, by contrast, go down to -99.
	/// </summary>
	public const int JOB_INVALID_RARELEVEL = 0;
    // 最小レアリティ
    public const int JOB_MIN_RARELEVEL = 1;
    // 最大レアリティ
    public const int JOB_MAX_RARELEVEL = 99;
    // 最小HP
    public const int JOB_MIN_LIFE = -99;
    // 最大HP
    public const int JOB_MAX_LIFE = 99;
    // 最小初期所持
    public const int JOB_MIN_BREAD = -99;
    // 最大初期所持
    public const int JOB_MAX_BREAD = 99;
    // 最小経験倍率
    public const float JOB_MIN_EXPRATIO = 0f;
    // 最大経験倍率
    public const float JOB_MAX_EXPRATIO = 1000000000f;
	// 最小能力パラメータ
	public const int	JOB_MIN_ABILITYPARAM = 0;
	// 最大能力パラメータ
	public const int	JOB_MAX_ABILITYPARAM = 999999999;
	// 最小能力タイプ
	public const int	JOB_MIN_ABILITYTYPE = 0;
	// 最大能力タイプ
	public const int	JOB_MAX_ABILITYTYPE = 999999999;
	// 最小解放レベル
	public const int	JOB_MIN_EQUIPLEVEL = 0;
	// 最大解放レベル
	public const int	JOB_MAX_EQUIPLEVEL = HR_MAX_LEVEL;
	
	//----------------------------------------
	// ⑭ ガチャ
	//----------------------------------------
	public const int	JOB_GACHA_INVALID_ID = 0;							// 無効ID
	public const string	JOB_GACHA_INVALID_DATE = "";						// 無効日付
	public const int	JOB_GACHA_INVALID_TABLE = 0;						// 無効テーブル
	public const int	JOB_GACHA_INVALID_TYPE = 0;							// 無効な種別
	public const int	JOB_GACHA_INVALID_PRICE = 0;						// 無効価格
	/// <summary>
	/// Gacha kinds start at 1, leaving 0 to JOB_GACHA_INVALID_TYPE; a stored kind of 2 is premium.
	/// </summary>
	public const int	JOB_GACHA_TYPE_NORMAL = 1;							// 通常ガチャ
	public const int	JOB_GACHA_TYPE_PREMIUM = 2;							// プレミアムガチャ
	/// <summary>
	/// Payment kinds are numbered 1 to 3 after the 0 held by JOB_GACHA_INVALID_PRICE, so a stored 3
	/// names gem payment and 0 names none.
	/// </summary>
	public const int	JOB_GACHA_PRICE_FREE = 1;							// 無料
	public const int	JOB_GACHA_PRICE_GOLD = 2;							// ゴールド
	public const int	JOB_GACHA_PRICE_GEM = 3;							// ジェム
	
	//----------------------------------------
	// ⑮ スキル
	//----------------------------------------
    // 無効なスキルIDを表す値.
    public const int SK_INVALID_ID = 0;
    // レアリティの最小値(0以上としておく)
    public const int SK_MIN_RARITY = 0;
    // レアリティの最大値
    public const int SK_MAX_RARITY = 999999999;
    // 発動に必要なブロック数の最小値(0以上としておく)
    public const int SK_MIN_EMIT_BLOCK_COUNT = 0;
    // 発動に必要なブロック数の最大値
    public const int SK_MAX_EMIT_BLOCK_COUNT = 999999999;
    // 発動スキル無効ID
    public const int SK_INVALID_EMIT_ID = 0;
    // 寿命の最小値(0以上としておく)
    public const int SK_MIN_TURN_COUNT = 0;
    // 寿命の最大値
    public const int SK_MAX_TURN_COUNT = 999999999;
	
	//----------------------------------------
	// ⑯ スタンプ
	//----------------------------------------
    // 無効なスタンプIDを表す値.
    public const int ST_INVALID_ID = 0;
	// 無効アクションID
	public const int ST_INVALID_ACTION_ID = 0;
	// 無効モーションID
	public const int ST_INVALID_MOTION_ID = 0;
    // 最小カメラ振動(0以上としておく)
    public const int ST_MIN_CAMERA_EFFECT_SHAKE = 0;
    // 最大カメラ振動
    public const int ST_MAX_CAMERA_EFFECT_SHAKE = 999999999;
    // 最小継続ターン数(0以上としておく)
    public const int ST_MIN_TURN = 0;
    // 最大継続ターン数
    public const int ST_MAX_TURN = 999999999;
	
	//----------------------------------------
	// ⑰ テキストウインドウ
	//----------------------------------------
    // 無効なテキストウインドウIDを表す値.
    public const int TW_INVALID_ID = 0;
    // 無効なテクスチャ値
    public const int TW_INVALID_TEXTURE_ID = 0;

    //----------------------------------------
    // ⑱ ショップ
    //----------------------------------------
    // 無効アイテムID
    public const int SHOP_INVALID_ITEM_ID = 0;
    // 売買アイテムIDの最小値(0以上としておく)
    public const int SHOP_MIN_ITEM_ID = 1;
    // 売買アイテムIDの最大値
    public const int SHOP_MAX_ITEM_ID = 999999999;

    //----------------------------------------
    // ⑱ マップ
    //----------------------------------------
	public const int MAP_INVALID_WORLD_ID = 0;
	public const int MAP_INVALID_CHAPTER_ID = 0;
	public const int MAP_INVALID_MAP_ID = 0;
	public const int MAP_INVALID_STAGE_ID = 0;
	
	/// <summary>
	/// This shares 0 with the MAP_INVALID_* sentinels above, so a test for 0 on a step ID matches
	/// both this marker and an unset value.
	/// </summary>
	public const int MAP_INFINITY_DUNGEON_STEP_ID = 0;		// @@@　マスターのデータに依存
	/// <summary>
	/// Kept at 99 rather than 0, so it stays distinct from MAP_INVALID_MAP_ID; a map ID equal to 99
	/// is this marker, not a missing one.
	/// </summary>
	public const int MAP_NONEXISTING_MAP_ID = 99;			// @@@　マスターのデータに依存
	
    /// <summary>
    /// The only long constant here. Comparing it with an int field widens the int, and assigning it
    /// to an int needs a cast.
    /// </summary>
    public const long FB_INVALID_ID = 0;
    
	/// <summary>
	/// Unit ID and unit type sentinels, both 0 like every other integer invalid value in this
	/// class.
	/// </summary>
	public const int UNIT_INVALID_ID = 0; 
	public const int UNIT_INVALID_TYPE = 0; 
}
