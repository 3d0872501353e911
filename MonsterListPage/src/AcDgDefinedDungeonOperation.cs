/*
 * Runs a scripted tutorial dungeon from rows of strings, where cell 0 of each row is an action
 * keyword and later cells are its arguments. After SetOperationList and StartFloor, each
 * UpdateOperation call moves past a Complete row, skipping config rows and running instant ones,
 * until it reaches an action the player must perform. While that row is current, the static
 * IsEnable methods allow only that action, and the Skill, SkillTap, Move and Attack checks mark it
 * Complete on matching input. A separate help table opens panels by action type and turn. With no
 * list, or after the last row, every check passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary> 定型ダンジョンの行動です. </summary>
public class AcDgDefinedDungeonOperation : Singleton<AcDgDefinedDungeonOperation>
{
    /// <summary> 行動リストの行動状態. </summary>
    private enum EDgOperationState
    {
        None,       //!< 無効
        Running,    //!< 実行中
        Complete,   //!< 完了
    }

    /// <summary> アイテム行動の状態. </summary>
    private enum EDgOrderOperationItemState
    {
        WaitWindowOpen,     //!< ウインドウが開くのを待つ
        WaitItemSelect,     //!< アイテムが選択されるのを待つ
    }

    /// <summary>
    /// One help trigger parsed from a help row; its panel opens when CheckHelp is called with the
    /// same operation type and turn.
    /// </summary>
    public class AcDgTriggerHelpInfo
    {
        public EDgOperationType OperationType;
        public int HelpId;
        public int Turn;
        public bool IsRead;
    }

    /// <summary> 行動リスト. </summary>
    private List<List<string>> m_operationList;
    /// <summary> 行動リストの現在の行動の何番目か. </summary>
    private int m_currentOperationIndex;
    /// <summary> 行動リストの現在の行動種別. </summary>
    private EDgOperationType m_currentOperationType;
    /// <summary> 行動リストの行動状態. </summary>
    private EDgOperationState m_operationState;
    /// <summary>
    /// Sub-state for item actions, set to WaitWindowOpen in Awake.
    /// </summary>
    private EDgOrderOperationItemState m_orderOperationItemState;

    // アクションパラメータ
    private uint m_targetItemId;
    /// <summary>
    /// Deck slot named by the current Skill row, set by _setupSkill and compared in
    /// IsEnableActionSkill; it only matters while the current action is Skill.
    /// </summary>
    private EDeckPos m_targetSkillPos;
    /// <summary> 操作対象のグリッドリスト. </summary>
    private List<AcDgGrid> m_targetGridList;
    /// <summary> ヘルプ情報リスト. </summary>
    List<AcDgTriggerHelpInfo> m_triggerHelpInfoList;
    /// <summary>
    /// Help currently open, kept so _callbackOnCloseHelp can look for further helps with the same
    /// type and turn after it closes.
    /// </summary>
    [HideInInspector]
    AcDgTriggerHelpInfo m_currentTriggerHelp;
    /// <summary>
    /// True from the moment CheckHelp opens a help panel until that panel's close callback runs.
    /// </summary>
    public bool IsWaitHelp { get; private set; }

    #region 外部インターフェース

    /// <summary> 行動リストを設定します. </summary>
    public static EResultCodeGame SetOperationList( List<List<string>> aOperationList )
    {
        // With no live instance the call reports ERR_NOT_INSTANCED and stores nothing.
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return AcResultCodeGame.ReturnError( EResultCodeGame.ERR_NOT_INSTANCED );
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance._setOperationList( aOperationList );
    }
    /// <summary> ヘルプリストを設定します. </summary>
    public static EResultCodeGame SetHelpList( List<List<string>> aHelpList )
    {
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return AcResultCodeGame.ReturnError( EResultCodeGame.ERR_NOT_INSTANCED );
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance._setHelpList( aHelpList );
    }

    /// <summary> 行動リストをクリアします. </summary>
    public static void Clear()
    {
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            // The error result is produced but not returned; Clear simply does nothing without an
            // instance.
            AcResultCodeGame.ReturnError( EResultCodeGame.ERR_NOT_INSTANCED );
            return;
        }
        Singleton<AcDgDefinedDungeonOperation>.Instance._clear();
    }

    /// <summary> 定型ダンジョンを開始します. </summary>
    public static void StartFloor()
    {
        // StartFloor and UpdateOperation do nothing at all when no instance exists.
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return;
        }
        Singleton<AcDgDefinedDungeonOperation>.Instance._startFloor();
    }

    /// <summary> 行動を進めます. </summary>
    public static void UpdateOperation()
    {
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return;
        }
        Singleton<AcDgDefinedDungeonOperation>.Instance._updateOperation();
    }

    /// <summary> 操作 </summary>
    public static bool IsFree()
    {
        // No instance means no script is active, so all input counts as free.
        if( !Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return true;
        }
        // Free is set both when an empty list is given and after the last row has been consumed.
        return ( Singleton<AcDgDefinedDungeonOperation>.Instance.m_currentOperationType == EDgOperationType.Free );
    }

    /// <summary>
    /// True when no script is active or the current row has the given type; during a Move row,
    /// IsEnableAction(Attack) is false.
    /// </summary>
    public static bool IsEnableAction( EDgOperationType aOperationType )
    {
        if( IsFree() ) {
            return true;
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance._isEnableAction( aOperationType );
    }

    /// <summary>
    /// Needs both a current Skill row and a tapped slot equal to the slot parsed from that row.
    /// </summary>
    public static bool IsEnableActionSkill( EDeckPos aDeckPos )
    {
        if( IsFree() ) {
            return true;
        }
        if( !Singleton<AcDgDefinedDungeonOperation>.Instance._isEnableAction( EDgOperationType.Skill ) ) {
            return false;
        }
        return ( aDeckPos == Singleton<AcDgDefinedDungeonOperation>.Instance.m_targetSkillPos );
    }

    public static bool CheckUseItem( uint aItemId )
    {
        if( IsFree() ) {
            return true;
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance._checkUseItem( aItemId );
    }

    /// <summary>
    /// Unlike the plain queries, this also completes the Skill row and shows a popup; see
    /// _checkUseSkill.
    /// </summary>
    public static bool CheckUseSkill()
    {
        if( IsFree() ) {
            return true;
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance._checkUseSkill();
    }

    public static bool CheckSkillTap()
    {
        if( IsFree() ) {
            return true;
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance._checkSkillTap();
    }

    /// <summary>
    /// Checks the player's path against the current Move row; a match completes the row.
    /// </summary>
    public static bool CheckMove( List<AcDgGrid> aGridList )
    {
        if( IsFree() ) {
            return true;
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance._checkGridSelect( aGridList, EDgOperationType.Move );
    }

    /// <summary>
    /// Same path check as CheckMove, but against the current Attack row.
    /// </summary>
    public static bool CheckAttack( List<AcDgGrid> aGridList )
    {
        if( IsFree() ) {
            return true;
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance._checkGridSelect( aGridList, EDgOperationType.Attack );
    }

    /// <summary>
    /// Reads from all rows regardless of the current index; 0 means no instance or no jobid row.
    /// </summary>
    public static uint GetJobId()
    {
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return 0;
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance._getJobId();
    }

    /// <summary>
    /// Without an instance this gives 0, while the instance itself falls back to level 1 when no
    /// joblv row exists.
    /// </summary>
    public static uint GetJobLevel()
    {
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return 0;
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance._getJobLevel();
    }

    public static bool IsRecoverAll()
    {
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return false;
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance._getIsRecoverAll();
    }

    /// <summary>
    /// True while the current row needs the player to pick grids, that is a Move or Attack row.
    /// </summary>
    public static bool IsSelectOperation()
    {
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return false;
        }
        return ( Singleton<AcDgDefinedDungeonOperation>.Instance.m_currentOperationType == EDgOperationType.Move ||
                 Singleton<AcDgDefinedDungeonOperation>.Instance.m_currentOperationType == EDgOperationType.Attack );
    }

    /// <summary>
    /// Index of the current row; it is -1 right after StartFloor until the first UpdateOperation.
    /// </summary>
    public static int GetCurrentOperationIndex()
    {
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return 0;
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance.m_currentOperationIndex;
    }

    /// <summary>
    /// The path built by _setupSelect for the current Move or Attack row; null between rows or
    /// without an instance.
    /// </summary>
    public static List<AcDgGrid> GetTargetGridList()
    {
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return null;
        }
        return Singleton<AcDgDefinedDungeonOperation>.Instance.m_targetGridList;
    }

    /// <summary>
    /// Running means a player action is pending; Complete means it is done and waiting for
    /// UpdateOperation to advance.
    /// </summary>
    public static bool IsRunning()
    {
        if( false == Singleton<AcDgDefinedDungeonOperation>.IsValid ) {
            return false;
        }
        return ( Singleton<AcDgDefinedDungeonOperation>.Instance.m_operationState == EDgOperationState.Running );
    }

    /// <summary>
    /// Opens at most one help per call: the first unread entry whose type and turn match. Callers
    /// can poll IsWaitHelp to hold off until it closes.
    /// </summary>
    public void CheckHelp( EDgOperationType aOperationType, int aTurn )
    {
        // ヘルプリストが空
        if( LcUtility.IsNullOrEmptyList( m_triggerHelpInfoList ) ) {
            return;
        }

        // 行動 & ターン数で読んでないヘルプを検索する
        m_currentTriggerHelp = m_triggerHelpInfoList.FirstOrDefault( x => x.OperationType == aOperationType && 
                                                                          x.Turn          == aTurn           && 
                                                                          x.IsRead          != true );
        if( m_currentTriggerHelp == null ) {
            return; // ヘルプがない
        }

        // ヘルプが見つかった
        IsWaitHelp = true;
        // Removing the entry is what stops it from opening again; IsRead is never set here.
        m_triggerHelpInfoList.Remove( m_currentTriggerHelp );
        Singleton<AcHelpPanel>.Instance.OpenHelp( m_currentTriggerHelp.HelpId, _callbackOnCloseHelp );
    }

    private void _callbackOnCloseHelp()
    {
        IsWaitHelp = false;
        // Re-checking with the same type and turn chains every help queued for one trigger: two
        // entries for (HelpAfterPlayer, 3) open one after the other.
        CheckHelp( m_currentTriggerHelp.OperationType, m_currentTriggerHelp.Turn );
    }

    void OnDestroy()
    {
        // Releases the grid path and row list when the singleton object is destroyed.
        _clear();
    }

    /// <summary>
    /// Empties the grid path and the row list; the stored list is the same object passed to
    /// SetOperationList, so the caller's list is emptied too. Current type and state are left as
    /// they are.
    /// </summary>
    void _clear()
    {
        // ターゲットグリッドリスト
        if( null != m_targetGridList ) {
            m_targetGridList.Clear();
            m_targetGridList = null;
        }

        // 行動リスト
        if( false == LcUtility.IsNullOrEmptyList( m_operationList ) ) {
            m_operationList.Clear();
        }
    }

    #endregion

    /// <summary>
    /// Starts in free mode with no list, so all checks pass until SetOperationList supplies rows.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        m_operationList             = null;
        m_currentOperationIndex     = 0;
        m_currentOperationType      = EDgOperationType.Free;
        m_operationState            = EDgOperationState.None;
        m_orderOperationItemState   = EDgOrderOperationItemState.WaitWindowOpen;
        // Created here because SetHelpList appends to this list rather than replacing it.
        m_triggerHelpInfoList       = new List<AcDgTriggerHelpInfo>();
    }

    //----------------

    private void Update()
    {
        // Per-frame work only runs while a scripted action is active, and only Item rows have any.
        if( IsFree() ) {
            return;
        }

        switch( m_currentOperationType ) 
        {
        case EDgOperationType.Item:     _updateItem();    break;
        }
    }

    //------------------------

    /// <summary> 行動リストの設定 </summary>
    private EResultCodeGame _setOperationList( List<List<string>> aOperationList )
    {
        // Stores the reference as given. Ready waits for StartFloor; a null or empty list stays in
        // free mode.
        m_operationList = aOperationList;
        if( LcUtility.IsNullOrEmptyList(aOperationList) ) {
            m_currentOperationType = EDgOperationType.Free;
        } 
        else {
            m_currentOperationType = EDgOperationType.Ready;
        }
        return EResultCodeGame.SUCCESS;
    }

    /// <summary> ヘルプリストの設定 </summary>
    private EResultCodeGame _setHelpList( List<List<string>> aHelpList )
    {
        if( LcUtility.IsNullOrEmptyList( aHelpList ) ) {
            return EResultCodeGame.SUCCESS;
        }

        // Each row must be [helpType, helpId, turn]; ["help_after_enemy","12","2"] opens help 12
        // when CheckHelp(HelpAfterEnemy, 2) runs. Shorter rows are logged and skipped.
        foreach( var e in aHelpList ) {
            if( e.Count < 3 ) {
                LcLogger.Error( "_setHelpList : args shortage", 1 );
            }
            else {
                var t = new AcDgTriggerHelpInfo();
                // An unknown help name maps to Free.
                t.OperationType = _getHelpType( e[0] );

                int id = 0;
                // A non-numeric id or turn becomes 0, since TryParse writes 0 on failure.
                int.TryParse( e[1], out id );
                t.HelpId = id;

                int turn = 0;
                int.TryParse( e[2], out turn );
                t.Turn = turn;

                m_triggerHelpInfoList.Add( t );
            }
        }

        return EResultCodeGame.SUCCESS;
    }

    private void _startFloor()
    {
        // Only starts when a non-empty list is set and the script is not yet running.
        if( m_currentOperationType != EDgOperationType.Ready ) {
            return;
        }
        // Index -1 with Complete state lets the first UpdateOperation step to row 0 by the same
        // path as every later row.
        m_currentOperationIndex = -1;
        m_operationState        = EDgOperationState.Complete;
    }

    /// <summary>
    /// Maps row keywords to actions; jobid, joblv and recoverall are config rows read by the job
    /// and recover queries, so they become Skip. Any other keyword gives Free.
    /// </summary>
    EDgOperationType _getOperationType( string aOperation )
    {
        switch( aOperation ) 
        {
        case "move":        return EDgOperationType.Move;       break;
        case "attack":      return EDgOperationType.Attack;     break;
        case "item":        return EDgOperationType.Item;       break;
        case "additem":     return EDgOperationType.AddItem;    break;
        case "delitem":     return EDgOperationType.DelItem;    break;
        case "skill":       return EDgOperationType.Skill;      break;
        case "skilltap":    return EDgOperationType.SkillTap;   break;
        case "skillpow":    return EDgOperationType.SkillPow;   break;
        case "jobid":       return EDgOperationType.Skip;       break;
        case "joblv":       return EDgOperationType.Skip;       break;
        case "recoverall":  return EDgOperationType.Skip;       break;

        default : return EDgOperationType.Free;  break;
        }
    }

    /// <summary>
    /// Maps help row names to trigger types; unknown names give Free, so such entries only match
    /// CheckHelp(Free, turn).
    /// </summary>
    EDgOperationType _getHelpType( string aHelp )
    {
        switch( aHelp ) 
        {
        case "help_before_player":  return EDgOperationType.HelpBeforePlayer; break;
        case "help_ready_skill":    return EDgOperationType.HelpReadySkill;   break;
        case "help_after_skill":    return EDgOperationType.HelpAfterSkill;   break;
        case "help_after_player":   return EDgOperationType.HelpAfterPlayer;  break;
        case "help_after_enemy":    return EDgOperationType.HelpAfterEnemy;   break;

        default : return EDgOperationType.Free;  break;
        }
    }

    /// <summary>
    /// Returns false for actions that need player input, ending the search in
    /// _updateCurrentOperationIndex, and true after running AddItem, DelItem or SkillPow so the
    /// search moves past them.
    /// </summary>
    bool _checkImmediateOperation( EDgOperationType aOperationType )
    {
        switch( aOperationType )
        {
        // An unknown keyword maps to Free and also ends the search.
        case EDgOperationType.Free:
        case EDgOperationType.Move:
        case EDgOperationType.Attack:
        case EDgOperationType.Item:
        case EDgOperationType.Skill:
        case EDgOperationType.SkillTap:
            return false;
        case EDgOperationType.AddItem:      _addItem();         break;
        case EDgOperationType.DelItem:      _delItem();         break;
        case EDgOperationType.SkillPow:     _skillPow();        break;
        }
        return true;
    }

    /// <summary>
    /// Prepares the current interactive row: Move and Attack build and mark a path, Skill
    /// highlights a button; SkillTap needs no setup.
    /// </summary>
    void _setupActionLimit( EDgOperationType aOperationType )
    {
        switch( aOperationType )
        {
        case EDgOperationType.Move:      _setupSelect( EDgOperationType.Move );      break;
        case EDgOperationType.Attack:    _setupSelect( EDgOperationType.Attack );    break;
        case EDgOperationType.Item:      _setupItem();   break;
        case EDgOperationType.Skill:     _setupSkill();  break;
        }
    }

    /// <summary>
    /// The static wrappers call this only after IsFree has returned false.
    /// </summary>
    public bool _isEnableAction( EDgOperationType aOperationType )
    {
        return ( m_currentOperationType == aOperationType );
    }

    /// <summary>
    /// Advances only after a successful check, or StartFloor, has marked the current row Complete.
    /// </summary>
    void _updateOperation()
    {
        if( IsFree() ) {
            return;
        }
        if( m_operationState != EDgOperationState.Complete ) {
            return;
        }
        _updateCurrentOperationIndex();
    }

    void _updateCurrentOperationIndex()
    {
        // ターゲットグリッドリストのクリア
        if( null != m_targetGridList ) {
            m_targetGridList.Clear();
            m_targetGridList = null;
        }

        // 次のオペレーションを探す:
        while( true ) 
        {
            // Step forward until a row that needs player input is found.
            ++m_currentOperationIndex;

            // 全部済んでる
            if( m_operationList.Count <= m_currentOperationIndex ) {
                m_operationState        = EDgOperationState.None;
                m_currentOperationType  = EDgOperationType.Free;
                return;
            }

            // 行動リストの中から現在の行動を特定する
            m_currentOperationType = _getOperationType( m_operationList[ m_currentOperationIndex ][ 0 ] );

            // テスト用の意味のない行動はスキップする
            if( EDgOperationType.Skip == m_currentOperationType ) {
                // With rows [jobid, additem, move] from index -1, jobid is skipped, additem runs
                // at once, and move stops the loop at index 2.
                continue;
            }

            // 即座に完了する行動でなければ抜ける
            if( false == _checkImmediateOperation( m_currentOperationType ) ) {
                break;
            }
        }

        // Running keeps _updateOperation from advancing until a check sets Complete again.
        m_operationState = EDgOperationState.Running;
        _setupActionLimit( m_currentOperationType );
    }

    //----------------

    bool _goodAction()
    {
        // Shows the tutorial praise popup and returns true, so checks can return its result
        // directly.
        AcDgGuiHeroPopupMessage.TweetTutorialGood();
        return true;
    }

    bool _badAction()
    {
        // Shows the tutorial failure popup and returns false, mirroring _goodAction.
        AcDgGuiHeroPopupMessage.TweetTutorialBad();
        return false;
    }

    /// <summary>
    /// Reads cell 1 of the current row as an item id; 0 when the row is empty or has no argument.
    /// uint.Parse throws on text that is not a non-negative integer.
    /// </summary>
    private uint _getTargetItemId()
    {
        var operation = m_operationList[ m_currentOperationIndex ];
        if( LcUtility.IsNullOrEmptyList( operation ) ) {
            LcLogger.Debug( "_checkGridSelect : empty operation" );
            return 0;
        }

        if( 2 > operation.Count ) {
            LcLogger.Debug( "_checkGridSelect : args shortage" );
            return 0;
        }

        uint itemId = uint.Parse( operation[ 1 ] );
        return itemId;
    }

    private bool _checkUseItem( uint aItemId )
    {
        return true;
    }

    private void _setupItem()
    {
    }
    
    private void _updateItem()
    {
    }

    private bool _checkUseSkill()
    {
        // Any call while the current row is not Skill counts as a wrong action and shows the
        // failure popup.
        if( false == _isEnableAction( EDgOperationType.Skill ) ) {
            return _badAction();
        }

        // Marking Complete lets the next UpdateOperation move to the following row.
        m_operationState = EDgOperationState.Complete;
        AcDgGuiTutorialNavigation.Close();
        return _goodAction();
    }

    private bool _checkSkillTap()
    {
        // A SkillTap row completes on any tap while it is current; no slot is compared.
        if( false == _isEnableAction( EDgOperationType.SkillTap ) ) {
            return _badAction();
        }

        m_operationState = EDgOperationState.Complete;
        return _goodAction();
    }

    /// <summary>
    /// Called when a Skill row becomes current: reads its slot and highlights that skill button.
    /// </summary>
    private void _setupSkill()
    {
        m_targetSkillPos = _getTargetSkillPos();
        AcDgGuiTutorialNavigation.OpenSkillButton( m_targetSkillPos );
    }

    /// <summary>
    /// Cell 1 holds the deck slot as an integer cast straight to EDeckPos; an empty row or missing
    /// argument yields slot 0.
    /// </summary>
    private EDeckPos _getTargetSkillPos()
    {
        var operation = m_operationList[ m_currentOperationIndex ];
        if( LcUtility.IsNullOrEmptyList( operation ) ) {
            LcLogger.Debug( "_checkGridSelect : empty operation" );
            return 0;
        }

        if( 2 > operation.Count ) {
            LcLogger.Debug( "_checkGridSelect : args shortage" );
            return 0;
        }

        int skillIndex      = int.Parse( operation[ 1 ] );
        EDeckPos skillPos   = (EDeckPos)skillIndex;
        return skillPos;
    }

    /// <summary>
    /// Accepts a path when each step between consecutive grids has the direction given by the
    /// matching digit of cell 1. For row ["move","63"] the list needs three grids, the second Right
    /// of the first and the third BottomRight of the second.
    /// </summary>
    private bool _checkGridSelect( List<AcDgGrid> aGridList, EDgOperationType aOperationType )
    {
        // A wrong action type returns false without a popup, unlike the failure paths below.
        if( false == _isEnableAction( aOperationType ) ) {
            return false;
        }

        if( LcUtility.IsNullOrEmptyList( aGridList ) ) {
            return false;
        }

        var operation = m_operationList[ m_currentOperationIndex ];
        if( LcUtility.IsNullOrEmptyList( operation ) ) {
            LcLogger.Debug( "_checkGridSelect : empty operation" );
            return _badAction();
        }

        if( 2 > operation.Count ) {
            LcLogger.Debug( "_checkGridSelect : args shortage" );
            return _badAction();
        }

        // 方向文字列を1文字ずつ文字列型配列にして取得
        var itemStrArray = operation[ 1 ].ToCharArray();
        // グリッド数が方向文字列数より1つ多くないとエラー
        if( itemStrArray.Length != ( aGridList.Count - 1 ) ) {
            return _badAction();
        }

        for( int i = 1; i < aGridList.Count; ++i ) {
            // 方向文字列は数字列なので数字に変換
            int dir = int.Parse( itemStrArray[ i - 1 ].ToString() );
            // 階差用グリッドを取得
            var prev = aGridList[ i - 1 ];
            var curt = aGridList[ i ];
            // プレイヤーの方向を数字にして等号で比較
            int floor_dir = _dirToNum( AcDgUtility.GetDirectionByGrid( prev.GridX, prev.GridY, curt.GridX, curt.GridY ) );
            if( dir != floor_dir ) {
                return _badAction();
            }
        }

        // アクション完了
        AcDgGridMarkerManager.DestroyMarker();
        m_operationState = EDgOperationState.Complete;
        return _goodAction();
    }

    /// <summary>
    /// Builds the guide path from the hero's current grid by applying each direction digit of cell
    /// 1, stores it as the target list and shows move or attack markers on it.
    /// </summary>
    private void _setupSelect( EDgOperationType aOperationType )
    {
        var operation = m_operationList[ m_currentOperationIndex ];
        if( LcUtility.IsNullOrEmptyList( operation ) ) {
            LcLogger.Debug( "_checkGridSelect : empty operation" );
            return;
        }

        if( 2 > operation.Count ) {
            LcLogger.Debug( "_checkGridSelect : args shortage" );
            return;
        }

        // 方向文字列を1文字ずつ文字列型配列にして取得
        var itemStrArray = operation[ 1 ].ToCharArray();

        // 主人公グリッドの移動を模倣したグリッドリストを構成する
        var list = new List<AcDgGrid>();
        AcDgGrid grid = AcDgGridManager.GetGrid( AcDgHero.FloorHero.GridX, AcDgHero.FloorHero.GridY );
        list.Add( grid );

        for( int i = 0; i < itemStrArray.Length; ++i ) {
            // 方向文字列は数字列なので数字に変換
            int dirNum = int.Parse( itemStrArray[ i ].ToString() );
            // 数字から方向を得る
            EDgDir dir = _numToDir( dirNum );
            // 方向から座標補正値を得る
            Point p = AcDgUtility.GetDirectionNorm( dir );
            // 現在のグリッドから指定方向に見たグリッドを得る
            var curt  = AcDgGridManager.GetGrid( grid.GridX + p.x, grid.GridY + p.y );
            // A step that lands on no grid is dropped, and the next step continues from the last
            // grid found.
            if( null != curt ) {
                list.Add( curt );
                grid = curt;
            }
        }

        m_targetGridList = list;
        if( aOperationType == EDgOperationType.Move ) {
            AcDgGridMarkerManager.EmitMarker( EDgGridMarkerType.TUTORIAL_MOVE, list );
        } else if( aOperationType == EDgOperationType.Attack ) {
            AcDgGridMarkerManager.EmitMarker( EDgGridMarkerType.TUTORIAL_ATTACK, list );
        }
    }

    /// <summary>
    /// Digits follow a numeric keypad layout: 5 is Center and each other digit points the way its
    /// key sits from 5, so 8 is Top and 3 is BottomRight. Other directions give 0.
    /// </summary>
    private int _dirToNum( EDgDir aDir )
    {
        switch( aDir )
        {
        case EDgDir.BottomLeft: return 1;
        case EDgDir.Bottom:     return 2;
        case EDgDir.BottomRight:return 3;
        case EDgDir.Left:       return 4;
        case EDgDir.Center:     return 5;
        case EDgDir.Right:      return 6;
        case EDgDir.TopLeft:    return 7;
        case EDgDir.Top:        return 8;
        case EDgDir.TopRight:   return 9;
        }
        return 0;
    }

    /// <summary>
    /// Inverse of _dirToNum; any number outside 1 to 9 becomes Center.
    /// </summary>
    private EDgDir _numToDir( int aNum )
    {
        switch( aNum ) 
        {
        case 1:  return EDgDir.BottomLeft;
        case 2:  return EDgDir.Bottom;
        case 3:  return EDgDir.BottomRight;
        case 4:  return EDgDir.Left;
        case 5:  return EDgDir.Center;
        case 6:  return EDgDir.Right;
        case 7:  return EDgDir.TopLeft;
        case 8:  return EDgDir.Top;
        case 9:  return EDgDir.TopRight;
        }
        return EDgDir.Center;
    }

    private void _addItem()
    {

    }

    private void _delItem()
    {

    }

    private void _skillPow()
    {
    }

    private void _recoverAll()
    {
        if( null == AcDgHero.FloorHero ) {
            return;
        }
    }

    /// <summary>
    /// Scans all rows, not just from the current index, and returns cell 1 of the first jobid row;
    /// rows shorter than two cells are skipped, and 0 means none.
    /// </summary>
    private uint _getJobId()
    {
        if( LcUtility.IsNullOrEmptyList( m_operationList ) ) {
            return 0;
        }
        foreach(var e in m_operationList ) {
            if( e.Count < 2 ) {
                continue;
            }
            if(e[0] == "jobid" ) {
                return uint.Parse( e[1] );
            }
        }

        return 0;
    }

    /// <summary>
    /// Same scan as _getJobId, but for joblv rows.
    /// </summary>
    private uint _getJobLevel()
    {
        // デフォルトはレベル1
        if( LcUtility.IsNullOrEmptyList( m_operationList ) ) {
            return 1;
        }
        foreach( var e in m_operationList ) {
            if( e.Count < 2 ) {
                continue;
            }
            if( e[ 0 ] == "joblv" ) {
                return uint.Parse( e[ 1 ] );
            }
        }

        return 1;
    }

    /// <summary>
    /// True if any row's keyword is recoverall; no argument is read.
    /// </summary>
    private bool _getIsRecoverAll()
    {
        if( LcUtility.IsNullOrEmptyList( m_operationList ) ) {
            return false;
        }
        foreach( var e in m_operationList ) {
            if( e[ 0 ] == "recoverall" ) {
                return true;
            }
        }
        return false;
    }
}
