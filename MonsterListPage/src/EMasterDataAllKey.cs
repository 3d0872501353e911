/*
 * Defines named integer keys running from 0 to 145 without gaps, grouped by name prefix. Most
 * members take their value from declaration order; the six NET_LIMIT members pin 138 through 143
 * explicitly, and the two SEQ_EVENT members continue from there.
 */
using UnityEngine;

public enum EMasterDataAllKey {
    INIT_GOLD,
    INIT_GEM,
    GOLD_MAX,
    GEM_MAX,
    STAMINA_MIN,
    STAMINA_MAX,
    STAMINA_STOCK_MAX,

    CHARGE_STAMINA_GEM,
    CHARGE_STAMINA_HOUR,                // ジェム1個で、スタミナを何時間回復するか

    /// <summary>
    /// HR_JOB_DEFAULT starts at 9; HR_JOB_LVCAP_S1 through S5 are consecutive, 11 to 15, and the
    /// group ends with HR_COLOR_OPEN3 at 20.
    /// </summary>
    HR_JOB_DEFAULT,
    HR_JOB_LV_MAX,
    HR_JOB_LVCAP_S1,
    HR_JOB_LVCAP_S2,
    HR_JOB_LVCAP_S3,
    HR_JOB_LVCAP_S4,
    HR_JOB_LVCAP_S5,
    HR_SUB_ABILITY_OPEN1,
    HR_SUB_ABILITY_OPEN2,
    HR_COLOR_OPEN1,
    HR_COLOR_OPEN2,
    HR_COLOR_OPEN3,

    SEQ_ID_TUTORIAL,
    DG_TUTORIAL_ID,
    DG_TUTORIAL_START_FLOOR01,
    DG_TUTORIAL_START_FLOOR02,
    DG_TUTORIAL_START_FLOOR03,
    MAP_TUTORIAL_BS_WEAPON,

    /// <summary>
    /// BS members run from 27 to 35, with the four ratio keys at 32 to 35.
    /// </summary>
    BS_HAMMER_GOLD00,
    BS_HAMMER_GEM00,
    BS_RECOMMEND_MAX,
    BS_FAVORITE_MAX,
    BS_ITEM_LV_MAX,
    BS_SUCCESS_LV2_RATIO,		// 成功ゲージ50～100％の間に強化した場合、失敗した時に下がるレベルが／２ 
    BS_SUCCESS_LV3_RATIO,		// 成功ゲージ1～49％の間に強化した場合、失敗した時に下がるレベルが×２
    BS_SUCCESS_LV4_RATIO,		// 成功ゲージ0％の時に強化した場合、失敗した時に下がるレベルが×３
    BS_SUCCESS_ADD_RATIO,		// 祝福の小槌で強化成功率を上げたとき専用の失敗補正値

    WH_ITEMS_MIN,
    WH_ITEMS_MAX,                       // DBから取得

    /// <summary>
    /// HERO_BAG_ITEMS is 38, so HERO_BAG_ITEMS00 through 04 are 39 to 43, and ITEMS00 is a
    /// different key from the base one.
    /// </summary>
    HERO_BAG_ITEMS,
    HERO_BAG_ITEMS00,
    HERO_BAG_ITEMS01,
    HERO_BAG_ITEMS02,
    HERO_BAG_ITEMS03,
    HERO_BAG_ITEMS04,

    HERO_BAG_UPGRADE00,
    HERO_BAG_UPGRADE01,
    HERO_BAG_UPGRADE02,
    HERO_BAG_UPGRADE03,

    TW_POD_GOLD_RATIO,
    TW_POD_GEM_RATIO,
    TW_POD_STAMINA_RATIO,
    TW_POD_RESET_TIME,

    MN_PROF_GREET_TEXT_MAX,             // プロフィール画面で設定できたるセリフ一覧の最大数
    MN_PROF_MUTTER_TEXT_MAX,            // プロフィール画面で設定できたるセリフ一覧の最大数

    MP_TOTAL_CLEAR_MAX,                 // メダルマップの獲得数最大

    REBIRTH_GAUGE_RANK_MAX,
    REBIRTH_GAUGE_LEVEL_MAX,
    REBIRTH_GAUGE_ATK_MAX,
    REBIRTH_GAUGE_HP_MAX,
    REBIRTH_GAUGE_BREAD_MAX,

    /// <summary>
    /// WAREHOUSE keys take 60 to 63.
    /// </summary>
    WAREHOUSE_DEFAULT,                  // 5篇
    WAREHOUSE_EXTEND_COST,              // 5篇
    WAREHOUSE_EXTEND_COUNT,             // 5篇
    WAREHOUSE_EXTEND_LV_MAX,            // 5篇

    /// <summary>
    /// EX_BOOK_000 keys are 64 to 66, and the ADD_ABILITY keys that follow are 67 to 69.
    /// </summary>
    EX_BOOK_000_ID,                     // EXガチャ１つ目のID
    EX_BOOK_000_NORMAL_RATIO,           // EXガチャ１つ目の通常確率
    EX_BOOK_000_PREMIUM_RATIO,          // EXガチャ１つ目のPrem確率

    ADD_ABILITY_LOTO_ID,                // アビリティ抽選ガチャID
    ADD_ABILITY_POWER_MAX,              // アビリティ付加最大回数
    ADD_ABILITY_GEM,                    // アビリティ付加１回当たりに必要なジェム数


