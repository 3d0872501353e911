/*
 * Holds one row of the monster master table as public fields, with display text and file names
 * looked up on demand through AcMasterDataText and AcMasterDataFileId. The constructor sets every
 * field to zero, false or an empty string, except MoveStep, which starts at 1. Any field that is
 * never assigned after construction keeps that default. IsValidate runs the public static
 * per-field checks in a fixed order and logs the name of the first field that fails. Plot turns
 * every field into one string for debug output, and IsSatanWeakPoint and IsTreasure classify a row
 * by an exact BaseActionId value.
 */
using System;

// モンスターデータテーブル
public class AcMasterDataMonsterRecord : AiDataRecord
{
	/// <summary>
	/// IsValidate requires this to be nonzero, so the constructor's 0 marks a row whose Id was
	/// never set.
	/// </summary>
	public         uint   Id;	                 //モンスターID
	public         uint   PictureBookId;	     //モンスター図鑑ID
	public         uint   PrefabId;	             //プレハブID
	public         uint   TextureId;	         //テキスチャーID
	/// <summary>
	/// This is a lookup key, not display text. MonsterName passes it to AcMasterDataText.GetText,
	/// and IsValidate rejects a null or empty key.
	/// </summary>
	public         string NameKey;	             //モンスター名ワードキー
	public         string InfoKey;	             //紹介文ワードキー
	public         uint   Rarity;	             //レアリティ
	
	public         uint   RarityRank;	         //レアリティランク
	public         uint   UnitColor;             //ユニットの色
	public         uint   HpRate;	             //HP係数
	public         uint   AttackPowRate;	     //攻撃力係数
	public         uint   SpRate;	                 //SP係数
	public         uint   RaceId;                 //種族
	public         uint   SpecialType;            //モンスタータイプ
	public         uint   GrowthType;             //成長タイプ
	
	public         uint   AnimIdWait00;	         //待機モーションID00
	public         uint   AnimIdAttack00;	     //攻撃モーションID00
	public         uint   AnimIdAttack01;	     //攻撃モーションID01
	public         uint   AnimIdDamage00;	     //ダメージモーションID00
	public         uint   AnimIdTarget00;	     //ターゲットモーションID00
	public         uint   AnimIdDead00;	         //死亡モーションID00
	public         uint   AnimIdDead01;	         //死亡モーションID01
	public         uint   AnimIdAlive00;	         //復活モーションID00
	public         uint   AnimIdJump00;	         //ジャンプ開始モーション
	public         uint   AnimIdJump01;	         //ジャンプ中モーション
	public         uint   AnimIdMove00;	         //移動モーションID00
	
	public         uint   AnimIdState00;	     //特殊モーションID00
	public         uint   AnimIdState01;	     //特殊モーションID01
	public         uint   AnimIdState02;	     //特殊モーションID02
	public         uint   AnimIdState03;	     //特殊モーションID03
	public         uint   AnimIdHome;	         //ホーム画面モーションID
	public         uint   AnimIdMiniRaid;	     //ミニレイドのボスのDead中の待機モーションID
	
	public         uint   AnimIdReserve01;	     //（予約）特殊モーションID01
	public         uint   AnimIdReserve02;	     //（予約）特殊モーションID02
	
	public         uint   SeDeath;	             //死亡時SEID
	public         uint   SeAttack;	             //攻撃時SEID
	public         uint   SeMove;	                 //移動時SEID
	public         uint   SeMidBossRoar;          //雄たけび
	public         uint   SeMidBossDeath;         //ボス死亡
	
	public         uint   AttackType;	         //攻撃モーションタイプ
	public         uint   AttackEffectKey;        //攻撃エフェクトのプレフラビのキー
	/// <summary>
	/// IsValidate requires a value from 0.0 to 1.0 inclusive. A NaN fails both comparisons, so it
	/// is rejected too.
	/// </summary>
	public         float  AttackCriticalRatio;   //敵の場合の毎攻撃時のクリティカル発生率
	public         bool   AttackDig;              //移動攻撃かどうか
	public         uint   AttackAddType;          //状態異常攻撃かどうか
	public         float  AttackAddRatio;         //状態異常攻撃発生確率
	public         uint   WaitTurn;               //待機ターン回数
	public         uint   AttackRange;            //攻撃範囲
	public         uint   MoveType;               //移動タイプ
	public         uint   MoveTarget;             //移動の対象
	public         bool   MoveDig;                //ディグモードなら1、通常移動モードなら0
	public         uint   Locomotion;             //移動方法
	/// <summary>
	/// IsSatanWeakPoint and IsTreasure read this by exact value, and IsValidate rejects 0.
	/// </summary>
	public         uint   BaseActionId;           //基礎行動ID
	/// <summary>
	/// Validation caps this at 999999999, and it has no lower bound beyond uint's 0.
	/// </summary>
	public         uint   MoveStep;               //移動マス数
	/// <summary>
	/// This is checked the same way as AttackCriticalRatio: 0.0 to 1.0, inclusive.
	/// </summary>
	public         float  NothingRatio;           //何もしないで次のターンへいくことを許可する確率
	public         float  EscapeRatio;            //逃走確率
	
