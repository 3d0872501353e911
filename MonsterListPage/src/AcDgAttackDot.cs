/*
 * Drives one marker on an attack-line UI: a base sprite plus a dot sprite whose image depends on
 * the dot type and on rush mode. Setting a type shows or hides both sprites and stops every
 * animation. Enabling the tween either starts loop scaling at once (arrows) or plays a convergence
 * tween, after which a coroutine switches to loop scaling. Kill dots shown during a rush also pop
 * up a counter read from the AcDgAttackLine singleton. Rush mode swaps sprites and toggles a
 * looping iTween shake, restoring the saved position when it stops.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using Hashtable = System.Collections.Hashtable;

public class AcDgAttackDot : LcMonoBehaviour
{

        [SerializeField]
        private UISprite m_spDot;

        [SerializeField]
        private UISprite m_spAttr;

        [SerializeField]
        private UISprite m_spBase;

        [SerializeField]
        private TweenScale m_twScale;

        [SerializeField]
        private TweenScale m_twConvergence;

        [SerializeField]
        private GameObject m_goRush;               

        [SerializeField]
        private TweenScale m_twRush;

        [SerializeField]
        private UILabel m_lbRushNum;

        /// <summary>
        /// Read by SetEnableTween, SetRushMode and the sprite lookup, so SetDotType must run before
        /// those calls.
        /// </summary>
        private EDgAttackDotType m_dotType;

        private EDgAttackAttrType m_attrType;

        /** スキルを発動しているか */

        private bool m_isRushMode;

        /// <summary>
        /// Guards SetEnableShake so start and stop run only on a real change; repeated enables
        /// cannot overwrite the saved position.
        /// </summary>
        private bool m_isShake;

        /// <summary>
        /// Position captured when shaking starts and written back when it stops, so the marker does
        /// not stay offset.
        /// </summary>
        private Vector3 m_beforeShakePos;

        /// <summary>
        /// Kept so that turning loop scaling off can cancel a pending switch to loop scaling.
        /// </summary>
        private Coroutine m_AfterConvergenceCoroutine;
                
        protected override void _onAwake()
        {
                base._onAwake();
                                
                // Starting as None hides both sprites and, through SetEnableTween(false), resets
                // all tweens and the rush counter.
                this.SetDotType(EDgAttackDotType.None);
                this.SetAttrType(EDgAttackAttrType.None);
                m_twConvergence.enabled = false;
                m_goRush.SetActive(false);
                m_twRush.enabled = false;                
        }

        public void SetUiPanel(UIPanel aPanel)
        {
                // Only the dot sprite is assigned to the given panel.
                m_spDot.panel = aPanel;
        }

        /** ドットのタイプを取得.*/
        
        public EDgAttackDotType GetDotType()
        {
                return m_dotType;
        }

        /** 
         *  ドットのタイプを設定. 
         *  タイプによってUIのenableを変更出来るようにする。
         * */

        public void SetDotType(EDgAttackDotType aDotType)
        {
                m_dotType = aDotType;
                
                // None hides the base and the dot; every other type shows both and picks the dot
                // sprite for that type.
                if(aDotType == EDgAttackDotType.None)
                {
                        m_spBase.enabled = false;
                        m_spDot.enabled = false;
                }
                else
                {                        
                        m_spBase.enabled = true;
                        m_spDot.enabled = true;
                        m_spDot.spriteName = this._getSpriteNameDot(aDotType);                      
                      
                }
                // Any type change ends up stopping convergence, loop scaling and the rush counter.
                this.SetEnableTween(false);
        }
                
        public void SetAttrType(EDgAttackAttrType aAttrType)
        {
                // The attribute sprite is hidden for every argument; the value passed in is not
                // stored.
                m_spAttr.enabled = false;                
        }

        /* 色を設定する */
        public void SetColor(Color aColor)
        {
                m_spDot.color = aColor;
        }

        /** 収束のアニメーションを開始.*/
        public void SetEnableTween(bool aEnable)
        {
                if(aEnable)
                {
                        // Arrows skip convergence and go straight to looping scale.
                        if(m_dotType == EDgAttackDotType.Arrow)
                        {
                                // 常にループ拡縮の矢印のみ.
                                this.SetEnableLoopScaling(true);
                        }
                        else
                        {
                                // ドットの場合
                                AcGameUtility.PlayTweenBeginning(m_twConvergence, true);
                                // Loop scaling begins after delay plus duration, e.g. delay 0.2
                                // and duration 0.5 start it 0.7 seconds later.
                                m_AfterConvergenceCoroutine = StartCoroutine(this._afterConvergenceCoroutine(m_twConvergence.delay+m_twConvergence.duration));
                                     
                                if(m_dotType == EDgAttackDotType.Kill &&
                                        (Singleton<AcDgAttackLine>.Instance.IsRush))
                                {                                        
                                        m_goRush.SetActive(true);
                                        m_lbRushNum.text = Singleton<AcDgAttackLine>.Instance.RushKillMonsterNum.ToString();
                                        // The rush counter starts at zero scale before its tween
                                        // is played.
                                        m_goRush.transform.localScale = Vector3.zero;
                                        AcGameUtility.PlayTweenBeginning(m_twRush, true);
                                }
                        }
                }
                else
                {
                        // Stop
                        m_twConvergence.enabled = false;                                                              
                        // Besides stopping the scale tween, this cancels a pending coroutine that
                        // would restart it.
                        this.SetEnableLoopScaling(false);
                        m_goRush.SetActive(false);
                }                
        }

        /** ループの拡縮のON/OFF.*/
        
        public void SetEnableLoopScaling(bool aEnable)
        {
                m_twScale.enabled = aEnable;
                // Scale snaps back to the tween's from-value whether scaling is being turned on or
                // off.
                m_twScale.transform.localScale = m_twScale.from;

                // The coroutine is stopped only when disabling, because the coroutine itself
                // enables scaling when it finishes.
                if(!aEnable && m_AfterConvergenceCoroutine != null)
                {
                        this.StopCoroutine(m_AfterConvergenceCoroutine);
                }
        } 

        /** 収束アニメーション終了時処理.*/
        public void OnFinishConvergence()
        {

        }

        /** ラッシュ中か設定する */
        public void SetRushMode(bool aIsRush)
        {
                // Only a change does anything, so repeated calls do not restart the shake.
                if(m_isRushMode != aIsRush)         
                {
                        m_isRushMode = aIsRush;
                        if(m_dotType == EDgAttackDotType.Dot ||
                                m_dotType == EDgAttackDotType.Kill)
                        {
                                // m_isRushMode is already updated, so both the base and the dot
                                // lookup pick the rush variants; Arrow and None keep their sprites
                                // and never shake.
                                m_spBase.spriteName = (m_isRushMode) ? "fx_dg_dot11" : "fx_dg_dot01";                                                    
                                m_spDot.spriteName = this._getSpriteNameDot(m_dotType);

                                this.SetEnableShake(aIsRush);
                        }
                }
        }

        /** ユラユラの設定.*/
        
        public void SetEnableShake(bool aEnable)
        {
                if(aEnable != m_isShake)
                {
                        m_isShake = aEnable;
                        if(aEnable)
                        {
                                m_beforeShakePos = this.transform.localPosition;
                                // Shakes 0.03 on x and y; the 1000-second looping time keeps it
                                // running until stopped explicitly.
                                iTween.ShakePosition(this.gameObject,iTween.Hash("x",0.03f,"y",0.03f,"time",1000f,"looptype",iTween.LoopType.loop));
                        }
                        else
                        {
                                // Stops only the shake tween on this object, then restores the
                                // position saved at start.
                                iTween.Stop(this.gameObject,"shake");
                                this.transform.localPosition =m_beforeShakePos;                               
                        }
                }
                
        }

        /** ドットのスプライト名.*/
        
        private string _getSpriteNameDot(EDgAttackDotType aDotType)
        {
                switch(aDotType)
                {
                        case EDgAttackDotType.Dot:                                
                                // Dot is the only type whose sprite differs in rush mode.
                                return (m_isRushMode) ? "fx_dg_dot10" : "fx_dg_dot00";
                        case EDgAttackDotType.Kill:
                                return "fx_kill00";
                        case EDgAttackDotType.Arrow:
                                return "fx_dg_arrow00";
                }

                // None and any other value give an empty sprite name.
                return string.Empty;
        }

        /** 属性のスプライト名.*/
        
        private string _getSpriteNameAttr(EDgAttackAttrType aAttrType)
        {
                // Strong and Weak map to hit sprites; other values give an empty name.
                switch(aAttrType)
                {
                        case EDgAttackAttrType.Strong:
                                return "fx_dg_hit00";
                        case EDgAttackAttrType.Weak:
                                return "fx_dg_hit01";
                }

                return string.Empty;
        }

        private IEnumerator _afterConvergenceCoroutine(float aDelay)
        {
                // Waits the convergence tween's total time before switching to loop scaling.
                yield return new WaitForSeconds(aDelay);
                this.SetEnableLoopScaling(true);
        }
}
