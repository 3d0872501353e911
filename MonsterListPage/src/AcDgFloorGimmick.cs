/*
 * Floor gimmick object (walls, bombs, warps, push blocks, lifts, doors) set up from a gimmick
 * master record. SetGimmick maps the record's id to a floor object type, and for active gimmicks
 * it seeds a turn counter from the Arg string and reports it to AcDgTurnGimmick. It also spawns
 * warning effects for the push block and sets a lift direction. The turn counter UI is animated by
 * PassTurn, AddTurn and ResetWaitTurnCount, which record a pending action in m_turnTweenState.
 * OnTweenEndTurn applies that action when the scale tween ends. The model arrives asynchronously
 * through AcDgFloorGimmickFactory into m_resource, which the animation and renderer methods then
 * use.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AcDgFloorGimmick : AcDgFloorObject
{
	//============================================================
	// field
	//============================================================
    [SerializeField]
    private GameObject m_goTurnRoot;
    [SerializeField]
    private UILabel m_lbTurn;
    [SerializeField]
    private UISprite m_spTurnBg;
    [SerializeField]
    private TweenScale m_twScaleTurn;
    [SerializeField]
    private TweenRotation m_twRotateTurnBg;

    [SerializeField]
    private UISprite m_spLiftDir;

	/// <summary>
	/// Kept between 0 and AcDgDefine.MAX_ACTIVE_GIMMICK_TURN by the WaitTurnCount setter; _onAwake
	/// alone writes it directly.
	/// </summary>
	protected int m_waitTurnCount;
	/// <summary>
	/// Null until _callbackResourceLoad receives the loaded resource.
	/// </summary>
	protected AcDgFloorObjectResourceBase m_resource;

	/// <summary>
	/// Which action OnTweenEndTurn applies when the turn scale tween ends.
	/// </summary>
	private ETurnTweenState m_turnTweenState;
    /// <summary>
    /// Warning effect object, delivered asynchronously by AcDgEffect; it is shown only while the
    /// turn count is exactly 1.
    /// </summary>
    private GameObject m_goWarning;

    /// <summary>
    /// Last panel given to SetUiPanelRoot; it is re-applied whenever the turn UI is shown again.
    /// </summary>
    private UIPanel m_panelRootLink;

	private bool m_isTemporaryFallThrough;

	/// <summary>
	/// Handle of the running animation-list coroutine, so that a new list can stop it.
	/// </summary>
	private Coroutine m_crtnAnimationList;

	//============================================================
	// method
	//============================================================
	public uint GimmickId
	{
		get;
		private set;
	}


    public AcMasterDataGimmickRecord GimmickRecordLink
    {
        get;
        private set;
    }
	public string Arg
	{
		get;
		private set;
	}

	public int WaitTurnCount
	{
		get
		{
			return m_waitTurnCount;
		}
		set
		{
			// Out-of-range values are clamped rather than rejected; for example, -1 becomes 0. The
			// label and warning update only for active gimmicks, and the warning toggle applies
			// only to id 400 or lift objects.
			m_waitTurnCount = LcUtility.ClampValue (value, 0, AcDgDefine.MAX_ACTIVE_GIMMICK_TURN);
			if (this.IsActiveGimmick ())
			{
				m_lbTurn.text = m_waitTurnCount.ToString ();

                if( GimmickId == 400 || FloorObjectType == EFloorObjectType.GM_LIFT )
                {
                    if(m_goWarning != null)
                    {
                        m_goWarning.SetActive( m_waitTurnCount == 1 );
                    }
                }
			}
		}
	}

	public EDgDir Dir
    {
		get;
		set;
    }

    public bool IsFloorMasked
    {
        get;
        set;
    }

    public override bool IsTemporaryFallThrough
    {
        get
        {
            return m_isTemporaryFallThrough;
        }
    }

	public EDgDir LiftDir
    {
		get;
		private set;
    }

    public EDgDir NextLiftDir
    {
		get;
		private set;
    }

    public EDgActiveGimmickState ActiveGimmickState
    {
        get;
        private set;
    }

	public EDgFloorObjectGeneratedBy FloorObjectGeneratedBy
	{
		get;
		set;
	}



	/// <summary>
	/// Order matters: FloorObjectType is set before the active check. An id that _getGimmickType
	/// does not know yields BLANK and ends setup here. For active gimmicks int.Parse throws if Arg
	/// is not an integer.
	/// </summary>
	public void SetGimmick(AcMasterDataGimmickRecord aGimmickRecord, string aArg)
	{
		GimmickId = aGimmickRecord.DefineId;
		GimmickRecordLink = aGimmickRecord;
		Arg = aArg;
		FloorObjectType = _getGimmickType (GimmickId);

		if (FloorObjectType == EFloorObjectType.BLANK) {
			return;
		}

        if (this.IsActiveGimmick ())
		{
            m_goTurnRoot.SetActive (true);

			WaitTurnCount = int.Parse (aArg);

            ActiveGimmickState = EDgActiveGimmickState.Active;

            AcDgTurnGimmick.OnGimmickTurnReset( this );
		}
		else
		{
			if (m_goTurnRoot != null)
			{
            	m_goTurnRoot.SetActive (false);
			}
		}

        // ボム用の警告エフェクト
        if( GimmickId == 400 )
        {
            // Id 400 maps to GM_PUSH in _getGimmickType. The effect arrives in a callback, so its
            // visibility uses the count at the time it arrives.
            AcDgEffect.InvokeEffectByEffectId( EDgEffectId.Effect_Warning_PushBlock, transform, Vector3.zero, true, Quaternion.identity, 0.0f, delegate (GameObject aGo) {
                if(aGo != null)
                {
                    m_goWarning = aGo;
                    m_goWarning.SetActive(m_waitTurnCount == 1);
                }
            }, 0.0f, null, false);
        }

        // リフトの方向設定
        if( aGimmickRecord.IsLiftGimmick() )
        {
            // Fixed-direction lift ids get their direction; shuffle and random lift ids get a
            // random one.
            _setLiftDir(_getLiftDir(aGimmickRecord.DefineId));
        }
	}


    /// <summary>
    /// The count is not reset here; OnTweenEndTurn re-parses Arg when the scale tween finishes.
    /// </summary>
    public void ResetWaitTurnCount()
    {
        // tweenでターン数をリセット
        m_turnTweenState = ETurnTweenState.ToReset;
        AcGameUtility.PlayTweenBeginning(m_twScaleTurn, true);
    }


	public EResultCodeGame PlayAnimation(string aAnimation)
    {
		// Plays directly, with no check that the resource, the component or the clip exists.
		m_resource.AnimationLink.Play (aAnimation);
		return EResultCodeGame.SUCCESS;
    }


	/// <summary>
	/// Any running list is stopped first, even if validation then fails. Without an Animation
	/// component it reports success and plays nothing. The final animation and every listed name
	/// must exist, or the first missing name is returned with an error.
	/// </summary>
	public EResultCodeGame PlayAnimationList(string[] aAnimationNameList, float[] aTimeList, string aFinalizeAnimationName, System.Action aCallback = null)
	{
        // Stops a previous list run through the handle kept when it was started.
        if (m_crtnAnimationList != null) {
            StopCoroutine (m_crtnAnimationList);
            m_crtnAnimationList = null;
        }

		if (m_resource.AnimationLink == null) {
			return EResultCodeGame.SUCCESS;
		}

		// アニメーションが存在しなければエラー
		if (LcUtility.IsExistsAnimation (m_resource.AnimationLink, aFinalizeAnimationName) == false) {
			return AcResultCodeGame.ReturnError (EResultCodeGame.ERR_ANIM_INVALID_ANIMATION_NAME, aFinalizeAnimationName);
		}

		if (LcUtility.IsNullOrEmptyArray (aAnimationNameList) == false) {
			foreach (string animationName in aAnimationNameList) {
				if (LcUtility.IsExistsAnimation (m_resource.AnimationLink, animationName) == false) {
					return AcResultCodeGame.ReturnError (EResultCodeGame.ERR_ANIM_INVALID_ANIMATION_NAME, animationName);
				}
			}
		}
		
        
		m_crtnAnimationList = StartCoroutine (_crtnUpdatePlayAnimationList (aAnimationNameList, aTimeList, aFinalizeAnimationName, aCallback));


		return EResultCodeGame.SUCCESS;
	}


	public void LoadResourceAsync()
	{
        if (GimmickRecordLink == null)
		{
			return;
		}

		if (GimmickId == 0)
		{
			return;
		}

        AcDgFloorGimmickFactory.LoadResourceAsync (GimmickRecordLink.PrefabName, this, _callbackResourceLoad);
	}



    public void LoadResourceAsync(string aPrefabName)
    {
        if (GimmickRecordLink == null)
        {
            return;
        }

        if (GimmickId == 0)
        {
            return;
        }

        AcDgFloorGimmickFactory.LoadResourceAsync(aPrefabName, this, _callbackResourceLoad);
    }


	public EResultCodeGame StopAnimation()
	{
		if (m_resource == null) {
			return EResultCodeGame.SUCCESS;
		}
		if (m_resource.AnimationLink == null) {
			return EResultCodeGame.SUCCESS;
		}

		m_resource.AnimationLink.Stop ();

		return EResultCodeGame.SUCCESS;
	}


	/// <summary>
	/// A stopped gimmick ignores turns. The decrement itself happens later, in OnTweenEndTurn. The
	/// background rotates by -45 degrees on z; for example, from z 90 the tween runs 90 to 45.
	/// </summary>
	public void PassTurn()
	{
		if( IsActiveGimmickStateStop() )
        {
			return;
        }

		m_turnTweenState = ETurnTweenState.ToPass;

		AcGameUtility.PlayTweenBeginning( m_twScaleTurn, true );

		Vector3 from = m_twRotateTurnBg.transform.localRotation.eulerAngles;
		m_twRotateTurnBg.from = from;
		from.z -= 45.0f;
        m_twRotateTurnBg.to = from;
		AcGameUtility.PlayTweenBeginning( m_twRotateTurnBg, true );
	}


    /// <summary>
    /// Adds at once through the clamping setter. The state is then ToPass, so OnTweenEndTurn also
    /// applies its decrement; for example, 3 with AddTurn(2) shows 5, then 4 after the tween. The
    /// background turns +45 degrees, opposite to PassTurn.
    /// </summary>
    public void AddTurn(int aAdd)
    {
        WaitTurnCount += aAdd;

        m_turnTweenState = ETurnTweenState.ToPass;

        AcGameUtility.PlayTweenBeginning(m_twScaleTurn, true);

        Vector3 from = m_twRotateTurnBg.transform.localRotation.eulerAngles;
        m_twRotateTurnBg.from = from;
        from.z += 45.0f;
        m_twRotateTurnBg.to = from;
        AcGameUtility.PlayTweenBeginning(m_twRotateTurnBg, true);
    }


	/// <summary>
	/// Ignored for non-active or stopped gimmicks. Showing the UI clears IsFloorMasked and
	/// re-applies the remembered panel to the label and background.
	/// </summary>
	public void SetTurnVisible(bool aIsVisible)
	{
        if( this.IsActiveGimmick() == false )
        {
            return;
        }

		if ( IsActiveGimmickStateStop() )
		{
			return;
		}

        m_goTurnRoot.SetActive(aIsVisible);

        if ( aIsVisible )
        {
            IsFloorMasked = false;

            SetUiPanelRoot(m_panelRootLink);
        }
	}


	public void SetRendererEnable(bool aIsEnable)
	{
		if (m_resource == null) {
			return;
		}

		if (m_resource.ModelRenderer == null) {
			return;
		}

		m_resource.ModelRenderer.enabled = aIsEnable;
	}


	/// <summary>
	/// Stores the panel so that SetTurnVisible and StartActiveGimmick can re-apply it later.
	/// </summary>
	public void SetUiPanelRoot(UIPanel aPanel)
	{
        m_panelRootLink = aPanel;

		m_lbTurn.panel = aPanel;
		m_spTurnBg.panel = aPanel;
	}


    /// <summary>
    /// Backing value for the IsTemporaryFallThrough override.
    /// </summary>
    public void SetIsTemporaryFallThrough( bool aIsTemporaryFallThrough )
    {
        m_isTemporaryFallThrough = aIsTemporaryFallThrough;
    }

	public void SetLiftDir(EDgDir aLiftDir)
	{
		_setLiftDir(aLiftDir);
	}
    
    /// <summary>
    /// Held until OnCompleteLeftMove applies it and resets it to None.
    /// </summary>
    public void SetNextLiftDir(EDgDir aLiftDir)
    {
        NextLiftDir = aLiftDir;
    }

    /// <summary>
    /// Marks the gimmick stopped. Without aIsImmediate the visuals stay up; for lifts,
    /// OnCompleteLeftMove hides them later.
    /// </summary>
    public void StopActiveGimmick(bool aIsImmediate)
    {
        ActiveGimmickState = EDgActiveGimmickState.Stop;

        if ( aIsImmediate )
        {
            m_goWarning.SetActive( false );
            m_goTurnRoot.SetActive( false );
        }
    }

    /// <summary>
    /// The warning and turn UI are re-shown only when coming back from Stop; from None or Active
    /// this only sets the state.
    /// </summary>
    public void StartActiveGimmick()
    {
        if( IsActiveGimmickStateStop() )
        {
            // 開始時のみ表示される
            m_goWarning.SetActive(true);
            m_goTurnRoot.SetActive(true);

            SetUiPanelRoot(m_panelRootLink);
        }
        ActiveGimmickState = EDgActiveGimmickState.Active;
    }


    public bool IsActiveGimmickStateStop()
    {
        return ActiveGimmickState == EDgActiveGimmickState.Stop;
    }


	public override void SetDamage(int aDamage, float aDelay, EDamagedBy aDamagedBy, AcMasterDataMonsterRecord aAttackerMonsterRecord, int aAttackerObjectId, int aDamageBlockChainCount, EColorType aAttackerColor, EDgAttackAttrType aAttackAttr, bool aIsIgnoreDefense = false)
	{
        base.SetDamage(aDamage, aDelay, aDamagedBy, aAttackerMonsterRecord, aAttackerObjectId, aDamageBlockChainCount, aAttackerColor, aAttackAttr, aIsIgnoreDefense);
	}


    /// <summary>
    /// A non-positive time returns without starting anything, so the callback is never called in
    /// that case.
    /// </summary>
    public void WaitForSec(float aSec, System.Action aCallback)
    {
        if(aSec <= 0.0f)
        {
            return;
        }

        StartCoroutine(_crtnWaitForSec(aSec, aCallback));
    }



	/// <summary>
	/// The resource is cleared before the base teardown runs.
	/// </summary>
	protected override void _onDestroy()
	{
		GimmickRecordLink = null;

        if (m_resource != null)
        {
            m_resource.Clear();
        }

		base._onDestroy ();
	}


	/// <summary>
	/// Both turn tweens start disabled, so they run only when PlayTweenBeginning is called.
	/// </summary>
	protected override void _onAwake()
	{
		base._onAwake ();

		m_waitTurnCount = 0;
        m_turnTweenState = ETurnTweenState.None;

        if (m_twScaleTurn != null)
        {
            m_twScaleTurn.enabled = false;
        }

        if(m_twRotateTurnBg != null)
        {
            m_twRotateTurnBg.enabled = false;
        }

		m_isTemporaryFallThrough = false;
        ActiveGimmickState = EDgActiveGimmickState.None;

		FloorObjectGeneratedBy = EDgFloorObjectGeneratedBy.None;
	}


	private EFloorObjectType _getGimmickType(uint aGimmickId)
	{
	    // Unknown ids log an error and return BLANK, which makes SetGimmick stop early. Ids 410 to
	    // 460 all give GM_LIFT, and ids 9800 and 9900 both give EXIT_DOOR.
	    switch (aGimmickId)
        {
		case 200: // 壁
			return EFloorObjectType.GM_FIX;

		case 100: // 金壁
			return EFloorObjectType.GM_GOLD;

		case 600: // ボム
			return EFloorObjectType.GM_TIME_BOMB;

		case 700: // ワープ
			return EFloorObjectType.GM_WARP;

		case 300:
			return EFloorObjectType.GM_FIRE;

		case 400: // ブロック
			return EFloorObjectType.GM_PUSH;

		case 430: //　リフト上
			return EFloorObjectType.GM_LIFT;

		case 420: //	リフト左
			return EFloorObjectType.GM_LIFT;

		case 410: //	リフト右
			return EFloorObjectType.GM_LIFT;

		case 440: //	リフト下
			return EFloorObjectType.GM_LIFT;

		case 460: //	リフトシャッフル	【進行方向と逆方向】
			return EFloorObjectType.GM_LIFT;

		case 450: //	リフトランダム	【進行方向と逆方向】
			return EFloorObjectType.GM_LIFT;

		case 800: //	固定ブロック回
			return EFloorObjectType.GM_FIX_DAMAGE;

		case 801: //	固定ブロック防
			return EFloorObjectType.GM_FIX_DAMAGE;

		case  802:	//	固定ブロック魔
			return EFloorObjectType.GM_FIX_DAMAGE;

		case 9800:	//	出口ドア
			return EFloorObjectType.EXIT_DOOR;

		case 9900:	//	チェックポイント
			return EFloorObjectType.EXIT_DOOR;

		default:
			LcLogger.Error("invalid gimmick id.", LcLogger.ELogTag.WELVITEC_H);
			return EFloorObjectType.BLANK;
	    }
	}



	IEnumerator _crtnUpdatePlayAnimationList(string[] aAnimationNameList, float[] aTimeList, string aFinalizeAnimationName, System.Action aCallback)
	{
        // Waits one frame before playing anything.
        yield return 0;

		if (LcUtility.IsNullOrEmptyArray<string> (aAnimationNameList))
		{
			// With no list, only the final animation is played.
			m_resource.AnimationLink.Play(aFinalizeAnimationName);

            yield break;
		}

		int index = 0;
		string animationName = aAnimationNameList [index];
		AnimationClip animationClip = m_resource.AnimationLink.GetClip (animationName);

		// Each step lasts its entry in aTimeList when there is one, else its clip length. For
		// example, names {A, B} with times {0.5} play A for 0.5 s and then B for B's clip length.
		float time = (LcUtility.IsNullOrEmptyArray<float> (aTimeList) == false && index < aTimeList.Length) ? aTimeList [index] : animationClip.length;

		m_resource.AnimationLink.Play (animationName);

		while (true) {
			// Time is counted down per frame, and leftover time is not carried over: the next step
			// starts with its full duration.
			time -= Time.deltaTime;
			if (time <= 0)
			{
                index++;
				if(aAnimationNameList.Length <= index)
                {
                    break;
                }

		        animationName = aAnimationNameList [index];
		        animationClip = m_resource.AnimationLink.GetClip (animationName);

                time = (LcUtility.IsNullOrEmptyArray<float> (aTimeList) == false && index < aTimeList.Length) ? aTimeList [index] : animationClip.length;

        	    m_resource.AnimationLink.Play (animationName);
            }

            yield return 0;
		}

		// After the last step the final animation is played and then the callback is invoked.
		m_resource.AnimationLink.Play (aFinalizeAnimationName);
        
        if(aCallback != null)
        {
            aCallback();
        }
	}


	private void _callbackResourceLoad(AcDgFloorObjectResourceBase aResource)
	{
		// Stored before the record check so the animation and renderer methods can use it.
		m_resource = aResource;

		if (GimmickRecordLink == null) {
			return;
		}

		if (GimmickRecordLink.IsLiftGimmick ()) {
			// Re-applies the current direction now that ModelLink exists. The direction is
			// unchanged, so no new warning is spawned.
			_setLiftDir (LiftDir);
		}
	}


    /// <summary>
    /// ToPass decrements the count. ToReset re-parses Arg and resyncs AcDgTurnGimmick for active
    /// gimmicks. Both then replay the scale tween a frame later and return the state to None, so
    /// any later tween end does nothing until a new action is recorded.
    /// </summary>
    public void OnTweenEndTurn()
    {
        if( m_turnTweenState == ETurnTweenState.ToPass )
        {
            WaitTurnCount--;

            StartCoroutine(_crtnPlayTweenBeginning());

            m_turnTweenState = ETurnTweenState.None;
        }
        else if (m_turnTweenState == ETurnTweenState.ToReset)
        {
            if (this.IsActiveGimmick())
            {
                WaitTurnCount = int.Parse(Arg);

                // ターンギミック検索情報を同期
                AcDgTurnGimmick.OnGimmickTurnReset(this);
            }

			StartCoroutine(_crtnPlayTweenBeginning());
            
			m_turnTweenState = ETurnTweenState.None;
        }
    }


	/// <summary>
	/// Waits one frame, then restarts the scale tween with false instead of the true used by the
	/// callers.
	/// </summary>
	private IEnumerator _crtnPlayTweenBeginning()
	{
		yield return 0;
		
        AcGameUtility.PlayTweenBeginning( m_twScaleTurn, false );
	}


	private EDgDir _getLiftDir(uint aGimmickId)
	{
		// Ids 460, 450 and any unknown id all get a random direction.
		switch (aGimmickId)
		{
		case 430:
			return EDgDir.Bottom;

		case 420:
			return EDgDir.Left;

		case 410:
			return EDgDir.Right;

		case 440:
			return EDgDir.Top;

		case 460:
		case 450:
		default:
			return AcDgUtility.GetLiftDirRandom ();
		}
	}


	private void _setLiftDir(EDgDir aDir)
	{
        // The change flag is computed before LiftDir is overwritten. An unhandled direction such
        // as None still stores LiftDir but returns without rotating the model or spawning a
        // warning.
        bool isUpdate = LiftDir != aDir;

		LiftDir = aDir;

		Quaternion q = Quaternion.identity;
		// Rotation is on z only: Bottom 0, Right 90, Top 180, Left 270 degrees.
		switch (aDir)
		{
		case EDgDir.Bottom:
			q = Quaternion.Euler(new Vector3(0, 0, 0));
			break;
			
		case EDgDir.Left:
			q = Quaternion.Euler(new Vector3(0, 0, 270));
			break;
			
		case EDgDir.Right:
			q = Quaternion.Euler(new Vector3(0, 0, 90));
			break;

		case EDgDir.Top:
			q = Quaternion.Euler(new Vector3(0, 0, 180));
			break;

		default:
			return;
		}

		// Before the model has loaded, only LiftDir is stored; _callbackResourceLoad applies the
		// rotation later.
		if (m_resource != null) {
			m_resource.ModelLink.transform.localRotation = q;
		}

        // 方向変更
        if (isUpdate)
        {
            // 警告削除
            if (m_goWarning != null)
            {
                Destroy( m_goWarning );
                m_goWarning = null;
            }

            // 警告生成
            AcDgEffect.InvokeEffectByEffectId(_getLiftEffectId(aDir), transform, Vector3.zero, true, Quaternion.identity, 0.0f, delegate (GameObject aGo) {
                if(aGo != null)
                {
                    m_goWarning = aGo;
                    m_goWarning.SetActive(m_waitTurnCount == 1);
                }
            }, 0.0f, null, false);
            
        }
    }


	private EDgEffectId _getLiftEffectId(EDgDir aDir)
	{
		// Maps each direction to its warning effect; any other direction falls back to the down
		// effect.
		switch (aDir)
		{
		case EDgDir.Bottom:
			return EDgEffectId.fx_gm_push_warn_d;
			
		case EDgDir.Left:
			return EDgEffectId.fx_gm_push_warn_l;
			
		case EDgDir.Right:
			return EDgEffectId.fx_gm_push_warn_r;

		case EDgDir.Top:
			return EDgEffectId.fx_gm_push_warn_u;

		default:
			return EDgEffectId.fx_gm_push_warn_d;
		}
	}

    /// <summary>
    /// Only lifts react. A stopped lift hides its warning and turn UI. A pending NextLiftDir is
    /// applied once and then cleared.
    /// </summary>
    public virtual void OnCompleteLeftMove()
    {
        // リフトギミック判定
        if (GimmickRecordLink.IsLiftGimmick() == false)
        {
            return;
        }

        // 押せないギミック判定
        if (IsActiveGimmickStateStop())
        {
            m_goWarning.SetActive(false);
            m_goTurnRoot.SetActive(false);
        }

        // 異常値判定
        if (NextLiftDir == EDgDir.None)
        {
            return;
        }

        // 方向変更
        _setLiftDir(NextLiftDir);
        NextLiftDir = EDgDir.None;
    }


    private IEnumerator _crtnWaitForSec(float aSec, System.Action aCallback)
    {
        // Called only through WaitForSec, whose guard means the wait always runs here.
        if( aSec >= 0.0f )
        {
            yield return new WaitForSeconds( aSec );
        }

        if(aCallback != null)
        {
            aCallback();
        }
    }


	//============================================================
	// inner class
	//============================================================
	private enum ETurnTweenState
    {
        None,
        ToPass,
        ToReset
    }
}
