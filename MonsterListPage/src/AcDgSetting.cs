/*
 * Holds tuning values for dungeon play: debug raid and drop switches, damage rates, HP bar speeds
 * and effect waits. It also holds top and bottom gradient colours for skill names and popup
 * numbers. Other classes read them through the singleton instance. AcDgPhaseManager, for example,
 * uses MonsterAppearWait and MonsterAppearEffectWait to pace monster emission. GetSkillNameColor
 * turns a colour type into one of the skill-name colour pairs.
 */
using UnityEngine;

public class AcDgSetting : Singleton<AcDgSetting>
{
    public bool               ForcedToRaidMode;             //	強制的にレイドを出現させる
    public bool               ForceRaidIsMini;              //	強制的にミニレイドを出現させる
    public bool               AlwaysDropMode;               //	デバッグ用	常にドロップさせる
    /// <summary>
    /// Values set in the scene or prefab replace these field defaults.
    /// </summary>
    public int                ForceRaidBossId = 100011;    //	強制的に出現させるレイドボスID
    public int                ForceRaidBossHp = 1000;      //	強制的に出現させるレイドボスHP(攻略度的な意味)
    public int                ForceRaidBossMaxHp = 1000;   //	強制的に出現させるレイドボスMaxHP
    public int                ForceRaidBossActionId = 1;   //	強制的に出現させるレイドボスアクションID

	//	攻撃力に対する減衰割合
	public float				PowerBallAttenuateRate		=	0.25f;	//	パワーボールの減衰率	2^(n-1) × 0.25	→	ブロック2で0.5される
	
	//	おまけ（連鎖・属性補正）

	//	連鎖で消したときの増幅ダメージ割合	倍率(2以上)　×　0.2　×　回数
	public LcEncryptFloat				ChainBlockAttackRate	=	0.2f;
	
	//	連鎖補正を受けられる最大数
	public LcEncryptInt					ChainBlockIncMaxNum		=	10;
	
	//	属性有利補正	
	public LcEncryptFloat				AttributeGoodMonster	=	1.2f; 	// 有利
	public LcEncryptFloat				AttributeBadMonster		=	0.8f;	// 不利
	public LcEncryptFloat				AttributeGoodBlock		=	1.2f;	// 有利
	public LcEncryptFloat				AttributeBadBlock		=	1.0f;	// 不利
	
	//	中ボスが出現してから直接攻撃するのが可能になるまでのターン--------------------------------
	public float				MidBossDirectAttackRate		=	0.3f;
	
	//	中ボス登場時のカメラWait
	public float				MidBossAppearCameraWait		=	1.0f;
	
	//	HPの値で、危険信号を出す範囲判定。１～0で指定。0.2なら20%まで危険信号。
	public float				DangerSignalPer		=	0.2f;
	
	//	連続の敵の排出Wait
	public float				MonsterAppearWait			=	0.2f;
	//	排出演出Wait
	public float				MonsterAppearEffectWait		=	0.5f;
	
	//	中ボス排出演出Wait
	public float				MidBossAppearEffectWait		=	0.5f;
	
	//	HpBarの増減速度----------------------------------------------------------
	//	ヒーロー増加
	public float                HpBarIncreaseSpeedHero = 2.0f;
	//	敵増加
	public float                HpBarIncreaseSpeedEnemy = 2.0f;
	//	レイドボス増加
	public float                HpBarIncreaseSpeedRaid = 2.0f;
	//	ヒーロー減少
	public float                HpBarReduceSpeedHero = 10.0f;
	//	敵減少
	public float                HpBarReduceSpeedEnemy = 2.0f;
	//	レイドボス減少
	public float                HpBarReduceSpeedRaid = 10.0f;
	
	//	ドロップアイテムを排出する前の間隔
	public float				DropAppearWait		=	0.5f;
	//	ドロップアニメ開始から移動開始までのWait
	public float				DropMoveWait		=	1.0f;
	//	ドロップアイテムがTOPのボタンに移動にかかる時間
	public float				DropMoveTime		=	1.0f;
	
	//	ボス逃亡のLwf再生が終わった後のWait
	public float				BossEscapeLwfAfterWait	=	1.0f;
	//	クエスト失敗で逃亡のLwf再生が終わった後のWait
	public float				QuestFaileLwfAfterWait	=	1.0f;
	//	クエストリタイアで逃亡のLwf再生が終わった後のWait
	public float				QuestRetireLwfAfterWait	=	1.0f;
	//	レイドボス消滅のエフェクト終了後のWait
	public float				RaidBossFadeOutAfterWait	=	1.0f;
	//	レイドボス撃破演出終了後のWait
	public float				RaidDefeatLwfAfterWait	=	1.0f;

	/// <summary>
	/// Each colour has a Top and a Bottom field, used as a pair by GetSkillNameColor.
	/// </summary>
	public Color SkillNameColorRedTop;
	public Color SkillNameColorRedBottom;
	public Color SkillNameColorBlueTop;
	public Color SkillNameColorBlueBottom;
	public Color SkillNameColorGreenTop;
	public Color SkillNameColorGreenBottom;
	public Color SkillNameColorWhiteTop;
	public Color SkillNameColorWhiteBottom;
	public Color SkillNameColorBlackTop;
	public Color SkillNameColorBlackBottom;
	public Color SkillNameColorlessTop;
	public Color SkillNameColorlessBottom;
	
    public Color PopupNumColorDamageTop;
    public Color PopupNumColorDamageBottom;
    public Color PopupNumColorPoisonTop;
    public Color PopupNumColorPoisonBottom;
    public Color PopupNumColorAtkUpTop;
    public Color PopupNumColorAtkUpBottom;
    public Color PopupNumColorAtkDownTop;
    public Color PopupNumColorAtkDownBottom;
    public Color PopupNumColorDefenseTop;
    public Color PopupNumColorDefenseBottom;

    /// <summary>
    /// Both out parameters are set on every path. Color01 to Color05 map to the red, blue, green,
    /// white and black pairs, and any other value falls through to the colourless pair.
    /// </summary>
    public void GetSkillNameColor( EColorType aColorType, out Color aTopColor, out Color aBottomColor )
    {
        switch (aColorType)
        {
            case EColorType.Color01:
                {
                    aTopColor = SkillNameColorRedTop;
                    aBottomColor = SkillNameColorRedBottom;
                    return;
                }
            case EColorType.Color02:
                {
                    aTopColor = SkillNameColorBlueTop;
                    aBottomColor = SkillNameColorBlueBottom;
                    return;
                }
            case EColorType.Color03:
                {
                    aTopColor = SkillNameColorGreenTop;
                    aBottomColor = SkillNameColorGreenBottom;
                    return;
                }
            case EColorType.Color04:
                {
                    aTopColor = SkillNameColorWhiteTop;
                    aBottomColor = SkillNameColorWhiteBottom;
                    return;
                }
            case EColorType.Color05:
                {
                    aTopColor = SkillNameColorBlackTop;
                    aBottomColor = SkillNameColorBlackBottom;
                    return;
                }
        }
        aTopColor = SkillNameColorlessTop;
        aBottomColor = SkillNameColorlessBottom;
    }
}
