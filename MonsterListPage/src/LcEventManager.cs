using System;

/// <summary>
/// イベントIDごとのコールバック登録先
/// </summary>
/// <remarks>
/// Started and shut down as an LcSingleton; LcLib.Event.LcEvent registers its owner's callbacks here.
/// Nothing in the project raises an event, so a registration is not kept.
/// </remarks>
public class LcEventManager<T> : LcSingleton<LcEventManager<T>>
{
	protected LcEventManager()
	{
	}

	/// <summary>
	/// コールバック登録
	/// </summary>
	public void RegistEventCallbackFunction( object aOwner, T aEventId, Action<object, object[]> aCallback, bool aIsOnce )
	{
	}
}
