/*
 * Sequences the title scene. Start plays the open transition; _stateWaitLogin then waits for
 * AcTitleLoginManager's callback before _stateWaitLoadUserData waits for
 * AcTitleLoadUserDataManager's callback. Each callback moves m_state to the matching complete
 * value. Once loading is done, a jailbroken device is stopped at a dialog; otherwise the next
 * scene is chosen from tutorial progress, the initial gacha flag and the units owned.
 */
using System.Collections;
using System.Linq;

using Protocol;

using UnityEngine;

public class AcTitleManager : MonoBehaviour {
    [SerializeField]
    private AcTitleLoginManager m_titleLoginManager;

    [SerializeField]
    private AcTitleLoadUserDataManager m_titleLoadUserDataManager;

    private enum ETitleState {
        Initialize,

        LoginWait,
        LoginComplete,

        LoadUserDataWait,
        LoadUserDataComplete,

        Complete,
    }

    /// <summary>
    /// Written by the coroutines and by the completion callbacks passed to the two managers; each
    /// loop polls it every frame.
    /// </summary>
    private ETitleState m_state;

    private void Awake()
    {
        LcLogger.Debug( "##### AcTitleManager - Awake(): " + Time.realtimeSinceStartup );

        m_state = ETitleState.Initialize;
    }

    private void Start()
    {
        //---------------------------------------------------------
        // オープントランジション再生
        //---------------------------------------------------------
        Singleton<SceneManager>.Instance.PlayOpenTransition();

        StartCoroutine( _stateWaitLogin() );
    }

    //=========================================================================
    // State
    //=========================================================================
    private IEnumerator _stateWaitLogin()
    {
        m_state = ETitleState.LoginWait;
        // The lambda runs when AcTitleLoginManager reaches StateComplete, which releases the loop
        // below.
        m_titleLoginManager.Login( () => { m_state = ETitleState.LoginComplete; } );
        while ( m_state != ETitleState.LoginComplete ) {
            yield return null;
        }

        StartCoroutine( _stateWaitLoadUserData() );
    }

    private IEnumerator _stateWaitLoadUserData()
    {
        m_state = ETitleState.LoadUserDataWait;
        // Loading user data starts only after the login has completed, because this coroutine is
        // started at the end of _stateWaitLogin.
        m_titleLoadUserDataManager.Load( () => { m_state = ETitleState.LoadUserDataComplete; } );
        while ( m_state != ETitleState.LoadUserDataComplete ) {
            yield return null;
        }

        // むしられインジケーター非表示
        AcIndicatorBase<AcActivityIndicator>.End();

        // 通信エラー時のエラーCBなりすまし
        SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.SetErrorCallbackFunc( AcGameUtility.ConnectionErrorResume );

        // On a jailbroken device the dialog is opened and the coroutine ends, so no scene change
        // follows.
        if ( Singleton<AcDeviceCheck>.Instance.IsJailBreak() ) {
            Singleton<AcYesNoWindow>.Instance.OpenOnly(
                AcMasterDataText.GetText( "TX_DEVICE_CHK_ERROR_DIALOG_TITLE" ),
                AcMasterDataText.GetText( "TX_DEVICE_CHK_ERROR_DIALOG_MESSAGE" ),
                true
            );

            yield break;
        }

        // A pending tutorial stage takes priority. Its map and stage ids and the tutorial dungeon
        // type are stored before the scene changes to Dungeon.
        AcMasterDataStageRecord lNextTutorialStageRecord = Singleton<AcMasterDataStage>.Instance.GetNextTutorialStage( (uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BestStageClearedId );
        if ( lNextTutorialStageRecord != null ) {
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId = (int)lNextTutorialStageRecord.MapId;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId = (int)lNextTutorialStageRecord.Id;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.DgType = AcDungeonOption.EDgType.Tutorial;
            AcGameUtility.SetDummyHelper( SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId );

            // ダンジョンへ
            Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition( ESceneName.Dungeon.ToString() );
        } else {
            // Home is the default. Gacha wins when the initial gacha has not been played;
            // otherwise owning the configured tutorial evolution base monster sends the player to
            // MonsterEvolution.
            ESceneName lChangeSceneName = ESceneName.Home;
            if ( !SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialGacha ) {
                lChangeSceneName = ESceneName.Gacha;
            } else {
                AcUnitInfo[] lUnitInfoAll = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.GetUnitListAll().ToArray();
                int lTutorialEvolutionBaseMonsterId = Singleton<AcMasterDataAll>.Instance.GetValue( "TUTORIAL_EVO_BASE_MONSTER" );
                if ( lUnitInfoAll.Any( x => x.MasterDataLink.Id == lTutorialEvolutionBaseMonsterId ) ) {
                    lChangeSceneName = ESceneName.MonsterEvolution;
                }
            }

            // シーン移動
            Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition( lChangeSceneName.ToString() );
        }
    }
}
