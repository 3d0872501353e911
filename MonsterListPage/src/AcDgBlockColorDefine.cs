/*
 * Holds the block color tables and per-mode tween settings in a normal and a color-corrected set,
 * choosing between them by the player's color-correct option on each call. It can push the current
 * colors to every floor block from the grid manager, and while m_isColorUpdate is set it does so
 * every frame.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Tween settings for one block color mode; the inspector limits ColorRaio to 0 through 2.
/// </summary>
[System.Serializable]
public class AcDgFloorBlockColorTweenInfo
{
	public EDgBlockColorMode BlockColorMode;

	[Range(0f, 2f)]
	public float ColorRaio;

	public float Alpha;

	public iTween.EaseType EaseType;

	public float TweenTime;
}

public class AcDgBlockColorDefine : Singleton<AcDgBlockColorDefine>
{
	[SerializeField]
	private Color[] m_blockColorList;

	[SerializeField]
	private Color[] m_blockColorListCorrect;

	[SerializeField]
	private bool m_isColorUpdate;

	[SerializeField]
	private AcDgFloorBlockColorTweenInfo[] m_flrBlockColorTweenInfo;

	[SerializeField]
	private AcDgFloorBlockColorTweenInfo[] m_flrBlockColorTweenInfoCorrect;

	public Color GetBlockColor(int aColorId)
	{
		// Color ids are 1-based: id 1 reads index 0, and id 0 or any id above MAX_COLOR returns
		// white. Both arrays need at least MAX_COLOR entries.
		aColorId--;
		if (aColorId < 0 || AcDgDefine.MAX_COLOR <= aColorId)
		{
			return Color.white;
		}
		if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isColorCorrect)
		{
			return m_blockColorListCorrect[aColorId];
		}
		return m_blockColorList[aColorId];
	}

	public AcDgFloorBlockColorTweenInfo GetBlockTweenInfo(EDgBlockColorMode aBlockColorMode)
	{
		// The corrected entry is taken at the same index as the matching normal entry, so both
		// arrays must list modes in the same order. An unknown mode returns null.
		for (int i = 0; i < m_flrBlockColorTweenInfo.Length; i++)
		{
			if (m_flrBlockColorTweenInfo[i].BlockColorMode == aBlockColorMode)
			{
				if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isColorCorrect)
				{
					return m_flrBlockColorTweenInfoCorrect[i];
				}
				return m_flrBlockColorTweenInfo[i];
			}
		}
		return null;
	}

	public void AdaptBlockColor()
	{
		List<AcDgFloorBlock> floorBlockList = AcDgGridManager.GetFloorBlockList();
		foreach (AcDgFloorBlock floorBlock in floorBlockList)
		{
			floorBlock.UpdateColorForce();
		}
	}

	private void Update()
	{
		// When the flag is set, every floor block's color is refreshed each frame, the same work
		// as AdaptBlockColor.
		if (!m_isColorUpdate)
		{
			return;
		}
		List<AcDgFloorBlock> floorBlockList = AcDgGridManager.GetFloorBlockList();
		foreach (AcDgFloorBlock floorBlock in floorBlockList)
		{
			floorBlock.UpdateColorForce();
		}
	}
}
