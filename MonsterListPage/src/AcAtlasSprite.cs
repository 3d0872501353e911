using UnityEngine;

/// <summary>
/// A sprite of the 3D field drawn from an atlas by sprite name (e.g. the digits of an enemy's life,
/// a block's skill mark). Nothing is drawn here, so the name is not kept.
/// </summary>
public class AcAtlasSprite : MonoBehaviour
{
	public void SetSpriteName(string aSpriteName)
	{
	}
}
