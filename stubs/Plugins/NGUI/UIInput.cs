// Stand-in for NGUI's UIInput: a text field that keeps the text it holds and shows it in its
// label. There is no keyboard here; a host or a test types by setting value.
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public UILabel label;

    [SerializeField] private string mValue = string.Empty;

    public string value
    {
        get { return mValue; }
        set
        {
            mValue = value ?? string.Empty;
            if (label != null)
            {
                label.text = mValue;
            }
        }
    }
}
