using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class AcRaidMenuReward : AcRaidMenuBase
{
    /// <summary>
    /// Hatches the reward eggs one at a time, in the same rhythm as the egg reveal: each egg breaks,
    /// its monster shows when the break effect ends, and skip drops the waits between eggs. Returns
    /// once every egg has hatched, so the icons can be made tappable again.
    /// aConversionMonsterId is the raid boss's monster id, as passed by the caller; it does not
    /// change how an egg hatches.
    /// </summary>
    private IEnumerator _eggbreak(int aConversionMonsterId, List<AcMonsterIcon> aMonsterList)
    {
        int playingCount = 0;
        foreach (AcMonsterIcon monsterIcon in aMonsterList)
        {
            AcMonsterIcon icon = monsterIcon;
            playingCount++;
            icon.PlayBreakEggEffect(() =>
            {
                icon.SetEnableMsUiRoot(true);
                playingCount--;
            });

            if (this.m_buttonstate != EButtonState.SKIP)
            {
                yield return new WaitForSeconds(m_playBreakEggWaitTime);
            }
        }

        while (playingCount > 0)
        {
            yield return null;
        }
    }
}
