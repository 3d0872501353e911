/*
 * Holds the state of one object on the floor grid: type, grid cell, life, pending damage and kill
 * status, plus its fall, rise, fade, shake and sorting-layer visuals. Static predicates sort an
 * EFloorObjectType into rule groups such as enterable, damageable or gimmick, and instance methods
 * of the same names apply them to FloorObjectType. Damage works in two steps: SetDamage adds a
 * pending amount with attacker details and a delay, then ApplyDamage takes it from Life, records
 * the kill and clears the pending state. Subclasses hook in through the virtual properties,
 * _setDmagePreProc and _onKilled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 구멍, 몬스터, 아이템, 블럭 등
/// </summary>
public class AcDgFloorObject : LcMonoBehaviour
{
	public int ObjectId { get; set; }
	/// <summary>
	/// Grid cell coordinates, written together by SetGrid and compared by IsEqualGrid; both start
	/// at 0 from _onAwake.
	/// </summary>
	public int GridX { get; set; }
	public int GridY { get; set; }
	
	public EFloorObjectType FloorObjectType;
	/// <summary>
	/// Pending damage not yet taken from Life; SetDamage adds to it and ApplyDamage consumes it and
	/// resets it to 0.
	/// </summary>
	public int Damage { get; set; }
	public bool IsSetDamage { get; set; }
	/// <summary>
	/// Delay supplied with the pending damage by SetDamage or SetKilled; ClearDamage sets it back
	/// to 0.
	/// </summary>
	public float DamageWaitTimer { get; set; }
	public EDamagedBy DamagedBy { get; set; }
	public AcMasterDataMonsterRecord AttackerMonsterRecord { get; set; }
	public int AttackerObjectId { get; set; }
	public int DamageBlockChainCount { get; set; }
	
	public EColorType AttackerColor { get; set; }
	public EDgAttackAttrType AttackAttr { get; set; }
	/// <summary>
	/// Set by ApplyDamage when Life reaches 0 or by Kill; ApplyDamage checks it so that _onKilled
	/// fires only once through that path.
	/// </summary>
	public bool IsKilled { get; set; }
	public EDamagedBy KilledBy { get; set; }

	public virtual int ColorType 
	{ 
		get
		{
			return m_colorType;
		}
		set
		{
			m_colorType = value;
		}
	}
	public virtual bool IsSelected
	{
		get
		{
			return m_isSelected;
		}
		set
		{
			m_isSelected = value;
		}
	}

	public virtual bool IsDisactive
	{
		get
		{
			return m_isDisactive;
		}
		set
		{
			m_isDisactive = value;
		}
	}

	/// <summary>
	/// The backing value is an LcEncryptInt converted by cast on each get and set; ApplyDamage
	/// reads and writes through this virtual property, so overrides see every damage step.
	/// </summary>
	public virtual int Life
	{
		get
		{
			return (int)m_life;
		}
		set
		{
			m_life = (LcEncryptInt)value;
		}
	}

	public virtual int LifeMax
	{
		get
		{
			return (int)m_lifeMax;
		}
		set
		{
			m_lifeMax = (LcEncryptInt)value;
		}
	}

	public TweenPosition FallTween;
	/// <summary>
	/// Tween driven by the falling coroutine, which dereferences it once SetFallTween's delay has
	/// elapsed, so it must be assigned by then.
	/// </summary>
	public TweenPosition TweenPositionFall { get;set; }

	public SortingLayer ObjSortingLayer;

#region	몬스터 미믹리 저장
	public uint MimiclyMonsterId { get; protected set; }
	public uint MimiclyMonsterBaseAction { get; protected set; }
#endregion

	public bool IsFalling { get; set; }
	public bool IsCreatePowerBall { get; set; }
	public int CreatePowerBallPow { get; set; }

	/// <summary>
	/// Base objects never report a temporary fall-through; this is separate from the type-based
	/// IsFallThrough, which only BLANK satisfies.
	/// </summary>
	public virtual bool IsTemporaryFallThrough
	{
		get
		{
			return false;
		}
	}

	/// <summary>
	/// Used by OnMoveUp for the one-unit rise and disabled in _onAwake so it does not play on
	/// spawn.
	/// </summary>
	[SerializeField]
	private TweenPosition m_twPosAppear;	//드랍 모션

	public bool IsSkillExec;

#region Protected 변수
	protected int m_colorType;
	protected bool m_isSelected;
	protected bool m_isDisactive;
	
	// 단순 저장 개념, HP값 조작을 할 수 없다.(읽기전용)
	protected LcEncryptInt m_life;
	
	protected LcEncryptInt m_lifeMax;
#endregion Protected 변수
	
	/// <summary>
	/// Optional, and every use is null-checked: without it OnChain does nothing, OnAppear only
	/// rises and OnDisappear never runs its callback.
	/// </summary>
	protected AcDgFloorObjectTweener m_objTweener;	

	/// <summary>
	/// Sorting layer name saved by SetSortingLayer; an empty value makes ResetSortingLayer do
	/// nothing.
	/// </summary>
	private string m_backupSortingLayer;
	/// <summary>
	/// Shake state and the position to restore when shaking stops; the fall coroutine clears the
	/// flag without restoring the position.
	/// </summary>
	private bool m_isShake;
	private Vector3 m_beforeShakePos;

	/// Public static functions
	public static bool IsBlock(EFloorObjectType aFloorObjectType)
	{
		return (aFloorObjectType == EFloorObjectType.BLOCK);
	}

	public static bool IsBreakableBlock(EFloorObjectType aFloorObjectType)
	{
		return (aFloorObjectType == EFloorObjectType.BLOCK);
	}

	public static bool IsBreakableObjExcludeBlock(EFloorObjectType aFloorObjectType)
	{
		return (aFloorObjectType == EFloorObjectType.POWER_BALL);
	}

	public static bool IsBreakable(EFloorObjectType aFloorObjectType)
	{
		// Union of IsBreakableBlock and IsBreakableObjExcludeBlock: BLOCK or POWER_BALL.
		return (aFloorObjectType == EFloorObjectType.BLOCK || aFloorObjectType == EFloorObjectType.POWER_BALL);
	}

	public static bool IsGround(EFloorObjectType aFloorObjectType)
	{
		// Covers every gimmick type through IsGimmick plus the listed solid types; BLANK and HERO
		// are not ground.
		return 	(aFloorObjectType == EFloorObjectType.BLOCK || 
				 aFloorObjectType == EFloorObjectType.ITEM || 
				 aFloorObjectType == EFloorObjectType.COFFIN ||
				 aFloorObjectType == EFloorObjectType.ENEMY || 
				 aFloorObjectType == EFloorObjectType.ENEMY_MIMICRY ||
				 aFloorObjectType == EFloorObjectType.EXIT_DOOR ||
				 aFloorObjectType == EFloorObjectType.POWER_BALL ||
				 IsGimmick(aFloorObjectType));
	}

	public static bool IsPlayerCanEnter(EFloorObjectType aFloorObjectType)
	{
		// Differs from IsEnemyCanEnter only by ENEMY_MIMICRY, which the player may enter but an
		// enemy may not.
		return 	(aFloorObjectType == EFloorObjectType.BLANK ||
				aFloorObjectType == EFloorObjectType.ENEMY_MIMICRY ||
				aFloorObjectType == EFloorObjectType.EXIT_DOOR ||
				aFloorObjectType == EFloorObjectType.ITEM ||
				aFloorObjectType == EFloorObjectType.COFFIN ||
				aFloorObjectType == EFloorObjectType.GM_GOLD ||
				aFloorObjectType == EFloorObjectType.GM_WARP);
	}

	public static bool IsPlayerCanAttack(EFloorObjectType aFloorObjectType)
	{
		return 	(aFloorObjectType == EFloorObjectType.BLOCK ||
				aFloorObjectType == EFloorObjectType.ENEMY ||
				aFloorObjectType == EFloorObjectType.POWER_BALL);
	}

	public static bool IsPlayerCanDamage(EFloorObjectType aFloorObjectType)
	{
		return 	(aFloorObjectType == EFloorObjectType.BLOCK ||
				 aFloorObjectType == EFloorObjectType.ITEM ||
				 aFloorObjectType == EFloorObjectType.ENEMY ||
				 aFloorObjectType == EFloorObjectType.ENEMY_MIMICRY ||
				 aFloorObjectType == EFloorObjectType.POWER_BALL);
	}

	public static bool IsPlayerCanPutItem(EFloorObjectType aFloorObjectType)
	{
		// Items may be placed on empty cells, HERO and GM_PUSH, but not on other gimmicks.
		return (aFloorObjectType == EFloorObjectType.BLANK || aFloorObjectType == EFloorObjectType.HERO || aFloorObjectType == EFloorObjectType.GM_PUSH);
	}

	public static bool IsEnemyCanEnter(EFloorObjectType aFloorObjectType)
	{
		return 	(aFloorObjectType == EFloorObjectType.BLANK ||
				 aFloorObjectType == EFloorObjectType.EXIT_DOOR ||
				 aFloorObjectType == EFloorObjectType.ITEM ||
				 aFloorObjectType == EFloorObjectType.COFFIN ||
				 aFloorObjectType == EFloorObjectType.GM_GOLD ||
				 aFloorObjectType == EFloorObjectType.GM_WARP);
	}

	public static bool IsGimmick(EFloorObjectType aFloorObjectType)
	{
		// The eight GM_ types; IsActiveGimmick is this set minus GM_GOLD, GM_FIX and GM_WARP.
		return 	(aFloorObjectType == EFloorObjectType.GM_GOLD ||
				aFloorObjectType == EFloorObjectType.GM_FIX || 
				aFloorObjectType == EFloorObjectType.GM_FIRE || 
				aFloorObjectType == EFloorObjectType.GM_PUSH || 
				aFloorObjectType == EFloorObjectType.GM_TIME_BOMB || 
				aFloorObjectType == EFloorObjectType.GM_WARP ||
				aFloorObjectType == EFloorObjectType.GM_LIFT ||
				aFloorObjectType == EFloorObjectType.GM_FIX_DAMAGE);
				 
	}

	public static bool IsActiveGimmick(EFloorObjectType aFloorObjectType)
	{
		return 	(aFloorObjectType == EFloorObjectType.GM_FIRE || 
				 aFloorObjectType == EFloorObjectType.GM_PUSH || 
				 aFloorObjectType == EFloorObjectType.GM_TIME_BOMB ||
				 aFloorObjectType == EFloorObjectType.GM_LIFT ||
				 aFloorObjectType == EFloorObjectType.GM_FIX_DAMAGE);
	}

	public static bool IsFallThrough(EFloorObjectType aFloorObjectType)
	{
		return (aFloorObjectType == EFloorObjectType.BLANK);
	}

	public static bool IsDamageable(EFloorObjectType aFloorObjectType)
	{
		// IsLiftable is this set plus BLANK, and IsDamageableFallCeiling is this set plus every
		// gimmick except GM_WARP.
		return 	(aFloorObjectType == EFloorObjectType.HERO || 
				 aFloorObjectType == EFloorObjectType.ENEMY || 
				 aFloorObjectType == EFloorObjectType.ENEMY_MIMICRY || 
				 aFloorObjectType == EFloorObjectType.ITEM || 
				 aFloorObjectType == EFloorObjectType.COFFIN || 
				 aFloorObjectType == EFloorObjectType.BLOCK ||
				 aFloorObjectType == EFloorObjectType.GM_GOLD ||
				 aFloorObjectType == EFloorObjectType.POWER_BALL);
	}

	public static bool IsDamageableFallCeiling(EFloorObjectType aFloorObjectType)
	{
		return 	(aFloorObjectType == EFloorObjectType.HERO || 
				 aFloorObjectType == EFloorObjectType.ENEMY || 
				 aFloorObjectType == EFloorObjectType.ENEMY_MIMICRY || 
				 aFloorObjectType == EFloorObjectType.ITEM || 
				 aFloorObjectType == EFloorObjectType.COFFIN || 
				 aFloorObjectType == EFloorObjectType.BLOCK ||
				 aFloorObjectType == EFloorObjectType.GM_GOLD ||
				 aFloorObjectType == EFloorObjectType.GM_FIRE ||
				 aFloorObjectType == EFloorObjectType.GM_LIFT ||
				 aFloorObjectType == EFloorObjectType.GM_PUSH ||
				 aFloorObjectType == EFloorObjectType.GM_TIME_BOMB ||
				 aFloorObjectType == EFloorObjectType.GM_FIX_DAMAGE ||
				 aFloorObjectType == EFloorObjectType.GM_FIX ||
				aFloorObjectType == EFloorObjectType.POWER_BALL);
	}

	public static bool IsPopupable(EFloorObjectType aFloorObjectType)
	{
		// Equals the IsDamageableFallCeiling set plus GM_WARP.
		return 	(aFloorObjectType == EFloorObjectType.HERO || 
				 aFloorObjectType == EFloorObjectType.ENEMY || 
				 aFloorObjectType == EFloorObjectType.ENEMY_MIMICRY || 
				 aFloorObjectType == EFloorObjectType.ITEM || 
				 aFloorObjectType == EFloorObjectType.COFFIN || 
				 aFloorObjectType == EFloorObjectType.BLOCK ||
				 aFloorObjectType == EFloorObjectType.GM_GOLD ||
				 aFloorObjectType == EFloorObjectType.GM_FIX ||
				 aFloorObjectType == EFloorObjectType.GM_PUSH ||
				 aFloorObjectType == EFloorObjectType.GM_TIME_BOMB ||
				 aFloorObjectType == EFloorObjectType.GM_WARP ||
				 aFloorObjectType == EFloorObjectType.GM_FIRE ||
				 aFloorObjectType == EFloorObjectType.GM_LIFT ||
				 aFloorObjectType == EFloorObjectType.GM_FIX_DAMAGE ||
				 aFloorObjectType == EFloorObjectType.POWER_BALL);
	}

	public static bool IsInfomationable(EFloorObjectType aFloorObjectType)
	{
		// The IsPopupable set without HERO and BLOCK, plus EXIT_DOOR.
		return 	(aFloorObjectType == EFloorObjectType.ENEMY || 
				 aFloorObjectType == EFloorObjectType.ENEMY_MIMICRY || 
				 aFloorObjectType == EFloorObjectType.ITEM || 
				 aFloorObjectType == EFloorObjectType.COFFIN || 
				 aFloorObjectType == EFloorObjectType.GM_GOLD ||
				 aFloorObjectType == EFloorObjectType.GM_FIX ||
				 aFloorObjectType == EFloorObjectType.GM_PUSH ||
				 aFloorObjectType == EFloorObjectType.GM_TIME_BOMB ||
				 aFloorObjectType == EFloorObjectType.GM_WARP ||
				 aFloorObjectType == EFloorObjectType.GM_FIRE ||
				 aFloorObjectType == EFloorObjectType.GM_LIFT ||
				 aFloorObjectType == EFloorObjectType.EXIT_DOOR ||
				 aFloorObjectType == EFloorObjectType.GM_FIX_DAMAGE ||
				 aFloorObjectType == EFloorObjectType.POWER_BALL);
	}

	public static bool IsDontFall(EFloorObjectType aFloorObjectType)
	{
		// The same four types that IsStopThrow accepts.
		return (aFloorObjectType == EFloorObjectType.GM_PUSH || aFloorObjectType == EFloorObjectType.GM_LIFT || aFloorObjectType == EFloorObjectType.GM_FIX_DAMAGE || aFloorObjectType == EFloorObjectType.GM_FIX);
	}

	public static bool IsLiftable(EFloorObjectType aFloorObjectType)
	{
		return 	(aFloorObjectType == EFloorObjectType.BLANK ||
				 aFloorObjectType == EFloorObjectType.HERO ||
				 aFloorObjectType == EFloorObjectType.ENEMY || 
				 aFloorObjectType == EFloorObjectType.ENEMY_MIMICRY || 
				 aFloorObjectType == EFloorObjectType.ITEM || 
				 aFloorObjectType == EFloorObjectType.COFFIN || 
				 aFloorObjectType == EFloorObjectType.BLOCK ||
				 aFloorObjectType == EFloorObjectType.GM_GOLD ||
				 aFloorObjectType == EFloorObjectType.POWER_BALL);
	}

	public static bool IsGimmickFixDamageable(EFloorObjectType aFloorObjectType)
	{
		return 	(aFloorObjectType == EFloorObjectType.HERO || 
				 aFloorObjectType == EFloorObjectType.ENEMY || 
				 aFloorObjectType == EFloorObjectType.ENEMY_MIMICRY);
	}

	public static bool IsStopThrow(EFloorObjectType aFloorObjectType)
	{
		return (aFloorObjectType == EFloorObjectType.GM_FIX ||
				aFloorObjectType == EFloorObjectType.GM_PUSH ||
				aFloorObjectType == EFloorObjectType.GM_LIFT ||
				aFloorObjectType == EFloorObjectType.GM_FIX_DAMAGE);
	}


	/// Prop functions
	public bool IsBlock()
	{
		// Each instance form passes FloorObjectType to the static predicate of the same name; only
		// IsBreakable is virtual, so a subclass can change breakability alone.
		return IsBlock(FloorObjectType);
	}
	public bool IsBreakableBlock()
	{
		return IsBreakableBlock(FloorObjectType);
	}

	public bool IsBreakableObjExcludeBlock()
	{
		return IsBreakableObjExcludeBlock(FloorObjectType);
	}
	
	public virtual bool IsBreakable()
	{
		return IsBreakable(FloorObjectType);
	}

	public bool IsGround()
	{
		return IsGround(FloorObjectType);
	}

	public bool IsPlayerCanEnter()
	{
		return IsPlayerCanEnter(FloorObjectType);
	}
	public bool IsPlayerCanAttack()
	{
		return IsPlayerCanAttack(FloorObjectType);
	}

	public bool IsPlayerCanDamage()
	{
		return IsPlayerCanDamage(FloorObjectType);
	}

	public bool IsPlayerCanPutItem()
	{
		return IsPlayerCanPutItem(FloorObjectType);
	}

	public bool IsEnemyCanEnter()
	{
		return IsEnemyCanEnter(FloorObjectType);
	}

	public bool IsGimmick()
	{
		return IsGimmick(FloorObjectType);
	}

	public bool IsActiveGimmick()
	{
		return IsActiveGimmick(FloorObjectType);
	}

	public bool IsFallThrough()
	{
		return IsFallThrough(FloorObjectType);
	}
	public bool IsDamageable()
	{
		return IsDamageable(FloorObjectType);
	}

	public bool IsDamageableFallCeiling()
	{
		return IsDamageableFallCeiling(FloorObjectType);
	}

	public bool IsPopupable()
	{
		return IsPopupable(FloorObjectType);
	}

	public bool IsInfomationable()
	{
		return IsInfomationable(FloorObjectType);
	}

	public bool IsDontFall()
	{
		return IsDontFall(FloorObjectType);
	}

	public bool IsLiftable()
	{
		return IsLiftable(FloorObjectType);
	}

	public bool IsGimmickFixDamageable()
	{
		return IsGimmickFixDamageable(FloorObjectType);
	}

	public bool IsStopThrow()
	{
		return IsStopThrow(FloorObjectType);
	}

	public void SetGrid(int aGridX, int aGridY)
	{
		GridX = aGridX;
		GridY = aGridY;
	}

	public virtual void SetDamage(int aDamage, float aDelay, EDamagedBy aDamagedBy, AcMasterDataMonsterRecord aAttackerMonsterRecord, int aAttackerObjectId = 0, int aDamageBlockChainCount = 0, 
								EColorType aAttackerColor = EColorType.Color06, EDgAttackAttrType aAttackAttr = EDgAttackAttrType.None, bool aIsIgnoreDefense = false)
	{
		// The hook may adjust the raw amount, and the base returns it unchanged. The result is
		// added to any damage still pending and clamped to 0..999999999, so hits of 10 and 5
		// before ApplyDamage leave Damage at 15. The attacker details below are overwritten by the
		// latest call.
		int preProcDamage = _setDmagePreProc(aDamage, aDamagedBy, aAttackerColor, aIsIgnoreDefense);
		Damage = LcUtility.ClampValue<int>(Damage + preProcDamage, 0, 999999999);
		IsSetDamage = true;
		DamageWaitTimer = aDelay;
		DamagedBy = aDamagedBy;
		AttackerMonsterRecord = aAttackerMonsterRecord;
		AttackerObjectId = aAttackerObjectId;
		DamageBlockChainCount = aDamageBlockChainCount;
		AttackerColor = aAttackerColor;
		AttackAttr = aAttackAttr;
	}

	public void SetKilled(float aDelay)
	{
		// Queues exactly the current Life so that the next ApplyDamage brings Life to 0; unlike
		// SetDamage, it leaves IsSetDamage and DamagedBy untouched.
		Damage = Life;
		DamageWaitTimer = aDelay;
	}

	public virtual void ApplyDamage()
	{
		// Example: Life 30 with Damage 45 gives -15, which is clamped to 0 below, and DamagedBy is
		// recorded as KilledBy.
		Life -= Damage;
		
		if(Life <= 0)
		{
			Life = 0;
			KilledBy = DamagedBy;

			// _onKilled runs only on the first kill; later lethal hits just refresh KilledBy.
			if(IsKilled == false)
			{
				_onKilled();
			}
			
			IsKilled = true;
		}

		// The pending damage is dropped and any chain shrink is reverted whether or not the object
		// died.
		ClearDamage();
		OnChain(false);
	}

	public void ClearDamage()
	{
		// AttackerObjectId, DamageBlockChainCount, AttackerColor and AttackAttr keep their last
		// values.
		Damage = 0;
		IsSetDamage = false;
		DamageWaitTimer = 0f;
		DamagedBy = EDamagedBy.None;
		AttackerMonsterRecord = null;
	}

	public void SetIsSelected(bool aIsSelected)
	{
		m_isSelected = aIsSelected;
	}	

	// aTime(sec)
	public virtual void SetFallTween(Vector3 aToPos, float aDelay, float aTime, int aFallGridCount)
	{
		// IsFalling stays true until the tween's finish callback reaches OnCompleteFalling.
		IsFalling = true;
		
		StartCoroutine(_crtnSetTweenFalling(aToPos, aDelay, aTime));
	}	

	public bool IsEqualGrid(int aGridX, int aGridY)
	{
		return (GridX == aGridX && GridY == aGridY);
	}

	public bool IsTypeList(params EFloorObjectType[] aFlrObjectTypeList)
	{
		// A null or empty list counts as no match; IsDamagedBy and IsKilledBy follow the same
		// rule.
		if(LcUtility.IsNullOrEmptyArray<EFloorObjectType>(aFlrObjectTypeList) == true)
		{
			return false;
		}

		foreach(EFloorObjectType chkType in aFlrObjectTypeList)
		{
			if(FloorObjectType == chkType)
			{
				return true;
			}
		}

		return false;
	}

	public bool IsType(EFloorObjectType aFlrObjectType)
	{
		return FloorObjectType == aFlrObjectType;
	}

	public bool IsDamagedBy(params EDamagedBy[] aDamagedByList)
	{
		if(LcUtility.IsNullOrEmptyArray<EDamagedBy>(aDamagedByList) == true)
		{
			return false;
		}

		foreach(EDamagedBy chkType in aDamagedByList)
		{
			if(DamagedBy == chkType)
			{
				return true;
			}
		}

		return false;
	}

	public bool IsKilledBy(params EDamagedBy[] aDamagedByList)
	{
		if(LcUtility.IsNullOrEmptyArray<EDamagedBy>(aDamagedByList) == true)
		{
			return false;
		}

		foreach(EDamagedBy chkType in aDamagedByList)
		{
			if(KilledBy == chkType)
			{
				return true;
			}
		}

		return false;
	}

	public void Kill(EDamagedBy aKilledBy)
	{
		// Unlike ApplyDamage, this calls _onKilled even when the object is already killed, and it
		// leaves Life unchanged.
		IsKilled = true;
		KilledBy = aKilledBy;

		_onKilled();
	}

	public virtual void DamagingProc()
	{
		
	}

	public virtual void ResetMaterial()
	{
		
	}

	/// 연쇄
	public virtual void OnChain(bool aIsChain)
	{
		if(m_objTweener != null)
		{
			// true shrinks the object through the tweener and false undoes it; ApplyDamage always
			// passes false.
			if(aIsChain == true)
			{
				m_objTweener.Reduce();
			}
			else
			{
				m_objTweener.RevertReduce();
			}
		}
	}

	/// 출현
	public virtual void OnAppear()
	{
		if(m_objTweener != null)
		{
			m_objTweener.FadeIn(null);
		}

		// The rise plays even when there is no tweener.
		OnMoveUp();
	}

	/// 소멸
	public virtual void OnDisappear(bool aIsTweenPos, Action<GameObject> aCallback = null)
	{
		if(m_objTweener != null)
		{
			// aCallback receives this GameObject only after the fade-out completes; with no
			// tweener it is never invoked.
			m_objTweener.FadeOut(() =>
			{
				if (aCallback != null)
				{
					aCallback(gameObject);
				}
			});
		}

		if(aIsTweenPos == true)
		{
			OnMoveUp();
		}
	}

	public virtual void OnMoveUp() 
	{
		if(m_twPosAppear != null)
		{
			// The tween starts at the current local position and ends 1 unit higher in y after 0.2
			// seconds; x and z stay unchanged.
			m_twPosAppear.from = transform.localPosition;
			m_twPosAppear.to = transform.localPosition;

			m_twPosAppear.to.y += 1f;
			
			m_twPosAppear.duration = 0.2f;

			AcGameUtility.PlayTweenBeginning(m_twPosAppear, true);
		}
	}
	public virtual void OnCompleteFalling()
	{
		IsFalling = false;
	}
	public bool IsReady { get; protected set; }

	private IEnumerator _crtnSetTweenFalling(Vector3 aToPos, float aDelay, float aTime)
	{
		// 이전 TWEEN 중지 
		yield return new WaitForSeconds(aDelay);
		
		// Stops any iTween on the object, including a shake, so the fall starts from the current,
		// possibly shaken, position; clearing m_isShake lets a later SetEnableShake(true) start a
		// new shake.
		iTween.Stop(gameObject);
		m_isShake = false;

		// The finish callback is cleared while the tween is reset and restarted, then wired by
		// method name to OnCompleteFalling on this object.
		TweenPositionFall.callWhenFinished = null;
		TweenPositionFall.from = transform.localPosition;
		
		// Keeps the object's own depth; only x and y come from aToPos.
		aToPos.z = 	transform.localPosition.z;
		TweenPositionFall.to = 	aToPos;
		
		TweenPositionFall.duration = aTime;
		
		TweenPositionFall.ResetToBeginning();
		TweenPositionFall.PlayForward();
		TweenPositionFall.enabled = true;
		TweenPositionFall.eventReceiver = gameObject;
		TweenPositionFall.callWhenFinished = "OnCompleteFalling";
	}

	public virtual void OnCompleteLeftMove()
	{
	}
	
	protected override void _onDestroy()
	{
		base._onDestroy();
		AttackerMonsterRecord = null;
	}
	
	protected override void _onAwake()
	{
		
		base._onAwake();

		// Resets ids, grid, damage, kill and fall state, and both life values to 0; IsReady starts
		// false.
		ObjectId = 0;
		GridX = 0;
		GridY = 0;
		Damage = 0;
		DamageWaitTimer = 0f;
		DamagedBy = EDamagedBy.None;
		AttackerMonsterRecord = null;
		AttackerObjectId = 0;
		IsKilled = false;
		KilledBy = EDamagedBy.None;
		
		IsFalling = false;

		IsSkillExec = false;

		if(m_twPosAppear != null)
		{
			m_twPosAppear.enabled = false;
		}

		IsReady = false;

		m_life = (LcEncryptInt)0;
		m_lifeMax = (LcEncryptInt)0;
	}
	
	protected virtual void _onKilled()
	{
		
	}
	/// <summary>
	/// Returns the amount that SetDamage adds to the pending Damage; overrides receive the attacker
	/// color and aIsIgnoreDefense to adjust it.
	/// </summary>
	protected virtual int _setDmagePreProc(int aDamage, EDamagedBy aDamagedBy, EColorType aAttackerColor, bool aIsIgnoreDefense)
	{
		return aDamage;
	}
	
#region SortingLayer
	public void SetSortingLayer(ESortingLayerName aSortingLayer)
	{
		if(ObjSortingLayer)
		{
			// A second call before ResetSortingLayer overwrites the backup with the
			// already-changed name.
			m_backupSortingLayer = ObjSortingLayer.LayerName;
			ObjSortingLayer.LayerName = aSortingLayer.ToString();
		}
	}

	public void ResetSortingLayer()
	{
		if(ObjSortingLayer != null && string.IsNullOrEmpty(m_backupSortingLayer) == false)
		{
			ObjSortingLayer.LayerName = m_backupSortingLayer;
			// Clearing the backup makes repeated resets do nothing.
			m_backupSortingLayer = string.Empty;
		}
	}
#endregion

#region 3D Skill Effect
	public void SetEnableShake(bool aEnable)
	{
		// Calls that repeat the current state do nothing, so the saved position is not overwritten
		// mid-shake.
		if(aEnable != m_isShake)
		{
			m_isShake = aEnable;

			if(aEnable == true)
			{
				m_beforeShakePos = transform.localPosition;
				// Shakes by 0.03 on x and y, looping over a 1000-second time, until
				// SetEnableShake(false).
				iTween.ShakePosition(gameObject, iTween.Hash("x", 0.03f, "y", 0.03f, "time", 1000f, "looptype", iTween.LoopType.loop));
			}
			else
			{
				// Stops only the shake tween, then snaps back to the position saved when shaking
				// began.
				iTween.Stop(gameObject, "shake");
				transform.localPosition = m_beforeShakePos;
			}
		}
	}
#endregion
}
