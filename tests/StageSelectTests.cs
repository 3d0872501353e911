using System;
using System.Collections.Generic;
using System.Linq;
using PrpgServer;
using UnityEngine;
using Xunit;

// The stage tables the stage select and the dungeon read, as rows of their files, fed through each
// table's own parse path (their file names come from the hidden text table), beside the monster
// tables: one world (map 1) of two stages, the server stand-in's event map and raid stages, each
// stage a dungeon of one floor.
public static class StageData
{
    public const int MAP_ID = 1;
    public const int STAGE_ID = 101;
    public const int NEXT_STAGE_ID = 102;
    public const int STAGE_GOLD = 300;
    // the file ids of the floor's blocks, background and music (the file table MonsterMasterData feeds names them)
    private const int BLOCK_FILE_ID = 901;
    private const int BG_FILE_ID = 902;
    private const int BGM_FILE_ID = 903;
    // the server stand-in's event map and its first stage
    public const int EVENT_MAP_ID = 2001;
    public const int EVENT_STAGE_ID = 200101;

    /// <summary>Feeds the monster and stage tables; as GameHarness.SignIn's aFeed.</summary>
    public static void Feed()
    {
        MonsterMasterData.Feed();
        // Id, GroupId, Type (10: normal, 30: event), name, info, Attribute, five unlock helps, Bg
        Feed<AcMasterDataMap>(Row(MAP_ID, 1, 10, "MAP_NAME_1", "MAP_INFO_1", 1, 0, 0, 0, 0, 0, "bg001"),
            Row(EVENT_MAP_ID, 2, 30, "MAP_NAME_2", "MAP_INFO_2", 1, 0, 0, 0, 0, 0, "bg002"));
        // the normal and event stages, and the raid bosses' stages (their map is none of these)
        List<string> stages = new List<string> { Stage(STAGE_ID, MAP_ID), Stage(NEXT_STAGE_ID, MAP_ID), Stage(EVENT_STAGE_ID, EVENT_MAP_ID), Stage(EVENT_STAGE_ID + 1, EVENT_MAP_ID) };
        List<string> dungeons = new List<string> { Dungeon(STAGE_ID), Dungeon(NEXT_STAGE_ID), Dungeon(EVENT_STAGE_ID), Dungeon(EVENT_STAGE_ID + 1) };
        foreach (Protocol.RaidInfo boss in ServerData.CreateRaidBosses())
        {
            stages.Add(Stage(boss.stage_id, boss.map_id));
            dungeons.Add(Dungeon(boss.stage_id));
        }
        Feed<AcMasterDataStage>(stages.ToArray());
        Feed<AcMasterDataDungeonOriginal>(dungeons.ToArray());
    }

    /// <summary>
    /// Feed and what the dungeon waits for besides: the gimmick and raid boss tables, and the text
    /// table of the language (a row of no key the game reads: its texts stay "", as the hidden
    /// table leaves them, but the table is ready, as the dungeon's effects wait for).
    /// </summary>
    public static void FeedDungeon()
    {
        Feed();
        // Id, DefineId, ModelNameId, IconNameId, name, info, ActiveGimmick, Param00
        Feed<AcMasterDataGimmick>(Row(1, 1, 1, 1, "GM_NAME_1", "GM_INFO_1", 0, 0));
        // Id, HpRemainPer, NumSlots, Priority, ActionType, SkillId, LotteryWait, WaitTurn, ActionBase, six effects
        Feed<AcMasterDataRaidBossAction>(Row(1, 1000, 1, 1, 20, "", 1, 2, 0, "", "", "", "", "", ""));
        // the player's levels as the server counts them: Level, MaxLife, AttackPow, LevelUpExp, MaxStamina, MaxFriendCount
        Feed<AcMasterDataHero>(Enumerable.Range(1, 10).Select(x => Row(x, ServerData.BASE_HP, ServerData.BASE_ATK, ServerData.LEVEL_EXP, ServerData.STAMINA_MAX, ServerData.FRIEND_COUNT_MAX)).ToArray());
        FeedDungeonValues(100, 1000);
        // the treasures (Id, StageId, FloorId, MinAppear, MaxAppear, TreasureId, MonsterId, Rate): none on the stages' floors
        Feed<AcMasterDataTreasure>(Row(1, STAGE_ID, 99, 0, 0, 1, 1, 0));
        Feed<AcMasterDataTextJapanese>(Row("TX_TEST_ONLY", "-"));
        Feed<AcMasterDataTextEnglish>(Row("TX_TEST_ONLY", "-"));
    }

