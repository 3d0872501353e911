// Stand-in for NGUI's UIDragScrollView (drags a scroll view when its object is dragged): nothing
// is dragged here, so it does nothing.
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
}
