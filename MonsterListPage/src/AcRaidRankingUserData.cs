/*
 * Builds the ranking rows for a raid. SetUserList keeps users who joined or who host the raid,
 * sorts them by raid points with the highest first, and creates one row per join slot. Slots
 * beyond the kept users get dummy rows. Clear destroys the existing rows, but Unity's Destroy
 * takes effect only at the end of the frame.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Protocol;

/// <summary>
/// ランキング用のフレンド情報
/// </summary>
public class AcRaidRankingUserData : MonoBehaviour
{

    //--------------------------------------------------------
    // Inspector

    [SerializeField]
    GameObject m_prefabUserListItem;

    [SerializeField]
    private UIGrid m_grid;
    //--------------------------------------------------------

    /// <summary>
    /// データをクリア
    /// </summary>
    public void Clear()
    {
        foreach (Transform item in m_grid.transform)
        {

            Destroy(item.gameObject);
        }
    }

    /// <summary>
    ///  ユーザーリストをセットする
    /// </summary>
    /// <param name="aRaidInfo"></param>
    /// <param name="aRaidUserInfoList"></param>
    public void SetUserList(RaidInfo aRaidInfo, List<RaidUserInfo> aRaidUserInfoList)
    {
        List<RaidUserInfo> tmpList = new List<RaidUserInfo>();
        foreach (RaidUserInfo user in aRaidUserInfoList)
        {

            if (user.is_join == true || user.user_id == aRaidInfo.host_user_id)
            {

                tmpList.Add(user);
            }
        }

        tmpList.Sort(CompareData);

        // The row count equals join_player_count. With 4 slots and 2 kept users, ranks 1 and 2 are
        // real and two dummy rows follow; kept users beyond the slot count get no row.
        for (int i = 0; i < aRaidInfo.join_player_count; i++)
        {
            if (i < tmpList.Count())
            {

                GameObject item = Instantiate(m_prefabUserListItem);
                LcUtility.SetTransformParent(item.transform, m_grid.transform);

                AcRaidUserListItem listItem = item.GetComponent<AcRaidUserListItem>();
                // The first argument marks the host's row, and the rank is the sorted position
                // plus one.
                listItem.SetData((aRaidInfo.host_user_id == tmpList[i].user_id), tmpList[i], (i + 1));
            }
            else
            {

                //参加人数がフレンドからの参加人数を超えていた時はDummyを入れる
                GameObject item = Instantiate(m_prefabUserListItem);
                LcUtility.SetTransformParent(item.transform, m_grid.transform);

                AcRaidUserListItem listItem = item.GetComponent<AcRaidUserListItem>();
                listItem.SetDummyData();
            }
        }

        m_grid.Reposition();
    }

    /// <summary>
    /// 比較する
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    private static int CompareData(RaidUserInfo x, RaidUserInfo y)
    {
        //比較
        if (x.get_raid_point < y.get_raid_point)
        {
            // Higher points sort first: x with 30 and y with 50 returns 1, which puts y ahead.
            // Equal points return 0, and List.Sort does not preserve their input order.
            return 1;
        }
        else if (x.get_raid_point > y.get_raid_point)
        {
            return -1;
        }

        return 0;
    }
}