	public         uint   UpgrageMonsterId;       //強化合成時、増加経験値を取得する際に参照する、敵のモンスターIDマスタID
	public         uint   UpgrageExp;             //敵がこのモンスターを合成素材にした場合の経験値
	public         uint   SkillId1;               // スキルグループID1
	public         uint   SkillId2;               // スキルグループID2
	public         uint   SkillId3;               // スキルグループID3
	public         uint   EnemySkillId;           // 敵が使用するスキルのID（スキルグループではない）
	public         uint   EvolutionId;            //進化先モンスターIDマスタID
	public         uint   EvolutionMonsterId;     //進化素材になるとき、シリアルコードの切り替えが必要
	public         uint   EvolutionGroup;         //進化ごとのグループ番号
	public string SalesTextKey;           //販売用紹介文ワードキー

    // 正しく読まれていなかったのでコンストラクタで初期化
    public AcMasterDataMonsterRecord()
    {
        // With Id, PrefabId and other required fields at 0, a freshly constructed record fails
        // IsValidate at the very first check, which is Id.
        Id = 0;
        PictureBookId = 0;
        PrefabId = 0;
        TextureId = 0;
        NameKey = string.Empty;
        InfoKey = string.Empty;
        Rarity = 0;
        RarityRank = 0;
        UnitColor = 0;
        HpRate = 0;
        AttackPowRate = 0;
        SpRate = 0;
        RaceId = 0;
        SpecialType = 0;
        GrowthType = 0;
        AnimIdWait00 = 0;
        AnimIdAttack00 = 0;
        AnimIdAttack01 = 0;
        AnimIdDamage00 = 0;
        AnimIdTarget00 = 0;
        AnimIdDead00 = 0;
        AnimIdDead01 = 0;
        AnimIdAlive00 = 0;
        AnimIdJump00 = 0;
        AnimIdJump01 = 0;
        AnimIdMove00 = 0;
        AnimIdState00 = 0;
        AnimIdState01 = 0;
        AnimIdState02 = 0;
        AnimIdState03 = 0;
        AnimIdHome = 0;
        AnimIdMiniRaid = 0;
        AnimIdReserve01 = 0;
        AnimIdReserve02 = 0;
        SeDeath = 0;
        SeAttack = 0;
        SeMove = 0;
        SeMidBossRoar = 0;
        SeMidBossDeath = 0;
        AttackType = 0;
        AttackEffectKey = 0;
        AttackCriticalRatio = 0.0f;
        AttackDig = false;
        AttackAddType = 0;
        AttackAddRatio = 0.0f;
        WaitTurn = 0;
        AttackRange = 0;
        MoveType = 0;
        MoveTarget = 0;
        MoveDig = false;
        Locomotion = 0;
        BaseActionId = 0;
        // This is the only numeric default that isn't 0, so a row that never sets MoveStep keeps
        // 1.
        MoveStep = 1;
        NothingRatio = 0.0f;
        EscapeRatio = 0.0f;
        UpgrageMonsterId = 0;
        UpgrageExp = 0;
        SkillId1 = 0;
        SkillId2 = 0;
        SkillId3 = 0;
        EnemySkillId = 0;
        EvolutionId = 0;
        EvolutionMonsterId = 0;
        EvolutionGroup = 0;
        SalesTextKey = string.Empty;
    }

    public string MonsterName
	{
		// The name is looked up again on every read, with no caching, unlike PrefabName and
		// TextureName.
		get { return AcMasterDataText.GetText(NameKey); }
    }

    public string Info
    {
        // Turns the two-character sequence backslash plus n in the stored text into a real line
        // break. For example, text typed as A\nB in the table comes back as two lines.
        get { return AcMasterDataText.GetText(InfoKey).Replace("\\n", "\n"); }
    }

