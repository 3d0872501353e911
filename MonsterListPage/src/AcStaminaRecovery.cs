/*
 * Sends a stamina recovery request and applies the server's reply to the user data. AddStamina
 * sends the request and polls m_state, which the registered network callback sets. Once a reply
 * arrives, it updates stamina and gems, restarts the recovery timer if stamina is still below the
 * cap, and waits for the player to close a result dialog.
 */
using System.Collections;
using Protocol;

public class AcStaminaRecovery : Singleton<AcStaminaRecovery>
{
  private S2C_RecoverUserStamina m_recoverUserStaminaResponse;
  private AcStaminaRecovery.EState m_state = AcStaminaRecovery.EState.WAIT;

  private void Awake()
  {
    AcNetworkManager.RegistNetworkCallbackRecoverUserStamina(new AcNetworkManager.DgNetworkCallbackRecoverUserStamina(this.OnRecoverUserStaminaCallback));
  }

  private ENetworkReceiveCallbackResult OnRecoverUserStaminaCallback(AcReceiveHeader aHeader, S2C_RecoverUserStamina aRas)
  {
    this.m_recoverUserStaminaResponse = aRas;
    // Only a success result sets OK; an error result leaves the state as WAIT, so AddStamina keeps
    // waiting.
    this.m_state = aHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE ? AcStaminaRecovery.EState.WAIT : AcStaminaRecovery.EState.OK;
    return ENetworkReceiveCallbackResult.SUCCESS;
  }

  public IEnumerator AddStamina()
  {
    // Setting WAIT before the request keeps an earlier OK from ending the wait at once.
    this.m_state = AcStaminaRecovery.EState.WAIT;
    AcNetworkManager.RequestNetworkRecoverUserStamina(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold, SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem, null);
    while (this.m_state == AcStaminaRecovery.EState.WAIT)
      yield return null;
    // The timer is stopped before stamina is overwritten and restarted only while stamina is below
    // the maximum.
    Singleton<AcGameStaminaTimer>.Instance.StopTimer();
    SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina = this.m_recoverUserStaminaResponse.user_info.stamina;
    SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt = this.m_recoverUserStaminaResponse.user_info.gem_art;
    SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem = this.m_recoverUserStaminaResponse.user_info.gem_normal;
    if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina < SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.StaminaMax)
      Singleton<AcGameStaminaTimer>.Instance.StartTimer(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.RecoverStaminaSec);
    string info = AcMasterDataText.GetText("TX_SHOP_STAMINA_INFO");
    // The #stamina placeholder in the text is replaced with the new stamina value.
    info = info.Replace("#stamina", SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina.ToString());
    bool isEnd = false;
    Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_SHOP_STAMINA_TITLE"), info, aIsYes => isEnd = true, null, true);
    while (!isEnd)
      yield return null;
  }

  private void OnDestroy()
  {
    AcNetworkManager.UnregistNetworkCallbackRecoverUserStamina(new AcNetworkManager.DgNetworkCallbackRecoverUserStamina(this.OnRecoverUserStaminaCallback));
  }

  private enum EState
  {
    INIT,
    OK,
    WAIT,
  }
}
