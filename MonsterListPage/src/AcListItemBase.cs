/*
 * Colors a list row's background sprite by row parity, or with a selected color, through colors
 * that subclasses can override; every method does nothing, or reports false, when no sprite is
 * assigned.
 */
using UnityEngine;

public class AcListItemBase : MonoBehaviour
{
	[SerializeField]
	UISprite m_spriteBg;

	int m_itemIndex;
	public int ItemIndex { get { return m_itemIndex; } set { m_itemIndex = value; } }

	public void SetNonSelectedColor ()
	{
		if( m_spriteBg == null ) {
			return;
		}
		// Even indexes get the normal color (fully transparent black) and odd ones get
		// half-transparent gray; for example, index 3 gets the separate color.
		if(ItemIndex % 2 == 0) {
			m_spriteBg.color = GetNormalColor ();
		}
		else {
			m_spriteBg.color = GetSeparateColor ();
		}
	}

	public void SetSelectedColor ()
	{
		if( m_spriteBg == null ) {
			return;
		}
		m_spriteBg.color = GetSelectedColor ();
	}

	public bool IsSelectedColor()
	{
		if( m_spriteBg == null ) {
			return false;
		}
		// Selection is detected only by comparing colors, so a subclass that returns the selected
		// color for another state would read as selected.
		return (m_spriteBg.color == GetSelectedColor());
	}
	
	protected virtual Color GetNormalColor ()
	{
		return COLOR_NORMAL;
	}

	protected virtual Color GetSeparateColor ()
	{
		return COLOR_SEPARATE;
	}
	
	protected virtual Color GetSelectedColor ()
	{
		return COLOR_SELECTED;
	}
	
	private static Color COLOR_SELECTED = new Color (1.0f, 0.2901961f, 0.4627451f, 0.5f);
	private static Color COLOR_SEPARATE = new Color (0.5f, 0.5f, 0.5f, 0.5f);
	private static Color COLOR_NORMAL = new Color (0.0f, 0.0f, 0.0f, 0.0f);
}
