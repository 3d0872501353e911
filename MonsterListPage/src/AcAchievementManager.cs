using System;

/// <summary>
/// Sign-in to the platform's achievement service (Google Play Games, Game Center). This stands in
/// for that service, which this build does not have: authentication is answered as failed, and no
/// achievement is reported while not signed in.
/// </summary>
public static class AcAchievementManager
{
	/// <summary>
	/// サインイン済みか
	/// </summary>
	public static bool IsAuthenticated { get; private set; }

	/// <summary>
	/// サインイン
	/// </summary>
	/// <param name="aCallback">結果（成功ならtrue）</param>
	public static void Authenticate(Action<bool> aCallback)
	{
		IsAuthenticated = false;
		LcLogger.Debug("AcAchievementManager.Authenticate : no achievement service");
		if (aCallback != null)
		{
			aCallback(IsAuthenticated);
		}
	}
}