	/// <summary>
	/// Cache for PrefabName, filled on the first read that yields a non-empty name.
	/// </summary>
	private string m_prefabName;
	public string PrefabName
	{
		// Only a non-empty result is kept, so a null or empty lookup is retried on every read.
		// Once a name is cached, it stays even if PrefabId is changed later.
		get { if(string.IsNullOrEmpty(m_prefabName)){ m_prefabName = AcMasterDataFileId.GetFileName(PrefabId);} return m_prefabName; }
    }
	
	private string m_textureName;
	public string TextureName
	{
		// Uses the same caching rule as PrefabName, keyed on TextureId and stored in
		// m_textureName.
		get { if(string.IsNullOrEmpty(m_textureName)){ m_textureName = AcMasterDataFileId.GetFileName(TextureId);} return m_textureName; }
    }

    public string SalesText
    {
        // Like MonsterName, this is looked up on each read, but unlike Info it does no line-break
        // conversion.
        get { return AcMasterDataText.GetText(SalesTextKey); }
    }

	public void Clear()
	{
	}

	public bool IsSatanWeakPoint() // サタン特攻防御対象モンスターかどうか
	{
		// Returns true only when BaseActionId is exactly 910. IsTreasure tests the same field
		// against 1000, so no record satisfies both.
		return (BaseActionId == 910);
	}
    
	public bool IsTreasure()
	{
		return (BaseActionId == 1000);
	}
      
    public string Plot()
    {
        // Lists every public field in declaration order, with the text keys passed as raw strings.
        // Bools print as True or False. Floats use the current culture's format, so on some
        // locales a ratio prints with a comma as the decimal mark.
        string[] stringList = {
                Id.ToString(),
                PictureBookId.ToString(),
                PrefabId.ToString(),
                TextureId.ToString(),
                NameKey,
                InfoKey,
                Rarity.ToString(),
                RarityRank.ToString(),
                UnitColor.ToString(),
                HpRate.ToString(),
                AttackPowRate.ToString(),
                SpRate.ToString(),
                RaceId.ToString(),
                SpecialType.ToString(),
                GrowthType.ToString(),
                AnimIdWait00.ToString(),
                AnimIdAttack00.ToString(),
                AnimIdAttack01.ToString(),
                AnimIdDamage00.ToString(),
                AnimIdTarget00.ToString(),
                AnimIdDead00.ToString(),
                AnimIdDead01.ToString(),
                AnimIdAlive00.ToString(),
                AnimIdJump00.ToString(),
                AnimIdJump01.ToString(),
                AnimIdMove00.ToString(),
                AnimIdState00.ToString(),
                AnimIdState01.ToString(),
                AnimIdState02.ToString(),
                AnimIdState03.ToString(),
                AnimIdHome.ToString(),
                AnimIdMiniRaid.ToString(),
                AnimIdReserve01.ToString(),
                AnimIdReserve02.ToString(),
                SeDeath.ToString(),
                SeAttack.ToString(),
                SeMove.ToString(),
                SeMidBossRoar.ToString(),
                SeMidBossDeath.ToString(),
                AttackType.ToString(),
                AttackEffectKey.ToString(),
                AttackCriticalRatio.ToString(),
                AttackDig.ToString(),
                AttackAddType.ToString(),
                AttackAddRatio.ToString(),
                WaitTurn.ToString(),
                AttackRange.ToString(),
                MoveType.ToString(),
                MoveTarget.ToString(),
                MoveDig.ToString(),
                Locomotion.ToString(),
                BaseActionId.ToString(),
                MoveStep.ToString(),
                NothingRatio.ToString(),
                EscapeRatio.ToString(),
                UpgrageMonsterId.ToString(),
                UpgrageExp.ToString(),
                SkillId1.ToString(),
                SkillId2.ToString(),
                SkillId3.ToString(),
                EnemySkillId.ToString(),
                EvolutionId.ToString(),
                EvolutionMonsterId.ToString(),
                EvolutionGroup.ToString(),
                SalesTextKey,
            };
        // The joining is done by LcUtility. This call passes " : " as the separator argument.
        return LcUtility.AppendStringList(stringList, " : ");
    }

