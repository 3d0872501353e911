/*
 * Keeps a GUI object over a 3D target: each update converts the target's world position into GUI
 * space and places the object there in its parent's space, plus a fixed offset.
 */
using UnityEngine;

public class AcDgGui3dObjectChaser : LcMonoBehaviour
{
    private Transform m_tfTarget = null;
    private Vector3 m_offset = Vector3.zero;

    public void Setup(Transform aTfParent, Transform aTfTarget, Vector3 aOffset)
    {
        LcUtility.SetTransformParent(this.transform, aTfParent, aOffset, Vector3.one, Quaternion.identity);
        m_tfTarget = aTfTarget;
        m_offset = aOffset;
        _updatePosition();
    }

    protected override void _onDestroy()
    {
        m_tfTarget = null;
        base._onDestroy();
    }

    protected override void _onUpdate()
    {
        _updatePosition();
    }

    private void _updatePosition()
    {
        if (null == m_tfTarget)
        {
            return;
        }

        Vector3 v3Pos = AcDgUtility.ConvertPositionMainToGui(m_tfTarget.position);
        v3Pos.z = 0;

        // Z is zeroed before InverseTransformPoint converts the point into parent-local space; the
        // offset is added afterwards.
        this.transform.localPosition = this.transform.parent.InverseTransformPoint(v3Pos) + m_offset;
    }
}
