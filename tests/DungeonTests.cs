using System;
using System.Linq;
using PrpgServer;
using UnityEngine;
using Xunit;

// The dungeon, entered from the stage select with a helper. Its setup runs as far as it can here:
// the stage starts on the server (StartStage) and the floor, the grid and the hero are set up, but
// the floor's models (blocks, the hero's avatar, effects) come from the asset server, which is not
// here, so the hero's load never ends and no floor is played. The dungeon's own ends of a stage are
// driven instead: the clear (GoHome with a win, as the last floor's clear calls it) through the
// result screen with its friend request to the helper, a raid's clear likewise, and the continue.
public class DungeonTests
{
    // Signs in, enters the first stage with Bob as the helper and waits for the dungeon's setup
    // to start the stage and make the hero.
    private static Account EnterStage(GameHarness aGame, out Account aBob)
    {
        Assert.True(aGame.SignIn("Alice", StageData.FeedDungeon) != null, aGame.Failure);
        Account alice;
        lock (aGame.Server.State)
        {
            alice = aGame.Server.State.Accounts.Values.Single();
            aBob = aGame.Server.State.CreateAccount("bob", "Bob", "JP", DateTime.UtcNow);
        }
        Ui.EnterStage(aGame);
        Assert.True(aGame.RunUntil(() => AcDgHero.FloorHero != null, 300), aGame.Tail(40));
        return alice;
    }