    /// <summary>
    /// The general values the dungeon reads, with the monster scenes' own: a floor boss's life and
    /// attack in thousandths of its monster's (FeedDungeon's: a tenth of its life, its attack), the
    /// turns a continue adds.
    /// </summary>
    public static void FeedDungeonValues(int aBossLifeRate, int aBossAttackRate)
    {
        Feed<AcMasterDataAll>(Row("TUTORIAL_EVO_BASE_MONSTER", MonsterMasterData.TUTORIAL_EVO_BASE), Row("MONSTER_LUCK_MAX", 10),
            Row("DG_MIDBOSS_HP_RATE", aBossLifeRate), Row("DG_MIDBOSS_ATTACK_RATE", aBossAttackRate), Row("DG_RECOVER_TURN_NUM", 3));
    }

    public static void Feed<T>(params string[] aRows) where T : AcMasterDataBase<T>
    {
        AcTextAsset file = ScriptableObject.CreateInstance<AcTextAsset>();
        file.text = string.Join("\n", aRows) + "\n";
        Singleton<T>.Instance.SetMasterDataObject(file);
    }

    public static string Row(params object[] aColumns)
    {
        return string.Join("\t", aColumns);
    }

    // Id, MapId, name, info, Stamina (the server's STAGE_STAMINA), ClearType, three clear params,
    // Gold, PlayerExp, RewardSheetId, the turns of the normal and boss phases and the bonus,
    // ChainCount, the start and lose helps (none)
    private static string Stage(int aId, int aMapId)
    {
        return Row(aId, aMapId, "STAGE_NAME_" + aId, "STAGE_INFO_" + aId, ServerData.STAGE_STAMINA, 1, 0, 0, 0, STAGE_GOLD, 50, 0, 10, 10, 0, 3, 0, 0);
    }

    // One floor (1-1, its block, background and music) of one floor type (type 1, ratio 1, width 5,
    // blocks of one colour, no monster drawn), the floor's boss (monster 1 at level 1, ratio 1, no
    // minimum count or drop, no skill), no treasures or gimmicks: 52 columns.
    private static string Dungeon(int aId)
    {
        List<object> row = new List<object> { "stage" + aId, aId, "DG_NAME_" + aId, "DG_INFO_" + aId, 1, 1, BLOCK_FILE_ID, BG_FILE_ID, BGM_FILE_ID, 1, 1, 5, 1, 0, 0, 0, 0, 0, 1, 1, 0, 0, 1, 1, 0 };
        row.AddRange(Enumerable.Repeat((object)"", 52 - row.Count));
        return Row(row.ToArray());
    }
}

// The stage select: a player back with no stamina taps the home's stage button and the normal
// stages, picks the world and its stage, refills the stamina for a gem, switches the main deck,
// picks a helper and goes into the dungeon.
public class StageSelectTests
{
    [Fact]
    public void PlayerRefillsStaminaPicksDeckAndHelperAndEntersTheStage()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", StageData.Feed) != null, game.Failure);
            Account alice;
            Account bob;
            lock (game.Server.State)
            {
                alice = game.Server.State.Accounts.Values.Single();
                bob = game.Server.State.CreateAccount("bob", "Bob", "JP", DateTime.UtcNow);
                alice.UserInfo.stamina = 0;
            }
            // back the next day with no stamina
            game.Restart();
            Assert.True(game.SignIn(null, StageData.Feed) != null, game.Failure);
            int gem = alice.Gem;
            Assert.Equal(0, DataHolderNew.Instance.UserData.Stamina);

            // the home's stage button, the normal stages, the world's row and the stage's
            Ui.HomeStageChoice(game, "BtnNormal");
            Assert.True(game.RunUntil(() => Ui.Find<AcWorldListItem>() != null, 600), game.Tail(40));
            OtherTests.Tap(Ui.Find<AcWorldListItem>().gameObject);
            Assert.True(game.RunUntil(() => Ui.Find<AcStageListItem>() != null, 600), game.Tail(40));
            OtherTests.Tap(Ui.Find<AcStageListItem>().gameObject);

