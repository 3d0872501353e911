using System;
using System.Collections.Generic;
using System.Linq;
using PrpgServer;
using ShopDefine;
using UnityEngine;
using Xunit;

// The shop scene through its menu manager (AcShopMenuManager): the rows of its function list, the
// purchase menu behind the age check and the platform's store, and the confirmation of a purchase
// with gems. The tables the shop reads (general values, shop, hero, the text table's readiness)
// are fed through their own parse path; their files are not loaded here.
public class ShopTests
{
    [Fact]
    public void GemPurchaseGoesThroughTheAgeCheckAndIsRefusedUnpaid()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice") == ESceneName.Gacha, game.Failure);
            FeedShopTables();
            // The purchase is left unpaid (no SetPaidForTest).
            try
            {
                int gem = BuyGemPack(game);

                // Unpaid: the failure notice, no gems on either side, nothing charged.
                Assert.True(game.RunUntil(() => Singleton<AcYesNoWindow>.Instance.IsOpenComplete(), 300), game.Tail(30));
                Assert.Contains("Failed to purchase Gem .[ FAILED ]", game.Tail(1000));
                DialogButton(Scenes.DIALOG_YES_ONLY).OnClick();
                Assert.True(game.RunUntil(() => !Singleton<AcPurchaseMenu>.Instance.IsOpen(), 300), game.Tail(30));
                Assert.Equal(gem, DataHolderNew.Instance.UserData.TotalGem);
                lock (game.Server.State)
                {
                    Account account = game.Server.State.Accounts.Values.Single();
                    Assert.Equal(gem, account.Gem);
                    Assert.Equal(0, account.MonthlyCharge);
                }
                Assert.Empty(game.Exceptions);
            }
            finally
            {
                HSPPayment.SetStoreProductsForTest(null);
            }
        }
    }

    [Fact]
    public void APaidGemPurchaseIsDeliveredByTheServer()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice") == ESceneName.Gacha, game.Failure);
            FeedShopTables();
            HSPPayment.SetPaidForTest(true);
            try
            {
                int gem = BuyGemPack(game);

                // Paid: the platform delivers the item, and the server grants the pack on its
                // receipt and counts the price towards the month.
                Assert.True(game.RunUntil(() => DataHolderNew.Instance.UserData.TotalGem == gem + 6, 300), game.Tail(30));
                lock (game.Server.State)
                {
                    Account account = game.Server.State.Accounts.Values.Single();
                    Assert.Equal(gem + 6, account.Gem);
                    Assert.Equal(600, account.MonthlyCharge);
                }
            }
            finally
            {
                HSPPayment.SetPaidForTest(false);
                HSPPayment.SetStoreProductsForTest(null);
            }
        }
    }

    // The shop's gem row: the age check (20 or over; the server answers the allowance left), then
    // the pack that the store sells and the allowance covers (600 yen for 6 gems), confirmed.
    // Gives the gems held before.
    static int BuyGemPack(GameHarness aGame)
    {
        HSPPayment.SetStoreProductsForTest(new List<GoogleProductInfo> { new GoogleProductInfo { mProductId = "prpg.gem.006", mPrice = "600", mCurrencyCode = "JPY" } });
        OpenShop(aGame);
        int gem = DataHolderNew.Instance.UserData.TotalGem;
        Function(EFunctionType.BuyGem).OnClick();
        Assert.True(aGame.RunUntil(() => Singleton<AcAgeVerificationSelectionWindow>.Instance.IsOpenComplete(), 300), aGame.Tail(30));
        Singleton<AcAgeVerificationSelectionWindow>.Instance.OnClickButtonOverTwenty();
        Assert.True(aGame.RunUntil(() => Singleton<AcPurchaseMenu>.Instance.IsOpenComplete(), 300), aGame.Tail(30));
        AcPurchaseMenuItem pack = Find<AcPurchaseMenuItem>().Single(x => x.Index == 0);
        Assert.Equal("600", pack.Value);
        UICamera.Notify(pack.gameObject, "OnClick", null);
        Assert.True(aGame.RunUntil(() => Singleton<AcYesNoWindow>.Instance.IsOpenComplete(), 300), aGame.Tail(30));
        DialogButton(Scenes.DIALOG_YES).OnClick();
        return gem;
    }

    [Fact]
    public void AMinorPastTheMonthsAllowanceIsStoppedAtTheAgeCheck()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice") == ESceneName.Gacha, game.Failure);
            FeedShopTables();
            lock (game.Server.State)
            {
                // This month's payments have reached the under-16 limit.
                Account account = game.Server.State.Accounts.Values.Single();
                account.ChargeMonth = DateTime.Now.Year * 100 + DateTime.Now.Month;
                account.MonthlyCharge = ServerData.CHARGE_LIMIT_UNDER_16;
            }
            OpenShop(game);

            Function(EFunctionType.BuyGem).OnClick();
            Assert.True(game.RunUntil(() => Singleton<AcAgeVerificationSelectionWindow>.Instance.IsOpenComplete(), 300), game.Tail(30));
            Singleton<AcAgeVerificationSelectionWindow>.Instance.OnClickButtonUnderSixteen();

            // The notice (nothing left to spend), then the age check closes: no gem packs asked
            // of the store, no purchase menu.
            AcAgeVerificationTopWindow notice = Singleton<AcAgeVerificationTopWindow>.Instance;
            Assert.True(game.RunUntil(() => notice.IsOpenComplete(), 300), game.Tail(30));
            notice.gameObject.GetComponentsInChildren<UIButton>(true).Single(x => x.name == "BtnYesOnly").OnClick();
            Assert.True(game.RunUntil(() => !Singleton<AcAgeVerificationWindow>.Instance.IsActive(), 300), game.Tail(30));
            game.RunUntil(() => false, 30);
            Assert.False(Singleton<AcPurchaseMenu>.Instance.IsOpen());
            Assert.DoesNotContain("GetProductItemInfo", game.Tail(1000));
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void StaminaAndMonsterBoxAreBoughtWithGems()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice") == ESceneName.Gacha, game.Failure);
            // Five stamina spent on the server; the player comes back with it.
            lock (game.Server.State)
            {
                Assert.True(game.Server.State.Accounts.Values.Single().UseStamina(5, DateTime.Now));
            }
            game.Restart();
            Assert.True(game.SignIn(null) == ESceneName.Gacha, game.Failure);
            FeedShopTables();
            OpenShop(game);
            AcUserData user = DataHolderNew.Instance.UserData;
            int gem = user.TotalGem;
            int holdMax = user.MonsterHoldMax;
            Assert.Equal(user.StaminaMax - 5, user.Stamina);

            // Stamina: confirm, and the server fills it for one gem.
            Function(EFunctionType.BuyStamina).OnClick();
            ConfirmWithOk(game);
            Assert.True(game.RunUntil(() => user.Stamina == user.StaminaMax, 300), game.Tail(30));
            Assert.Equal(gem - 1, user.TotalGem);

            // The box: five more places for one gem, then the notice.
            Function(EFunctionType.BuyMonsterBox).OnClick();
            ConfirmWithOk(game);
            Assert.True(game.RunUntil(() => Singleton<AcYesNoWindow>.Instance.IsOpenComplete(), 300), game.Tail(30));
            DialogButton(Scenes.DIALOG_YES_ONLY).OnClick();
            Assert.Equal(holdMax + 5, user.MonsterHoldMax);
            Assert.Equal(1, user.MonsterExtendLevel);
            Assert.Equal(gem - 2, user.TotalGem);
            lock (game.Server.State)
            {
                Account account = game.Server.State.Accounts.Values.Single();
                Assert.Equal(gem - 2, account.Gem);
                Assert.Equal(account.UserInfo.free_stamina_max, account.UserInfo.stamina);
                Assert.Equal(holdMax + 5, account.UserInfo.monster_hold_max);
            }
            Assert.Empty(game.Exceptions);
        }
    }

    // The general values, the hero table, one gem pack (600 yen for 6 gems) and the text table's
    // readiness (one row of its own, no game text).
    static void FeedShopTables()
    {
        StageData.Feed<AcMasterDataAll>(StageData.Row("GEM_MAX", 99999), StageData.Row("MONSTER_EXTEND_COUNT", 5), StageData.Row("MONSTER_EXTEND_LV_MAX", 20));
        StageData.Feed<AcMasterDataHero>(StageData.Row(1, 100, 10, 100, 20, 20));
        StageData.Feed<AcMasterDataShop>(StageData.Row(10, 1, "GEM_6", "GEM_6_INFO", 6, 0, 600, "prpg.gem.006", "prpg.gem.006", "prpg.gem.006", "prpg.gem.006"));
        StageData.Feed<AcMasterDataTextJapanese>(StageData.Row("TEST_KEY", "test"));
    }

    // From the bottom menu to the shop, until its function list is up.
    static void OpenShop(GameHarness aGame)
    {
        Singleton<AcMenuButton>.Instance.OnClickShop();
        Assert.True(aGame.RunUntil(() => Singleton<AcShopMenuManager>.IsValid && Singleton<AcShopMenuManager>.Instance.IsReady, 300), aGame.Tail(30));
    }

    // The shop's confirmation: OK once it is up.
    static void ConfirmWithOk(GameHarness aGame)
    {
        AcShopConfirmDialog confirm = Find<AcShopConfirmDialog>().Single();
        Assert.True(aGame.RunUntil(() => confirm.IsOpenComplete(), 300), aGame.Tail(30));
        confirm.GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnOk").OnClick();
    }

    // The row of the shop's function list for a function (the rows follow EFunctionType from BuyGem).
    static UIButton Function(EFunctionType aType)
    {
        return Find<AcShopFunctionListItem>().ElementAt((int)aType - 1).GetComponentInChildren<UIButton>();
    }

    // A button of the dialog (AcYesNoWindow), by its name in start/Scenes.
    static UIButton DialogButton(string aName)
    {
        return Singleton<AcYesNoWindow>.Instance.ContentsObject().GetComponentsInChildren<UIButton>().Single(x => x.name == aName);
    }

    static IEnumerable<T> Find<T>() where T : Component
    {
        return UnityEngine.Object.FindObjectsOfType(typeof(T)).Cast<T>();
    }
}
