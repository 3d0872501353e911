/*
 * A floor hero standing in for the player's deck. For each deck position it keeps a loaded unit
 * model, monster record, buff/debuff state and sorting layer in m_dictDeckPosModel, and the entry
 * at m_currentDeckPos is copied into the inherited monster fields that drive display and combat.
 * Life is stored in the user data and capped by the hero record's max life plus the deck's total
 * current life. Status changes update the per-position states and then call _adaptEffect to
 * refresh the base effects and the per-unit GUI. Several methods index every EDeckPos value, so
 * each position needs a SetUnitModel entry first. ChangeNextUnit swaps to the next loaded position
 * on a timed sequence.
 */
using UnityEngine;
using Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


public class AcDgFloorHero : AcDgFloorMonster
{
	/// <summary>
	/// Serialized cursor object whose transform GetMoveCursorTransform returns.
	/// </summary>
	[SerializeField]
	private GameObject			m_moveCursor;

	/// <summary>
	/// Created in _onAwake and filled by SetUnitModel; the indexer throws for any position that has
	/// not been set.
	/// </summary>
	private Dictionary<EDeckPos, AcUnitModelInfo>	m_dictDeckPosModel;
	/// <summary>
	/// Starts at Unit1 in _onAwake and only changes in _changeNextUnit.
	/// </summary>
	private EDeckPos							m_currentDeckPos;

	/// <summary>
	/// Stays null until the asset callback in _initialize runs; SetEnableRushEffect ignores calls
	/// until then.
	/// </summary>
	private GameObject m_goRushEffect;

	public AcUserData UserDataLink  { get; private set; }			// ユーザーデータ
	public AcMasterDataHeroRecord HeroRecordLink { get; private set; }		// ヒーローデータ

	public bool IsDead { get; set; }

	public override int Life
	{
		// Reads 0 when no user data is linked; writes go through _setLife, which clamps to
		// 0..LifeMax.
		get { return UserDataLink == null ? 0 : ( int )UserDataLink.BaseLife; }
		set { _setLife( value ); }
	}


	public override int LifeMax
	{
		get
		{	
			if ( HeroRecordLink == null )
			{
				return 0;
			}//if
			// The hero's own max life plus the deck's current total, e.g. MaxLife 100 and a deck
			// total of 250 give 350.
			return HeroRecordLink.MaxLife + ( LcEncryptInt )SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetTotalLifeCurrent();
		}//fget
	}//fget


	public int Attack
	{
		get
		{	
			return ( HeroRecordLink == null ? 0 : ( int )HeroRecordLink.AttackPow );
		}//fget
	}//fget

	//温存が効いている列か?
	public int StartGridY { get; set; }

	/// <summary>
	/// True from the start of _changeNextUnit until its last step.
	/// </summary>
	public bool IsChangingUnit { get; private set; }
	

	// ============================================================================ //
	// パブリック関数
	// ============================================================================ //

	public void PlayDeadAnimation()
	{
		StopAnimation();
		PlayAnimation( EDgMonsterAnimationId.DEAD_00, 0.0f, 0.0f, false );
	}//fn


	/// <summary>
	/// Resets the death and damage fields and restores full life, whereas Revival restores only 1
	/// life.
	/// </summary>
	public void RevivalAll()
	{
		IsKilled          = false;
		Damage            = 0;
		DamagedBy         = EDamagedBy.None;
		AttackerMonsterRecord  = null;
		this.transform.rotation = Quaternion.identity;
		RecoverMaxLife();
	}//fn


	public void Revival()
	{
		IsKilled          = false;
		Damage            = 0;
		DamagedBy         = EDamagedBy.None;
		AttackerMonsterRecord  = null;
		this.transform.rotation = Quaternion.identity;
		// Goes through _setLife, so with LifeMax 0 the life stays 0.
		Life = 1;
	}//fn

