/*
 * Shows a monster's current stats next to its stats after a gain, and animates an experience bar
 * as experience is added. SetData fills every label and both bars once, and it is refused while an
 * animation runs. PlayAddExp then enters the AddExp state, and Update adds experience points in
 * step with frame time. At each level boundary Update reloads growth records through
 * _updateAddExpParam. _finishProc returns the state to Wait and runs the stored callback.
 * PlayAddExp reads the unit saved by SetMonsterIconUnitInfo, which SetData also calls, so one of
 * those must run first.
 */
using UnityEngine;

public class AcMonsterDetailHalf : MonoBehaviour
{

    [SerializeField]
    float m_timeOfOneLvIncProduction = 0.8f;
	[SerializeField]
	private GameObject m_pfbMonsterIcon;
	[SerializeField]
	private Transform m_tfMonsterIconRoot;
	[SerializeField]
	private UILabel m_lbName;
	[SerializeField]
	private UILabel m_lbLevel;
	[SerializeField]
	private UILabel m_lbPow;
	[SerializeField]
	private UILabel m_lbHp;
	[SerializeField]
	private UILabel m_lbSp;
	[SerializeField]
	private UILabel m_lbLuck;
	[SerializeField]
	private UILabel m_lbExp;
	[SerializeField]
	private UISlider m_progressExp;
	[SerializeField]
	private UILabel m_lbProgressExp;
	[SerializeField]
	private UISlider m_progressExpAdd;
	[SerializeField]
	private UILabel m_lbProgressExpAdd;
	[SerializeField]
	private UILabel m_lbSkill01;
	[SerializeField]
	private UILabel m_lbSkill02;
	[SerializeField]
	private UILabel m_lbSkill03;
	[SerializeField]
	private UILabel m_lbLevelAfter;
	[SerializeField]
	private UITweener m_twLevelAfter;
	[SerializeField]
	private UILabel m_lbPowAfter;
	[SerializeField]
	private UITweener m_twPowAfter;
	[SerializeField]
	private UILabel m_lbHpAfter;
	[SerializeField]
	private UITweener m_twHpAfter;
	[SerializeField]
	private UILabel m_lbSpAfter;
	[SerializeField]
	private UITweener m_twSpAfter;
	[SerializeField]
	private UILabel m_lbLuckAfter;
	[SerializeField]
	private UITweener m_twLuckAfter;
	[SerializeField]
	private GameObject m_pfbLwfUnitLevelUp;

	/// <summary>
	/// Starts at Wait, the first enum member, so SetData and PlayAddExp are accepted before any
	/// animation has run.
	/// </summary>
	private EDetailHalfState m_state;
	private AcMonsterIcon		m_msIcon;
	private AcUnitInfo			m_unitInfo;

	// effect
	private System.Action m_callbackFinishAddExp;
	private AcLwfPlayer m_lwfUnitLevelUp;

	// Counter
	private float m_currentLvTotalTime;
	/// <summary>
	/// Seconds per experience point within the current level; Update compares the accumulated
	/// m_timeCount against it.
	/// </summary>
	private float m_timeRequiredForOneExpUp;
	private float m_timeCount;

	// Param
	private int m_totalExp;
	private int m_currentExp;
	private int m_currentLv;
	private int m_maxLv;

	/// <summary>
	/// Growth records for the current and the next level; their ExpTotal values are cumulative
	/// thresholds that bound the bar.
	/// </summary>
	private AcMasterDataMonsterGrowthRecord m_currentLvRecord;
	private AcMasterDataMonsterGrowthRecord m_nextLvRecord;

	enum EDetailHalfState
	{
		Wait,
		AddExp,
	}

	#region Public Methods.

