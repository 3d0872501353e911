using System;
using System.Collections.Generic;
using System.Linq;
using PrpgServer;
using UnityEngine;
using Xunit;

// The dungeon, entered from the stage select with a helper, and played by touch through the
// host's pointer as a player plays it: the floor's setup ends with the hero, the background, the
// blocks and the floor's boss on their cells; the hero moves and attacks along a line of cells.
// A boss that falls clears the floor by the game's own flow up to the result screen with its
// friend request to the helper; a hero that falls is offered the continue. A raid's floor is
// played until its turns are used up.
public class DungeonTests
{
    // the raid's turns, and the skill of the raid boss's action
    private const int RAID_TURNS = 3;
    private const int RAID_SKILL = 1;

    // Signs in with the rows aFeed gives, enters the first stage with Bob as the helper and waits
    // for the floor's setup to end and the hero's first turn to take touches.
    private static Account EnterStage(GameHarness aGame, Action aFeed, out Account aBob)
    {
        Assert.True(aGame.SignIn("Alice", aFeed) != null, aGame.Failure);
        Account alice;
        lock (aGame.Server.State)
        {
            alice = aGame.Server.State.Accounts.Values.Single();
            aBob = aGame.Server.State.CreateAccount("bob", "Bob", "JP", DateTime.UtcNow);
        }
        Ui.EnterStage(aGame);
        WaitHeroTurn(aGame);
        return alice;
    }

    // Whether it is the hero's turn, waiting for a touch.
    private static bool IsHeroTurn()
    {
        AcDgGameController controller = Ui.Find<AcDgGameController>();
        return controller.IsGameState(EDgGameState.GAMING) && controller.IsActionTurnHero() && controller.IsProcessState(EDgProcessState.PROCESSING);
    }

    private static void WaitHeroTurn(GameHarness aGame)
    {
        Assert.True(aGame.RunUntil(IsHeroTurn, 1800), aGame.Tail(40));
    }

    // A finger on the first cell, drawn along the others and lifted, a few frames each.
    private static void Touch(params AcDgGrid[] aCells)
    {
        Camera camera = AcDgCameraHolder.Instance.CameraMain;
        Host.PointerDown(camera.WorldToScreenPoint(aCells[0].transform.position));
        Host.RunFrames(3);
        foreach (AcDgGrid cell in aCells.Skip(1))
        {
            Host.PointerMove(camera.WorldToScreenPoint(cell.transform.position));
            Host.RunFrames(3);
        }
        Host.PointerUp();
        Host.RunFrames(3);
    }

    // The hero's cell, then the cells to the enemy's, a step each (aslant while the columns differ).
    private static AcDgGrid[] LineTo(AcDgFloorEnemy aEnemy)
    {
        List<AcDgGrid> line = new List<AcDgGrid> { AcDgHero.GetCurrentGrid() };
        for (AcDgGrid last = line[0]; last.GetFloorObjectByType(EFloorObjectType.ENEMY) != aEnemy; line.Add(last))
        {
            last = AcDgGridManager.GetGrid(last.GridX + Math.Sign(aEnemy.GridX - last.GridX), last.GridY + Math.Sign(aEnemy.GridY - last.GridY));
        }
        return line.ToArray();
    }

    // The floor as its setup left it: the hero, the background, the blocks, the boss, each on its cell.
    private static AcDgFloorEnemy FloorBoss()
    {
        Assert.True(Singleton<AcDgDungeonGenerator>.Instance.IsReadyBg);
        Assert.NotNull(AcDgHero.GetCurrentGrid().GetFloorObjectByType(EFloorObjectType.HERO));
        Assert.NotEmpty(AcDgGridManager.GetGridListByObjectType(EFloorObjectType.BLOCK));
        AcDgFloorEnemy boss = AcDgGridManager.GetFloorEnemyList().Single();
        Assert.True(boss.IsMidBoss);
        Assert.Same(boss, AcDgGridManager.GetGrid(boss.GridX, boss.GridY).GetFloorObjectByType(EFloorObjectType.ENEMY));
        return boss;
    }