	public override void ApplyDamage()
	{
		// ダメージ表示
		EDamagedBy damagedBy = DamagedBy;
		AcMasterDataMonsterRecord attackMonster = AttackerMonsterRecord;
		// Poison gets its own popup; otherwise, when the whole hit was blocked (Damage 0 or less
		// with DefensedDamage above 0), the defended amount is shown instead of the damage.
		if ( DamagedBy == EDamagedBy.EnemyPoison )
		{
			Singleton<AcDgGuiAttack>.Instance.ShowPoisonDamage( Damage );
		}
		else if ( Damage <= 0 && DefensedDamage > 0 )
		{
			Singleton<AcDgGuiAttack>.Instance.ShowDefenseDamage( DefensedDamage );
		}
		else
		{
			Singleton<AcDgGuiAttack>.Instance.ShowDamage( Damage );
		}//if

		// バトル結果システム
		Singleton<AcDgFloorResultManager>.Instance.AddDamage( Damage );

		base.ApplyDamage();

		if ( IsKilled == true )
		{
			DamagedBy = damagedBy;
			AttackerMonsterRecord = attackMonster;
		}
	}//fn

	public void ApplyRecover( int aRecover, float aDelay )
	{
		StartCoroutine( _applyRecover( aRecover, aDelay ) );
	}//fn


	/// <summary>
	/// Waits only when aDelay is positive, shows the recover popups, then adds the amount and
	/// clamps it, e.g. Life 90 + 30 with LifeMax 100 ends at 100.
	/// </summary>
	private IEnumerator _applyRecover( int aRecover, float aDelay )
	{
		if ( aDelay > 0.0f )
		{
			yield return new WaitForSeconds( aDelay );
		}//if
		
		Singleton<AcDgGuiAttack>.Instance.ShowRecover( aRecover );
		Singleton<AcDgGuiHeroStatus>.Instance.SetRecoverHp( aRecover );

		Life += aRecover;
		Life = Mathf.Clamp( Life, 0, LifeMax );

		PlayAnimationWait();
	}//fn


	/// <summary>
	/// For each poisoned position, the damage is that unit's life times the poison rate, at least 1
	/// and truncated (250 x 0.03 = 7.5 gives 7; 20 x 0.03 = 0.6 gives 1). The total is applied once
	/// to the hero as EnemyPoison damage.
	/// </summary>
	public void ExecPoison()
	{
		int totalPoisonDamage = 0;
		foreach ( EDeckPos deckPos in Enum.GetValues( typeof( EDeckPos ) ) )
		{
			if ( m_dictDeckPosModel[deckPos].State.IsPoison() == false )
			{
				continue;
			}
			AcDgStatusInfo statusInfo = m_dictDeckPosModel[deckPos].State.GetStatusInfo( EDgStatus.POISON );
			AcUnitInfo unitInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent(deckPos);
			float poisonDamage = (float)((LcEncryptFloat)unitInfo.Life * statusInfo.Rate);
			if(poisonDamage < 1.0f)
			{
				poisonDamage = 1.0f;
			}
			// 各UNITのHPViewに毒ダメージを見せる
			Singleton<AcDgGuiUnitManager>.Instance.PlayPoisonDamage(deckPos, (int)poisonDamage);

			// 毒ダメージをトータルする
			totalPoisonDamage += (int)poisonDamage;
		}
		// 主人公がダメージを受けた処理をする
		if (totalPoisonDamage > 0)
		{
			SetDamage( totalPoisonDamage, 0.0f, EDamagedBy.EnemyPoison, null, 0, 0, AcDgDefine.COLORLESS, EDgAttackAttrType.None, false );
		}
	}//fn


	public override void AddBuffDebuff( EDgStatus aStatus, AcMasterDataSkillRecord aSkillRecord )
	{
		base.AddBuffDebuff( aStatus, aSkillRecord );
		_showPopup( aStatus );
	}//fn

