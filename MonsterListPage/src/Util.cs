using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 汎用ユーティリティ
/// </summary>
public static class Util
{
	/// <summary>
	/// 読み込まれている全ての Tween のうち、グループ番号が一致するものを止める
	/// </summary>
	public static void StopTweenGroup( int aGroupNo )
	{
		foreach( UITweener tweener in Object.FindObjectsOfType( typeof(UITweener) ) )
		{
			if( tweener.tweenGroup == aGroupNo )
			{
				tweener.enabled = false;
			}
		}
	}

	/// <summary>
	/// 読み込まれている全ての Tween のうち、グループ番号が一致するものを最初から再生する
	/// </summary>
	public static void PlayTweenGroup( int aGroupNo )
	{
		foreach( UITweener tweener in Object.FindObjectsOfType( typeof(UITweener) ) )
		{
			if( tweener.tweenGroup == aGroupNo )
			{
				tweener.ResetToBeginning();
				tweener.Play( true );
			}
		}
	}

	/// <summary>
	/// 指定秒数 UI のタッチ (とマウス) 入力を止める (連続タップ防止)
	/// </summary>
	public static IEnumerator DisableTouch( float aSeconds )
	{
		List<UICamera> disabledList = new List<UICamera>();
		foreach( UICamera camera in UICamera.list )
		{
			if( camera.useTouch || camera.useMouse )
			{
				camera.useTouch = false;
				camera.useMouse = false;
				disabledList.Add( camera );
			}
		}

		yield return new WaitForSeconds( aSeconds );

		foreach( UICamera camera in disabledList )
		{
			if( camera != null )
			{
				camera.useTouch = true;
				camera.useMouse = true;
			}
		}
	}

	/// <summary>
	/// 端末の「仮の現在地」設定が許可されているか
	/// </summary>
	/// <remarks>
	/// Only an Android device has this setting; this build has no Android bridge, so there is none.
	/// </remarks>
	public static bool CheckIsMockLocationAllowed()
	{
		return false;
	}

	/// <summary>
	/// パッケージがインストールされているか (aIsSystem ならシステムアプリとして)
	/// </summary>
	/// <remarks>
	/// Android packages only; this build has no Android bridge, so no package is installed.
	/// </remarks>
	public static bool CheckInstalledPackage( string aPackageName, bool aIsSystem )
	{
		return false;
	}
}
