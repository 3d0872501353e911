/*
 * Singleton whose Clear method does nothing; it holds no state.
 */
using UnityEngine;

public class AcMissionDataHolder : Singleton<AcMissionDataHolder>
{
	public void Clear()
	{
	}
}
