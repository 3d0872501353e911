/*
 * Static helpers that move login data between the login flow and the game's stores: DataHolderNew,
 * AcSaveData, the network session and the server and stamina timers. Getters read saved or loaded
 * values, and setters write into the data holders, some also starting timers or updating the
 * network session.
 */
using UnityEngine;

public class AcLoginDataProxy
{
	public static ELOGIN_TYPE GetLoginType()
	{
		// Loads the login data first so the type comes from saved state rather than what is in
		// memory.
		DataHolderNew.Instance.LoginData.Load();
		return DataHolderNew.Instance.LoginData.LoginType;
	}

	public static string GetAccount()
	{
		return AcSaveData.LoadUserAccount();
	}

	public static int GetCharacterIndex()
	{
		return AcSaveData.LoadUserCharaIndex();
	}

	public static void SetAccountId(long aAccountId, string aTicket)
	{
		DataHolderNew.Instance.UserData.UserId = aAccountId;
		DataHolderNew.Instance.UserData.AuthTicket = aTicket;
		// The same id and ticket go into user data and into the network session, the id converted
		// to unsigned.
		LcSingleton<AcNetworkManager>.Instance.SetSessionInfo((ulong)aAccountId, aTicket);
	}

	public static void SetServerTime(int aServerTime)
	{
		Singleton<AcServerTimer>.Instance.StartTimer(aServerTime);
	}

	public static void SetLoginServerIp(string aServerIp)
	{
		DataHolderNew.Instance.UserData.ServerIp = aServerIp;
	}

	public static void SetUserInfo(Protocol.UserInfo aInfo)
	{
		AcUserData data = DataHolderNew.Instance.UserData;
		data.ApplyServerData(aInfo);
		// The stamina recovery timer starts only when there is recovery time left.
		if (aInfo.recover_stamina_sec > 0f)
		{
			Singleton<AcGameStaminaTimer>.Instance.StartTimer(aInfo.recover_stamina_sec);
		}
	}

	public static void SetSimpleInfo(Protocol.UserSimpleInfo aInfo)
	{
		DataHolderNew.Instance.UserData.TotalFloorCount = aInfo.total_floor_count;
	}

	public static void SetJobList(Protocol.S2C_GetUserJobList aList)
	{
		// このアプリでは通知NG
	}

	public static void SetAbility(Protocol.S2C_GetUserAbility aAbility)
	{
		// このアプリでは通知NG
	}

	public static void SetTownInfo(Protocol.UserFacilities aInfo)
	{
		DataHolderNew.Instance.TownData.ApplyServerData(aInfo);
	}

	public static Protocol.LanguageType LanguageId
	{
		set
		{
			// One chained assignment gives the option data and the localization manager the same
			// value, and the options are then saved.
			Singleton<LocalizationManager>.Instance.currentLanguage =
				DataHolderNew.Instance.OptionData.LanguageId = value;
			DataHolderNew.Instance.OptionData.Save();
		}
		get { return DataHolderNew.Instance.OptionData.LanguageId; }
	}

	public static void SetHelpId(string aHelpId)
	{
		DataHolderNew.Instance.UserData.HelpId = aHelpId;
	}

	public static void UpdateLoginRewardTime()
	{
		// Stamped from the server timer, not the device clock.
		DataHolderNew.Instance.LoginData.RewardCheckTime = Singleton<AcServerTimer>.Instance.GetDate();
	}

	/// <summary>
	/// 初回ログイン時の同意済みかどうか
	/// </summary>
	public static bool IsAgreeFirstTerm()
	{
		return AcSaveData.LoadLoginFirstTerm();
	}

	/// <summary>
	/// 初回ログイン時の同意を押した
	/// </summary>
	public static void AgreeFirstTerm()
	{
		AcSaveData.SaveLoginFirstTerm();
	}
}
