// Stand-ins for NGUI's UIButtonColor and UIButton. A button keeps its colours and sprite name
// (nothing is drawn) and whether it is enabled, and runs its onClick delegates when it is clicked.
//
// Click path (for a host or a test): UICamera.Notify(button.gameObject, "OnClick", null) sends
// "OnClick" to the button's object as a tap would, reaching UIButton.OnClick and any other
// component there with an OnClick method; button.OnClick() clicks the button alone. A click runs
// onClick only while isEnabled (the button set enabled and the component enabled).
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public Color hover = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
    public Color pressed = new Color(183f / 255f, 163f / 255f, 123f / 255f, 1f);
    public Color disabledColor = Color.grey;
    public float duration = 0.2f;

    [SerializeField] private Color mDefaultColor = Color.white;

    public Color defaultColor
    {
        get { return mDefaultColor; }
        set { mDefaultColor = value; }
    }
}

public class UIButton : UIButtonColor
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    [SerializeField] private bool mIsEnabled = true;
    [SerializeField] private string mNormalSprite = string.Empty;

    public bool isEnabled
    {
        get { return enabled && mIsEnabled; }
        set { mIsEnabled = value; }
    }

    /// <summary>
    /// The sprite shown in the normal state; setting it shows it on this object's sprite.
    /// </summary>
    public string normalSprite
    {
        get { return mNormalSprite; }
        set
        {
            mNormalSprite = value;
            UISprite sprite = GetComponent<UISprite>();
            if (sprite != null)
            {
                sprite.spriteName = value;
            }
        }
    }

    public void OnClick()
    {
        if (!isEnabled)
        {
            return;
        }
        EventDelegate.Execute(onClick);
    }
}
