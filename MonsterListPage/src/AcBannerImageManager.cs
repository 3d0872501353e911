using System;
using UnityEngine;

/// <summary>
/// Banner images by URL. A banner is an image on a web server and this build has no web download
/// (it stands in for one): every request is answered with null, no image, and the caller shows no
/// banner.
/// </summary>
public class AcBannerImageManager : Singleton<AcBannerImageManager>
{
	/// <summary>
	/// バナー画像の取得要求（取得できなければnull）
	/// </summary>
	public void RequestBannerImage(string aUrl, Action<Texture2D> aCallback)
	{
		if (aCallback != null)
		{
			aCallback(null);
		}
	}
}
