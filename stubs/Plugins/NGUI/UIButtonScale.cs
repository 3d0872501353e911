// Stand-in for NGUI's UIButtonScale (scales a button while hovered or pressed): nothing is
// pressed or drawn here, so it does nothing.
using UnityEngine;

public class UIButtonScale : MonoBehaviour
{
}
