using System;
using System.Linq;
using Protocol;
using PrpgServer;
using UnityEngine;
using Xunit;

// The present box, reached through the Other scene's list: the presents listed, one received,
// then all the rest at once; a present over the gem cap is not received. A new account holds the
// welcome gems and the day's login reward; each test sends more presents. The caps on gems and
// gold come from the general parameter table, the monsters' names and icons from the monster
// tables, fed through their own parse path.
public class PresentBoxTests
{
    const int GEM_MAX = 100;

    static void FeedParameters()
    {
        AcTextAsset file = ScriptableObject.CreateInstance<AcTextAsset>();
        file.text = "GEM_MAX\t" + GEM_MAX + "\nGOLD_MAX\t9999999\nPB_LIST_MAX\t100\n";
        Singleton<AcMasterDataAll>.Instance.SetMasterDataObject(file);
    }

    static AcPbMenuManager OpenPresentBox(GameHarness aGame)
    {
        OtherTests.Tap(OtherTests.OpenOther(aGame)[OtherTests.ROW_PRESENT_BOX].gameObject);
        Assert.True(aGame.RunUntil(() => Singleton<AcPbMenuManager>.IsValid && Singleton<AcPbMenuManager>.Instance.IsReady, 300), aGame.Tail(40));
        return Singleton<AcPbMenuManager>.Instance;
    }

    // The rows of the list window on show, top first.
    static AcPbListItem[] Rows()
    {
        AcPbListWindow window = UnityEngine.Object.FindObjectsOfType(typeof(AcPbListWindow)).Cast<AcPbListWindow>().Single(x => x.IsOpen());
        return window.GetComponentsInChildren<AcPbListItem>();
    }

    static string Label(Component aOwner, string aField)
    {
        return aOwner.GetComponentsInChildren<UILabel>().Single(x => x.name == aField).text;
    }

    // The game holds the monsters the server holds.
    static void AssertSameMonsters(GameHarness aGame, int aCount)
    {
        lock (aGame.Server.State)
        {
            Account account = aGame.Server.State.Accounts.Values.Single();
            Assert.Equal(aCount, account.Monsters.Count);
            AssertSameMonsters(account);
        }
    }

    // The game holds the monsters the server's account holds (read under the server state's lock).
    internal static void AssertSameMonsters(Account aAccount)
    {
        Assert.Equal(aAccount.Monsters.Keys.OrderBy(x => x), DataHolderNew.Instance.UnitManager.GetUnitListAll().Select(x => x.UniqueId).OrderBy(x => x));
    }

