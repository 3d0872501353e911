using System;
using UnityEngine;
using Xunit;

// The raid boss's action slots as AcDgRaidBoss and AcDgTurnRaidBoss use them: Initialize, the draw
// of AcDgRaidBoss.ReadyNextAction (ReLotteryActionSlots) and the turn's countdown of each slot.
public class RaidBossActionSlotTests : IDisposable
{
    const int BossActionId = 7;
    const int BossMaxHp = 1000;

    public RaidBossActionSlotTests()
    {
        Host.Reset();
    }

    public void Dispose()
    {
        Host.Reset();
    }

    // A row of the raid boss action table as its file holds it (Id, HpRemainPer, NumSlots,
    // Priority, ActionType, SkillId, LotteryWait, WaitTurn, ActionBase, then six optional effect
    // and sound columns); no skill.
    static string Row(int aHpRemainPer, int aNumSlots, int aWaitTurn)
    {
        return string.Join("\t", BossActionId, aHpRemainPer, aNumSlots, 1, 20, "", 1, aWaitTurn, 0, "", "", "", "", "", "");
    }

    // AcDgTurnRaidBoss: each slot in index order loses one turn (one at 0 acts), then past the last
    // slot the boss's ReadyNextAction draws anew.
    static void BossTurn(AcDgRbActionSlotManager aSlots, int aBossHp)
    {
        for (int i = 0; aSlots.GetActionSlot(i) != null; i++)
        {
            aSlots.GetActionSlot(i).WaitTurn--;
        }
        aSlots.ReLotteryActionSlots(BossActionId, aBossHp, BossMaxHp, true, null);
    }

    [Fact]
    public void DueSlotIsDrawnAgainWhileTheOthersKeepCountingDown()
    {
        // Full HP: one slot, an action every 2 turns; at half HP or less: two slots, every 3 turns.
        AcTextAsset file = ScriptableObject.CreateInstance<AcTextAsset>();
        file.text = Row(1000, 1, 2) + "\n" + Row(500, 2, 3) + "\n";
        new GameObject("MasterData").AddComponent<AcMasterDataRaidBossAction>().SetMasterDataObject(file);
        AcDgRbActionSlotManager slots = new GameObject("RaidBoss").AddComponent<AcDgRbActionSlotManager>();

        slots.Initialize(1, BossActionId, BossMaxHp, BossMaxHp);
        slots.ReLotteryActionSlots(BossActionId, BossMaxHp, BossMaxHp, false, null);
        AcMasterDataRaidBossActionRecord fullHpAction = slots.GetActionSlot(0).ActionRecord;
        Assert.Equal(2, slots.GetActionSlot(0).WaitTurn);
        Assert.Null(slots.GetActionSlot(1));

        BossTurn(slots, 400);
        Assert.Same(fullHpAction, slots.GetActionSlot(0).ActionRecord);
        Assert.Equal(1, slots.GetActionSlot(0).WaitTurn);
        Assert.Equal(3, slots.GetActionSlot(1).WaitTurn);

        BossTurn(slots, 400);
        Assert.NotSame(fullHpAction, slots.GetActionSlot(0).ActionRecord);
        Assert.Equal(3, slots.GetActionSlot(0).WaitTurn);
        Assert.Equal(2, slots.GetActionSlot(1).WaitTurn);
    }
}
