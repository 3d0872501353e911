/*
 * Turns this object about the Y axis to face a camera each frame, defaulting to the camera tagged
 * MainCamera.
 */
using UnityEngine;

public class LookAtCameraYonly : MonoBehaviour {
    public Camera cameraToLookAt;
    private Transform myTransform;
    void Awake() {
        myTransform = transform;
    }
    void Start() {
        if (cameraToLookAt == null) {
            // Finds by tag "MainCamera"; if none is found, Update throws.
            GameObject main = GameObject.FindWithTag("MainCamera");
            if (main != null) {
                cameraToLookAt = main.GetComponent<Camera>();
            }
        }
    }
    void Update() {
        Vector3 v = cameraToLookAt.transform.position - myTransform.position;
        // Keeping only the height gap puts the look target at this object's height, so the
        // rotation stays about Y.
        v.x = v.z = 0.0f;
        myTransform.LookAt(cameraToLookAt.transform.position - v);
    }
}
