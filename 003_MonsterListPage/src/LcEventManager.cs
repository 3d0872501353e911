using System;
using System.Collections.Generic;

/// <summary>
/// イベントIDごとのコールバック登録先
/// </summary>
/// <remarks>
/// Started and shut down as an LcSingleton; LcLib.Event.LcEvent registers its owner's callbacks here.
/// Shutdown drops every registration.
/// </remarks>
public class LcEventManager<T> : LcSingleton<LcEventManager<T>>
{
	private class EventCallback
	{
		public object Owner;
		public Action<object, object[]> Callback;
		public bool IsOnce;
	}

	private Dictionary<T, List<EventCallback>> m_callbackDict = new Dictionary<T, List<EventCallback>>();

	protected LcEventManager()
	{
	}

	/// <summary>
	/// コールバック登録
	/// </summary>
	public void RegistEventCallbackFunction( object aOwner, T aEventId, Action<object, object[]> aCallback, bool aIsOnce )
	{
		List<EventCallback> list;
		if( !m_callbackDict.TryGetValue( aEventId, out list ) )
		{
			list = new List<EventCallback>();
			m_callbackDict.Add( aEventId, list );
		}
		list.Add( new EventCallback { Owner = aOwner, Callback = aCallback, IsOnce = aIsOnce } );
	}

	protected override void _onDisposeManaged()
	{
		m_callbackDict.Clear();
		base._onDisposeManaged();
	}
}