    // Taps the dungeon's menu button and, once the menu is open, its button of that name.
    private static void TapMenu(GameHarness aGame, string aButton)
    {
        WaitHeroTurn(aGame);
        OtherTests.Tap(Ui.Find<AcDgGuiOptionButton>().gameObject);
        AcDgGuiOptionNew menu = Singleton<AcDgGuiOptionNew>.Instance;
        Assert.True(aGame.RunUntil(() => menu.IsOpenComplete(), 300), aGame.Tail(40));
        OtherTests.Tap(menu.ContentsObject(), aButton);
    }

    // The raid boss's helps (AcHelpId's), text helps listed under the help list's index 10: Id,
    // Idx, Category, TypeId (30: text), IdxKey, FileName, TextKey.
    private static void FeedHelps()
    {
        StageData.Feed<AcMasterDataHelp>(new[] { AcHelpId.FirstRaidBoss01, AcHelpId.FirstRaidBoss02, AcHelpId.FirstRaidBoss03 }
            .Select(x => StageData.Row(x, 10, 10, 30, "HELP_TITLE_" + x, "", "HELP_TEXT_" + x)).ToArray());
    }

    [Fact]
    public void StageIsPlayedToItsClearWhichIsAppliedAndTheHelperAskedToBeFriends()
    {
        using (GameHarness game = new GameHarness())
        {
            Account bob;
            Account alice = EnterStage(game, () => { StageData.FeedDungeon(); FeedHelps(); }, out bob);
            int gold;
            lock (game.Server.State)
            {
                Assert.Equal(StageData.STAGE_ID, alice.StageId);
                Assert.Equal(ServerData.STAMINA_MAX - ServerData.STAGE_STAMINA, alice.UserInfo.stamina);
                Assert.Equal(1, alice.UserInfo.total_play_count);
                gold = alice.Gold;
            }
            Assert.Equal(1, DataHolderNew.Instance.UserData.TotalPlayCount);
            AcDgFloorEnemy boss = FloorBoss();

            // the hero moves a cell toward the boss's column, then attacks along the blocks to the
            // boss, which falls, and the floor is cleared: the result is sent and shown
            AcDgGrid from = AcDgHero.GetCurrentGrid();
            Touch(from, AcDgGridManager.GetGrid(from.GridX + (boss.GridX < from.GridX ? -1 : 1), from.GridY));
            WaitHeroTurn(game);
            Assert.NotEqual(from.GridX, AcDgHero.FloorHero.GridX);
            int life = boss.Life;
            Touch(LineTo(boss));
            Assert.True(game.RunUntil(() => Singleton<AcDgGuiResult>.Instance.IsOpenComplete(), 1800), game.Tail(40));
            Assert.True(boss.Life < life && boss.IsKilled);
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
            // the stage-clear mission's notice, closed by a tap, then back to the stage select
            AcDgGuiMissionComplete notice = Singleton<AcDgGuiMissionComplete>.Instance;
            Assert.True(game.RunUntil(() => notice.IsOpenComplete(), 300), game.Tail(40));
            OtherTests.Tap(notice.ContentsObject());
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.StageSelect.ToString(), 600), game.Tail(40));

