/*
 * Lets a Vector3 call LcUtility.ConvertOtherCameraPosition as an extension method, passing the
 * position, both cameras and the 3D flag straight through.
 */
using UnityEngine;

namespace Common
{
	/// <summary>
	/// Vector3 の拡張メソッド
	/// </summary>
	public static class VectorExtension
	{
		/// <summary>
		/// カメラごとの座標変換 (LcUtility.ConvertOtherCameraPosition)
		/// </summary>
		public static Vector3 ConvertOtherCameraPosition( this Vector3 aSrcPos, Camera aSrcCamera, Camera aDestCamera, bool aIsConvertTo3d = false )
		{
			return LcUtility.ConvertOtherCameraPosition( aSrcPos, aSrcCamera, aDestCamera, aIsConvertTo3d );
		}
	}
}
