using System;
using System.Linq;
using PrpgServer;
using UnityEngine;
using Xunit;

// The home: signed in, the player taps Home in the bottom menu; the hub loads the helpers, the
// missions and mission sets, the raids the player is in, the friend applications and the new
// presents, and shows their counts.
public class HomeTests
{
    [Fact]
    public void HubLoadsHelpersMissionsRaidsAndNewArrivals()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", MonsterMasterData.Feed) == ESceneName.Gacha, game.Failure);

            // Another player who asks Alice to be friends, and a raid he hosts with her in it.
            Account bob;
            int missionCount;
            int presentCount;
            lock (game.Server.State)
            {
                ServerState state = game.Server.State;
                Account alice = state.Accounts.Values.Single();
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

            // The raid shortcut leads to the raids to join; back home, the friend shortcut to the
            // applications received, Bob's.
            OtherTests.Tap(GameObject.Find("SubMenuRaid"));
            Assert.True(game.RunUntil(() => Opened<AcRaidMenuSelectList>(x => x.IsOpenComplete()), 600), game.Tail(40));
            Singleton<AcMenuButton>.Instance.OnClickHome();
            Assert.True(game.RunUntil(() => GameObject.Find("SubMenuFriend") != null && Singleton<SceneManager>.Instance.IsOpened(), 600), game.Tail(40));
            OtherTests.Tap(GameObject.Find("SubMenuFriend"));
            Assert.True(game.RunUntil(() => Opened<AcFriendMenuApproval>(x => x.IsOpenComplete()), 600), game.Tail(40));
            Assert.Equal("Bob", ((AcFriendListItem)UnityEngine.Object.FindObjectOfType(typeof(AcFriendListItem))).GetComponentsInChildren<UILabel>().Single(x => x.name == "m_friendName").text);
            Assert.Empty(game.Exceptions);
        }
    }

    // Whether a menu of that type is open.
    static bool Opened<T>(Func<T, bool> aIsOpen) where T : UnityEngine.Object
    {
        return UnityEngine.Object.FindObjectsOfType(typeof(T)).Cast<T>().Any(aIsOpen);
    }
}