	/// <summary>
	/// Applies to every position whatever its color; the popup is shown only when adding.
	/// </summary>
	public void UpdateBuffDebuffMultipleAllColor( EDgStatus aStatus, AcMasterDataSkillRecord aSkillRecord, bool aIsAdapt )
	{
		foreach ( EDeckPos deckPos in Enum.GetValues( typeof( EDeckPos ) ) )
		{
			if ( aIsAdapt == true )
			{
				m_dictDeckPosModel[deckPos].State.AddBuffDebuff( aStatus, aSkillRecord );
			}
			else
			{
				m_dictDeckPosModel[deckPos].State.ClearBuffDebuff( aStatus );
			}//if
		}//foreach
		
		_adaptEffect();
		
		if ( aIsAdapt == true )
		{
			_showPopup( aStatus );
		}//if
	}//fn

	
	/// <summary>
	/// Touches only the positions whose unit main color matches; the effects and popup are
	/// refreshed only when at least one position matched.
	/// </summary>
	public void UpdateBuffDebuffMultipleColor( EDgStatus aStatus, AcMasterDataSkillRecord aSkillRecord, EColorType aColorType, bool aIsAdapt )
	{
		bool isAdapt = false;
		foreach ( EDeckPos deckPos in Enum.GetValues( typeof( EDeckPos ) ) )
		{
			AcUnitInfo unitInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent(deckPos);
			if ( unitInfo.MainColorType != (int)aColorType )
			{
				continue;
			}//if
			
			isAdapt = true;
			
			if ( aIsAdapt == true )
			{
				m_dictDeckPosModel[deckPos].State.AddBuffDebuff( aStatus, aSkillRecord );
			}
			else
			{
				m_dictDeckPosModel[deckPos].State.ClearBuffDebuff( aStatus );
			}//if
		}//foreach
		
		if ( isAdapt == true )
		{
			_adaptEffect();

			if ( aIsAdapt == true )
			{
				_showPopup( aStatus );
			}//if
		}//if
	}//fn


	/// <summary>
	/// Checks only the unit at the current position, so the other positions with the same color are
	/// left as they are.
	/// </summary>
	public void UpdateBuffDebuffSingleColor( EDgStatus aStatus, AcMasterDataSkillRecord aSkillRecord, EColorType aColorType, bool aIsAdapt )
	{
		bool isAdapt = false;
		AcUnitInfo unitInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent(m_currentDeckPos);
		if ( unitInfo.MainColorType == (int)aColorType )
		{
			isAdapt = true;
				
			if ( aIsAdapt == true )
			{
				m_dictDeckPosModel[m_currentDeckPos].State.AddBuffDebuff( aStatus, aSkillRecord );
			}
			else
			{
				m_dictDeckPosModel[m_currentDeckPos].State.ClearBuffDebuff( aStatus );
			}//if
		}//if
		
		if ( isAdapt == true )
		{
			_adaptEffect();
			
			if ( aIsAdapt == true )
			{
				_showPopup( aStatus );
			}//if
		}//if

	}//fn


	/// <summary>
	/// Advances the turn counters of all positions' states, not only the current one.
	/// </summary>
	public override void UpdateBuffDebuffTurn()
	{
		foreach ( EDeckPos deckPos in Enum.GetValues( typeof( EDeckPos ) ) )
		{
			m_dictDeckPosModel[deckPos].State.UpdateTurn();
		}//foreach
		
		_adaptEffect();
	}//fn


	public override void ClearAllBuffDebuff()
	{
		foreach ( EDeckPos deckPos in Enum.GetValues( typeof( EDeckPos ) ) )
		{
			m_dictDeckPosModel[deckPos].State.ClearAll();
		}//foreach

		_adaptEffect();
	}//fn


	public override void ClearBadStatus()
	{
		foreach ( EDeckPos deckPos in Enum.GetValues( typeof( EDeckPos ) ) )
		{
			m_dictDeckPosModel[deckPos].State.ClearBadStatus();
		}//foreach
		
		_adaptEffect();
	}//fn