            // once more into the stage: from the menu, the help list and the settings, each closed
            // by its button, and the menu closed by its return
            Ui.EnterStage(game);
            WaitHeroTurn(game);
            TapMenu(game, "BtnHelp");
            AcHelpPanel help = Singleton<AcHelpPanel>.Instance;
            Assert.True(game.RunUntil(() => help.IsOpenComplete && Singleton<AcHelpList>.IsValid && Singleton<AcHelpList>.Instance.NowSequence == AcHelpList.ESequence.Show, 300), game.Tail(40));
            OtherTests.Tap(Singleton<AcHelpList>.Instance.gameObject, "BtnClose");
            Assert.True(game.RunUntil(() => !help.IsOpen, 300), game.Tail(40));
            TapMenu(game, "BtnSetting");
            AcDgGuiWindowGameConfig config = null;
            Assert.True(game.RunUntil(() => (config = Ui.Find<AcDgGuiWindowGameConfig>()) != null && config.IsOpenComplete(), 300), game.Tail(40));
            OtherTests.Tap(config.ContentsObject(), "BtnClose");
            Assert.True(game.RunUntil(() => Ui.Find<AcDgGuiWindowGameConfig>() == null, 300), game.Tail(40));
            TapMenu(game, "BtnReturn");
            Assert.True(game.RunUntil(() => !Singleton<AcDgGuiOptionNew>.Instance.IsOpen(), 300), game.Tail(40));
            // the retire, confirmed: the server ends the stage unfinished, and the game goes back
            // to the stage select
            TapMenu(game, "BtnRetire");
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.StageSelect.ToString(), 1800), game.Tail(40));
            Assert.Contains("game_end_status_type = GAME_END_STATUS_TYPE_RETIRE", game.Tail(int.MaxValue));
            lock (game.Server.State)
            {
                Assert.Equal(0, alice.StageId);
                Assert.Equal(Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS, alice.UserInfo.best_stage_status_type);
            }
            Assert.Empty(game.Exceptions);
        }
    }

    // A raid's dungeon, entered from the raid scene (Bob's running raid, Bob as the helper) and
    // played by touch: the hero's damage to the boss's weak points goes to the boss, whose life the
    // end of the raid sends as the raid's result and shows in the raid's result menu.
    [Fact]
    public void RaidStageClearIsSentAsTheRaidsResult()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", () =>
            {
                StageData.FeedDungeon();
                FeedRaid();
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
            OtherTests.Tap(Singleton<AcRaidChooseWindow>.Instance.GetComponentsInChildren<AcRaidChooseListItem>().Single().gameObject);
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.Dungeon.ToString(), 300), game.Tail(40));
            Assert.True(game.RunUntil(() => AcDgHero.FloorHero != null, 300), game.Tail(40));
            int bossHp;
            lock (game.Server.State)
            {
                Assert.True(raid.Members[alice.UserId].IsJoined);
                bossHp = raid.BossHp;
            }

            // the floor by touch: each of the raid's helps is read and closed by its button; on the
            // hero's turns the hero attacks a weak point where one is up, else digs a cell down (the
            // lines that pop up hold weak points); the boss strikes the hero on its turns; the turns
            // used up end the raid by the game's own flow, at its result
            AcDgGuiResult result = Singleton<AcDgGuiResult>.Instance;
            for (int turn = 0; !result.IsOpenComplete(); turn++)
            {
                Assert.True(turn < 20 && game.RunUntil(() => IsHeroTurn() || result.IsOpenComplete() || Ui.Find<AcHelpViewText>() != null && Singleton<AcHelpPanel>.Instance.IsOpenComplete, 1800), game.Tail(40));
                AcHelpViewText help = Ui.Find<AcHelpViewText>();
                if (help != null)
                {
                    OtherTests.Tap(help.gameObject, "BtnClose");
                    Assert.True(game.RunUntil(() => help == null, 300), game.Tail(40));
                }
                else if (IsHeroTurn())
                {
                    AcDgFloorEnemy weak = AcDgGridManager.GetFloorEnemyList().FirstOrDefault(x => x.RecordLink.IsSatanWeakPoint());
                    AcDgGrid from = AcDgHero.GetCurrentGrid();
                    Touch(weak != null ? LineTo(weak) : new[] { from, AcDgGridManager.GetGrid(from.GridX, from.GridY + 1) });
                }
            }
            int damage = Singleton<AcDgRaidManager>.Instance.GetBossTotalDamage();
            Assert.True(damage > 0);
            Assert.Equal(bossHp - damage, Singleton<AcDgRaidManager>.Instance.GetBossHp());
            Assert.True(AcDgHero.FloorHero.Life < AcDgHero.FloorHero.LifeMax);
            Assert.NotNull(Ui.Find<AcDgResultMenuRaid>());
            Assert.False(DataHolderNew.Instance.RaidData.Completion);
            Assert.Equal(ServerData.RAID_EXP, DataHolderNew.Instance.UserData.Exp);
            lock (game.Server.State)
            {
                Assert.Equal(ServerData.RAID_EXP, alice.UserInfo.exp);
                Assert.Equal(alice.UserId, raid.LastAttackUserId);
                Assert.Equal(bossHp - damage, raid.BossHp);
                Assert.Equal(damage, raid.Members[alice.UserId].Damage);
                Assert.Empty(new[] { AcHelpId.FirstRaidBoss01, AcHelpId.FirstRaidBoss02, AcHelpId.FirstRaidBoss03 }.Except(alice.ReadHelpIds));
            }
            Assert.Empty(game.Exceptions);
        }
    }

    // The raid boss's floor, fed through the tables' own parse: the raid's stage (its boss phase of
    // RAID_TURNS turns), its floor of blocks of one colour (the file ids StageData's floors name)
    // whose lines that pop up hold the boss's weak points (fed with the monsters), the boss's
    // action (due on each of its turns) and its skill that strikes the hero, the raid's helps.
    private static void FeedRaid()
    {
        Protocol.RaidInfo boss = ServerData.CreateRaidBosses()[0];
        // Id, MapId, name, info, Stamina, ClearType, three clear params, Gold, PlayerExp,
        // RewardSheetId, the turns of the normal and boss phases and the bonus, ChainCount, the
        // start and lose helps
        StageData.Feed<AcMasterDataStage>(StageData.Row(boss.stage_id, boss.map_id, "STAGE_NAME", "STAGE_INFO", boss.raid_play_cost_value, 1, 0, 0, 0, 0, 0, 0, 10, RAID_TURNS, 0, 3, 0, 0));
        // one floor (1-1) of one floor type (width 5, one block colour, no monster drawn), its one
        // monster the weak point (ratio 1, no minimum or drop, level 1, not a floor boss): 52 columns
        List<object> dungeon = new List<object> { "stage" + boss.stage_id, boss.stage_id, "DG_NAME", "DG_INFO", 1, 1, 901, 902, 903, 1, 1, 5, 1, 0, 0, 0, 0, 0, MonsterMasterData.RAID_WEAK_POINT, 1, 0, 0, 1, 0, 0 };
        dungeon.AddRange(Enumerable.Repeat((object)"", 52 - dungeon.Count));
        StageData.Feed<AcMasterDataDungeonOriginal>(StageData.Row(dungeon.ToArray()));
        MonsterMasterData.FeedMonsters(MonsterMasterData.RAID_WEAK_POINT);
        // Id (the boss's), HpRemainPer, NumSlots, Priority, ActionType, SkillId, LotteryWait, WaitTurn, ActionBase, six effects
        StageData.Feed<AcMasterDataRaidBossAction>(StageData.Row(boss.raid_boss_info.raid_boss_id, 1000, 1, 1, 20, RAID_SKILL, 1, 1, 0, "", "", "", "", "", ""));
        // Id, icon, area icon, name, info, cut-in, three effects, SE, WaitTurn, ColorType,
        // EffectId (200: attack), RangeId (500: the other side, the hero), two range params, Attack,
        // Recover, three params
        StageData.Feed<AcMasterDataSkill>(StageData.Row(RAID_SKILL, 1, 1, "SK_NAME", "SK_INFO", "", "", "", "", "", 0, 1, 200, 500, 0, 0, 100, 0, 0, 0, 0));
        FeedHelps();
    }

    // A raid menu once it is open and its list (if any) is up.
    private static T RaidMenu<T>(GameHarness aGame) where T : AcRaidMenuBase
    {
        Assert.True(aGame.RunUntil(() => Ui.Find<T>() != null && Ui.Find<T>().IsOpenComplete() && !Singleton<AcWaitPanel>.Instance.GetEnable(), 300), aGame.Tail(40));
        return Ui.Find<T>();
    }

    // A boss made strong by the values fed (a hundred times its monster's life and attack) outlasts
    // the hero's attack and fells the hero once beside it; the continue dialog's Yes takes Alice's
    // one gem on both sides and brings the hero back with full life. Fallen again with no gem, the
    // purchase answered Yes opens the age window over the floor; its return leads back to the
    // purchase prompt, whose No leads back to the continue prompt, whose No ends the stage.
    [Fact]
    public void FallenHeroContinuesForAGem()
    {
        using (GameHarness game = new GameHarness())
        {
            Account bob;
            Account alice = EnterStage(game, () => { StageData.FeedDungeon(); StageData.FeedDungeonValues(100000, 100000); }, out bob);
            AcDgFloorEnemy boss = FloorBoss();
            lock (game.Server.State)
            {
                // the other gems spent elsewhere (the game learns it from the continue's answer)
                alice.SpendGem(alice.Gem - ServerData.CONTINUE_GEM);
            }

            FallBeside(game, boss);
            Assert.True(boss.Life < boss.LifeMax);
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            WaitHeroTurn(game);
            Assert.Equal(AcDgHero.FloorHero.LifeMax, AcDgHero.FloorHero.Life);
            Assert.Equal(0, DataHolderNew.Instance.UserData.TotalGem);
            lock (game.Server.State)
            {
                Assert.Equal(0, alice.Gem);
                Assert.Equal(1, alice.ContinueCount);
            }

            // fallen again with no gem: the continue's Yes asks for the purchase, whose Yes opens
            // the age window over the floor
            FallBeside(game, boss);
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Assert.True(game.RunUntil(() => Singleton<AcAgeVerificationSelectionWindow>.Instance.IsOpenComplete(), 300), game.Tail(40));
            Assert.True(Singleton<AcAgeVerificationWindow>.Instance.IsActive());
            Assert.Equal(0, AcDgHero.FloorHero.Life);
            // its return closes it with its choices, then the purchase's No, the continue's No: the
            // stage ends
            Ui.TapReturn(game);
            Ui.TapDialog(game, Scenes.DIALOG_NO);
            Assert.False(Singleton<AcAgeVerificationSelectionWindow>.Instance.gameObject.activeInHierarchy);
            Ui.TapDialog(game, Scenes.DIALOG_NO);
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.StageSelect.ToString(), 1800), game.Tail(40));
            lock (game.Server.State)
            {
                Assert.Equal(0, alice.StageId);
                Assert.Equal(1, alice.ContinueCount);
            }
            Assert.Empty(game.Exceptions);
        }
    }

    // The hero attacks down to the boss, and moves into the boss's column when its attack did not
    // take it there, until the boss fells it and the continue is asked.
    private static void FallBeside(GameHarness aGame, AcDgFloorEnemy aBoss)
    {
        Touch(LineTo(aBoss));
        Func<bool> isContinueAsked = () => Singleton<AcYesNoWindow>.Instance.IsOpenComplete();
        Assert.True(aGame.RunUntil(() => isContinueAsked() || IsHeroTurn(), 1800), aGame.Tail(40));
        if (!isContinueAsked())
        {
            AcDgGrid from = AcDgHero.GetCurrentGrid();
            Touch(from, AcDgGridManager.GetGrid(aBoss.GridX, from.GridY));
            Assert.True(aGame.RunUntil(isContinueAsked, 1800), aGame.Tail(40));
        }
        Assert.Equal(0, AcDgHero.FloorHero.Life);
    }
}