            // short of stamina: refill it for a gem, then the refill's notice
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Ui.TapDialog(game, Scenes.DIALOG_YES_ONLY);
            lock (game.Server.State)
            {
                Assert.Equal(gem - ServerData.RECOVER_STAMINA_GEM, alice.Gem);
                Assert.Equal(ServerData.STAMINA_MAX, alice.UserInfo.stamina);
            }

            // the second deck, the helper, and into the dungeon
            Assert.True(game.RunUntil(() => Ui.Find<AcFriendChooseListItem>() != null && Singleton<AcFriendChooseWindow>.Instance.IsOpenComplete(), 300), game.Tail(40));
            Host.RunFrames(30);   // the decks' slide (1 s) takes no taps
            Ui.Find<AcDeckListWindowManager>().OnTapChangeRightButton();
            OtherTests.Tap(Ui.Find<AcFriendChooseListItem>().gameObject);
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.Dungeon.ToString(), 300), game.Tail(40));

            DataHolderNew data = DataHolderNew.Instance;
            Assert.Equal(StageData.MAP_ID, data.MapData.MapId);
            Assert.Equal(StageData.STAGE_ID, data.MapData.StageId);
            Assert.Equal(AcDungeonOption.EDgType.Normal, data.DungeonOption.DgType);
            Assert.Equal(bob.UserId, data.DungeonOption.HelperInfo.user_id);
            Assert.NotNull(data.DeckManager.GetUnitCurrent(EDeckPos.Friend));
            Assert.Equal(EDeckIndex.Deck2, data.DeckManager.GetCurrentDeckIndex());
            Assert.Equal(ServerData.STAMINA_MAX - ServerData.STAGE_STAMINA, data.UserData.Stamina);
            lock (game.Server.State)
            {
                Assert.Equal(2, alice.UserInfo.main_deck_index);
            }
            Assert.Empty(game.Exceptions);
        }
    }
}

// The event select: from the home's stage button and the events, the player picks the running
// event, its first stage and a helper, and goes into the dungeon.
public class EventSelectTests
{
    [Fact]
    public void PlayerPicksEventStageAndHelperAndEntersTheStage()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", StageData.Feed) != null, game.Failure);
            Account bob;
            lock (game.Server.State)
            {
                bob = game.Server.State.CreateAccount("bob", "Bob", "JP", DateTime.UtcNow);
            }
            int stamina = DataHolderNew.Instance.UserData.Stamina;

            // the home's stage button, the events, the event's row: its stage list settles with the
            // return button showing the event (its hidden name, its boss's icon); back to the events
            Ui.HomeStageChoice(game, "BtnEvent");
            Assert.True(game.RunUntil(() => Ui.Find<AcEventWorldListItem>() != null, 600), game.Tail(40));
            OtherTests.Tap(Ui.Find<AcEventWorldListItem>().gameObject);
            AcCommonReturnButton returnButton = Singleton<AcCommonReturnButton>.Instance;
            Assert.True(game.RunUntil(() => Ui.Find<AcEventStageListItem>() != null && !Singleton<AcWaitPanel>.Instance.GetEnable(), 600), game.Tail(40));
            Assert.Empty(game.Exceptions);
            Assert.True(returnButton.IsOpen());
            Assert.Equal(EButtonType.EVENT, returnButton.GetButtonType());
            Assert.True(returnButton.ContentsObject().transform.Find("EventRoot").gameObject.activeInHierarchy);
            Assert.Equal("", returnButton.GetTitle());
            Assert.Equal(ServerData.CreateEventMaps(DateTime.UtcNow).Single().boss_monster_id, (int)returnButton.GetUnitInfo().MasterDataLink.Id);
            Ui.TapReturn(game);
            Assert.True(game.RunUntil(() => Ui.Find<AcEventWorldListItem>() != null && !Singleton<AcWaitPanel>.Instance.GetEnable(), 600), game.Tail(40));

