/*
 * Response holders that pair a received header with the typed server payload;
 * AcMissionNetworkManager builds one for each response it hands to a callback.
 */
using UnityEngine;

namespace MissionDefine
{
	public abstract class AcReceiveDataBase
	{
		/// <summary>
		/// Carries the result codes that AcMissionMenuManager checks before using reward Data.
		/// </summary>
		public AcReceiveHeader Header
		{
			get;
			set;
		}
	}

	public class AcReceiveDataGetMissionList : AcReceiveDataBase
	{
		public Protocol.S2C_GetMissionList Data
		{
			get;
			set;
		}
	}

	public class AcReceiveDataGetMissionSetList : AcReceiveDataBase
	{
		public Protocol.S2C_GetMissionSetList Data
		{
			get;
			set;
		}
	}

	public class AcReceiveDataGetMissionReward : AcReceiveDataBase
	{
		public Protocol.S2C_GetMissionReward Data
		{
			get;
			set;
		}
	}

	public class AcReceiveDataChangeMissionStatus : AcReceiveDataBase
	{
		public Protocol.S2C_ChangeMissionStatus Data
		{
			get;
			set;
		}
	}
}