	public bool IsValidate()
	{
		// The checks run in this fixed order and return at the first failure, so only one field
		// name is logged even if several fields are bad. For example, a row with Id 5 and PrefabId
		// 0 logs PrefabId and never reaches TextureId.
		if(!IsValidateId( Id ))
		{
			UnityEngine.Debug.LogError("Id");
			return false;
		}
		if(!IsValidatePictureBookId( PictureBookId ))
		{
			UnityEngine.Debug.LogError("PictureBookId");
			return false;
		}
		if(!IsValidatePrefabId( PrefabId ))
		{
			UnityEngine.Debug.LogError("PrefabId");
			return false;
		}
		if(!IsValidateTextureId( TextureId ))
		{
			UnityEngine.Debug.LogError("TextureId");
			return false;
		}
		if(!IsValidateNameKey( NameKey ))
		{
			UnityEngine.Debug.LogError("NameKey");
			return false;
		}
		if(!IsValidateInfoKey( InfoKey ))
		{
			UnityEngine.Debug.LogError("InfoKey");
			return false;
		}
		// Rarity through SpRate are skipped before this check, and SpecialType and GrowthType
		// after it, so IsValidate never tests any of them.
		if(!IsValidateRaceId( RaceId ))
		{
			UnityEngine.Debug.LogError("RaceId");
			return false;
		}
		// Every anim ID check from here through AnimIdReserve02 tests a uint with 0 <=, which
		// always holds, so none of them can make IsValidate fail.
		if(!IsValidateAnimIdWait00( AnimIdWait00 ))
		{
			UnityEngine.Debug.LogError("AnimIdWait00");
			return false;
		}
		if(!IsValidateAnimIdAttack00( AnimIdAttack00 ))
		{
			UnityEngine.Debug.LogError("AnimIdAttack00");
			return false;
		}
		if(!IsValidateAnimIdAttack01( AnimIdAttack01 ))
		{
			UnityEngine.Debug.LogError("AnimIdAttack01");
			return false;
		}
		if(!IsValidateAnimIdDamage00( AnimIdDamage00 ))
		{
			UnityEngine.Debug.LogError("AnimIdDamage00");
			return false;
		}
		if(!IsValidateAnimIdTarget00( AnimIdTarget00 ))
		{
			UnityEngine.Debug.LogError("AnimIdTarget00");
			return false;
		}
		if(!IsValidateAnimIdDead00( AnimIdDead00 ))
		{
			UnityEngine.Debug.LogError("AnimIdDead00");
			return false;
		}
		if(!IsValidateAnimIdDead01( AnimIdDead01 ))
		{
			UnityEngine.Debug.LogError("AnimIdDead01");
			return false;
		}
		if(!IsValidateAnimIdAlive00( AnimIdAlive00 ))
		{
			UnityEngine.Debug.LogError("AnimIdAlive00");
			return false;
		}
		if(!IsValidateAnimIdJump00( AnimIdJump00 ))
		{
			UnityEngine.Debug.LogError("AnimIdJump00");
			return false;
		}
		if(!IsValidateAnimIdJump01( AnimIdJump01 ))
		{
			UnityEngine.Debug.LogError("AnimIdJump01");
			return false;
		}
		if(!IsValidateAnimIdMove00( AnimIdMove00 ))
		{
			UnityEngine.Debug.LogError("AnimIdMove00");
			return false;
		}
		if(!IsValidateAnimIdState00( AnimIdState00 ))
		{
			UnityEngine.Debug.LogError("AnimIdState00");
			return false;
		}
		if(!IsValidateAnimIdState01( AnimIdState01 ))
		{
			UnityEngine.Debug.LogError("AnimIdState01");
			return false;
		}
		if(!IsValidateAnimIdState02( AnimIdState02 ))
		{
			UnityEngine.Debug.LogError("AnimIdState02");
			return false;
		}
		if(!IsValidateAnimIdState03( AnimIdState03 ))
		{
			UnityEngine.Debug.LogError("AnimIdState03");
			return false;
		}
		if(!IsValidateAnimIdHome( AnimIdHome ))
		{
			UnityEngine.Debug.LogError("AnimIdHome");
			return false;
		}
		if(!IsValidateAnimIdMiniRaid( AnimIdMiniRaid ))
		{
			UnityEngine.Debug.LogError("AnimIdMiniRaid");
			return false;
		}
		if(!IsValidateAnimIdReserve01( AnimIdReserve01 ))
		{
			UnityEngine.Debug.LogError("AnimIdReserve01");
			return false;
		}
		if(!IsValidateAnimIdReserve02( AnimIdReserve02 ))
		{
			UnityEngine.Debug.LogError("AnimIdReserve02");
			return false;
		}
		// All five sound ID checks require a nonzero value, including the mid-boss roar and
		// mid-boss death sounds.
		if(!IsValidateSeDeath( SeDeath ))
		{
			UnityEngine.Debug.LogError("SeDeath");
			return false;
		}
		if(!IsValidateSeAttack( SeAttack ))
		{
			UnityEngine.Debug.LogError("SeAttack");
			return false;
		}
		if(!IsValidateSeMove( SeMove ))
		{
			UnityEngine.Debug.LogError("SeMove");
			return false;
		}
		if(!IsValidateSeMidBossRoar( SeMidBossRoar ))
		{
			UnityEngine.Debug.LogError("SeMidBossRoar");
			return false;
		}
		if(!IsValidateSeMidBossDeath( SeMidBossDeath ))
		{
			UnityEngine.Debug.LogError("SeMidBossDeath");
			return false;
		}
		// AttackEffectKey, AttackDig, AttackAddType, WaitTurn, AttackRange, MoveType, MoveTarget,
		// MoveDig, Locomotion and every field after EscapeRatio have no check in this method.
		if(!IsValidateAttackType( AttackType ))
		{
			UnityEngine.Debug.LogError("AttackType");
			return false;
		}
		if(!IsValidateAttackCriticalRatio( AttackCriticalRatio ))
		{
			UnityEngine.Debug.LogError("AttackCriticalRatio");
			return false;
		}
		if(!IsValidateAttackAddRatio( AttackAddRatio ))
		{
			UnityEngine.Debug.LogError("AttackAddRatio");
			return false;
		}
		// If this returns true, BaseActionId is nonzero, but it may still match neither of the
		// values that IsSatanWeakPoint and IsTreasure test.
		if(!IsValidateBaseActionId( BaseActionId ))
		{
			UnityEngine.Debug.LogError("BaseActionId");
			return false;
		}
		if(!IsValidateMoveStep( MoveStep ))
		{
			UnityEngine.Debug.LogError("MoveStep");
			return false;
		}
		if(!IsValidateNothingRatio( NothingRatio ))
		{
			UnityEngine.Debug.LogError("NothingRatio");
			return false;
		}
		if(!IsValidateEscapeRatio( EscapeRatio ))
		{
			UnityEngine.Debug.LogError("EscapeRatio");
			return false;
		}
		return true;
	}

