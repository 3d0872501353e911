using UnityEngine;

/// <summary>
/// A sprite of the 3D field drawn from an atlas by sprite name (e.g. the digits of an enemy's life,
/// a block's skill mark). Nothing is drawn here; the sprite keeps the name it shows.
/// </summary>
public class AcAtlasSprite : MonoBehaviour
{
	[SerializeField]
	private string m_spriteName = string.Empty;	// 表示中のスプライト名

	public void SetSpriteName(string aSpriteName)
	{
		m_spriteName = aSpriteName;
	}
}
