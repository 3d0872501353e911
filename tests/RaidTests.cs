using System;
using System.Collections.Generic;
using System.Linq;
using PrpgServer;
using UnityEngine;
using Xunit;

// The raid scene through its menu manager (AcRaidMenuManager): the top menu, the lists of raid
// bosses, running raids and ended raids, a raid's details, the friends to ask, the summon's
// confirmation, the helper to take along, the rewards. The other players are accounts made on the
// server stand-in; the tables the menus read (monsters, the raid stages, the general values, the
// hero) are fed through their own parse path.
public class RaidTests
{
    [Fact]
    public void SummonARaidBossAskingAFriend()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", FeedRaidTables) == ESceneName.Gacha, game.Failure);
            long aliceId = DataHolderNew.Instance.UserData.UserId;
            Account bob = Friend(game, "Bob");
            OpenRaid(game);

            // The raid bosses to summon: the first page, then all by the full-list button; the
            // first one, with a friend asked to help.
            Find<AcRaidMenu>().Single().OnClickRecallList();
            AcRaidMenuSummonList summonList = OpenMenu<AcRaidMenuSummonList>(game);
            Assert.Single(summonList.GetComponentsInChildren<AcRaidListItem>());
            summonList.GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnAllData").OnClick();
            List<AcRaidListItem> bosses = summonList.GetComponentsInChildren<AcRaidListItem>().ToList();
            Assert.Equal(ServerData.CreateRaidBosses().Count, bosses.Count);
            bosses[0].OnClickButton();
            Protocol.RaidInfo boss = Singleton<AcRaidDataHolder>.Instance.RaidInfoData;
            Assert.True(game.RunUntil(() => Singleton<AcRaidMenuHelpWindow>.Instance.IsOpenComplete(), 300), game.Tail(30));
            Singleton<AcRaidMenuHelpWindow>.Instance.OnClickFriendHelp();
            AcRaidFriendHelp friendHelp = OpenMenu<AcRaidFriendHelp>(game);
            AcRaidHelpUserListItem bobRow = friendHelp.GetComponentsInChildren<AcRaidHelpUserListItem>().Single();
            Assert.Equal("Bob", Label(bobRow, "m_friendName"));
            bobRow.OnClickButton();
            friendHelp.OnClickYes();

            // The summon's confirmation, then the new raid's details.
            Assert.True(game.RunUntil(() => Singleton<AcRaidSummonConfirmWindow>.Instance.IsOpenComplete(), 300), game.Tail(30));
            Singleton<AcRaidSummonConfirmWindow>.Instance.OnClickYes();
            OpenMenu<AcRaidMenuSelectDetail>(game);
            Assert.Equal(ServerData.STAMINA_MAX - boss.raid_create_cost_value, DataHolderNew.Instance.UserData.Stamina);
            lock (game.Server.State)
            {
                Raid raid = game.Server.State.Raids.Single();
                Assert.Equal(aliceId, raid.HostUserId);
                Assert.Equal(boss.raid_id, raid.RaidId);
                Assert.Equal(new[] { aliceId, bob.UserId }, raid.Members.Keys.OrderBy(x => x));
                Assert.Equal(ServerData.STAMINA_MAX - boss.raid_create_cost_value, game.Server.State.FindAccount(aliceId).UserInfo.stamina);
            }
            Assert.Equal(boss.raid_id, Singleton<AcRaidDataHolder>.Instance.RaidInfoData.raid_id);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void JoinARunningRaidFromTheListWithAHelper()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", FeedRaidTables) == ESceneName.Gacha, game.Failure);
            long aliceId = DataHolderNew.Instance.UserData.UserId;
            Account bob = Friend(game, "Bob");
            Raid raid = RunRaid(game, bob.UserId, aliceId);
            OpenRaid(game);

            // The raids to join: Bob's.
            Find<AcRaidMenu>().Single().OnClickSelectList();
            AcRaidMenuSelectList selectList = OpenMenu<AcRaidMenuSelectList>(game);
            AcRaidListItem row = selectList.GetComponentsInChildren<AcRaidListItem>().Single();
            row.OnClickButton();
            Assert.Equal(bob.UserId, Singleton<AcRaidDataHolder>.Instance.RaidInfoData.host_user_id);

