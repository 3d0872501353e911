using System;

namespace LcLib.Event
{
	/// <summary>
	/// イベントの受け手 (持ち主とイベントマネージャーを結ぶ)
	/// </summary>
	/// <remarks>
	/// Without a manager (none started) a registration is dropped.
	/// </remarks>
	public class LcEvent<T>
	{
		private object m_owner;
		private LcEventManager<T> m_manager;

		public LcEvent( object aOwner, LcEventManager<T> aManager )
		{
			m_owner = aOwner;
			m_manager = aManager;
		}

		/// <summary>
		/// コールバック登録
		/// </summary>
		public void RegistEventCallbackFunction( T aEventId, Action<object, object[]> aCallback, bool aIsOnce )
		{
			if( m_manager == null )
			{
				return;
			}
			m_manager.RegistEventCallbackFunction( m_owner, aEventId, aCallback, aIsOnce );
		}
	}
}
