/*
 * Resolves pending damage on floor objects frame by frame and turns it into sounds, effects,
 * deaths, rewards and follow-up spawns, and also provides static formulas for hero, skill and
 * recovery values. UpdateDamage walks a snapshot of the grid manager's managed objects and counts
 * those with damage set. It waits out each object's DamageWaitTimer, then dispatches by object
 * type in _udateDamageMain and handles kills in _updateDeath. Enemies killed while a unit skill
 * mode is active are queued in m_deadEnemyList until DeadEnemyProcess drains it. In satan battles
 * an enemy death may launch a weak-point marker onto a random block, and m_satanWeakPointEmitCount
 * tracks markers still in flight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// ダメージ制御クラス
/// </summary>
public class AcDgDamage : Singleton<AcDgDamage>
{
	/// <summary>
	/// Reported by GetComboCount; set to zero in Start and at the start of each hero turn.
	/// </summary>
	private int m_damageCountPerAttack;
	/// <summary>
	/// Guards the weak-point block choice and the in-flight counter; it is created in Start, so the
	/// weak-point methods need Start to have run first.
	/// </summary>
	private object m_lockObject;
	/// <summary>
	/// Number of weak-point navigation effects launched whose completion callback has not run yet;
	/// IsSatanWeakPointChanging reports true while this is above zero.
	/// </summary>
	private int m_satanWeakPointEmitCount;
	/// <summary>
	/// Rebuilt on every UpdateDamage pass; it counts objects with damage set, including those still
	/// waiting on their timer.
	/// </summary>
	private int m_damageCount;
	/// <summary>
	/// Returned by GetToHeroDamageCountInCurrentTurn and set to zero when a hero turn starts.
	/// </summary>
	private int m_toHeroDamageCountInCurrentTurn;
	/// <summary>
	/// One-shot flag armed through SetIsEmitReflectionThrow and cleared as soon as
	/// _abilityReflectThrow consumes it.
	/// </summary>
	private bool m_isReflectionThrow;
	/// <summary>
	/// Enemies whose defeat is deferred during skill-using mode; allocated in Awake so _updateDeath
	/// can add to it even before Start.
	/// </summary>
	private List<AcDgFloorEnemy> m_deadEnemyList;

	/// <summary>
	/// Strength passed to ShakeMessagePanel on every hero hit; editable in the inspector.
	/// </summary>
	[SerializeField]
	private float m_damageShake = 0.02f;

	/// <summary>
	/// Adds three bonuses to the hero's power: attribute matchup against the enemy, block color
	/// when any blocks were used, and chain size. Example: power 100 with bonuses +20, -10 and +5
	/// gives 115. A null hero yields 0.
	/// </summary>
	public static int CalcDamage( AcDgFloorHero aFlrHero, AcDgFloorEnemy aFlrEnemy, int aBlockColorType, int aBlockCount, int aLineCount )
	{
		if ( aFlrHero == null ) return 0;

		// The float product is truncated to int, e.g. (50 + 30) * 1.25 = 100.
		int heroPower = (int)((aFlrHero.GetPlayerBasePow() + aFlrHero.GetCurrentUnitPow()) * aFlrHero.GetBuffDebuffAtkRate());
		int damage = 0;
		AcUnitInfo heroUnit = aFlrHero.GetCurrentUnit();

		// 属性相性
		if ( aFlrHero != null && aFlrEnemy != null )
		{
			// Attribute damage is added only when an enemy is given; with a null enemy only the
			// block terms apply.
			damage += AcDgUtility.GetAttributeDamage( heroPower, (EColorType)heroUnit.MainColorType, (EColorType)aFlrEnemy.RecordLink.UnitColor );
		}

		// 色相性
		if ( 0 < aBlockCount )
		{
			damage += AcDgUtility.GetBlockColorDamage( heroPower, (EColorType)heroUnit.MainColorType, (EColorType)aBlockColorType );
		}

		// 連鎖ダメージ
		damage += AcDgUtility.GetBlockChainDamage( heroPower, aBlockCount );

		// The clamp only raises a negative total to 0, and any positive hero power still deals at
		// least 1. Example: power 10 with -15 in penalties gives -5, then 0, then 1.
		int totalDamage = heroPower + damage;
		totalDamage = Mathf.Clamp( totalDamage, 0, totalDamage );
		if ( 0 < heroPower && totalDamage <= 0 )
		{
			totalDamage = 1;
		}
		return totalDamage;
	}

	//ブロック攻撃力
	public static int CalcBlockDamage( int aBlockColorType, int aBlockCount )
	{
		// The result is the current unit's MainPow truncated to int.
		AcUnitInfo heroUnit = AcDgHero.FloorHero.GetCurrentUnit();
		int heroPower = (int)heroUnit.MainPow;
		
		return heroPower;
	}


	/// <summary>
	/// Needs to be called every frame because wait timers count down by Time.deltaTime. The
	/// returned count also includes objects resolved during this pass, so it reads zero only on a
	/// pass where no object had damage set.
	/// </summary>
	public static int UpdateDamage()
	{
		Dictionary<int, AcDgFloorObject> flrObjMap = AcDgGridManager.GetManagedFloorObjectList();
		Dictionary<int, AcDgFloorObject>.KeyCollection keyCollection = flrObjMap.Keys;
		// The keys are copied first because the handlers below delete managed objects and spawn
		// new ones, which would break a live enumeration of the dictionary.
		int[] objectIds = new int[ keyCollection.Count ];
		keyCollection.CopyTo( objectIds, 0 );

		Singleton<AcDgDamage>.Instance.m_damageCount = 0;
		foreach ( int objectId in objectIds )
		{
			AcDgFloorObject flrObj = null;
			// Skips ids whose objects were removed earlier in this same pass.
			if ( !flrObjMap.TryGetValue( objectId, out flrObj ) ) continue;
			
			// Fled enemies take no damage; they are removed only once the enemy wait time has run
			// out.
			if ( flrObj.FloorObjectType == EFloorObjectType.ENEMY && ( (AcDgFloorEnemy)flrObj ).IsFled )
			{
				// 逃げているので、なにもしない。
				// 完了側コルーチンを維持するために　GetWaitTime() をチェックして削除。
				if ( AcDgTurnEnemy.GetWaitTime() <= 0f )
				{
					AcDgUtility.RemoveGridAndDestroyGameObject( flrObj, 0.0f );
				}
				continue;
			}

			// Objects without pending damage neither count nor get processed.
			if ( !flrObj.IsSetDamage ) continue;

			Singleton<AcDgDamage>.Instance.m_damageCount++;
			// Example: a 0.5 s timer at 60 fps holds the object for about 30 frames, and it is
			// resolved on the first pass after the timer reaches zero or below.
			if ( 0f < flrObj.DamageWaitTimer )
			{
				// ダメージウェイトタイマーが設定されていたら１フレーム減算
				flrObj.DamageWaitTimer -= Time.deltaTime;
				continue;
			}

			// Damage must be applied before the death check so that IsKilled reflects this hit.
			Singleton<AcDgDamage>.Instance._udateDamageMain( flrObj );
			Singleton<AcDgDamage>.Instance._updateDeath( flrObj, AcDgHero.FloorHero );
		}

		return Singleton<AcDgDamage>.Instance.m_damageCount;
	}


	/// <summary>
	/// Only the hero turn resets the per-turn counters; every other turn falls through and does
	/// nothing.
	/// </summary>
	public static void StartDamageProcess( EDgActionTurn aActionTurn )
	{
		switch ( aActionTurn )
		{
		case EDgActionTurn.HERO:
			Singleton<AcDgDamage>.Instance._startDamageProcessHero();
			break;
		default:
			break;
		}
	}

	public static int GetComboCount()
	{
		// When IsValid is false, each static accessor below returns its default value instead of
		// touching the instance.
		if ( !IsValid ) return 0;
		return Singleton<AcDgDamage>.Instance.m_damageCountPerAttack;
	}

	public static bool IsSatanWeakPointChanging()
	{
		if ( !IsValid ) return false;
		return 0 < Singleton<AcDgDamage>.Instance.m_satanWeakPointEmitCount;
	}

	public static int GetToHeroDamageCountInCurrentTurn()
	{
		if ( !IsValid ) return 0;
		return Singleton<AcDgDamage>.Instance.m_toHeroDamageCountInCurrentTurn;
	}

	public static void SetIsEmitReflectionThrow( bool aIsEmit )
	{
		if ( !IsValid ) return;
		Singleton<AcDgDamage>.Instance.m_isReflectionThrow = aIsEmit;
	}

	/// <summary>
	/// スキルダメージ計算
	/// </summary>
	public static int CalcSkillDamage( AcMasterDataSkillRecord aSkillRecord, int aBlockCount )
	{
		// A null record keeps a base of 0 and still adds the chain bonus. A record with
		// non-positive Attack returns 0 and skips the chain term entirely.
		int skillValue = 0;
		if ( aSkillRecord != null )
		{
			if ( 0 < aSkillRecord.Attack )
			{
				skillValue = (int)aSkillRecord.Attack;
			}
			else
			{
				return 0;
			}
		}

		// 連鎖ダメージ
		int totalDamage = skillValue + AcDgUtility.GetBlockChainDamage( skillValue, aBlockCount );
		return totalDamage;
	}
	
	/// <summary>
	/// スキル回復計算
	/// </summary>
	public static int CalcSkillRecover( AcMasterDataSkillRecord aSkillRecord, int aBlockCount = 0 )
	{
		// Works the same way as CalcSkillDamage but uses Recover; with the default block count of
		// 0, only the chain bonus for zero blocks is added.
		int skillValue = 0;
		if ( aSkillRecord != null )
		{
			if ( 0 < aSkillRecord.Recover )
			{
				skillValue = (int)aSkillRecord.Recover;
			}
			else
			{
				return 0;
			}
		}
		
		// 連鎖ダメージ
		int totalDamage = skillValue + AcDgUtility.GetBlockChainDamage( skillValue, aBlockCount );
		return totalDamage;
	}
	
	/// <summary>
	/// 死亡処理
	/// </summary>
	public float DeadEnemyProcess()
	{
		// Returns the longest destroy delay among the queued enemies, so the caller can wait for
		// the last one. Example: delays of 1 and 3.5 return 3.5. Each enemy is also taken off the
		// grid and out of the manager.
		float delayDestroy = 0f;
		foreach ( var flrEnemy in m_deadEnemyList )
		{
			// Destroyed Unity objects compare equal to null, so enemies that are already gone are
			// skipped.
			if ( flrEnemy == null ) continue;

			float tmpDelayDestroy = _enemyDefeatProc( flrEnemy );
			AcDgGridManager.RemoveGridObject( flrEnemy.ObjectId, flrEnemy.GridX, flrEnemy.GridY );
			AcDgGridManager.DeleteManagedFloorObject( flrEnemy.ObjectId );
			Destroy( flrEnemy.gameObject, tmpDelayDestroy );

			if ( delayDestroy < tmpDelayDestroy ) delayDestroy = tmpDelayDestroy;
		}
		// Emptying the queue keeps a second call from defeating the same enemies again.
		m_deadEnemyList.Clear();
		return delayDestroy;
	}

	/// <summary>
	/// パワーボールのダメージ計算
	/// </summary>
	private int _calcPowerBallDamage( int aLineCount )
	{
		// Caps the count at the attack line's Count. Example: aLineCount 5 with Count 3 sums the
		// power balls on the first three selected grids.
		int lineCount = ( aLineCount > Singleton<AcDgAttackLine>.Instance.Count
		                 ? Singleton<AcDgAttackLine>.Instance.Count
		                 : aLineCount );
		List<AcDgGrid> grids = Singleton<AcDgAttackLine>.Instance.GetSelectGridAll();

		int powerBallDamage = 0;
		for ( int i = 0; i < lineCount; i++ )
		{
			AcDgGrid grid = grids[i];
			AcDgFloorPowerBall flrObj = grid.GetFloorObjectByType( EFloorObjectType.POWER_BALL ) as AcDgFloorPowerBall;
			if ( flrObj != null )
			{
				// パワーボールのパワーを加算
				powerBallDamage += flrObj.Pow;
			}
		}
		return powerBallDamage;
	}

	/// <summary>
	/// ダメージ計算
	/// </summary>
	private void _udateDamageMain( AcDgFloorObject aFlrObj )
	{
		// The branch order matters: breakable blocks are tested before the enemy types, and
		// anything unmatched simply takes ApplyDamage. Without a hero the method returns
		// immediately, and the object's damage and skill flag are left untouched.
		AcDgFloorHero flrHero = AcDgHero.FloorHero;

		if ( flrHero == null )
		{
			return;
		}
		else if ( aFlrObj.IsType( EFloorObjectType.HERO ) )
		{
			_updateHeroDamage( flrHero );
		}
		else if ( aFlrObj.IsBreakableBlock() ) // 壊せるブロック
		{
			_updateDamageBlock( aFlrObj );
		}
		else if ( aFlrObj.IsType( EFloorObjectType.ENEMY ) )
		{
			_updateDamageEnemySatan( aFlrObj, flrHero );
		}
		else if ( aFlrObj.IsType( EFloorObjectType.ENEMY_MIMICRY ) )
		{
			aFlrObj.ApplyDamage();
			AcDgEffect.InvokeEffectByEffectId( EDgEffectId.Effect_Monster_Dead, aFlrObj.transform.parent,
			                                   aFlrObj.transform.localPosition, true, Quaternion.identity );
		}
		else if ( aFlrObj.IsType( EFloorObjectType.ITEM ) )
		{
			aFlrObj.ApplyDamage();
		}
		else if ( aFlrObj.IsType( EFloorObjectType.GM_GOLD ) )
		{
			// Hero damage from any source other than HeroBomb is discarded, so the shield
			// survives. Bombs and non-hero sources break it.
			if ( AcDgUtility.IsDamagedByHero( aFlrObj.DamagedBy ) && aFlrObj.DamagedBy != EDamagedBy.HeroBomb )
			{
				aFlrObj.ClearDamage(); // 金銀の盾は壊せない
			}
			else
			{
				AcDgEffect.InvokeEffectByEffectId( EDgEffectId.Effect_Item_Break, aFlrObj.transform.parent,
				                                   aFlrObj.transform.localPosition, true, Quaternion.identity );
				aFlrObj.ApplyDamage();
			}
		}
		else if ( aFlrObj.IsGimmick() )
		{
			AcDgEffect.InvokeEffectByEffectId( EDgEffectId.Effect_Item_Break, aFlrObj.transform.parent,
			                                   aFlrObj.transform.localPosition, true, Quaternion.identity );
			aFlrObj.ApplyDamage();
		}
		else
		{
			aFlrObj.ApplyDamage();
		}

		// A pending skill runs once after the damage has been applied.
		if ( aFlrObj != null && aFlrObj.IsSkillExec )
		{
			_execSkill( aFlrObj );
		}
	}

	/// <summary>
	/// スキル効果テキスト表示処理
	/// </summary>
	private void _execSkill( AcDgFloorObject aFlrObj )
	{
		// The flag is cleared after the skill runs so the next pass does not trigger it again.
		AcDgSkill.ExecSkill( aFlrObj, AcDgHero.GetCurrentGrid(), true );

		aFlrObj.IsSkillExec = false;
	}
	
	/// <summary>
	/// 主人公ダメージ
	/// </summary>
	private void _updateHeroDamage( AcDgFloorHero aFlrHero )
	{
		// クリアなら受けない
		if ( AcDgInfoManager.IsSatanBattle() )
		{
			// In a satan battle only the raid defeat state cancels hero damage; the floor-clear
			// and mid-boss checks apply only outside satan battles.
			if ( Singleton<AcDgRaidManager>.Instance.IsSetDefeatDamage() )
			{
				aFlrHero.ClearDamage();
				return;
			}
		}
		else if ( Singleton<AcDgClearManager>.Instance.IsClearFloor() ||
		          Singleton<AcDgMidBossManager>.Instance.IsSetDefeatDamage() )
		{
			aFlrHero.ClearDamage();
			return;
		}
		
		int divider = 0;
		aFlrHero.Damage = LcUtility.ClampValue( aFlrHero.Damage - divider, 0, aFlrHero.Damage );

		// The unclamped amount is saved before ApplyDamage for the shake threshold below. The copy
		// clamped to the remaining Life decides whether the hit sound plays.
		int damagePrev = aFlrHero.Damage;
		int damageClamp = Mathf.Clamp( aFlrHero.Damage, 0, aFlrHero.Life );

		if ( 0 < damageClamp )
		{
			// ダメージサウンドを再生
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_damage_player.ToString(), 0f );
		}

		// The damage source is read before ApplyDamage so the effect chosen at the end matches the
		// hit that was just resolved.
		EDamagedBy damagedBy = aFlrHero.DamagedBy;
		
		aFlrHero.ApplyDamage();

		// 画面を揺らす
		AcDgGuiEffect.ShakeMessagePanel( m_damageShake );

		// 画面を揺らす
		if ( damagePrev > aFlrHero.LifeMax * 0.1f ) // 最大HPの10%以上のダメージ
		{
			AcDgGuiEffect.ShakeCamera( 0.1f, 0.3f, 0f );
			
			// The HP bar shake is skipped while the bottom panel is sliding.
			if ( !Singleton<AcDgGuiBaseBottom>.Instance.IsSliding() )
				Singleton<AcDgGuiHeroStatus>.Instance.ShakeHpBar( 0.05f, 0.5f, 0f );
		}
		else // 最大HPの10%未満のダメージ
		{
			AcDgGuiEffect.ShakeCamera( 0.05f, 0.05f, 0f );
			
			if ( !Singleton<AcDgGuiBaseBottom>.Instance.IsSliding() )
				Singleton<AcDgGuiHeroStatus>.Instance.ShakeHpBar( 0.02f, 0.2f, 0f );
		}

		aFlrHero.PlayAnimationUntilEnd( EDgMonsterAnimationId.DAMAGE_00 );

		// A killed hero gets the death effect; otherwise poison gets its own end effect and every
		// other source gets a color/attribute hit effect.
		if ( aFlrHero.IsKilled )
		{
			AcDgEffect.InvokeEffectByEffectId( EDgEffectId.Effect_Player_Dead, aFlrHero.transform, Vector3.zero );
		}
		else
		{
			if ( damagedBy == EDamagedBy.EnemyPoison )
			{
				AcDgEffect.InvokeSkillEffectByEffectId( EDgEffectId.fx_skill_0_ms_poison_end, aFlrHero.transform, Vector3.zero );
			}
			else
			{
				AcDgEffect.InvokeEffect( AcDgUtility.GetHitEffectName( aFlrHero.AttackerColor, aFlrHero.AttackAttr ), aFlrHero.transform, Vector3.zero );
			}
		}
	}

	/// <summary>
	/// 主人公、シールドバフ
	/// </summary>
	private bool _updateShieldBuff( AcDgFloorHero aFlrHero )
	{
		// Always returns false.
		return false;
	}
	
	/// <summary>
	/// ブロックダメージ
	/// </summary>
	private void _updateDamageBlock( AcDgFloorObject aFlrObj )
	{
		aFlrObj.ApplyDamage();

		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_break_block00.ToString(), 0f );
	}

	/// <summary>
	/// ダメージに参照されるsidを返す、ヒーローの場合
	/// </summary>
	private ESe _getBlockDamagedSeIdFromHero()
	{
		// Range with int arguments excludes the upper bound, so the roll is 0 to 3 and each case
		// is reachable.
		switch ( UnityEngine.Random.Range( 0, 4 ) )
		{
		case 0:
			return ESe.se_hero_attack00;
		case 1:
			return ESe.se_hero_attack01;
		case 2:
			return ESe.se_hero_attack02;
		case 3:
			return ESe.se_hero_attack03;
		default:
			return ESe.se_hero_attack00;
		}
	
	}
	
	/// <summary>
	/// サタンバトルの敵ダメージ
	/// </summary>
	private void _updateDamageEnemySatan( AcDgFloorObject aFlrObj, AcDgFloorHero aFlrHero )
	{
		if ( aFlrHero == null ) return;
		if ( aFlrObj == null ) return;

		AcDgFloorEnemy flrEnemy = aFlrObj as AcDgFloorEnemy;
		if ( flrEnemy == null ) return;

		int damage = 0;
		// 捨て身は見た目をしするため、プレイヤーへのHPダメージを0にする。
		bool isMidBoss = flrEnemy.RecordLink.BaseActionId == 910 && AcDgInfoManager.IsSatanBattle();
		if ( isMidBoss )
		{
			// Do nothing.
		}
		else
		{
			damage = Mathf.Clamp( aFlrObj.Damage, 0, aFlrObj.Life );
		}

		bool isDamagedByHero = AcDgUtility.IsDamagedByHero( aFlrObj.DamagedBy );
		ESe se = ESe.se_hero_damage00;
		ESeName seName = ESeName.se_attack_enemy00;
		string attackTextTerm = "TX_DG_P_ATTACK01";
		string attackTextTarget = "monster";
		// The first matching source wins: a skill death blanks the text term, a critical hit shows
		// the critical effect, and poison switches the text target.
		if ( aFlrObj.IsDamagedBy( EDamagedBy.HeroSkillDeath ) )
		{
			attackTextTerm = string.Empty;
		}
		else if ( aFlrObj.IsDamagedBy( EDamagedBy.HeroCritical ) )
		{
			se = ESe.se_hero_critical00;
			AcDgEffect.InvokeEffectCritical( aFlrObj.transform );
			attackTextTerm = "TX_DG_P_ATTACK02";
		}
		else if ( aFlrObj.IsDamagedBy( EDamagedBy.HeroPoison ) )
		{
			se = ESe.se_hero_poison00;
			attackTextTerm = "TX_DG_POISON";
			attackTextTarget = "target";
		}
		else
		{
			// Do nothing.
		}

		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( seName.ToString(), 0f );

		// The source is saved before ApplyDamage so the hit effect below uses it.
		EDamagedBy damagedBy = aFlrObj.DamagedBy;
		aFlrObj.ApplyDamage();
		

		// Only surviving enemies get a hit effect, the damage animation and a division roll;
		// killed ones are handled by _updateDeath.
		if ( !aFlrObj.IsKilled )
		{
			if ( damagedBy == EDamagedBy.HeroPoison )
			{
				AcDgEffect.InvokeSkillEffectByEffectId( EDgEffectId.fx_skill_0_ms_poison_end, aFlrObj.transform, Vector3.zero );
			}
			else
			{
				AcDgEffect.InvokeEffect( AcDgUtility.GetHitEffectName( aFlrObj.AttackerColor, aFlrObj.AttackAttr ), aFlrObj.transform, Vector3.zero );
			}

			flrEnemy.PlayAnimationUntilEnd( EDgMonsterAnimationId.DAMAGE_00 );

			_divisionGrowth( flrEnemy );
		}
	}

	/// <summary>
	/// 生存成長
	/// </summary>
	private void _divisionGrowth( AcDgFloorEnemy aFlrEnemy )
	{
		// Only enemies with base action 400 that pass the _isDuplicate roll split. The copy goes
		// to a random empty neighbouring grid or, if there is none, to a neighbour holding a
		// breakable block.
		if ( aFlrEnemy == null ) return;
		if ( aFlrEnemy.RecordLink.BaseActionId != 400 ) return;
		if ( !_isDuplicate( aFlrEnemy.RecordLink ) ) return;

		List<AcDgGrid> grid8Way = AcDgGridManager.GetGrid8Way( aFlrEnemy.GridX, aFlrEnemy.GridY, 1 );
		if ( LcUtility.IsNullOrEmptyList( grid8Way ) ) return;

		AcDgGrid[] emptyGrid = grid8Way.Where( ( elm ) => elm.IsEmpty() ).ToArray();
		if ( LcUtility.IsNullOrEmptyArray( emptyGrid ) )
		{
			emptyGrid = grid8Way.Where( ( elm ) => elm.HasBreakableBlock() ).ToArray(); // 空いてない場合は壊せるブロックを含む
			if ( LcUtility.IsNullOrEmptyArray( emptyGrid ) ) // 壊せるブロックが存在しない場合は位置を特定できないので終了
			{
				return;
			}
		}

		// 7.0.0 仕様変更：複数空きグリッドから選定
		int rndValue = UnityEngine.Random.Range( 0, emptyGrid.Length );
		AcDgGrid selectGrid = emptyGrid[rndValue];
		// Everything on the chosen grid is removed so the copy can occupy it.
		selectGrid.RemoveObjectAll();

		// The copy is created on the original's grid with the same record, level and mid-boss
		// flag, then moved onto the chosen grid.
		AcDgFloorEnemy flrEnemy = AcDgDungeonGenerator.CreateFieldEnemy(
			aFlrEnemy.RecordLink.Id,
			aFlrEnemy.GridX, aFlrEnemy.GridY,
			false, 0, (int)aFlrEnemy.Level, 0, EDgBuffDebuffFlag.NONE, true,
			aFlrEnemy.IsMidBoss, false
		);
		AcDgGridManager.MoveGrid( flrEnemy, selectGrid.GridX, selectGrid.GridY );

		Vector3 destPosition = AcDgGridManager.GridToCoord( selectGrid.GridX, selectGrid.GridY );
		AcDgTurnEnemy.MoveEnemy( flrEnemy.gameObject, destPosition );
		// Setting the enemy wait time to the move time lets the movement finish; fled-enemy
		// removal in UpdateDamage also waits on this timer.
		AcDgTurnEnemy.SetWaitTime( AcDgTurnEnemy.GetMoveTime() );
	}

	/// <summary>
	/// 生存成長するかを振り分ける
	/// </summary>
	private bool _isDuplicate( AcMasterDataMonsterRecord aMonsterRecord )
	{
		// The roll is 0 to 99, so a master value of 30 succeeds on 0 to 29, a 30% chance. Action
		// ids other than 400 always return false.
		int rndValue = UnityEngine.Random.Range( 0, 100 );
		switch ( aMonsterRecord.BaseActionId )
		{
		case 400:
			return rndValue < Singleton<AcMasterDataAll>.Instance.GetValue( "MONSTER_DUPLICATE_00" );
		}
		return false;
	}
	
	/// <summary>
	/// 死亡処理
	/// </summary>
	private void _updateDeath( AcDgFloorObject aFlrObj, AcDgFloorHero aFlrHero )
	{
		// Runs only for objects that the hit just killed; the hero is never removed from the grid
		// here.
		if ( !aFlrObj.IsKilled ) return;

		float delayDestroy = 0f;

		if ( aFlrObj.IsType( EFloorObjectType.HERO ) )
		{
			if ( aFlrObj.IsKilledBy( EDamagedBy.GimmickPush ) )
			{
				AcDgEffect.InvokePushBlockDeath( aFlrObj.transform.parent, aFlrObj.transform.localPosition );
			}
		}
		else if ( aFlrObj.IsType( EFloorObjectType.ENEMY ) )
		{
			AcDgFloorEnemy flrEnemy = aFlrObj as AcDgFloorEnemy;
			// During skill-using mode the enemy is queued and the method returns early, skipping
			// power-ball creation and grid removal until DeadEnemyProcess runs.
			if ( Singleton<AcDgGuiUnitManager>.Instance.IsSkillUsingMode() )
			{
				m_deadEnemyList.Add( flrEnemy );
				return;
			}
			else
			{
				delayDestroy = _enemyDefeatProc( flrEnemy );
				// 装飾用 ランダムに吹き飛ばし
				if ( flrEnemy.IsRushDamage )
				{
					// A mid-boss waits for its damage animation before being thrown; other enemies
					// are thrown immediately.
					float deadAnimTime = (flrEnemy.IsMidBoss) ? flrEnemy.GetAnimationTime( EDgMonsterAnimationId.DAMAGE_00 ) : 0f;
					flrEnemy.RandromThrow( deadAnimTime, false, 0f );
				}
			}
		}
		else if ( aFlrObj.IsType( EFloorObjectType.ENEMY_MIMICRY ) )
		{
			// A mimic grants the reward only when the hero did the damage. Evolution is tried when
			// the kill source allows it, and the satan weak point is the fallback.
			AcMasterDataMonsterRecord monsterRecord = AcMasterDataMonster.GetMonsterData( aFlrObj.MimiclyMonsterId );
			if ( monsterRecord != null )
			{
				if ( AcDgUtility.IsDamagedByHero( aFlrObj.DamagedBy ) )
				{
					_defeatReward( monsterRecord, aFlrObj.transform, false );
				}
				if ( AcDgUtility.IsEvolutionableKilledBy( aFlrObj.KilledBy ) )
				{
					if ( _evolution( monsterRecord, false, aFlrObj.GridX, aFlrObj.GridY, null ) )
					{
					} 
					else
					{
						_changeSatanWeakPoint( monsterRecord, aFlrObj.GridX, aFlrObj.GridY, aFlrHero );
					}
				}
				else
				{
					_changeSatanWeakPoint( monsterRecord, aFlrObj.GridX, aFlrObj.GridY, aFlrHero );
				}
			}
		}
		else if ( aFlrObj.IsBreakableBlock() )
		{ 
			// A plain Hero kill picks particle type 1 and any other source picks type 2.
			int heroDamageType = ( aFlrObj.KilledBy == EDamagedBy.Hero ) ? 1 : 2;
			AcDgEffect.InvokeBreakParticle( aFlrObj.transform.localPosition, aFlrObj.ColorType, heroDamageType, () => {
				// The callback may run after the block is gone, hence the null checks.
				if ( aFlrObj == null ) return;
				if ( aFlrObj.gameObject == null ) return;
				Destroy( aFlrObj.gameObject, delayDestroy );
			});

			if( AcDgUtility.IsDamagedByHero( aFlrObj.KilledBy ) )
			{
				Singleton<AcDgFloorResultManager>.Instance.BreakBlock( aFlrObj.ColorType );
			}
			Destroy( aFlrObj.gameObject, delayDestroy );
		}

		if ( aFlrObj.IsCreatePowerBall )
		{
			// パワーボール生成
			AcDgDungeonGenerator.CreateFloorPowerBall( aFlrObj.GridX, aFlrObj.GridY, aFlrObj.CreatePowerBallPow );
		}

		// Every non-hero object leaves the grid and the manager; breakable blocks are skipped here
		// only for destruction, which the block branch already scheduled.
		if ( !aFlrObj.IsType( EFloorObjectType.HERO ) )
		{
			AcDgGridManager.RemoveGridObject( aFlrObj.ObjectId, aFlrObj.GridX, aFlrObj.GridY );
			AcDgGridManager.DeleteManagedFloorObject( aFlrObj.ObjectId );
			if ( !aFlrObj.IsBreakableBlock() )
				Destroy( aFlrObj.gameObject, delayDestroy );
		}
	}

	/// <summary>
	/// 敵の戦闘不能処理
	/// </summary>
	private float _enemyDefeatProc( AcDgFloorEnemy aFlrEnemy )
	{
		// Returns the destroy delay: 0 for treasure and for evolved enemies, 1 for normal enemies,
		// and for a mid-boss 1 plus its damage and death animation times. Example: 0.5 and 1.5
		// give 3.0.
		float resDead = 0f;
		if ( aFlrEnemy.IsKilledBy( EDamagedBy.GimmickPush ) )
		{
			AcDgEffect.InvokePushBlockDeath( aFlrEnemy.transform.parent, aFlrEnemy.transform.localPosition );
		}
		EDgEffectId enemyDeadEffectId;
		if ( aFlrEnemy.IsMidBoss )
		{
			enemyDeadEffectId = EDgEffectId.Effect_Monster_Dead_MidBoss_h2d;
			aFlrEnemy.PlayMidBossDeadAnimation();
		}
		else
		{
			enemyDeadEffectId = EDgEffectId.Effect_Monster_Dead;
			aFlrEnemy.PlayDeadAnimation();
		}

		AcDgGrid grid = AcDgGridManager.GetGrid( aFlrEnemy.GridX, aFlrEnemy.GridY );
		AcDgEffect.InvokeEffectByEffectId( enemyDeadEffectId, grid.transform, Vector3.zero );

		// A treasure opens only when the hero killed it, and it never counts as a defeated
		// monster.
		if ( aFlrEnemy.RecordLink.IsTreasure() )
		{
			if ( AcDgUtility.IsDamagedByHero( aFlrEnemy.KilledBy ) )
			{
				Singleton<AcDgDropManager>.Instance.OpenTreasure( aFlrEnemy.TreasureInfo, grid.transform, 0f );
			}
		}
		else
		{
			Singleton<AcDgClearManager>.Instance.AddDefeatMonster( aFlrEnemy, 1 );

			if ( AcDgUtility.IsDamagedByHero( aFlrEnemy.KilledBy ) )
			{
				Singleton<AcDgFloorResultManager>.Instance.DefeatMonster( aFlrEnemy );
			}

			bool success = false;
			if ( AcDgUtility.IsEvolutionableKilledBy( aFlrEnemy.KilledBy ) )
			{
				success = _evolution( aFlrEnemy.RecordLink, aFlrEnemy.IsMidBoss, aFlrEnemy.GridX, aFlrEnemy.GridY,
				                      aFlrEnemy );
			}

			// Only when no evolution happened does the death count as final: the weak point may
			// appear and a mid-boss is marked defeated.
			if ( !success )
			{
				_changeSatanWeakPoint( aFlrEnemy.RecordLink, aFlrEnemy.GridX, aFlrEnemy.GridY, AcDgHero.FloorHero );

				if ( aFlrEnemy.IsMidBoss )
				{
					resDead = 1f
					          + aFlrEnemy.GetAnimationTime( EDgMonsterAnimationId.DAMAGE_00 )
					          + aFlrEnemy.GetAnimationTime( EDgMonsterAnimationId.DEAD_01 );
					AcDgInfoManager.SetIsDefeatMidBoss( true );
				}
				else
				{
					resDead = 1f;
				}
			}
		}

		return resDead;
	}
	
	/// <summary>
	/// サタンの弱点ブロック配置
	/// </summary>
	private void _changeSatanWeakPoint( AcMasterDataMonsterRecord aMonsterRecord, int aGridX, int aGridY, AcDgFloorHero aFlrHero )
	{
		// Applies only in satan battles, and never for weak-point or treasure records.
		if ( AcDgInfoManager.IsSatanBattle() && !aMonsterRecord.IsSatanWeakPoint() && !aMonsterRecord.IsTreasure() )
		{
			Singleton<AcDgDamage>.Instance._changeBlockToSatanWeakPointRandom( aGridX, aGridY, aFlrHero );
		}
	}

	/// <summary>
	/// 敵倒した時の報酬
	/// </summary>
	private void _defeatReward( AcMasterDataMonsterRecord aMonsterRecord, Transform aTfDefeatTarget, bool aIsDuplicated )
	{
		// Shows the experience effect with a random variant from 0 to 2.
		AcDgEffect.InvokeEnemyDefeatEffectExp( aTfDefeatTarget.parent, aTfDefeatTarget.localPosition, UnityEngine.Random.Range( 0, 3 ) );
	}

	/// <summary>
	/// モンスター別のゴールドベース値を算出する
	/// </summary>
	private float _getMonsterBaseGoldRatio()
	{
		// Always 1.
		float baseGoldRatio = 1f;
		return baseGoldRatio;
	}
	
	/// <summary>
	/// モンスター別の経験値ベース値を算出する
	/// </summary>
	private float _getMonsterBaseExpRatio()
	{
		// Always 1.
		float baseExpRatio = 1f;
		return baseExpRatio;
	}

	/// <summary>
	/// 遠距離攻撃かどうかを判定
	/// </summary>
	private static bool _isEnemyAttackRanged( AcMasterDataMonsterRecord aMonsterRecord )
	{
		if ( aMonsterRecord == null ) return false;
		// True only for monsters whose AttackType is 700.
		return aMonsterRecord.AttackType == 700;
	}
	
	/// <summary>
	/// ダメージを与えた方向を取得する
	/// </summary>
	private EDgDir _getAttackerDir( AcDgFloorObject aFlrObj )
	{
		// Returns None when there is no damage source, the attacker id is 0, or the attacker is no
		// longer managed.
		if ( aFlrObj.DamagedBy == EDamagedBy.None ) return EDgDir.None;
		int attackerId = aFlrObj.AttackerObjectId;
		if ( attackerId == 0 ) return EDgDir.None;

		AcDgFloorObject attacker = AcDgGridManager.GetFloorObject( attackerId );
		if ( attacker == null ) return EDgDir.None;

		return AcDgUtility.GetDirectionByGrid( aFlrObj.GridX, aFlrObj.GridY, attacker.GridX, attacker.GridY );
	}

	/// <summary>
	/// モンスター進化
	/// </summary>
	private bool _evolution( AcMasterDataMonsterRecord aMonsterRecord, bool aIsMidBoss, int aGridX, int aGridY, AcDgFloorEnemy aFlrEnemy )
	{
		// Evolution needs an upgrade id, a positive UpgrageExp and a roll at or below UpgrageExp.
		// Example: with a denominator of 100 and UpgrageExp 25, rolls 0 to 25 succeed, 26 out of
		// 100.
		if ( aMonsterRecord == null ) return false;
		if ( aMonsterRecord.UpgrageMonsterId == 0 ) return false;
		if ( aMonsterRecord.UpgrageExp <= 0 ) return false;

		// 0から分母までの乱数が進化値以下なら倒した後に進化する
		if ( aMonsterRecord.UpgrageExp < UnityEngine.Random.Range( 0, AcDgDefine.MONSTER_EVOLUTION_RATIO_DENOM ) ) return false;

		AcMasterDataMonsterRecord upgradeMonsterData = AcMasterDataMonster.GetMonsterData( aMonsterRecord.UpgrageMonsterId );
		if ( upgradeMonsterData == null ) return false;

		AcDgFloorEnemy flrEnemy = AcDgDungeonGenerator.CreateFieldEnemy(
			aMonsterRecord.UpgrageMonsterId, aGridX, aGridY,
			false, 1, 1, 0, EDgBuffDebuffFlag.NONE,
			aFlrEnemy != null && aFlrEnemy.IsDuplicated,
			aFlrEnemy != null && aFlrEnemy.IsMidBoss, false
		);
		// Without a source enemy, as on the mimic path, the new enemy is created with no mid-boss
		// data copied over.
		if ( aFlrEnemy == null ) return true;

		if ( aIsMidBoss )
		{
			flrEnemy.SetMidBossData( aFlrEnemy.MidBossRecordLink );
			AcDgInfoManager.SetMidBossFloorObject( flrEnemy );
		}

		return true;
	}

	protected override void Awake()
	{
		base.Awake();
		// The list is created here rather than in Start so kills can be queued as soon as the
		// object exists.
		m_deadEnemyList = new List<AcDgFloorEnemy>();
	}

	void Start()
	{
		// Resets all counters and creates the lock object the weak-point methods rely on.
		m_damageCountPerAttack = 0;
		m_lockObject = new object();
		m_satanWeakPointEmitCount = 0;
		m_damageCount = 0;
		m_toHeroDamageCountInCurrentTurn = 0;
		m_isReflectionThrow = false;
	}

	/// <summary>
	/// Chooses a random block that has no pending damage and is not already marked, and flags it at
	/// once so later calls before the callback pick other blocks. Then it raises the in-flight
	/// count and sends the navigation effect from the defeated enemy's grid to that block.
	/// </summary>
	private void _changeBlockToSatanWeakPointRandom( int aGridX, int aGridY, AcDgFloorHero aFlrHero )
	{
		if ( aFlrHero == null ) return;
		lock ( m_lockObject )
		{
			List<AcDgFloorBlock> floorBlockList = AcDgGridManager.GetFloorBlockList();
			if ( LcUtility.IsNullOrEmptyList( floorBlockList ) ) return;
			floorBlockList = floorBlockList.Where( ( elm ) => elm.Damage <= 0 ).ToList();
			if ( LcUtility.IsNullOrEmptyList( floorBlockList ) ) return;
			floorBlockList = floorBlockList.Where( ( elm ) => !elm.IsChangeToSatanWeak ).ToList();
			if ( LcUtility.IsNullOrEmptyList( floorBlockList ) ) return;

			int rndValue = UnityEngine.Random.Range( 0, floorBlockList.Count );
			AcDgFloorBlock flrBlock = floorBlockList[rndValue];
			flrBlock.IsChangeToSatanWeak = true;
			m_satanWeakPointEmitCount++;

			Vector3 src = AcDgGridManager.GridToCoord( aGridX, aGridY );
			Vector3 dst = AcDgGridManager.GridToCoord( flrBlock.GridX, flrBlock.GridY );

			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_raidboss_heat_fly.ToString(), 0f ); // SE再生
			AcDgEffect.InvokeEffectBlockToSatanWeakPointNavigation( src.x, src.y, dst.x, dst.y, 1f, _cbChangeBlockToSatanWeakPointRandom, flrBlock );
		}
	}

	/// <summary>
	/// Converts the block when the effect lands. The counter is decremented even when the argument
	/// is not a block, so every launch is balanced by one decrement.
	/// </summary>
	private void _cbChangeBlockToSatanWeakPointRandom( object aArg )
	{
		AcDgFloorBlock flrBlock = aArg as AcDgFloorBlock;
		if ( flrBlock != null )
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_raidboss_heart_set.ToString(), 0f ); // SE再生

			AcDgUtility.ChangeToSatanWeakPoint( flrBlock.GridX, flrBlock.GridY );
		}

		lock ( m_lockObject )
		{
			m_satanWeakPointEmitCount--;
		}
	}
	
	/// <summary>
	/// シーフ：受けたダメージ反射投擲
	/// </summary>
	private void _abilityReflectThrow( AcDgFloorHero aFlrHero, AcMasterDataMonsterRecord aAttackerMonsterRecord, bool aIsMonster )
	{
		// Returns unless armed, and disarms itself so each arming fires at most once.
		if ( m_isReflectionThrow == false )
		{
			return;
		}
		m_isReflectionThrow = false;
		if ( aIsMonster )
		{
			// ざらついた鏡（モンスター）
			AcDgEffect.InvokeFireMonster( aFlrHero, aFlrHero.Damage, EDamagedBy.Hero, _getAttackerDir( aFlrHero ), 0f, aAttackerMonsterRecord, aFlrHero.ObjectId, true, true );
		}
		else
		{
			// ざらついた鏡（通常）
			AcDgEffect.InvokeFire( aFlrHero, aFlrHero.Damage, EDamagedBy.Hero, _getAttackerDir( aFlrHero ), 0f, aAttackerMonsterRecord, aFlrHero.ObjectId, true, true );
		}
		
		// ダメージをクリア
		aFlrHero.Damage = 0;
		m_damageCount++;
	}

	private void _startDamageProcessHero()
	{
		// Called at the start of a hero turn to zero the per-attack and per-turn counters.
		m_damageCountPerAttack = 0;
		m_toHeroDamageCountInCurrentTurn = 0;
	}
}
