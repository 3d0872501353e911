// Stand-in for NGUI's UICamera: the camera that turns taps into UI events. There is no touch
// screen or mouse here: no pointer ever hovers (hoveredObject stays null) and a host or a test
// delivers a tap with Notify, e.g. UICamera.Notify(button.gameObject, "OnClick", null), which
// sends that message to the object as NGUI does. Every enabled UICamera is in UICamera.list.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public static List<UICamera> list = new List<UICamera>();
    public static GameObject hoveredObject;

    public bool useMouse = true;
    public bool useTouch = true;

    public static void Notify(GameObject aGo, string aFuncName, object aObj)
    {
        if (aGo != null && aGo.activeInHierarchy)
        {
            aGo.SendMessage(aFuncName, aObj, SendMessageOptions.DontRequireReceiver);
        }
    }

    private void OnEnable()
    {
        list.Add(this);
    }

    private void OnDisable()
    {
        list.Remove(this);
    }
}