	public void Initialize( AcUserData aUserDataLink )
	{
		StartCoroutine( _initialize( aUserDataLink ) );
	}//fn

	
	/// <summary>
	/// With null user data only the hero record is cleared; UserDataLink keeps its old value and no
	/// effect is loaded.
	/// </summary>
	IEnumerator _initialize( AcUserData aUserDataLink )
	{
		if ( aUserDataLink == null )
		{
			HeroRecordLink = null;
			yield break;
		}
		UserDataLink = aUserDataLink;
		HeroRecordLink = AcMasterDataHero.GetRecord( ( uint )aUserDataLink.Level );

		// プレイヤーエフェクトの生成
		string path = AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_DG_EFFECT ) + EDgEffectId.Effect_Player_Rush.ToString();
		// The loaded effect is instantiated under this hero with worldPositionStays false, so it
		// keeps its local offset, and it starts hidden until SetEnableRushEffect turns it on.
		LcAssetBundleLoader.Instance.Load( path, delegate(UnityEngine.Object aObj) { 
				m_goRushEffect = Instantiate( aObj ) as GameObject; 
				m_goRushEffect.transform.SetParent( transform, false );
				m_goRushEffect.SetActive( false );
			} );
	}//fn


	public void SetLevel( uint aLevel)
	{
		// Requires UserDataLink to be set, that is, Initialize was called with non-null user data.
		UserDataLink.Level = (int)aLevel;
		HeroRecordLink = AcMasterDataHero.GetRecord( aLevel );
	}//fn



	public void RecoverMaxLife()
	{
		Life = LifeMax;
	}//fn


	public int GetPlayerBasePow()
	{
		return Attack;
	}//fn


	public int GetCurrentUnitPow()
	{
		// Reads the unit through the static AcDgHero.FloorHero, not through this instance.
		AcUnitInfo unitInfo = AcDgHero.FloorHero.GetCurrentUnit();
		return ( int )unitInfo.MainPow;
	}//fn


	public Transform GetMoveCursorTransform()
	{
		return m_moveCursor.transform;
	}//fn


	public void SetCombo( int aComboCount )
	{
	}//fn


	public override void SetFallTween( Vector3 aToPos, float aDelay, float aTime, int aFallGridCount ) 
	{
		base.SetFallTween( aToPos, aDelay, aTime, aFallGridCount );
	}//fn


	/// <summary>
	/// True when any attached iTween component is enabled; no components or all disabled gives
	/// false.
	/// </summary>
	public bool IsTweening()
	{
		iTween[] aComponents = this.GetComponents<iTween>();
		if ( aComponents == null || aComponents.Length <= 0 )
		{
			return false;
		}//if
		
		return aComponents.Any( x => x.enabled == true );
	}//fn



	/// <summary>
	/// Stores the entry and then copies the current position's entry into the inherited fields, so
	/// updating the current position immediately changes the active model and state.
	/// </summary>
	public void SetUnitModel( EDeckPos aDeckPos, AcDgFloorObjectResourceBase aResource, AcMasterDataMonsterRecord aMonsterRecord )
	{
		AcUnitModelInfo unitInfo = new AcUnitModelInfo();
		unitInfo.Resource = aResource;
		unitInfo.MonsterRecord = aMonsterRecord;
		unitInfo.State = new AcDgBuffDebuff();
		unitInfo.ObjSortingLayer = aResource.ModelRenderer.GetComponent<SortingLayer>();
		
		m_dictDeckPosModel[aDeckPos] = unitInfo;
		// The indexer throws until the current position (Unit1 after _onAwake) has an entry, so
		// that position must be set first.
		m_resource = m_dictDeckPosModel[m_currentDeckPos].Resource;		// 自身のデータにコピーする
		RecordLink = m_dictDeckPosModel[m_currentDeckPos].MonsterRecord;
		m_buffDebuff = m_dictDeckPosModel[m_currentDeckPos].State;
		ObjSortingLayer = m_dictDeckPosModel[m_currentDeckPos].ObjSortingLayer;

		// The renderer of the model just stored is disabled even when aDeckPos is the current
		// position.
		m_dictDeckPosModel[aDeckPos].Resource.ModelRenderer.enabled = false;
	}//fn


	/// <summary>
	/// Requests the model of the deck unit at aDeckPos, loaded like an enemy from its monster
	/// record onto this hero; aCallback receives the resource, possibly after this coroutine ends.
	/// </summary>
	public IEnumerator LoadUnitAvatarFileAsync( EDeckPos aDeckPos, Action<AcDgFloorObjectResourceBase> aCallback )
	{
		AcUnitInfo unitInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent( aDeckPos );
		// Deck units are loaded through the enemy factory from their monster master data, with
		// this hero as the owning floor object.
		AcDgFloorEnemyFactory.LoadResourceAsync( unitInfo.MasterDataLink, this, aCallback );
		yield break;
	}//fn


	public void ChangeNextUnit()
	{
		StartCoroutine( _changeNextUnit() );
	}//fn


	/// <summary>
	/// Timed swap: fade out, 0.15 s later show the change mask, 0.35 s later hide the old model,
	/// pick the next position, fade it in for 0.5 s, then remove the mask.
	/// </summary>
	private IEnumerator _changeNextUnit()
	{
		IsChangingUnit = true;
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_turn_count_irekae.ToString() );
		m_resource.ObjectScaler.Disappear(null);
		m_resource.ObjectScaler.FadeOut( null );

		// 情報の書き換えが見えないように一瞬時間を置く
		yield return new WaitForSeconds( 0.15f );
		Singleton<AcDgGuiActionCursor>.Instance.SetEnableChangeMask( true );
		
		// 交代中UIをみせる間
		yield return new WaitForSeconds( 0.35f );
		
		m_resource.ModelRenderer.enabled = false;
		
		// 次のユニットを起用する
		while ( true )
		{
			// Friend wraps back to Unit1 and any other position increments to the next enum value;
			// positions without a model are skipped until a stored one is found.
			if ( m_currentDeckPos == EDeckPos.Friend )
			{
				m_currentDeckPos = EDeckPos.Unit1;
			}
			else
			{
				m_currentDeckPos = ++m_currentDeckPos;
			}//if
			
			if ( m_dictDeckPosModel.ContainsKey( m_currentDeckPos ) == true )
			{
				break;
			}//if
		}//while
		
		// Rebinds the inherited fields to the newly chosen position, in the same way SetUnitModel
		// does.
		m_resource = m_dictDeckPosModel[m_currentDeckPos].Resource;		// 自身のデータにコピーする
		RecordLink = m_dictDeckPosModel[m_currentDeckPos].MonsterRecord;
		m_buffDebuff = m_dictDeckPosModel[m_currentDeckPos].State;
		ObjSortingLayer = m_dictDeckPosModel[m_currentDeckPos].ObjSortingLayer;
		
		// ステータスの見た目更新
		_adaptEffect( false );
		
		// Enabled only after _adaptEffect(false) has shown the new unit's status without playing
		// the recover effect.
		m_resource.ModelRenderer.enabled = true;
		
		m_resource.ObjectScaler.Appear( null );
		m_resource.ObjectScaler.FadeIn( null );
		yield return new WaitForSeconds( 0.5f );
		
		Singleton<AcDgGuiActionCursor>.Instance.SetEnableChangeMask( false );
		
		// 起用ユニットのアニメーションを立つモーションに
		PlayAnimationWait();
		
		Singleton<AcDgGuiUnitManager>.Instance.SetActiveUnit( m_currentDeckPos );
		
		// Resets the attack GUI state just before IsChangingUnit is cleared.
		AcDgGuiAttack.Reset();
		IsChangingUnit = false;
	}//fn


	/// <summary>
	/// Does nothing when no resource or renderer is bound yet.
	/// </summary>
	public void SetRendererEnable( bool aIsEnable )
	{
		if ( m_resource == null )
		{
			return;
		}//if
		
		if ( m_resource.ModelRenderer == null )
		{
			return;
		}//fn
		
		m_resource.ModelRenderer.enabled = aIsEnable;
	}//fn


	public AcUnitInfo GetCurrentUnit()
	{
		return SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent(m_currentDeckPos);
	}//fn


	/// <summary>
	/// Throws for a position that SetUnitModel has not filled.
	/// </summary>
	public AcDgBuffDebuff GetBuffDebuff( EDeckPos aDeckPos )
	{
		return m_dictDeckPosModel[aDeckPos].State;
	}//fn

	public void SetEnableRushEffect( bool aEnable )
	{
		if ( m_goRushEffect != null )
		{
			m_goRushEffect.SetActive( aEnable );
		}
	}

	protected override void _onDestroy()
	{
		UserDataLink  = null;
		HeroRecordLink = null;
		
		base._onDestroy();
	}//fn
	
	
	protected override void _onAwake()
	{
		base._onAwake();
		
		m_dictDeckPosModel = new Dictionary<EDeckPos, AcUnitModelInfo>();
		m_currentDeckPos = EDeckPos.Unit1;
	}//fn


	/// <summary>
	/// Runs the base refresh for the current state, then pushes every position's state to its unit
	/// GUI.
	/// </summary>
	protected override void _adaptEffect( bool aIsPlayRecoverEffect = true )
	{
		base._adaptEffect( aIsPlayRecoverEffect );

		foreach ( EDeckPos deckPos in Enum.GetValues( typeof( EDeckPos ) ) )
		{
			Singleton<AcDgGuiUnitManager>.Instance.UpdateStateEffect( deckPos, m_dictDeckPosModel[ deckPos ].State );
		}//foreach
	}//fn


	/// <summary>
	/// Only attack up/down and the two defense statuses show a popup; the attack rate is scaled by
	/// 100 and truncated, e.g. 0.25 shows 25.
	/// </summary>
	private void _showPopup( EDgStatus aChangeStatus )
	{
		switch ( aChangeStatus )
		{
		case EDgStatus.ATK_UP:
		{
			int atkRate = (int)( GetBuffDebuffAtkRate() * 100.0f );
			Singleton<AcDgGuiAttack>.Instance.ShowAtkUp( atkRate );
		}
			break;

		case EDgStatus.ATK_DOWN:
		{
			int atkRate = (int)( GetBuffDebuffAtkRate() * 100.0f );
			Singleton<AcDgGuiAttack>.Instance.ShowAtkDown( atkRate );
		}
			break;

		case EDgStatus.DEFENSE_NORMAL:
		case EDgStatus.DEFENSE_ALL:
			Singleton<AcDgGuiAttack>.Instance.ShowDefense( m_buffDebuff.GetDefense() );
			break;
		}//switch
	}//fn


	private void _setLife( int aLife )
	{
		if ( UserDataLink == null )
		{
			return;
		}//if
		 
		// Clamps to 0..LifeMax before storing, e.g. with LifeMax 350 a value of 400 becomes 350
		// and -5 becomes 0.
		UserDataLink.BaseLife = (LcEncryptInt)( LcUtility.ClampValue<int>( aLife, 0, LifeMax ) );
	}//fn



	public override void OnCompleteFalling()
	{
		base.OnCompleteFalling();

	}//fn

	/// <summary>
	/// Per-position bundle stored in m_dictDeckPosModel; its fields are copied into the hero's
	/// inherited fields when that position becomes current.
	/// </summary>
	public struct AcUnitModelInfo
	{
		public AcDgFloorObjectResourceBase	Resource;
		public AcMasterDataMonsterRecord	MonsterRecord;
		public AcDgBuffDebuff				State;
		public SortingLayer 				ObjSortingLayer;
	}//struct
} // class