	/// <summary>
	/// A value of zero or less for aAfterLv or aAfterLuck means no change. aExpBaseLv picks the
	/// level bracket the bar is drawn in, and it may differ from aUnitInfo.Lv.
	/// </summary>
	public void SetData(AcUnitInfo aUnitInfo, int aGetExp, int aAfterLv, int aAfterLuck, int aExpBaseLv)
	{
		if (this.m_state != EDetailHalfState.Wait) {
			LcLogger.Error( "AcMonsterDetailHalf.SetData state:" + this.m_state.ToString(), 1);
			return;
		}

		this.SetMonsterIconUnitInfo(aUnitInfo);

		this.m_lbName.text		= aUnitInfo.MasterDataLink.MonsterName;
		
		int nowLv		= aUnitInfo.Lv;
		this.m_maxLv	= aUnitInfo.MaxLv;
		this.m_lbLevel.text		= AcMasterDataText.GetText( "TX_MS_SYN_STATUS_LV_PER_MAXLV" ).Replace( "#lv", nowLv.ToString() ).Replace( "#maxlv", this.m_maxLv.ToString() );
		if( aAfterLv <= 0 )
		{
			aAfterLv = nowLv;
		}

		this.m_lbPow.text		= aUnitInfo.MainPow.ToString();
		this.m_lbHp.text		= aUnitInfo.Life.ToString();
		this.m_lbSp.text		= aUnitInfo.Sp.ToString();
		this.m_lbLuck.text		= aUnitInfo.Luck.ToString();

		if (aAfterLuck <= 0) {
			aAfterLuck = aUnitInfo.Luck;
		}
		this.m_lbLuckAfter.text =  aAfterLuck.ToString();
		// Luck is tinted only when the new value is strictly higher.
		this.m_lbLuckAfter.color = aUnitInfo.Luck < aAfterLuck ? Singleton<AcGuiColorDefine>.Instance.GetPositiveColor() : Color.white;
		
		// At or above max level both bars are set full, and the base bar stays visible only when
		// no experience is gained.
		if( aExpBaseLv >= this.m_maxLv )
		{
			this.m_lbExp.text = AcMasterDataText.GetText( "TX_MS_SYN_STATUS_MAX_LV" );
			
			if( aGetExp <= 0 )
			{
				this.m_progressExp.gameObject.SetActive( true );
			}
			else
			{
				this.m_progressExp.gameObject.SetActive( false );
			}
			this.m_progressExp.value		= 0f;
			this.m_progressExpAdd.value		= 0f;
			this.m_progressExp.value		= 1f;
			this.m_progressExpAdd.value		= 1f;
			
		}
		else
		{
			uint growthType = aUnitInfo.MasterDataLink.GrowthType;
			AcMasterDataMonsterGrowthRecord beforeLvRecord = Singleton<AcMasterDataMonsterGrowth>.Instance.GetRecordByTypeAndLevel( growthType, (uint)aExpBaseLv );
			AcMasterDataMonsterGrowthRecord afterLvRecord = Singleton<AcMasterDataMonsterGrowth>.Instance.GetRecordByTypeAndLevel( growthType, (uint)(aExpBaseLv+1) );
			// Example: level 5 ExpTotal is 100 and level 6 is 200, so the span is 100. A unit at
			// 150 that gains 30 gets a base bar of 0.5, an add bar of 0.8 and a label of 20 until
			// next.
			float expCurrentLvToNextLv = afterLvRecord.ExpTotal - beforeLvRecord.ExpTotal;
			
			int resultExp = aUnitInfo.ExpTotal + aGetExp;
			// A gain that reaches the next threshold is clamped there, so the add bar stops full,
			// the label shows 0 and the base bar is hidden.
			if( resultExp >= (int)afterLvRecord.ExpTotal )
			{
				resultExp = (int)afterLvRecord.ExpTotal;
				this.m_progressExp.gameObject.SetActive( false );
			}
			else
			{
				this.m_progressExp.gameObject.SetActive( true );
				this.m_progressExp.value		= (aUnitInfo.ExpTotal - beforeLvRecord.ExpTotal) / expCurrentLvToNextLv;
			}
			
			this.m_progressExpAdd.value		= (resultExp - beforeLvRecord.ExpTotal) / expCurrentLvToNextLv;
			this.m_lbExp.text				= AcMasterDataText.GetText( "TX_MS_SYN_STATUS_UNTIL_NEXT_LV" ).Replace( "#param", (afterLvRecord.ExpTotal - resultExp).ToString() );
		}

		// After-stats come from aAfterLv and are highlighted only when they are strictly greater
		// than the current ones.
		int weaponPow = AcGameUtility.GetMonsterAttackPow( aUnitInfo.MasterDataLink, aAfterLv );
		int weaponHp = AcGameUtility.GetMonsterHp( aUnitInfo.MasterDataLink, aAfterLv );
		int weaponSP = AcGameUtility.GetMonsterSp( aUnitInfo.MasterDataLink, aAfterLv );

		this._setAfterLvText( aAfterLv, this.m_maxLv, aAfterLv > nowLv );
		this.m_lbPowAfter.text		= weaponPow.ToString();
		this.m_lbPowAfter.color		= weaponPow > (int)aUnitInfo.MainPow ? Singleton<AcGuiColorDefine>.Instance.GetPositiveColor() : Color.white;
		this.m_lbHpAfter.text		= weaponHp.ToString();
		this.m_lbHpAfter.color		= weaponHp > aUnitInfo.Life		? Singleton<AcGuiColorDefine>.Instance.GetPositiveColor() : Color.white;
		this.m_lbSpAfter.text		= weaponSP.ToString();
		this.m_lbSpAfter.color		= weaponSP > aUnitInfo.Sp		? Singleton<AcGuiColorDefine>.Instance.GetPositiveColor() : Color.white;

		// Only one of the two progress labels is shown, chosen by whether any experience is
		// gained.
		if( aGetExp > 0 )
		{
			this.m_lbProgressExp.gameObject.SetActive		( false );
			this.m_lbProgressExpAdd.gameObject.SetActive	( true );
		}
		else
		{
			this.m_lbProgressExp.gameObject.SetActive		( true );
			this.m_lbProgressExpAdd.gameObject.SetActive	( false );
		}
	}