    [Fact]
    public void PresentsAreListedAndReceivedOneAndAll()
    {
        using (GameHarness game = new GameHarness())
        {
            // signed in, with the first draw's monster
            Assert.True(game.SignIn("Alice", MonsterMasterData.Feed) == ESceneName.Gacha, game.Failure);
            Assert.True(game.RunUntil(() => DataHolderNew.Instance.UnitManager.GetUnitNum() == 4, 300), game.Tail(40));
            FeedParameters();
            Account account;
            lock (game.Server.State)
            {
                account = game.Server.State.Accounts.Values.Single();
                game.Server.State.AddPresent(account, InventoryType.INVENTORY_TYPE_MONSTER, 5, 0, DateTime.Now);
                game.Server.State.AddPresent(account, InventoryType.INVENTORY_TYPE_MONSTER, 6, 0, DateTime.Now);
                game.Server.State.AddPresent(account, InventoryType.INVENTORY_TYPE_GOLD, 300, 0, DateTime.Now);
            }
            int gold = DataHolderNew.Instance.UserData.Gold;
            int gem = DataHolderNew.Instance.UserData.Gem;

            // the list: the five presents, newest first
            AcPbMenuManager menu = OpenPresentBox(game);
            Assert.Equal("5/100", Label(menu, "m_lbStorage"));
            Assert.Equal("1 / 1", Label(menu, "m_lbPage"));
            Assert.Equal(5, Rows().Length);

            // one: the 300 gold
            OtherTests.Tap(Rows()[0].gameObject);
            AcPbSingleReceiveWindow single = Singleton<AcPbSingleReceiveWindow>.Instance;
            Assert.True(game.RunUntil(() => single.IsOpenComplete(), 60), game.Tail(40));
            OtherTests.Tap(single.ContentsObject(), "BtnOk");
            Assert.True(game.RunUntil(() => Rows().Length == 4, 60), game.Tail(40));
            Assert.Equal(gold + 300, DataHolderNew.Instance.UserData.Gold);
            Assert.Equal("4/100", Label(menu, "m_lbStorage"));
            lock (game.Server.State)
            {
                Assert.Equal(4, account.ItemBox.Count);
            }

            // one: a monster
            OtherTests.Tap(Rows()[0].gameObject);
            Assert.True(game.RunUntil(() => single.IsOpenComplete(), 60), game.Tail(40));
            Assert.Single(single.GetComponentsInChildren<AcMonsterIcon>());
            OtherTests.Tap(single.ContentsObject(), "BtnOk");
            Assert.True(game.RunUntil(() => Rows().Length == 3, 60), game.Tail(40));
            AssertSameMonsters(game, 5);

            // all: the other monster, the login reward's gold and the welcome gems
            OtherTests.Tap(menu.gameObject, "BtnMultiReceive");
            AcPbMultiReceiveWindow multi = Singleton<AcPbMultiReceiveWindow>.Instance;
            Assert.True(game.RunUntil(() => multi.IsOpenComplete(), 60), game.Tail(40));
            Assert.Single(multi.GetComponentsInChildren<AcMonsterIcon>());
            OtherTests.Tap(multi.ContentsObject(), "BtnOk");
            Assert.True(game.RunUntil(() => !multi.IsOpen(), 60), game.Tail(40));
            Assert.Equal(gold + 300 + ServerData.LOGIN_REWARD_GOLD, DataHolderNew.Instance.UserData.Gold);
            Assert.Equal(gem + ServerData.WELCOME_GEM, DataHolderNew.Instance.UserData.Gem);
            Assert.False(menu.GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnMultiReceive").isEnabled);
            lock (game.Server.State)
            {
                Assert.Empty(account.ItemBox);
                Assert.Equal(account.UserInfo.gold_normal, DataHolderNew.Instance.UserData.Gold);
                Assert.Equal(account.UserInfo.gem_normal, DataHolderNew.Instance.UserData.Gem);
            }
            AssertSameMonsters(game, 6);

            // a stamina present alone, then a friend-point present with receive all: the game
            // holds the server's stamina and friend points
            lock (game.Server.State)
            {
                game.Server.State.AddPresent(account, InventoryType.INVENTORY_TYPE_FRIEND_POINT, 50, 0, DateTime.Now);
                game.Server.State.AddPresent(account, InventoryType.INVENTORY_TYPE_STAMINA, 10, 0, DateTime.Now);
            }
            menu = OpenPresentBox(game);
            single = Singleton<AcPbSingleReceiveWindow>.Instance;
            OtherTests.Tap(Rows()[0].gameObject);
            Assert.True(game.RunUntil(() => single.IsOpenComplete(), 600), game.Tail(40));
            OtherTests.Tap(single.ContentsObject(), "BtnOk");
            Assert.True(game.RunUntil(() => Rows().Length == 1, 600), game.Tail(40));
            multi = Singleton<AcPbMultiReceiveWindow>.Instance;
            OtherTests.Tap(menu.gameObject, "BtnMultiReceive");
            Assert.True(game.RunUntil(() => multi.IsOpenComplete(), 600), game.Tail(40));
            OtherTests.Tap(multi.ContentsObject(), "BtnOk");
            Assert.True(game.RunUntil(() => !multi.IsOpen(), 600), game.Tail(40));
            lock (game.Server.State)
            {
                Assert.Empty(account.ItemBox);
                Assert.Equal(account.UserInfo.stamina, DataHolderNew.Instance.UserData.Stamina);
                Assert.Equal(account.UserInfo.friend_point, DataHolderNew.Instance.UserData.FriendPoint);
            }
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void APresentOverTheGemCapStaysInTheBox()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice") == ESceneName.Gacha, game.Failure);
            FeedParameters();
            Account account;
            lock (game.Server.State)
            {
                account = game.Server.State.Accounts.Values.Single();
                game.Server.State.AddPresent(account, InventoryType.INVENTORY_TYPE_GEM, GEM_MAX + 1, 0, DateTime.Now);
            }
            int gem = DataHolderNew.Instance.UserData.Gem;
            OpenPresentBox(game);

            // the notice of the cap instead of the present
            OtherTests.Tap(Rows()[0].gameObject);
            Assert.True(game.RunUntil(() => Singleton<AcYesNoWindow>.Instance.IsOpenComplete(), 60), game.Tail(40));
            Assert.False(Singleton<AcPbSingleReceiveWindow>.Instance.IsOpen());
            OtherTests.Tap(Singleton<AcYesNoWindow>.Instance.ContentsObject(), Scenes.DIALOG_YES_ONLY);
            Assert.True(game.RunUntil(() => !Singleton<AcYesNoWindow>.Instance.IsOpen(), 60), game.Tail(40));

            Assert.Equal(3, Rows().Length);
            Assert.Equal(gem, DataHolderNew.Instance.UserData.Gem);
            lock (game.Server.State)
            {
                Assert.Equal(3, account.ItemBox.Count);
            }
        }
    }
}