            // Its details (Bob's the helper to take), the start, its confirmation, the helper.
            AcRaidMenuSelectDetail detail = OpenMenu<AcRaidMenuSelectDetail>(game);
            Assert.Equal(bob.UserId, DataHolderNew.Instance.RaidData.RaidData.host_user_id);
            RewardPage(game, detail);
            detail.GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnStart").OnClick();
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Assert.True(game.RunUntil(() => Singleton<AcRaidChooseWindow>.Instance.IsOpenComplete(), 300), game.Tail(30));
            AcRaidChooseListItem helper = Singleton<AcRaidChooseWindow>.Instance.GetComponentsInChildren<AcRaidChooseListItem>().Single();
            Assert.Equal("Bob", Label(helper, "m_labelPlayerName"));
            OtherTests.Tap(helper.gameObject);

            // Into the raid's dungeon with Bob's leader.
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.Dungeon.ToString(), 300), game.Tail(30));
            Assert.Equal(AcDungeonOption.EDgType.Raid, DataHolderNew.Instance.DungeonOption.DgType);
            Assert.Equal(bob.UserId, DataHolderNew.Instance.DungeonOption.HelperInfo.user_id);
            Assert.Equal(raid.RaidId, DataHolderNew.Instance.RaidData.RaidData.raid_id);
            Assert.Equal(ServerData.CreateRaidBosses().Single(x => x.raid_id == raid.RaidId).stage_id, DataHolderNew.Instance.MapData.StageId);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void AnEndedRaidsResultAndItsRewards()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", FeedRaidTables) == ESceneName.Gacha, game.Failure);
            long aliceId = DataHolderNew.Instance.UserData.UserId;
            Account bob = Friend(game, "Bob");
            int presents;
            Raid raid;
            lock (game.Server.State)
            {
                // Alice's raid, which she fought and won, ended a minute ago.
                raid = RunRaid(game, aliceId, bob.UserId);
                raid.Members[aliceId].IsJoined = true;
                raid.Members[aliceId].Damage = raid.BossHp;
                raid.Members[aliceId].RaidPoint = raid.BossHp;
                raid.BossHp = 0;
                raid.EndTime = DateTime.Now.AddMinutes(-1);
                presents = game.Server.State.FindAccount(aliceId).ItemBox.Count;
            }
            OpenRaid(game);

            // The ended raids: Alice's, won; its result.
            Find<AcRaidMenu>().Single().OnClickExpireList();
            AcRaidMenuEndList endList = OpenMenu<AcRaidMenuEndList>(game);
            AcRaidListItem row = endList.GetComponentsInChildren<AcRaidListItem>().Single();
            row.OnClickButton();
            Assert.Equal(aliceId, Singleton<AcRaidDataHolder>.Instance.RaidInfoData.host_user_id);
            AcRaidMenuEndDetail endDetail = OpenMenu<AcRaidMenuEndDetail>(game);
            Assert.Equal(Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS, Singleton<AcRaidNetWorkManager>.Instance.GetRaidEndInfoResponse().raid_end_info.raid_result_status_type);
            RewardPage(game, endDetail);

            // The rewards: received, shown (skipping each step), back to the list.
            endDetail.GetComponentInChildren<AcRaidEndDetailData>().OnClickReceive();
            AcRaidMenuReward reward = OpenMenu<AcRaidMenuReward>(game);
            UIButton next = reward.gameObject.GetComponentsInChildren<UIButton>(true).Single(x => x.name == "BtnReward");
            Assert.True(game.RunUntil(() => { if (next.gameObject.activeInHierarchy) { next.OnClick(); } return Find<AcRaidMenuEndList>().Any(x => x.IsOpenComplete()); }, 600), game.Tail(30));
            lock (game.Server.State)
            {
                Assert.True(raid.Members[aliceId].IsReceived);
                List<Protocol.ItemBoxInfo> box = game.Server.State.FindAccount(aliceId).ItemBox;
                Assert.Equal(presents + 3, box.Count);
                Assert.Contains(box, x => x.inventory_type == Protocol.InventoryType.INVENTORY_TYPE_GOLD && x.gold == ServerData.RAID_JOIN_GOLD);
                Assert.Contains(box, x => x.inventory_type == Protocol.InventoryType.INVENTORY_TYPE_GEM && x.gem == ServerData.RAID_DISCOVER_GEM);
                Assert.Contains(box, x => x.inventory_type == Protocol.InventoryType.INVENTORY_TYPE_MONSTER);
            }

            // Out of the raid scene, by the bottom menu.
            Singleton<AcMenuButton>.Instance.OnClickOther();
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.Other.ToString() && Singleton<SceneManager>.Instance.IsOpened(), 600), game.Tail(30));
            Assert.Empty(game.Exceptions);
        }
    }

    // The tables: monsters (with the raid bosses), the raid stages (their boss phase, one floor
    // each), the general values the raid menus read (a list's first page: one raid), the hero's
    // first level.
    static void FeedRaidTables()
    {
        MonsterMasterData.Feed();
        List<string> stages = new List<string>();
        List<string> dungeons = new List<string>();
        foreach (Protocol.RaidInfo boss in ServerData.CreateRaidBosses())
        {
            // Id, MapId, name, info, Stamina, ClearType, three clear params, Gold, PlayerExp,
            // RewardSheetId, the turns of the normal and boss phases and the bonus, ChainCount,
            // the start and lose helps
            stages.Add(StageData.Row(boss.stage_id, boss.map_id, "STAGE_NAME", "STAGE_INFO", boss.raid_play_cost_value, 1, 0, 0, 0, 0, 0, 0, 10, 10, 0, 3, 0, 0));
            // one floor (1-1, block 1, bg 1, bgm 1) of one floor type (ratio 1, width 5, the five
            // block colours), no enemies, treasures or gimmicks: 52 columns
            List<object> dungeon = new List<object> { "stage" + boss.stage_id, boss.stage_id, "DG_NAME", "DG_INFO", 1, 1, 1, 1, 1, 1, 1, 5, 1, 1, 1, 1, 1, 0 };
            dungeon.AddRange(Enumerable.Repeat((object)"", 52 - dungeon.Count));
            dungeons.Add(StageData.Row(dungeon.ToArray()));
        }
        StageData.Feed<AcMasterDataStage>(stages.ToArray());
        StageData.Feed<AcMasterDataDungeonOriginal>(dungeons.ToArray());
        StageData.Feed<AcMasterDataAll>(StageData.Row("MONSTER_LUCK_MAX", 10), StageData.Row("RAID_SCROLL_LIST_COUNT", 1), StageData.Row("NET_RAID_CALLED_SAME_TIME_MAX", 10), StageData.Row("NET_RAID_END_LIST_MAX", 10));
        StageData.Feed<AcMasterDataHero>(StageData.Row(1, 100, 10, 100, ServerData.STAMINA_MAX, ServerData.FRIEND_COUNT_MAX));
    }

    // A running raid of the first raid boss on the server: its host and the other members.
    static Raid RunRaid(GameHarness aGame, long aHostUserId, params long[] aMembers)
    {
        lock (aGame.Server.State)
        {
            Protocol.RaidInfo boss = ServerData.CreateRaidBosses()[0];
            Raid raid = new Raid { RaidId = boss.raid_id, HostUserId = aHostUserId, RaidIndex = 1, BossHp = boss.raid_boss_info.raid_boss_max_hp, EndTime = DateTime.Now.AddSeconds(boss.raid_full_second) };
            foreach (long member in new[] { aHostUserId }.Concat(aMembers))
            {
                raid.Members.Add(member, new RaidMember { UserId = member });
            }
            aGame.Server.State.Raids.Add(raid);
            return raid;
        }
    }

    // A player made on the server, a friend of the one signed in.
    static Account Friend(GameHarness aGame, string aName)
    {
        lock (aGame.Server.State)
        {
            Account account = aGame.Server.State.CreateAccount(aName.ToLowerInvariant(), aName, "JP", DateTime.Now);
            Account user = aGame.Server.State.FindAccount(DataHolderNew.Instance.UserData.UserId);
            account.Friends.Add(user.UserId);
            user.Friends.Add(account.UserId);
            return account;
        }
    }

    // To the raid scene, until its top menu is up.
    static void OpenRaid(GameHarness aGame)
    {
        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Raid.ToString());
        OpenMenu<AcRaidMenu>(aGame);
    }

    // The raid menu of that type once it is open and its list (if any) is up.
    internal static T OpenMenu<T>(GameHarness aGame) where T : AcRaidMenuBase
    {
        Assert.True(aGame.RunUntil(() => Find<T>().Any(x => x.IsOpenComplete()) && !Singleton<AcWaitPanel>.Instance.GetEnable(), 600), aGame.Tail(30));
        return Find<T>().Single();
    }

    // The raid's reward page in the web view: opened by the menu's button, closed by a tap on it.
    static void RewardPage(GameHarness aGame, AcRaidMenuBase aMenu)
    {
        OtherTests.TapWebView(aGame, aMenu.GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnRewardPage").gameObject, null);
    }

    // A label of a row, by its field's name (the scene's blank label object carries it).
    static string Label(Component aRow, string aField)
    {
        return aRow.GetComponentsInChildren<UILabel>().Single(x => x.name == aField).text;
    }

    static IEnumerable<T> Find<T>() where T : Component
    {
        return UnityEngine.Object.FindObjectsOfType(typeof(T)).Cast<T>();
    }
}