            // the event's row again and its first stage's
            OtherTests.Tap(Ui.Find<AcEventWorldListItem>().gameObject);
            Assert.True(game.RunUntil(() => Ui.Find<AcEventStageListItem>() != null, 600), game.Tail(40));
            AcEventStageListItem first = UnityEngine.Object.FindObjectsOfType(typeof(AcEventStageListItem)).Cast<AcEventStageListItem>()
                .OrderByDescending(x => x.transform.localPosition.y).First();
            OtherTests.Tap(first.gameObject);
            Assert.True(game.RunUntil(() => Ui.Find<AcFriendChooseListItem>() != null && Singleton<AcFriendChooseWindow>.Instance.IsOpenComplete(), 300), game.Tail(40));
            OtherTests.Tap(Ui.Find<AcFriendChooseListItem>().gameObject);
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.Dungeon.ToString(), 300), game.Tail(40));

            DataHolderNew data = DataHolderNew.Instance;
            Assert.Equal(StageData.EVENT_MAP_ID, data.MapData.MapId);
            Assert.Equal(StageData.EVENT_STAGE_ID, data.MapData.StageId);
            Assert.Equal(1, data.MapData.EventId);
            Assert.Equal(AcDungeonOption.EDgType.Event, data.DungeonOption.DgType);
            Assert.Equal(bob.UserId, data.DungeonOption.HelperInfo.user_id);
            Assert.Equal(stamina - 5, data.UserData.Stamina);    // the event stage's own stamina
            Assert.Empty(game.Exceptions);
        }
    }
}

// What the tests tap and look for on the screen.
public static class Ui
{
    /// <summary>From a signed-in scene through the stage select into the first stage with the first helper.</summary>
    public static void EnterStage(GameHarness aGame)
    {
        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.StageSelect.ToString());
        Assert.True(aGame.RunUntil(() => Find<AcWorldListItem>() != null, 300), aGame.Tail(40));
        OtherTests.Tap(Find<AcWorldListItem>().gameObject);
        Assert.True(aGame.RunUntil(() => Find<AcStageListItem>() != null, 300), aGame.Tail(40));
        OtherTests.Tap(Find<AcStageListItem>().gameObject);
        Assert.True(aGame.RunUntil(() => Find<AcFriendChooseListItem>() != null && Singleton<AcFriendChooseWindow>.Instance.IsOpenComplete(), 300), aGame.Tail(40));
        OtherTests.Tap(Find<AcFriendChooseListItem>().gameObject);
        Assert.True(aGame.RunUntil(() => Application.loadedLevelName == ESceneName.Dungeon.ToString(), 300), aGame.Tail(40));
    }

    /// <summary>
    /// From a signed-in scene to the home, a tap on its stage button and, once the panel has faded
    /// in, on the panel's choice of that name (BtnNormal, BtnEvent).
    /// </summary>
    public static void HomeStageChoice(GameHarness aGame, string aChoice)
    {
        Singleton<AcMenuButton>.Instance.OnClickHome();
        Assert.True(aGame.RunUntil(() => Application.loadedLevelName == ESceneName.Home.ToString() && Singleton<SceneManager>.Instance.IsOpened(), 600), aGame.Tail(40));
        OtherTests.Tap(Singleton<AcHomeMenuManager>.Instance.gameObject, "BtnStageSelect");
        AcHomeStageSelectPanel panel = Singleton<AcHomeStageSelectPanel>.Instance;
        Assert.True(aGame.RunUntil(() => !panel.GetComponent<TweenAlpha>().enabled, 600), aGame.Tail(40));
        OtherTests.Tap(panel.gameObject, aChoice);
    }

    public static T Find<T>() where T : UnityEngine.Object
    {
        return (T)UnityEngine.Object.FindObjectOfType(typeof(T));
    }

    /// <summary>Waits for the common return button to show and taps it.</summary>
    public static void TapReturn(GameHarness aGame)
    {
        AcCommonReturnButton returnButton = Singleton<AcCommonReturnButton>.Instance;
        GameObject button = returnButton.ContentsObject().transform.Find("BtnReturn").gameObject;
        Assert.True(aGame.RunUntil(() => returnButton.IsOpenComplete() && button.activeInHierarchy, 600), "no return button\n" + aGame.Tail(40));
        UICamera.Notify(button, "OnClick", null);
    }

    /// <summary>Waits for the dialog and taps its button of that name.</summary>
    public static void TapDialog(GameHarness aGame, string aButton)
    {
        GameObject button = null;
        Assert.True(aGame.RunUntil(() =>
        {
            AcYesNoWindow dialog = Singleton<AcYesNoWindow>.Instance;
            Transform found = dialog.IsOpenComplete() ? dialog.ContentsObject().transform.Find(aButton) : null;
            button = found != null && found.gameObject.activeInHierarchy ? found.gameObject : null;
            return button != null;
        }, 600), "no dialog with " + aButton + "\n" + aGame.Tail(40));
        UICamera.Notify(button, "OnClick", null);
    }
}
