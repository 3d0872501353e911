using System.Linq;
using Protocol;
using PrpgServer;
using UnityEngine;
using Xunit;

// The missions, reached from the home (which fetches the mission list and sets): listed, marked
// seen on the server, and a fulfilled one's reward received. The monster table is fed (a mission
// rewards a monster, whose name the list shows).
public class MissionTests
{
    // ServerData.CreateMissions: "Draw a gacha", 200 friend points
    const int MISSION_GACHA = 3;

    static AcMissionSceneList List(string aName)
    {
        return Singleton<AcMissionMenuManager>.Instance.GetComponentsInChildren<AcMissionSceneList>().Single(x => x.name == aName);
    }

    static AcMissionSceneListItem Row(string aList, int aMissionId)
    {
        return List(aList).GetItem(new MissionInfo { mission_id = aMissionId });
    }

    // The gacha mission of the account fulfilled, its reward not yet received.
    static MissionInfo FulfilGachaMission(Account aAccount)
    {
        MissionInfo gacha = aAccount.Missions.Single(x => x.mission_id == MISSION_GACHA);
        gacha.now_value = gacha.target_value;
        gacha.mission_status = MissionStatusType.MISSION_STATUS_TYPE_END;
        return gacha;
    }

    // the home fetches the missions; its mission button opens them
    static void OpenMissions(GameHarness aGame)
    {
        Singleton<AcMenuButton>.Instance.OnClickHome();
        Assert.True(aGame.RunUntil(() => Application.loadedLevelName == ESceneName.Home.ToString() && Singleton<SceneManager>.Instance.IsOpened()
            && DataHolderNew.Instance.MissionData.MissionSetList.Count > 0, 300), aGame.Tail(40));
        OtherTests.Tap(Singleton<AcHomeMenuManager>.Instance.gameObject, "BtnMission");
        Assert.True(aGame.RunUntil(() => Singleton<AcMissionMenuManager>.IsValid && Singleton<AcMissionMenuManager>.Instance.IsReady, 300), aGame.Tail(40));
    }

    [Fact]
    public void MissionsAreListedSeenAndTheirRewardReceived()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", MonsterMasterData.Feed) == ESceneName.Gacha, game.Failure);
            Account account;
            lock (game.Server.State)
            {
                account = game.Server.State.Accounts.Values.Single();
                FulfilGachaMission(account);
            }

            OpenMissions(game);

            // listed, none received yet, the fulfilled one ready to receive; all seen now
            Assert.Equal(5, List("ListNotReceived").GetComponentsInChildren<AcMissionSceneListItem>().Length);
            Assert.Empty(List("ListReceived").GetComponentsInChildren<AcMissionSceneListItem>());
            AcMissionSceneListItem row = Row("ListNotReceived", MISSION_GACHA);
            Assert.Equal("1/1", row.GetComponentsInChildren<UILabel>().Single(x => x.name == "m_labelProgress").text);
            Assert.True(row.GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnReceive").isEnabled);
            lock (game.Server.State)
            {
                Assert.DoesNotContain(account.Missions, x => x.is_new);
            }

            // the reward: its notice, then the friend points are the game's
            int friendPoint = DataHolderNew.Instance.UserData.FriendPoint;
            OtherTests.Tap(row.gameObject, "BtnReceive");
            Assert.True(game.RunUntil(() => Singleton<AcYesNoWindow>.Instance.IsOpenComplete(), 60), game.Tail(40));
            OtherTests.Tap(Singleton<AcYesNoWindow>.Instance.ContentsObject(), Scenes.DIALOG_YES_ONLY);
            Assert.True(game.RunUntil(() => Row("ListReceived", MISSION_GACHA) != null && Row("ListNotReceived", MISSION_GACHA) == null, 60), game.Tail(40));
            Assert.Equal(friendPoint + 200, DataHolderNew.Instance.UserData.FriendPoint);
            lock (game.Server.State)
            {
                Assert.Equal(account.UserInfo.friend_point, DataHolderNew.Instance.UserData.FriendPoint);
                Assert.Equal(MissionStatusType.MISSION_STATUS_TYPE_GAIN, account.Missions.Single(x => x.mission_id == MISSION_GACHA).mission_status);
            }
            Assert.Empty(game.Exceptions);
        }
    }

    // A stamina reward is held to the stamina cap by the stamina held, not by the gold held: with
    // more gold than the cap it is received all the same.
    [Fact]
    public void AStaminaRewardIsHeldToTheCapByTheStaminaHeld()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", MonsterMasterData.Feed) == ESceneName.Gacha, game.Failure);
            AcTextAsset file = ScriptableObject.CreateInstance<AcTextAsset>();
            file.text = "STAMINA_MAX\t999\n";
            Singleton<AcMasterDataAll>.Instance.SetMasterDataObject(file);
            Account account;
            lock (game.Server.State)
            {
                account = game.Server.State.Accounts.Values.Single();
                MissionInfo gacha = FulfilGachaMission(account);
                gacha.mission_reward.inventory_type = InventoryType.INVENTORY_TYPE_STAMINA;
                gacha.mission_reward.stamina = 10;
                account.UserInfo.gold_normal = 5000;
            }
            DataHolderNew.Instance.UserData.Gold = 5000;

            OpenMissions(game);

            int stamina = DataHolderNew.Instance.UserData.Stamina;
            OtherTests.Tap(Row("ListNotReceived", MISSION_GACHA).gameObject, "BtnReceive");
            Assert.True(game.RunUntil(() => Singleton<AcYesNoWindow>.Instance.IsOpenComplete(), 60), game.Tail(40));
            OtherTests.Tap(Singleton<AcYesNoWindow>.Instance.ContentsObject(), Scenes.DIALOG_YES_ONLY);
            Assert.True(game.RunUntil(() => Row("ListReceived", MISSION_GACHA) != null, 60), game.Tail(40));
            Assert.Equal(stamina + 10, DataHolderNew.Instance.UserData.Stamina);
            Assert.Empty(game.Exceptions);
        }
    }
}
