/*
 * Coroutine that decides whether a stage costing a given amount of stamina can start, and reports
 * true or false through a callback. It loops until settled: enough stamina passes. Stamina below
 * the cap offers a gem-based recovery, with a gem purchase prompt when the player has none.
 * Stamina at or above the cap that still falls short shows a notice and fails.
 */
using System;
using System.Collections;
using Protocol;

public class AcStageCheckStamina : Singleton<AcStageCheckStamina>
{
  public IEnumerator CheckStamina(int useStamina, Action<bool> aCallback)
  {
    bool is_running = false;
    bool is_ok = false;
    // The cost must not exceed twice the stamina cap minus one: with a cap of 50, costs up to 99
    // go through the loop, while a cost of 100 shows the notice and reports false once it is
    // closed.
    if (useStamina <= SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.StaminaMax * 2 - 1)
    {
      while (!is_ok)
      {
        if (useStamina <= SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina)
        {
          is_ok = true;
          is_running = true;
        }
        else if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina < SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.StaminaMax)
        {
          bool is_stamina_select_yes = false;
          bool is_end_select = false;
          Singleton<AcYesNoWindow>.Instance.OpenYesNo(AcMasterDataText.GetText("TX_STAMINA_SHORTAGE_TITLE"), AcMasterDataText.GetText("TX_STAMINA_SHORTAGE_INFO"), aIsYes =>
          {
            is_stamina_select_yes = aIsYes;
            is_end_select = true;
          }, null, true);
          while (!is_end_select)
            yield return null;
          if (is_stamina_select_yes)
          {
            if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem < 1)
            {
              // The flag is reused for this second dialog, so it is reset; without the reset the
              // wait below would end at once.
              is_end_select = false;
              Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_GEM_SHORTAGE_TITLE"), AcMasterDataText.GetText("TX_GEM_SHORTAGE_INFO"), aIsYes =>
              {
                Singleton<AcPurchaseMenu>.Instance.GemPurchaseOpen();
                is_end_select = true;
              }, null, true);
              while (!is_end_select)
                yield return null;
              // Waits until both the purchase menu and the age verification window have closed
              // before checking gems again.
              while (Singleton<AcPurchaseMenu>.Instance.IsActive() || Singleton<AcAgeVerificationWindow>.Instance.IsActive())
                yield return null;
            }
            // Recovery runs only if gems are now available; otherwise the loop comes round and
            // asks again.
            if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem > 0 && SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina <= SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.StaminaMax)
              yield return this.StartCoroutine(Singleton<AcStaminaRecovery>.Instance.AddStamina());
          }
          else
            is_ok = true;
        }
        else
        {
          // Stamina is at or above the cap yet below the cost, so no recovery is offered; closing
          // the notice ends the loop with is_running still false.
          bool is_max_check = false;
          Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_STAMINA_SHORTAGE_MAX_TITLE"), AcMasterDataText.GetText("TX_STAMINA_SHORTAGE_MAX_TEXT"), aIsYes =>
          {
            is_max_check = true;
            is_ok = true;
          }, null, true);
          while (!is_max_check)
            yield return null;
        }
      }
      if (aCallback != null)
        aCallback(is_running);
    }
    else
    {
      Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_STAMINA_SHORTAGE_MAX_TITLE"), AcMasterDataText.GetText("TX_STAMINA_SHORTAGE_MAX_TEXT"), aIsYes =>
      {
        if (aCallback == null)
          return;
        aCallback(is_running);
      }, null, true);
    }
  }
}
