using System;
using System.Linq;
using PrpgServer;
using Protocol;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// The gacha scene through its managers (AcGachaManager, AcGachaListManager, AcGachaFacility,
// AcFurfurGachaMatchManager): the list of offers, a gem draw that adds a monster and takes its
// cost and is revealed from the player's swipe on the egg to the detail window
// (AcMonsterDetailWindow), the offer's featured monsters and its details, the premium and friend
// 10-draws revealed monster by monster, the location draw's entry, its cancel and its play with
// another player's device (SecondClient), both monsters revealed; a draw short of gems, whose
// purchase's age window returns to the draw. The monster tables are fed through their own parse
// path.
public class GachaTests
{
    [Fact]
    public void GemDrawFromTheListAddsAMonsterAndTakesItsCost()
    {
        using (GameHarness game = new GameHarness())
        {
            OpenGachaList(game);
            Assert.Equal(ServerData.START_GEM, DataHolderNew.Instance.UserData.TotalGem);
            Assert.Single(Object.FindObjectsOfType(typeof(AcPremiumGachaListItem)));
            Assert.Single(Object.FindObjectsOfType(typeof(AcFriendGachaListItem)));
            Assert.Single(Object.FindObjectsOfType(typeof(AcFurfurGachaListItem)));

            // One premium draw: confirmed in its window and in the dialog. (The player has gems
            // for a 10-draw more and friend points for ten friend draws, which the draw's answer
            // brings.)
            GachaInfo[] offers = ServerData.CreateGachaList(System.DateTime.Now).ToArray();
            int cost = offers.Single(x => x.gacha_id == 1).pay_1_play;
            int tenCost = offers.Single(x => x.gacha_id == 2).pay_1_play;
            lock (game.Server.State)
            {
                game.Server.State.Accounts.Values.Single().UserInfo.friend_point = 2050;
                game.Server.State.Accounts.Values.Single().UserInfo.gem_normal += tenCost;
            }
            int[] before = DataHolderNew.Instance.UnitManager.GetUnitListAll().Select(x => x.UniqueId).ToArray();
            Find<AcPremiumGachaListItem>().OnClickSingleGacha();
            Assert.True(game.RunUntil(() => Singleton<AcGachaConfirmPremium>.Instance.IsOpenComplete(), 600), game.Tail(30));
            Singleton<AcGachaConfirmPremium>.Instance.OnClickGacha();
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Assert.True(game.RunUntil(() => DataHolderNew.Instance.UnitManager.GetUnitNum() == 5, 300), game.Tail(30));

            Assert.Equal(ServerData.START_GEM + tenCost - cost, DataHolderNew.Instance.UserData.TotalGem);
            lock (game.Server.State)
            {
                Account account = game.Server.State.Accounts.Values.Single();
                Assert.Equal(ServerData.START_GEM + tenCost - cost, account.Gem);
                Assert.Equal(5, account.Monsters.Count);
                PresentBoxTests.AssertSameMonsters(account);
            }


            // The reveal: the egg waits for the player's swipe, then shows the monster drawn in
            // the detail window, which a tap closes.
            AcGachaFacility facility = Find<AcGachaFacility>();
            Assert.True(game.RunUntil(() => facility.GetComponent<BoxCollider>().enabled, 300), game.Tail(30));
            UICamera.Notify(facility.gameObject, "OnRelease", null);
            AcMonsterDetailWindow detail = Singleton<AcMonsterDetailWindow>.Instance;
            Assert.True(game.RunUntil(() => detail.IsOpenComplete(), 600), game.Tail(30));
            AcUnitInfo drawn = DataHolderNew.Instance.UnitManager.GetUnitListAll().Single(x => !before.Contains(x.UniqueId));
            Assert.Equal(drawn.Life.ToString(), detail.gameObject.GetComponentsInChildren<UILabel>(true).Single(x => x.name == "m_lbUnitLife").text);
            Assert.True(game.RunUntil(() => { OtherTests.Tap(detail.ContentsObject()); return !detail.IsOpen(); }, 600), game.Tail(30));

            // Another draw is offered, with the offer's featured monsters in turn: the slide
            // button brings the next to the centre.
            AcGachaConfirmPremium premium = Singleton<AcGachaConfirmPremium>.Instance;
            Assert.True(game.RunUntil(() => premium.IsOpenComplete(), 300), game.Tail(30));
            int[] featured = offers.Single(x => x.gacha_id == 1).pick_up_monster_id.ToArray();
            UIButton slide = premium.GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnSlideRight");
            Assert.True(game.RunUntil(() => slide.isEnabled, 300), game.Tail(30));
            int centre = Array.IndexOf(featured, CentreMonster());
            Assert.True(centre >= 0);
            OtherTests.Tap(slide.gameObject);
            Assert.True(game.RunUntil(() => CentreMonster() == featured[(centre + 1) % featured.Length], 300), game.Tail(30));

            // Its details, and those of the list's row: each in the web view at the address the
            // code gives, closed by a tap on it.
            string baseUrl = DataHolderNew.Instance.LoginData.BaseDataURL;
            OtherTests.Tap(premium.ContentsObject(), "BtnDetail");
            OpenAndCloseDetails(game, baseUrl + AcMasterDataText.GetText(offers.Single(x => x.gacha_id == 1).detail_text));

            // The player goes back to the list, where the friend draw's badge counts the friend
            // points in hundreds.
            Ui.TapReturn(game);
            Assert.True(game.RunUntil(() => Find<AcFriendGachaListItem>().GetComponentsInChildren<UILabel>().SingleOrDefault(x => x.transform.parent.name == "GachaFriend")?.text == "20", 300), game.Tail(30));
            OtherTests.Tap(Find<AcPremiumGachaListItem>().gameObject, "BtnInfo");
            OpenAndCloseDetails(game, baseUrl + "gacha_info/gacha000.html");

            // The premium 10-draw, from its button: ten monsters for its price, on both sides,
            // each revealed in turn before another draw is offered.
            Func<int> opens = CountDetailOpens();
            OtherTests.Tap(Find<AcPremiumGachaListItem>().gameObject, "BtnPlural");
            Assert.True(game.RunUntil(() => premium.IsOpenComplete(), 600), game.Tail(30));
            OtherTests.Tap(premium.ContentsObject(), "BtnExecGacha");
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Assert.True(game.RunUntil(() => DataHolderNew.Instance.UnitManager.GetUnitNum() == 15, 300), game.Tail(30));
            Assert.Equal(ServerData.START_GEM - cost, DataHolderNew.Instance.UserData.TotalGem);
            int[] ten = NewMonsters(game, 10, ServerData.START_GEM - cost);
            Assert.True(game.RunUntil(() => facility.GetComponent<BoxCollider>().enabled, 300), game.Tail(30));
            UICamera.Notify(facility.gameObject, "OnRelease", null);
            RevealEach(game, opens, ten, () => premium.IsOpen());

            // A friend 10-draw from the list: its ten revealed in turn too.
            Assert.True(game.RunUntil(() => premium.IsOpenComplete(), 300), game.Tail(30));
            Ui.TapReturn(game);
            Assert.True(game.RunUntil(() => Find<AcFriendGachaListItem>() != null && !premium.IsOpen(), 300), game.Tail(30));
            OtherTests.Tap(Find<AcFriendGachaListItem>().gameObject, "BtnGacha");
            AcGachaConfirmFriend friend = Singleton<AcGachaConfirmFriend>.Instance;
            Assert.True(game.RunUntil(() => friend.IsOpenComplete(), 600), game.Tail(30));
            OtherTests.Tap(friend.ContentsObject(), "BtnPluralYes");
            Assert.True(game.RunUntil(() => DataHolderNew.Instance.UnitManager.GetUnitNum() == 25, 300), game.Tail(30));
            ten = NewMonsters(game, 10, ServerData.START_GEM - cost);
            Assert.True(game.RunUntil(() => facility.GetComponent<BoxCollider>().enabled, 300), game.Tail(30));
            UICamera.Notify(facility.gameObject, "OnRelease", null);
            RevealEach(game, opens, ten, () => friend.IsOpen());
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void LocationDrawEntryOpensASessionThatTheHostCancelsOrPlaysWithASecondPlayer()
    {
        using (GameHarness game = new GameHarness())
        {
            Host.Location = new Vector2(35.68f, 139.76f);
            try
            {
                OpenGachaList(game);
                AcGachaManager gacha = Find<AcGachaManager>();

                // The location draw: confirmed, then the entry; the player hosts the session.
                LocationGacha session = EnterLocationDraw(game);
                lock (game.Server.State)
                {
                    Assert.Equal(DataHolderNew.Instance.UserData.UserId, session.HostUserId);
                    Assert.Equal(35.68, session.Latitude, 2);
                    Assert.Equal(139.76, session.Longitude, 2);
                    Assert.False(session.IsClosed);
                }

                // While it waits for others, the host leaves: the session is cancelled and the
                // gacha comes back.
                Ui.TapReturn(game);
                Assert.True(game.RunUntil(() => { lock (game.Server.State) { return session.IsClosed; } }, 300), game.Tail(30));
                Assert.True(game.RunUntil(() => Find<AcGachaManager>() != gacha && Find<AcFurfurGachaListItem>() != null && Singleton<SceneManager>.Instance.IsOpened(), 300), game.Tail(30));

                // Hosting again: another player's device at the same place joins, and once the
                // gathering shows (the return button has closed) the host starts the draw with its
                // button; each player draws one monster, held by the game and by the server. The
                // host is shown both, in turn, before the list comes back.
                session = EnterLocationDraw(game);
                gacha = Find<AcGachaManager>();
                Func<int> opens = CountDetailOpens();
                using (SecondClient other = new SecondClient(game.Server.Url, "Bob"))
                {
                    C2S_EntryLocationGachaMulti entry = new C2S_EntryLocationGachaMulti();
                    entry.gacha_id = session.GachaId;
                    entry.latitude = 35.68;
                    entry.longitude = 139.76;
                    Assert.Equal(session.HostUserId, other.Request<S2C_EntryLocationGachaMulti>(PrpgMessageID.C2S_ENTRY_LOCATION_GACHA_MULTI, entry).host_user_id);
                    Assert.True(game.RunUntil(() => !Singleton<AcCommonReturnButton>.Instance.IsOpen(), 300), game.Tail(30));
                    Find<AcFurfurGachaMatchManager>().GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnHostPlay").OnClick();
                    Assert.True(game.RunUntil(() => DataHolderNew.Instance.UnitManager.GetUnitNum() == 5, 300), game.Tail(30));

                    S2C_NotifyLocationGachaMultiResult result = other.Receive<S2C_NotifyLocationGachaMultiResult>(PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_RESULT);
                    Assert.Equal(2, result.partner_user.Count);
                    lock (game.Server.State)
                    {
                        Assert.True(session.IsClosed);
                        Account host = game.Server.State.FindAccount(session.HostUserId);
                        PresentBoxTests.AssertSameMonsters(host);
                        MonsterInfo drawn = result.partner_user.Single(x => x.user_id == other.UserId).monster_info.Single();
                        Assert.Equal(drawn.monster_id, game.Server.State.FindAccount(other.UserId).Monsters[drawn.unique_monster_id].monster_id);
                    }
                    RevealEach(game, opens, result.partner_user.Select(x => x.monster_info.Single().monster_id).ToArray(), () => !Singleton<SceneManager>.Instance.IsOpened());
                    // The eggs' object, made once the movie has ended, has stayed through the reveal.
                    Assert.NotNull(Find<AcGachaEggCreate>());
                    Assert.True(game.RunUntil(() => Find<AcGachaManager>() != gacha && Find<AcFurfurGachaListItem>() != null && Singleton<SceneManager>.Instance.IsOpened(), 300), game.Tail(30));
                    Assert.Empty(game.Exceptions);
                }
            }
            finally
            {
                Host.Location = null;
            }
        }
    }

    [Fact]
    public void DrawShortOfGemsAsksToBuyThemAndItsReturnComesBackToTheDraw()
    {
        using (GameHarness game = new GameHarness())
        {
            OpenGachaList(game);
            int[] before = DataHolderNew.Instance.UnitManager.GetUnitListAll().Select(x => x.UniqueId).ToArray();

            // The premium 10-draw costs more than the player's gems: its Yes asks to buy gems,
            // whose Yes opens the age window over the draw.
            OtherTests.Tap(Find<AcPremiumGachaListItem>().gameObject, "BtnPlural");
            AcGachaConfirmPremium premium = Singleton<AcGachaConfirmPremium>.Instance;
            Assert.True(game.RunUntil(() => premium.IsOpenComplete(), 600), game.Tail(30));
            OtherTests.Tap(premium.ContentsObject(), "BtnExecGacha");
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Assert.True(game.RunUntil(() => Singleton<AcAgeVerificationSelectionWindow>.Instance.IsOpenComplete(), 600), game.Tail(30));
            Assert.True(Singleton<AcAgeVerificationWindow>.Instance.IsActive());

            // Its return closes it; the draw checks the gems again and asks again, and No leaves
            // the draw open with its own return, nothing drawn or charged.
            Ui.TapReturn(game);
            Ui.TapDialog(game, Scenes.DIALOG_NO);
            Assert.False(Singleton<AcAgeVerificationSelectionWindow>.Instance.gameObject.activeInHierarchy);
            Assert.True(game.RunUntil(() => premium.IsOpenComplete() && Singleton<AcCommonReturnButton>.Instance.IsOpenComplete(), 600), game.Tail(30));
            Assert.Equal(ServerData.START_GEM, DataHolderNew.Instance.UserData.TotalGem);
            Assert.Equal(before, DataHolderNew.Instance.UnitManager.GetUnitListAll().Select(x => x.UniqueId).ToArray());
            lock (game.Server.State)
            {
                Account account = game.Server.State.Accounts.Values.Single();
                Assert.Equal(ServerData.START_GEM, account.Gem);
                PresentBoxTests.AssertSameMonsters(account);
            }
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void DrawTheServerRefusesShowsTheErrorAndItsOkComesBackToTheList()
    {
        using (GameHarness game = new GameHarness())
        {
            OpenGachaList(game);
            int[] before = DataHolderNew.Instance.UnitManager.GetUnitListAll().Select(x => x.UniqueId).ToArray();

            // The gems were spent elsewhere: the game still counts them, the server refuses the
            // draw. Its error is shown, and OK brings the list back, nothing drawn.
            lock (game.Server.State)
            {
                game.Server.State.Accounts.Values.Single().UserInfo.gem_normal = 0;
                game.Server.State.Accounts.Values.Single().UserInfo.gem_art = 0;
            }
            Find<AcPremiumGachaListItem>().OnClickSingleGacha();
            Assert.True(game.RunUntil(() => Singleton<AcGachaConfirmPremium>.Instance.IsOpenComplete(), 600), game.Tail(30));
            Singleton<AcGachaConfirmPremium>.Instance.OnClickGacha();
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Ui.TapDialog(game, Scenes.DIALOG_YES_ONLY);
            Assert.True(game.RunUntil(() => Singleton<AcCommonReturnButton>.Instance.IsOpenComplete() && !Singleton<AcYesNoWindow>.Instance.IsOpen(), 600), game.Tail(30));
            Assert.Equal(before, DataHolderNew.Instance.UnitManager.GetUnitListAll().Select(x => x.UniqueId).ToArray());
            Assert.Empty(game.Exceptions);
        }
    }

    // The detail window open at aUrl, closed by a tap on it.
    private static void OpenAndCloseDetails(GameHarness aGame, string aUrl)
    {
        AcGachaDetailWindow window = Singleton<AcGachaDetailWindow>.Instance;
        Assert.True(aGame.RunUntil(() => window.IsOpenComplete(), 300), aGame.Tail(30));
        Assert.Contains("LoadURL: no web view on this machine: " + aUrl + "?time=", aGame.Tail(20));
        OtherTests.Tap(window.gameObject);
        Assert.True(aGame.RunUntil(() => !window.IsOpen(), 300), aGame.Tail(30));
    }

    // The featured monster in the centre of the confirmation.
    private static int CentreMonster()
    {
        return (int)Object.FindObjectsOfType(typeof(AcGachaConfirmMonsterModel)).Cast<AcGachaConfirmMonsterModel>()
            .Single(x => x.gameObject.activeSelf && x.CurrentPos == EGachaConfirmMonsterPos.Center).RecordLink.Id;
    }

    // The detail window's opens from now on: a reveal opens it once, then once for each monster.
    private static Func<int> CountDetailOpens()
    {
        int opens = 0;
        Singleton<AcMonsterDetailWindow>.Instance.SetOnOpenCloseCallback(() => ++opens, null);
        return () => opens;
    }

    // The last aCount monsters the player drew (as the server drew them), the server holding aGem
    // gems and the monsters the game holds.
    private static int[] NewMonsters(GameHarness aGame, int aCount, int aGem)
    {
        lock (aGame.Server.State)
        {
            Account account = aGame.Server.State.Accounts.Values.Single();
            Assert.Equal(aGem, account.Gem);
            PresentBoxTests.AssertSameMonsters(account);
            return account.Monsters.Values.OrderBy(x => x.unique_monster_id).Skip(account.Monsters.Count - aCount).Select(x => x.monster_id).ToArray();
        }
    }

    // The reveal of the monsters drawn (aMonsterIds in order): each in the detail window (its
    // model shown) until a tap goes on, while aMovedOn (the next draw offered, the list back)
    // stays false; it comes true after the last.
    private static void RevealEach(GameHarness aGame, Func<int> aOpens, int[] aMonsterIds, Func<bool> aMovedOn)
    {
        AcMonsterDetailWindow detail = Singleton<AcMonsterDetailWindow>.Instance;
        int first = aOpens() + 1;
        for (int i = 0; i < aMonsterIds.Length; ++i)
        {
            string model = "ms" + aMonsterIds[i].ToString("0000") + "(Clone)";
            Assert.True(aGame.RunUntil(() => aOpens() == first + i + 1 && detail.GetComponentsInChildren<Transform>().SingleOrDefault(x => x.name.StartsWith("ms") && x.name.EndsWith("(Clone)"))?.name == model, 1200), aGame.Tail(30));
            Assert.False(aMovedOn());
            Assert.True(aGame.RunUntil(() => { if (aOpens() > first + i + 1 || !detail.IsOpen()) { return true; } OtherTests.Tap(detail.ContentsObject()); return false; }, 600), aGame.Tail(30));
        }
        Assert.True(aGame.RunUntil(aMovedOn, 600), aGame.Tail(30));
    }

    // From the gacha list: the location draw confirmed, then the entry; the session it opened. The
    // server holds the session before its answer reaches the game, and the game acts as its host
    // (a tap on return cancels) only once it has that answer, which its countdown shows.
    private static LocationGacha EnterLocationDraw(GameHarness aGame)
    {
        Find<AcFurfurGachaListItem>().OnClickFurfurGacha();
        Ui.TapDialog(aGame, Scenes.DIALOG_YES);
        UILabel waitSecond = Find<AcFurfurGachaMatchManager>().GetComponentsInChildren<UILabel>().Single(x => x.name == "m_LabelWaitSecond");
        Assert.True(aGame.RunUntil(() => waitSecond.text != string.Empty, 300), aGame.Tail(30));
        return Session(aGame);
    }

    // A new player's first draw is free and starts by itself; it goes on to the deck edit, whose
    // bottom menu leads back to the gacha and its list of offers.
    private static void OpenGachaList(GameHarness aGame)
    {
        Assert.True(aGame.SignIn("Alice", MonsterMasterData.Feed) == ESceneName.Gacha, aGame.Failure);
        Assert.True(aGame.RunUntil(() => DataHolderNew.Instance.UnitManager.GetUnitNum() == 4, 300), aGame.Tail(30));
        Assert.True(DataHolderNew.Instance.UserData.PlayedInitialGacha);
        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.DeckEdit.ToString());
        Assert.True(aGame.RunUntil(() => Application.loadedLevelName == ESceneName.DeckEdit.ToString() && Singleton<SceneManager>.Instance.IsOpened(), 300), aGame.Tail(30));
        Singleton<AcMenuButton>.Instance.OnClickGacha();
        Assert.True(aGame.RunUntil(() => Find<AcPremiumGachaListItem>() != null && Singleton<SceneManager>.Instance.IsOpened(), 300), aGame.Tail(30));
    }

    private static LocationGacha Session(GameHarness aGame)
    {
        lock (aGame.Server.State)
        {
            return aGame.Server.State.LocationGachas.SingleOrDefault();
        }
    }

    private static T Find<T>() where T : Object
    {
        return (T)Object.FindObjectOfType(typeof(T));
    }
}