    [Fact]
    public void StageStartsAndItsClearIsAppliedAndTheHelperAskedToBeFriends()
    {
        using (GameHarness game = new GameHarness())
        {
            Account bob;
            Account alice = EnterStage(game, out bob);
            int gold;
            lock (game.Server.State)
            {
                Assert.Equal(StageData.STAGE_ID, alice.StageId);
                Assert.Equal(ServerData.STAMINA_MAX - ServerData.STAGE_STAMINA, alice.UserInfo.stamina);
                Assert.Equal(1, alice.UserInfo.total_play_count);
                gold = alice.Gold;
            }
            Assert.Equal(1, DataHolderNew.Instance.UserData.TotalPlayCount);

            // the last floor cleared: the result is sent and shown
            Ui.Find<AcDgGameController>().GoHome(Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_WIN, AcDgUtility.GetGameProgressStatusTypeEnd());
            Assert.True(game.RunUntil(() => Singleton<AcDgGuiResult>.Instance.IsOpenComplete(), 300), game.Tail(40));
            lock (game.Server.State)
            {
                Assert.Equal(gold + StageData.STAGE_GOLD, alice.Gold);
                Assert.Equal(StageData.STAGE_ID, alice.UserInfo.best_stage_cleared_id);
            }
            AcUserData user = DataHolderNew.Instance.UserData;
            Assert.Equal(gold + StageData.STAGE_GOLD, user.TotalGold);
            Assert.Equal(StageData.STAGE_ID, user.BestStageClearedId);
            Assert.Equal(ServerData.STAGE_STAMINA * ServerData.STAGE_EXP_PER_STAMINA, user.Exp);

            // past the gains (skip, next) to the friend request, which Alice sends
            AcDgResultMenuGain gain = Ui.Find<AcDgResultMenuGain>();
            gain.OnClickNext();
            gain.OnClickNext();
            Assert.True(game.RunUntil(() => Ui.Find<AcDgResultMenuFriend>() != null, 300), game.Tail(40));
            Ui.Find<AcDgResultMenuFriend>().OnClickYes();
            Ui.TapDialog(game, Scenes.DIALOG_YES_ONLY);
            lock (game.Server.State)
            {
                Assert.NotNull(game.Server.State.FindApplication(alice.UserId, bob.UserId));
            }
            // the stage-clear mission's notice, then back to the stage select
            AcDgGuiMissionComplete notice = Singleton<AcDgGuiMissionComplete>.Instance;
            Assert.True(game.RunUntil(() => notice.IsOpenComplete(), 300), game.Tail(40));
            notice.Close();
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.StageSelect.ToString(), 600), game.Tail(40));
        }
    }

    // A raid's dungeon, entered from the raid scene (Bob's running raid, Bob as the helper): its
    // clear sends the raid's result and shows the raid's result menu.
    [Fact]
    public void RaidStageClearIsSentAsTheRaidsResult()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", () =>
            {
                StageData.FeedDungeon();
                // the general values the raid's lists read, with the monster scenes' own
                StageData.Feed<AcMasterDataAll>(StageData.Row("TUTORIAL_EVO_BASE_MONSTER", MonsterMasterData.TUTORIAL_EVO_BASE), StageData.Row("MONSTER_LUCK_MAX", 10),
                    StageData.Row("RAID_SCROLL_LIST_COUNT", 10), StageData.Row("NET_RAID_CALLED_SAME_TIME_MAX", 10), StageData.Row("NET_RAID_END_LIST_MAX", 10));
            }) != null, game.Failure);
            Account alice;
            Raid raid;
            lock (game.Server.State)
            {
                alice = game.Server.State.Accounts.Values.Single();
                Account bob = game.Server.State.CreateAccount("bob", "Bob", "JP", DateTime.UtcNow);
                bob.Friends.Add(alice.UserId);
                alice.Friends.Add(bob.UserId);
                Protocol.RaidInfo boss = ServerData.CreateRaidBosses()[0];
                raid = new Raid { RaidId = boss.raid_id, HostUserId = bob.UserId, RaidIndex = 1, BossHp = boss.raid_boss_info.raid_boss_max_hp, EndTime = DateTime.Now.AddHours(1) };
                raid.Members.Add(bob.UserId, new RaidMember { UserId = bob.UserId, IsJoined = true });
                raid.Members.Add(alice.UserId, new RaidMember { UserId = alice.UserId });
                game.Server.State.Raids.Add(raid);
            }

            // the raids to join, Bob's, its start, the helper
            Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Raid.ToString());
            RaidMenu<AcRaidMenu>(game).OnClickSelectList();
            RaidMenu<AcRaidMenuSelectList>(game).GetComponentsInChildren<AcRaidListItem>().Single().OnClickButton();
            RaidMenu<AcRaidMenuSelectDetail>(game).GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnStart").OnClick();
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Assert.True(game.RunUntil(() => Singleton<AcRaidChooseWindow>.Instance.IsOpenComplete(), 300), game.Tail(40));
            Singleton<AcRaidChooseWindow>.Instance.GetComponentsInChildren<AcRaidChooseListItem>().Single().OnFriendClick();
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.Dungeon.ToString(), 300), game.Tail(40));
            Assert.True(game.RunUntil(() => AcDgHero.FloorHero != null, 300), game.Tail(40));
            lock (game.Server.State)
            {
                Assert.True(raid.Members[alice.UserId].IsJoined);
            }

            Ui.Find<AcDgGameController>().GoHome(Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_WIN, AcDgUtility.GetGameProgressStatusTypeEnd());
            Assert.True(game.RunUntil(() => Singleton<AcDgGuiResult>.Instance.IsOpenComplete(), 300), game.Tail(40));
            Assert.NotNull(Ui.Find<AcDgResultMenuRaid>());
            Assert.False(DataHolderNew.Instance.RaidData.Completion);
            Assert.Equal(ServerData.RAID_EXP, DataHolderNew.Instance.UserData.Exp);
            lock (game.Server.State)
            {
                Assert.Equal(ServerData.RAID_EXP, alice.UserInfo.exp);
                Assert.Equal(alice.UserId, raid.LastAttackUserId);
            }
        }
    }

    // A raid menu once it is open and its list (if any) is up.
    private static T RaidMenu<T>(GameHarness aGame) where T : AcRaidMenuBase
    {
        Assert.True(aGame.RunUntil(() => Ui.Find<T>() != null && Ui.Find<T>().IsOpenComplete() && !Singleton<AcWaitPanel>.Instance.GetEnable(), 300), aGame.Tail(40));
        return Ui.Find<T>();
    }

    // The fallen hero's continue dialog (_startDeathSequence, then _stateContinueProc) opens after
    // the hero's buffs are cleared, which needs the hero's unit models: they come with the avatar
    // from the asset server, so the dialog never opens here. Its Yes leads to the dungeon's
    // network manager's continue, which is what is driven.
    [Fact]
    public void ContinueTakesAGem()
    {
        using (GameHarness game = new GameHarness())
        {
            Account bob;
            Account alice = EnterStage(game, out bob);
            int gem;
            lock (game.Server.State)
            {
                gem = alice.Gem;
            }

            bool isContinued = false;
            Singleton<AcDgNetworkManager>.Instance.RequestContinueStage((aHeader, aRes) => { isContinued = true; });
            Assert.True(game.RunUntil(() => isContinued, 300), game.Tail(40));
            Assert.Equal(gem - ServerData.CONTINUE_GEM, DataHolderNew.Instance.UserData.TotalGem);
            lock (game.Server.State)
            {
                Assert.Equal(gem - ServerData.CONTINUE_GEM, alice.Gem);
                Assert.Equal(1, alice.ContinueCount);
            }
        }
    }
}
