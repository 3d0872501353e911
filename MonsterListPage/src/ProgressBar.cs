/*
 * Wraps a sibling UISlider's value and the optional foreground sprite's color for callers.
 */
using UnityEngine;

public class ProgressBar : MonoBehaviour
{
	public UISprite foregroundSprite;

	private UISlider slider;

	public float value
	{
		get { return slider.value; }
		set { slider.value = value; }
	}

	public Color color
	{
		// Without a sprite the getter returns Color.clear and the setter does nothing.
		get { return foregroundSprite != null ? foregroundSprite.color : Color.clear; }
		set
		{
			if (foregroundSprite != null)
			{
				foregroundSprite.color = value;
			}
		}
	}

	void Awake ()
	{
		slider = GetComponent<UISlider>();
	}

	void Start ()
	{
	}

	void Update ()
	{
	}
}
