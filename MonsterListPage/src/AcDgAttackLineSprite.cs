/*
 * Tints the line sprite and switches it between two sprite names by rush mode. Awake forces the
 * non-rush sprite, so SetRushMode only touches the sprite when the mode really changes.
 */
using UnityEngine;

public class AcDgAttackLineSprite : MonoBehaviour
{
	[SerializeField]
	private UISprite m_spLine;

	[SerializeField]
	private TweenRotation[] m_twRotArray;

	[SerializeField]
	private TweenScale m_twScale;

	private bool m_isRushMode;

	public void SetUiPanel(UIPanel aPanel)
	{
	}

	public void SetColor(Color aColor)
	{
		if (m_spLine != null)
		{
			m_spLine.color = aColor;
		}
	}

	public void SetRushMode(bool aIsRush)
	{
		// Skips the swap when the mode is unchanged; this relies on Awake having set the starting
		// state.
		if (m_isRushMode != aIsRush)
		{
			_setRushMode(aIsRush);
		}
	}

	private void Awake()
	{
		_setRushMode(false);
	}

	private void _setRushMode(bool aIsRush)
	{
		m_isRushMode = aIsRush;
		m_spLine.spriteName = aIsRush ? "fx_dg_line10" : "fx_dg_line00";
	}
}