	/// <summary>
	/// The icon is instantiated on the first call and reused after that. The unit stored here is
	/// what PlayAddExp and Update read.
	/// </summary>
	public void SetMonsterIconUnitInfo( AcUnitInfo aUnitInfo )
	{
		m_unitInfo = aUnitInfo;
		
		if( this.m_msIcon == null )
		{
			GameObject tmpIcon = Object.Instantiate<GameObject>(this.m_pfbMonsterIcon);
			LcUtility.SetTransformParent(tmpIcon.transform, this.m_tfMonsterIconRoot);
			this.m_msIcon = tmpIcon.GetComponent<AcMonsterIcon>();
		}
		this.m_msIcon.Initialize( aUnitInfo, null );
		this.m_msIcon.SetEnablePow( true );
		this.m_msIcon.SetEnableRarity( true );
		this.m_msIcon.PlayRarityEffect( null );
	}

	/// <summary>
	/// When busy, it logs and invokes the callback of the animation already running. aCallback is
	/// not stored in that case.
	/// </summary>
	public void PlayAddExp( int aAddExp, System.Action aCallback )
	{
		if( this.m_state != EDetailHalfState.Wait )
		{
			LcLogger.Error( "AcMonsterDetailHalf.PlayAddExp state:" + this.m_state.ToString(), 1 );
			if( this.m_callbackFinishAddExp != null )
			{
				this.m_callbackFinishAddExp();
			}
			return;
		}
		
		if( aAddExp > 0 )
		{
			this.m_lbProgressExp.gameObject.SetActive( false );
			this.m_lbProgressExpAdd.gameObject.SetActive( true );
		}
		
		this.m_state				= EDetailHalfState.AddExp;
		this.m_callbackFinishAddExp	= aCallback;
		
		// The target is based on the stored unit's ExpTotal, not on the values SetData displayed.
		this.m_totalExp = this.m_unitInfo.ExpTotal + aAddExp;
		this._updateAddExpParam( this.m_unitInfo.ExpTotal, this.m_unitInfo.Lv );
	}