    /// <summary>
    /// The skip keys come in runs of four: SKIP_FLOOR 70 to 73, SKIP_FLOOR_GOLD 74 to 77,
    /// SKIP_LEVEL 78 to 81 and SKIP_LEVEL_GOLD 82 to 85.
    /// </summary>
    SKIP_FLOOR_1,
    SKIP_FLOOR_2,
    SKIP_FLOOR_3,
    SKIP_FLOOR_4,
    SKIP_FLOOR_GOLD_1,
    SKIP_FLOOR_GOLD_2,
    SKIP_FLOOR_GOLD_3,
    SKIP_FLOOR_GOLD_4,
    SKIP_LEVEL_1,
    SKIP_LEVEL_2,
    SKIP_LEVEL_3,
    SKIP_LEVEL_4,
    SKIP_LEVEL_GOLD_1,
    SKIP_LEVEL_GOLD_2,
    SKIP_LEVEL_GOLD_3,
    SKIP_LEVEL_GOLD_4,
    ADD_DONUTS_50,
    AUTO_PLAY,
    CRITICAL_HIT_HERO,
    CRITICAL_HIT_MONSTER,
    ENABLE_AREA,
    GOD_ITEM_GEM00,
    GOD_ITEM_GEM01,
    GOD_ITEM_GEM02,
    GOD_ITEM_GEM03,
    GOS_ITEM_PIECES00,
    GOS_ITEM_PIECES01,
    GOS_ITEM_PIECES02,
    MONSTER_FLOOR_MULTI_PARAM,
    ITEM_FLOOR_MULTI_PARAM,
    FALL_CEILING_START_STEP,
    FALL_CEILING_SPEED,
    COMBO_BONUS,
    MONSTER_STEAL_AREA,
    MONSTER_RACE_DAMAGE_RATIO,      // 種族が対象の場合にダメージが増加する率
    SLEEP_RECOVER_RATIO,
    POISON_RECOVER_RATIO,
    FLOOR_BONUS_GOLD,

    /// <summary>
    /// RESULT_DEATH_PARAM keys take 108 to 115.
    /// </summary>
    RESULT_DEATH_PARAM_GOLD,
    RESULT_DEATH_PARAM_FALL,
    RESULT_DEATH_PARAM_DAMAGE,
    RESULT_DEATH_PARAM_WAIT_SEC00,
    RESULT_DEATH_PARAM_WAIT_SEC01,
    RESULT_DEATH_PARAM_RESUME,
    RESULT_DEATH_PARAM_NIGHT_TIME,
    RESULT_DEATH_PARAM_NEAR_GATE,

    MONSTER_DUPLICATE_00,           // 特殊ダンジョンの倍化スキルで付加される回数
    MONSTER_RARE_REBORN_RATE,       // レア出現率低下スキルでの降下率

    SATAN_POPUP_BLANK,              // ダメージ表示する際に吹き出しの下部に表示されるブランクの表示時間
    SKILL_PRICE_RANK1,              // タウンのスキル購入価格ランク1のジェム量
    SKILL_PRICE_RANK2,              // タウンのスキル購入価格ランク2のジェム量
    SKILL_PRICE_RANK3,              // タウンのスキル購入価格ランク3のジェム量
    SKILL_PRICE_RANK4,              // タウンのスキル購入価格ランク4のジェム量
    SKILL_PRICE_RANK5,              // タウンのスキル購入価格ランク5のジェム量
    DROP_ITEM_LIMIT,                // ドロップアイテム上限数

    /// <summary>
    /// NET_COFFINE_NUM is 125, so the implicit count reaches 137 at NET_SEND_STAMINA_INTERVAL, one
    /// below the first explicit value.
    /// </summary>
    NET_COFFINE_NUM,
    NET_COFFINE_STAMINA,
    NET_COFFINE_DISABLE_FLOOR,
    NET_TMP_FRIEND_SEARCH_A,
    NET_TMP_FRIEND_SEARCH_B,
    NET_FRIEND_MAX,
    NET_INVITE_REWARD_GEM,          // 招待報酬のジェム数
    NET_INVITE_REWARD_STAMINA,      // 招待報酬のスタミナ
    NET_INVITE_LIMIT_NUM,           // 招待を受けられる上限
    NET_ENABLE_INVITE_VER,          // 招待可能バージョン
    NET_HSP_PUSH_INTERVAL,          // プッシュ通信許可時間
    NET_HSP_PUSH_ACTIVE_TIME,       // プッシュ送信から受信までの有効時間
    NET_SEND_STAMINA_INTERVAL,      // スタミナ送信可能時間
    /// <summary>
    /// These explicit numbers equal what declaration order would give. Adding an earlier member
    /// makes NET_SEND_STAMINA_INTERVAL collide with 138, and removing one leaves a gap at 137. C#
    /// accepts duplicate enum values without error, so such a collision compiles silently.
    /// </summary>
    NET_LIMIT_STAMINA_FROM_FRIEND = 138,    // フレンドから受け取れるスタミナ上限
    NET_LIMIT_STAMINA_TO_FRIEND = 139,    // フレンドに送れるスタミナ上限
    NET_LIMIT_STAMINA_FROM_COFFINE = 140,    // 棺からスタミナを受け取れるスタミナ上限
    NET_LIMIT_PRESENT = 141,    // 有効期限内のジェム所持数上限
    NET_LIMIT_TWITTER_COUNT = 142,
    NET_LIMIT_ASSETBUNDLE_CACHE = 143,//アセットバンドル自動削除の使用版

    /// <summary>
    /// SEQ_EVENT_SEQ_NUM_MIN follows NET_LIMIT_ASSETBUNDLE_CACHE at 143, so it is 144, and
    /// SEQ_EVENT_SEQ_NUM_MAX is 145.
    /// </summary>
    SEQ_EVENT_SEQ_NUM_MIN           // イベントシーケンスで自動で振るSEQ番号の最少
    ,SEQ_EVENT_SEQ_NUM_MAX          // イベントシーケンスで自動で振るSEQ番号の最大
}
