using System;
using System.Collections.Generic;
using System.Linq;
using PrpgServer;
using UnityEngine;
using Xunit;

// The home: signed in, the player taps Home in the bottom menu; the hub loads the helpers, the
// missions and mission sets, the raids the player is in, the friend applications and the new
// presents, and shows their counts; its status bar, info, present box, draw and sub-menu buttons
// are tapped.
public class HomeTests
{
    [Fact]
    public void HubLoadsHelpersMissionsRaidsAndNewArrivals()
    {
        using (GameHarness game = new GameHarness())
        {
            // the monster tables; the shop's rows (gems, gold, stamina), the hero table and the text
            // table's readiness (one row of its own, no game text) that the purchase menu waits for
            Assert.True(game.SignIn("Alice", () =>
            {
                MonsterMasterData.Feed();
                StageData.Feed<AcMasterDataShop>(StageData.Row(10, 1, "GEM", "GEM_INFO", 6, 0, 600, "prpg.gem.006", "prpg.gem.006", "prpg.gem.006", "prpg.gem.006"),
                    StageData.Row(20, 1, "GOLD", "GOLD_INFO", 1000, 0, 1, "", "", "", "gold"), StageData.Row(30, 1, "STAMINA", "STAMINA_INFO", 1, 0, 1, "", "", "", "stamina"));
                StageData.Feed<AcMasterDataHero>(StageData.Row(1, 100, 10, 100, 20, 20));
                StageData.Feed<AcMasterDataTextJapanese>(StageData.Row("TEST_KEY", "test"));
            }) == ESceneName.Gacha, game.Failure);

            // Another player who asks Alice to be friends, and a raid he hosts with her in it.
            Account alice;
            Account bob;
            int missionCount;
            int presentCount;
            lock (game.Server.State)
            {
                ServerState state = game.Server.State;
                alice = state.Accounts.Values.Single();
                missionCount = alice.Missions.Count;
                presentCount = alice.ItemBox.Count;
                bob = state.CreateAccount("bob", "Bob", "JP", DateTime.UtcNow);
                state.FriendApplications.Add(new FriendApplication { FromUserId = bob.UserId, ToUserId = alice.UserId });
                Raid raid = new Raid { RaidId = 1, HostUserId = bob.UserId, RaidIndex = 1, BossHp = 50000, EndTime = DateTime.UtcNow.AddHours(1) };
                raid.Members.Add(bob.UserId, new RaidMember { UserId = bob.UserId, IsJoined = true });
                raid.Members.Add(alice.UserId, new RaidMember { UserId = alice.UserId });
                state.Raids.Add(raid);
            }

            Singleton<AcMenuButton>.Instance.OnClickHome();
            UILabel friendCount = null;
            Assert.True(game.RunUntil(() =>
            {
                GameObject friend = GameObject.Find("SubMenuFriend");
                friendCount = friend == null ? null : friend.GetComponentInChildren<UILabel>();
                return friendCount != null;
            }, 600), game.Tail(40));

            DataHolderNew data = DataHolderNew.Instance;
            Assert.Equal(bob.UserId, Assert.Single(data.FriendData.FriendList).user_id);
            Assert.Equal(missionCount, data.MissionData.MissionList.Count);
            Assert.Single(data.MissionData.MissionSetList);
            Assert.NotNull(GameObject.Find("m_objMissionBadgeNew"));   // the new missions' badge
            Assert.Equal(1, data.SceneChangeOption.RaidSelectCount);
            Assert.Equal("1", GameObject.Find("SubMenuRaid").GetComponentInChildren<UILabel>().text);
            Assert.Equal("1", friendCount.text);
            Assert.True(Singleton<AcHomePbButton>.Instance.IsReady);
            Assert.True(presentCount > 0);
            Assert.Equal(presentCount.ToString(), Singleton<AcHomePbButton>.Instance.GetComponentInChildren<UILabel>().text);

            // The status bar: the server's stamina (a lit pip for each point, as many pips shown
            // as its most), gold and gems.
            AcHomeStatusMenu status = Singleton<AcHomeStatusMenu>.Instance;
            UISprite[] pips = status.gameObject.GetComponentsInChildren<UISprite>(true).Where(x => x.name.StartsWith("Stamina")).ToArray();
            lock (game.Server.State)
            {
                Assert.Equal(alice.UserInfo.stamina, pips.Count(x => x.spriteName == "ui_energy00"));
                Assert.Equal(alice.UserInfo.free_stamina_max, pips.Count(x => x.gameObject.activeSelf));
                Assert.Equal(alice.Gold.ToString("D6"), status.GetComponentsInChildren<UILabel>().Single(x => x.name == "m_labelGold").text);
                Assert.Equal(alice.Gem.ToString("D4"), status.GetComponentsInChildren<UILabel>().Single(x => x.name == "m_labelGem").text);
            }

            // The info button: the information page in the web view, closed by a tap on it.
            OtherTests.TapWebView(game, GameObject.Find("SubMenuInfo"), AcGameUtility.ConvertURL("information/informaition.html"));

            // The status bar's buttons open the purchase menu's pages (of the shop's rows at 2, 1,
            // 0): stamina, gold, and gems past the age check (20 or over) with the store's pack.
            OtherTests.Tap(status.gameObject, "BtnBuyStamina");
            Assert.True(game.RunUntil(() => PurchasePage(2), 600), game.Tail(40));
            OtherTests.Tap(status.gameObject, "BtnBuyGold");
            Assert.True(game.RunUntil(() => PurchasePage(1), 600), game.Tail(40));
            HSPPayment.SetStoreProductsForTest(new List<GoogleProductInfo> { new GoogleProductInfo { mProductId = "prpg.gem.006", mPrice = "600", mCurrencyCode = "JPY" } });
            try
            {
                OtherTests.Tap(status.gameObject, "BtnBuyGem");
                Assert.True(game.RunUntil(() => Singleton<AcAgeVerificationSelectionWindow>.Instance.IsOpenComplete(), 600), game.Tail(40));
                OtherTests.Tap(Singleton<AcAgeVerificationSelectionWindow>.Instance.gameObject, "BtnOver20");
                Assert.True(game.RunUntil(() => PurchasePage(0), 600), game.Tail(40));
            }
            finally
            {
                HSPPayment.SetStoreProductsForTest(null);
            }

            // The present box button leads to the present box.
            OtherTests.Tap(GameObject.Find("SubMenuPresent"));
            Assert.True(game.RunUntil(() => Singleton<AcPbMenuManager>.IsValid && Singleton<AcPbMenuManager>.Instance.IsReady, 600), game.Tail(40));

            // Home again, the draw shortcut opens the gacha straight into the location draw, no
            // list of offers: with the device's location off, its notice, after which it goes home.
            Singleton<AcMenuButton>.Instance.OnClickHome();
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.Home.ToString() && Singleton<SceneManager>.Instance.IsOpened(), 600), game.Tail(40));
            OtherTests.Tap(Singleton<AcHomeMenuManager>.Instance.gameObject, "BtnGacha");
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.Gacha.ToString() && Singleton<AcYesNoWindow>.Instance.IsOpenComplete(), 600), game.Tail(40));
            Assert.Null(UnityEngine.Object.FindObjectOfType(typeof(AcFurfurGachaListItem)));
            OtherTests.Tap(Singleton<AcYesNoWindow>.Instance.ContentsObject(), Scenes.DIALOG_YES_ONLY);
            Assert.True(game.RunUntil(() => GameObject.Find("SubMenuRaid") != null && Singleton<SceneManager>.Instance.IsOpened(), 600), game.Tail(40));

            // The raid shortcut leads to the raids to join; back home, the friend shortcut to the
            // applications received, Bob's.
            OtherTests.Tap(GameObject.Find("SubMenuRaid"));
            RaidTests.OpenMenu<AcRaidMenuSelectList>(game);
            Singleton<AcMenuButton>.Instance.OnClickHome();
            Assert.True(game.RunUntil(() => GameObject.Find("SubMenuFriend") != null && Singleton<SceneManager>.Instance.IsOpened(), 600), game.Tail(40));
            OtherTests.Tap(GameObject.Find("SubMenuFriend"));
            FriendTests.OpenMenu<AcFriendMenuApproval>(game);
            Assert.Equal("Bob", ((AcFriendListItem)UnityEngine.Object.FindObjectOfType(typeof(AcFriendListItem))).GetComponentsInChildren<UILabel>().Single(x => x.name == "m_friendName").text);
            Assert.Empty(game.Exceptions);
        }
    }

    // Whether the purchase menu is open on the page of the shop's row at aRow.
    static bool PurchasePage(int aRow)
    {
        AcPurchaseMenuItem[] items = Singleton<AcPurchaseMenu>.Instance.GetComponentsInChildren<AcPurchaseMenuItem>();
        return Singleton<AcPurchaseMenu>.Instance.IsOpenComplete() && items.Length > 0 && items[0].Index == aRow;
    }
}
