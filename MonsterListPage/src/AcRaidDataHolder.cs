using Protocol;
using System;
using System.Collections.Generic;

// RaidDataHolder
public class AcRaidDataHolder : Singleton<AcRaidDataHolder>
{
	public bool RaidSelect = false;
	public int RandomSeed = 0;

	public RaidInfo RaidInfoData = new RaidInfo();
	public RaidHelperData HelperData = new RaidHelperData();

	public void SetSeed()
	{
		// A new seed is drawn on every call; a System.Random created without a seed uses a
		// time-based seed.
		RandomSeed = new System.Random().Next();
	}
}

public class RaidHelperData
{
	public RaidHelperCallType HelperType;				// 必要な助っ人の種類
	public List<long> HelperFriendIdList;				// 助っ人フレンドIDリスト
	public List<string> HelperFriendNameList;			// 助っ人フレンド名リスト

	public RaidHelperData()
	{
		// The default helper type is FRIEND. The id and name lists start empty, not null.
		HelperType = RaidHelperCallType.RAID_HELPER_CALL_TYPE_FRIEND;
		HelperFriendIdList = new List<long>();
		HelperFriendNameList = new List<string>();
	}
}
