/*
 * Reads the user id from the persistent DataHolderNew, and treats any nonzero id as logged in to
 * the game.
 */
using UnityEngine;

public class AcFacebookDataProxy
{
	public static long UserId
	{
		get
		{
			return SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId;
		}
	}

	public static bool IsGameLogin
	{
		get
		{
			// A user id of 0 counts as not logged in.
			return (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId != 0);
		}
	}
}
