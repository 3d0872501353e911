// Stand-in for NGUI's UIPlaySound (plays a sound when its object is clicked): there is no sound
// device here, so it does nothing.
using UnityEngine;

public class UIPlaySound : MonoBehaviour
{
}
