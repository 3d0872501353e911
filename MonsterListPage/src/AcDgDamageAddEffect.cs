/*
 * Applies a monster attack's extra effect to a hero after an enemy hit. AdaptAddEffect checks that
 * the hit came from an enemy with a monster record, rolls against that record's AttackAddRatio,
 * and sends the record's AttackAddType to a per-type handler. The two push types share
 * _execEffectPush. It walks cells away from the attacker along the hero's row, damages each cell
 * it passes, and moves the hero to the last one reached. AdaptAddEffectSteal uses the same guards
 * but makes no roll.
 */
using UnityEngine;

public class AcDgDamageAddEffect {
	public AcDgDamageAddEffect ()
	{
	}

	public static void AdaptAddEffect ( AcDgFloorHero aFlrObjHero )
	{
		if (aFlrObjHero == null) { return; }
		if (aFlrObjHero.DamagedBy != EDamagedBy.Enemy) { return; }
		if (aFlrObjHero.AttackerMonsterRecord == null) { return; }

		float probAddEffect = aFlrObjHero.AttackerMonsterRecord.AttackAddRatio;
		// The effect fires only when the roll is not above the ratio. For example, a ratio of 0.3
		// with a roll of 0.5 returns, and a roll of 0.2 goes on. A ratio of 1 or more always
		// passes.
		if ( probAddEffect < UnityEngine.Random.Range ( 0f, 1f ) ) { return; }

		{
			// AttackAddType is an int, so it is compared against enum casts. A value that matches
			// no case does nothing.
			switch ( aFlrObjHero.AttackerMonsterRecord.AttackAddType ) {
			case (int)EDgMonsterAttackAddType.POISON :
				_addEffectPoison ( aFlrObjHero );
				break;
			case (int)EDgMonsterAttackAddType.SLEEP :
				_addEffectSleep ( aFlrObjHero );
				break;
			case (int)EDgMonsterAttackAddType.PUSHBACK2 :
				_addEffectPush2 ( aFlrObjHero );
				break;
			case (int)EDgMonsterAttackAddType.PUSHWALL :
				_addEffectPushWall ( aFlrObjHero );
				break;
			case (int)EDgMonsterAttackAddType.BREAKSHIELD :
				_addEffectBreakShield ( aFlrObjHero );
				break;
			case (int)EDgMonsterAttackAddType.HUNGRY_HERO :
				_addEffectHungryHero ( aFlrObjHero );
				break;
			case (int)EDgMonsterAttackAddType.WEAK_HERO :
				_addEffectWeakHero ( aFlrObjHero );
				break;
			case (int)EDgMonsterAttackAddType.WEAK_WEAPON :
				_addEffectWeakWeapon ( aFlrObjHero );
				break;
			default :
				break;
			}
		}
	}

	public static void AdaptAddEffectSteal ( AcDgFloorHero aFlrObjHero )
	{
		if (aFlrObjHero == null) { return; }
		if (aFlrObjHero.DamagedBy != EDamagedBy.Enemy) { return; }
		if (aFlrObjHero.AttackerMonsterRecord == null) { return; }

		_addEffectSteal ( aFlrObjHero );
	}

	private static void _addEffectPoison ( AcDgFloorHero aFlrObjHero )
	{
	}
	
	private static void _addEffectSleep ( AcDgFloorHero aFlrObjHero )
	{
	}
	
	private static void _addEffectPush2 ( AcDgFloorHero aFlrObjHero )
	{
		_execEffectPush ( aFlrObjHero, 2 );
	}

	private static void _addEffectPushWall ( AcDgFloorHero aFlrObjHero )
	{
		// Using the grid's maximum X as the push count drives the hero as far along the row as the
		// board allows.
		_execEffectPush ( aFlrObjHero, AcDgGridManager.GetGridMaxX() );
	}

	private static void _execEffectPush ( AcDgFloorHero aFlrObjHero, int aPushCount )
	{
		// Despite their names, these hold the hero's own cell.
		int attackerGridX = aFlrObjHero.GridX;
		int attackerGridY = aFlrObjHero.GridY;

		AcDgFloorEnemy attacker = AcDgGridManager.GetManagedFloorObject ( aFlrObjHero.AttackerObjectId ) as AcDgFloorEnemy;
		if (attacker == null) { return; }

		int push_lr = 0;
		// Only an attacker on the same row pushes. An attacker with a smaller X pushes the hero
		// toward larger X, and any other attacker pushes toward smaller X.
		if ( attacker.GridY != attackerGridY ) {
			return;
		} else if ( attacker.GridX < attackerGridX ) {
			// atk is Left
			push_lr = +1;
		} else {
			// atk is Right
			push_lr = -1;
		}


		AcDgGrid moveGrid = null;
		int count = 0;
		for ( int i = 0;i < aPushCount;i++ )
		{
			// Step i looks at the cell i+1 away. For example, a hero at X 3 hit from X 2 with a
			// push of 2 checks X 4 and then X 5.
			AcDgGrid grid = AcDgGridManager.GetGrid ( attackerGridX + push_lr *(i+1), attackerGridY );

			if ( grid == null ) { break; }
			// GM_FIX cells are skipped but still use up a step, so the hero can land past them.
			if ( grid.HasType ( EFloorObjectType.GM_FIX ) ) { continue; }

			// The damage delay grows by 0.1 per step, which staggers the hits along the push path.
			grid.SetDamage ( 999999999, i * 0.1f, EDamagedBy.Enemy, null, 0, count, AcDgDefine.COLORLESS ,EDgAttackAttrType.None, false );
			moveGrid = grid;

			count++;
		}

		// If no cell was reached, the hero stays where it is.
		if ( moveGrid == null ) { return; }

		AcDgGridManager.MoveGrid ( aFlrObjHero, moveGrid.GridX, moveGrid.GridY );

		Vector3 moveCoord = AcDgGridManager.GridToCoord ( moveGrid.GridX, moveGrid.GridY );
		// The tween takes count * 0.1 seconds, which matches the stagger of the damage delays.
		iTween.MoveTo ( aFlrObjHero.gameObject, iTween.Hash (
			"x"			, moveCoord.x
			,"y"		, moveCoord.y
			,"easetype" , "linear"
			,"delay"	, 0
			,"time"		, count * 0.1f
		) );
	}

	private static void _addEffectBreakShield ( AcDgFloorHero aFlrObjHero )
	{
	}

	private static void _addEffectWeakHero ( AcDgFloorHero aFlrObjHero )
	{
		// A hero at level 1 or below is left unchanged.
		if ( aFlrObjHero.UserDataLink.Level <= 1 ) { return; }
		int beforeLevel = aFlrObjHero.UserDataLink.Level - 1;

		aFlrObjHero.SetLevel ( (uint)beforeLevel );
		// After SetLevel, Exp is set one short of the LevelUpExp read from HeroRecordLink.
		aFlrObjHero.UserDataLink.Exp = (int)aFlrObjHero.HeroRecordLink.LevelUpExp -1;

		AcDgUtility.UpdateLevelUp ();	// 即座にレベルアップチェック
	}
	
	private static void _addEffectHungryHero ( AcDgFloorHero aFlrObjHero )
	{
	}

	private static void _addEffectWeakWeapon ( AcDgFloorHero aFlrObjHero )
	{
	}

	private static void _addEffectSteal ( AcDgFloorHero aFlrObjHero )
	{
	}

	private static void _displayEscapeSteal ()
	{
	}
}