	/// <summary>
	/// Only stops Update. The callback is not invoked, the labels are not reset, and m_timeCount
	/// keeps its leftover time for the next run.
	/// </summary>
	public void ForcedTerminationAddExp()
	{
		this.m_state = EDetailHalfState.Wait;
	}

	#endregion

	#region Private Methods.
	/// <summary>
	/// Uses inline label color markup, where [RRGGBB] opens a color and [-] closes it, so only the
	/// level number is tinted, as in "[FFFFFF]12[-]/50".
	/// </summary>
	private void _setAfterLvText( int aLv, int aMaxLv, bool aIsPositive )
	{
		string resetColorCode = UnityEngine.ColorUtility.ToHtmlStringRGB( Color.white );
		string afterLvColorCode = UnityEngine.ColorUtility.ToHtmlStringRGB( Singleton<AcGuiColorDefine>.Instance.GetPositiveColor() );
		string color = aIsPositive ? afterLvColorCode : resetColorCode;
		
		this.m_lbLevelAfter.text = string.Format( "[{0}]{1}[-]/{2}", color, aLv.ToString(), aMaxLv.ToString() );
	}
	
	/// <summary>
	/// Loads the records for aCurrentLv and sets the timing for the rest of that level. At max
	/// level it finishes immediately.
	/// </summary>
	private void _updateAddExpParam( int aCurrentExp, int aCurrentLv )
	{
		this.m_currentExp = aCurrentExp;
		this.m_currentLv = aCurrentLv;
		
		if( this.m_currentLv >= this.m_unitInfo.MaxLv )
		{
			this._finishProc();
			return;
		}
		
		uint growthType = this.m_unitInfo.MasterDataLink.GrowthType;
		this.m_currentLvRecord	= Singleton<AcMasterDataMonsterGrowth>.Instance.GetRecordByTypeAndLevel( growthType, (uint)aCurrentLv );
		this.m_nextLvRecord		= Singleton<AcMasterDataMonsterGrowth>.Instance.GetRecordByTypeAndLevel( growthType, (uint)(aCurrentLv+1) );
		
		if( this.m_timeOfOneLvIncProduction <= 0f )
		{
			this.m_timeOfOneLvIncProduction = 0.01f;
		}
		
		// Example: with a duration of 0.8, thresholds of 100 and 200, and current exp of 150, the
		// fraction is 0.5, the level time is 0.4 s and each point takes 0.4/50 = 0.008 s. A whole
		// level always takes the same time whatever its span.
		float percentageOfLvUp = (1f - (float)(aCurrentExp-this.m_currentLvRecord.ExpTotal) / (this.m_nextLvRecord.ExpTotal-this.m_currentLvRecord.ExpTotal) );
		this.m_currentLvTotalTime = this.m_timeOfOneLvIncProduction * percentageOfLvUp;
		this.m_timeRequiredForOneExpUp = this.m_currentLvTotalTime / (this.m_nextLvRecord.ExpTotal-aCurrentExp);
	}

	private void Update()
	{
		if( this.m_state != EDetailHalfState.AddExp )
		{
			return;
		}
		
		this.m_timeCount += Time.deltaTime;
		if( this.m_timeCount >= this.m_timeRequiredForOneExpUp )
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_exp_bar.ToString(), 0f, 0f, false );
			
			// A long frame adds several points at once. With 0.02 s accumulated and 0.008 s per
			// point, 2 points are added and 0.004 s carries over.
			int upExp = (int)(this.m_timeCount / this.m_timeRequiredForOneExpUp);
			this.m_timeCount = this.m_timeCount - (this.m_timeRequiredForOneExpUp * upExp);
			