	/// <summary>
	/// The static checks take a single value rather than a record, so one column can be tested
	/// before it is assigned. IsValidate calls each of them with the matching field.
	/// </summary>
	public static bool IsValidateId( uint aId )
	{
		return (0 != aId);
	}
	public static bool IsValidatePictureBookId( uint aPictureBookId )
	{
		// A uint is never below 0, so 0 <= always holds and any PictureBookId passes, including 0.
		return (0 <= aPictureBookId);
	}
	public static bool IsValidatePrefabId( uint aPrefabId )
	{
		// PrefabId and TextureId must be nonzero here, while PictureBookId above accepts 0.
		return (0 != aPrefabId);
	}
	public static bool IsValidateTextureId( uint aTextureId )
	{
		return (0 != aTextureId);
	}
	public static bool IsValidateNameKey( string aNameKey )
	{
		// Rejects both null and empty, but a key made only of spaces passes.
		return (!string.IsNullOrEmpty(aNameKey));
	}
	public static bool IsValidateInfoKey( string aInfoKey )
	{
		return (!string.IsNullOrEmpty(aInfoKey));
	}
	public static bool IsValidateRaceId( uint aRaceId )
	{
		// RaceId must be nonzero, so the constructor's default 0 fails.
		return (0 != aRaceId);
	}
	public static bool IsValidateAnimIdWait00( uint aAnimIdWait00 )
	{
		return (0 <= aAnimIdWait00);
	}
	public static bool IsValidateAnimIdAttack00( uint aAnimIdAttack00 )
	{
		return (0 <= aAnimIdAttack00);
	}
	public static bool IsValidateAnimIdAttack01( uint aAnimIdAttack01 )
	{
		return (0 <= aAnimIdAttack01);
	}
	public static bool IsValidateAnimIdDamage00( uint aAnimIdDamage00 )
	{
		return (0 <= aAnimIdDamage00);
	}
	public static bool IsValidateAnimIdTarget00( uint aAnimIdTarget00 )
	{
		return (0 <= aAnimIdTarget00);
	}
	public static bool IsValidateAnimIdDead00( uint aAnimIdDead00 )
	{
		return (0 <= aAnimIdDead00);
	}
	public static bool IsValidateAnimIdDead01( uint aAnimIdDead01 )
	{
		return (0 <= aAnimIdDead01);
	}
	public static bool IsValidateAnimIdAlive00( uint aAnimIdAlive00 )
	{
		return (0 <= aAnimIdAlive00);
	}
	public static bool IsValidateAnimIdJump00( uint aAnimIdJump00 )
	{
		return (0 <= aAnimIdJump00);
	}
	public static bool IsValidateAnimIdJump01( uint aAnimIdJump01 )
	{
		return (0 <= aAnimIdJump01);
	}
	public static bool IsValidateAnimIdMove00( uint aAnimIdMove00 )
	{
		return (0 <= aAnimIdMove00);
	}
	public static bool IsValidateAnimIdState00( uint aAnimIdState00 )
	{
		return (0 <= aAnimIdState00);
	}
	public static bool IsValidateAnimIdState01( uint aAnimIdState01 )
	{
		return (0 <= aAnimIdState01);
	}
	public static bool IsValidateAnimIdState02( uint aAnimIdState02 )
	{
		return (0 <= aAnimIdState02);
	}
	public static bool IsValidateAnimIdState03( uint aAnimIdState03 )
	{
		return (0 <= aAnimIdState03);
	}
	public static bool IsValidateAnimIdHome( uint aAnimIdHome )
	{
		return (0 <= aAnimIdHome);
	}
	public static bool IsValidateAnimIdMiniRaid( uint aAnimIdMiniRaid )
	{
		return (0 <= aAnimIdMiniRaid);
	}
	public static bool IsValidateAnimIdReserve01( uint aAnimIdReserve01 )
	{
		return (0 <= aAnimIdReserve01);
	}
	public static bool IsValidateAnimIdReserve02( uint aAnimIdReserve02 )
	{
		return (0 <= aAnimIdReserve02);
	}
	public static bool IsValidateSeDeath( uint aSeDeath )
	{
		return (0 != aSeDeath);
	}
	public static bool IsValidateSeAttack( uint aSeAttack )
	{
		return (0 != aSeAttack);
	}
	public static bool IsValidateSeMove( uint aSeMove )
	{
		return (0 != aSeMove);
	}
	public static bool IsValidateSeMidBossRoar( uint aSeMidBossRoar )
	{
		return (0 != aSeMidBossRoar);
	}
	public static bool IsValidateSeMidBossDeath( uint aSeMidBossDeath )
	{
		return (0 != aSeMidBossDeath);
	}
	public static bool IsValidateAttackType( uint aAttackType )
	{
		return (0 != aAttackType);
	}
	public static bool IsValidateAttackCriticalRatio( float aAttackCriticalRatio )
	{
		// Both ends are inclusive: 0.0 and 1.0 pass, while 1.01, -0.01 and NaN fail, since any
		// comparison with NaN is false.
		return (0.0f <= aAttackCriticalRatio && aAttackCriticalRatio <= 1.0f);
	}
	public static bool IsValidateAttackAddRatio( float aAttackAddRatio )
	{
		// Uses the same inclusive 0.0 to 1.0 rule as AttackCriticalRatio.
		return (0.0f <= aAttackAddRatio && aAttackAddRatio <= 1.0f);
	}
	public static bool IsValidateBaseActionId( uint aBaseActionId )
	{
		return (0 != aBaseActionId);
	}
	public static bool IsValidateMoveStep( uint aMoveStep )
	{
		// The first half always holds for a uint, so this only rejects values above 999999999. For
		// example, 1000000000 fails and the constructor's 1 passes.
		return (0 <= aMoveStep && aMoveStep <= 999999999);
	}
	public static bool IsValidateNothingRatio( float aNothingRatio )
	{
		// Uses the same inclusive 0.0 to 1.0 range as the attack ratios, with NaN rejected.
		return (0.0f <= aNothingRatio && aNothingRatio <= 1.0f);
	}
	public static bool IsValidateEscapeRatio( float aEscapeRatio )
	{
		// Uses the same range as NothingRatio. This is the last check IsValidate runs before
		// returning true.
		return (0.0f <= aEscapeRatio && aEscapeRatio <= 1.0f);
	}
}
