/*
 * Holds one mission set's badge row. Initialize places an item for each non-null mission value, 90
 * units apart starting at x = -180, and prepares the TweenPosition on this object. MoveLeft and
 * MoveRight slide the row by one DisplayWidth with that tween while _updatePosition refreshes each
 * item's wave height every 0.015 seconds. CallbackMoveFinish ends that loop and runs the callback
 * given to Initialize.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AcHomeMissionBadgeBase : MonoBehaviour
{
    [SerializeField] private GameObject m_prefabItem;

    private TweenPosition m_tweenPos;

    private System.Action m_callbackMoveFinish;

    private Protocol.MissionSetInfo m_missiionSetInfo;

    private bool m_isMoving;

    private readonly List<AcHomeMissionBadgeItem> m_listBadgeItem = new List<AcHomeMissionBadgeItem>();

    // アイテムの左上座標
    private const float ItemOffsetX = -180f;
    // アイテムの間隔
    private const float ItemIntervalX = 90f;


    public void Initialize(Protocol.MissionSetInfo aSetInfo, System.Action aCallback = null)
    {
        m_missiionSetInfo = aSetInfo;

        m_callbackMoveFinish = aCallback;

        m_tweenPos = gameObject.GetComponent<TweenPosition>();
        // Uses the current position as the tween origin and leaves the tween disabled, so nothing
        // moves until a move is requested.
        m_tweenPos.from = gameObject.transform.localPosition;
        m_tweenPos.ResetToBeginning();
        m_tweenPos.enabled = false;

        // Items land at -180, -90, 0, 90, 180 and onward; a null value is skipped without leaving
        // a gap.
        float x = ItemOffsetX;
        foreach (Protocol.MissionValue value in m_missiionSetInfo.mission_value)
        {
            if (value == null) continue;

            GameObject goItem = Instantiate(m_prefabItem);
            LcUtility.SetTransformParent(goItem.transform, gameObject.transform);
            goItem.transform.localPosition = new Vector3(x, 0f, 0f);
            AcHomeMissionBadgeItem item = goItem.GetComponent<AcHomeMissionBadgeItem>();
            item.Initialize(value);
            m_listBadgeItem.Add(item);
            x += ItemIntervalX;
        }
    }

    public void MoveLeft()
    {
        StartCoroutine(_coroutineMove(-AcHomeMenuManager.DisplayWidth));
    }

    public void MoveRight()
    {
        StartCoroutine(_coroutineMove(AcHomeMenuManager.DisplayWidth));
    }

    private IEnumerator _coroutineMove(float x)
    {
        m_isMoving = true;

        // Waits one frame, then reads the current position so the tween starts from where the row
        // is now.
        yield return 0;

        Vector3 pos = gameObject.transform.localPosition;

        m_tweenPos.from = pos;
        pos.x += x;
        m_tweenPos.to = pos;

        m_tweenPos.ResetToBeginning();
        m_tweenPos.PlayForward();

        StartCoroutine(_updatePosition());
    }

    private IEnumerator _updatePosition()
    {
        do
        {
            yield return new WaitForSeconds(0.015f);
            foreach (AcHomeMissionBadgeItem item in m_listBadgeItem)
            {
                item.UpdateYPosition();
            }
        }
        while (m_isMoving);
    }

    public void CallbackMoveFinish()
    {
        // Makes the reached target the new origin and clears m_isMoving, which lets
        // _updatePosition stop after its next pass.
        m_tweenPos.from = m_tweenPos.to;
        m_isMoving = false;

        if (m_callbackMoveFinish != null)
            m_callbackMoveFinish();
    }

    public bool IsMoving()
    {
        // Returns false before Initialize has cached the tween.
        if (m_tweenPos == null)
            return false;

        return m_isMoving;
    }


}