			this.m_currentExp += upExp;
			bool isForceFinish = false;
			if( this.m_currentExp >= this.m_totalExp )
			{
				this.m_currentExp = this.m_totalExp;
				isForceFinish = true;
			}
			// On reaching the threshold, experience is clamped to it and the timer is reset, so
			// points left over in this frame are dropped.
			if( this.m_currentExp >= this.m_nextLvRecord.ExpTotal )
			{
				
				this.m_progressExp.gameObject.SetActive( false );
				
				this.m_currentLv++;
				this.m_currentExp = (int)this.m_nextLvRecord.ExpTotal;
				this.m_timeCount = 0;
				
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlayJingle( EJingleName.jingle_monster_level_up00.ToString(), 0f, 0f );
				this.m_lwfUnitLevelUp = AcGameUtility.PlayLwf( this.m_pfbLwfUnitLevelUp, this.m_lwfUnitLevelUp, this.transform, null, null );
				
				this._setAfterLvText( this.m_currentLv, this.m_maxLv, true );
				AcGameUtility.PlayTweenBeginning( this.m_twLevelAfter, true );
				// Each after-stat is refreshed and tweened only if the next level's growth record
				// raises it.
				if( this.m_currentLvRecord.Attack < this.m_nextLvRecord.Attack )
				{
					this.m_lbPowAfter.text = AcGameUtility.GetMonsterAttackPow( this.m_unitInfo.MasterDataLink, this.m_currentLv ).ToString();
					this.m_lbPowAfter.color = Singleton<AcGuiColorDefine>.Instance.GetPositiveColor();
					AcGameUtility.PlayTweenBeginning( this.m_twPowAfter, true );
				}
				
				if( this.m_currentLvRecord.Hp < this.m_nextLvRecord.Hp )
				{
					this.m_lbHpAfter.text = AcGameUtility.GetMonsterHp( this.m_unitInfo.MasterDataLink, this.m_currentLv ).ToString();
					this.m_lbHpAfter.color = Singleton<AcGuiColorDefine>.Instance.GetPositiveColor();
					AcGameUtility.PlayTweenBeginning( this.m_twHpAfter, true );
				}
				
				if( this.m_currentLvRecord.Sp < this.m_nextLvRecord.Sp )
				{
					this.m_lbSpAfter.text = AcGameUtility.GetMonsterSp( this.m_unitInfo.MasterDataLink, this.m_currentLv ).ToString();
					this.m_lbSpAfter.color = Singleton<AcGuiColorDefine>.Instance.GetPositiveColor();
					AcGameUtility.PlayTweenBeginning( this.m_twSpAfter, true );
				}
				
				// At max level the animation ends; otherwise the records are reloaded so the label
				// and bar below use the new level's bracket.
				if( this.m_currentLv >= this.m_unitInfo.MaxLv )
				{
					this.m_currentExp		= (int)this.m_nextLvRecord.ExpTotal;
					isForceFinish			= true;
				}
				else
				{
					this._updateAddExpParam( this.m_currentExp, this.m_currentLv );
				}
			}
			
			this.m_lbExp.text = AcMasterDataText.GetText( "TX_MS_SYN_STATUS_UNTIL_NEXT_LV" ).Replace( "#param", (this.m_nextLvRecord.ExpTotal-this.m_currentExp).ToString() );
			this.m_progressExpAdd.value = (this.m_currentExp-this.m_currentLvRecord.ExpTotal) / (float)(this.m_nextLvRecord.ExpTotal-this.m_currentLvRecord.ExpTotal);
			
			// Set when the target total is reached or when max level is hit.
			if( isForceFinish )
			{
				this._finishProc();
			}
		}
	}
	
	/// <summary>
	/// The state is reset before the callback runs, so the callback can start another PlayAddExp.
	/// </summary>
	private void _finishProc()
	{
		if( this.m_currentLv >= this.m_unitInfo.MaxLv )
		{
			this.m_lbExp.text = AcMasterDataText.GetText( "TX_MS_SYN_STATUS_MAX_LV" );
		}
		
		this.m_state = EDetailHalfState.Wait;
		
		if( this.m_callbackFinishAddExp != null )
		{
			this.m_callbackFinishAddExp();
		}
	}

	#endregion
}
