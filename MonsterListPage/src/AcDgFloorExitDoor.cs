/*
 * Floor gimmick for exit doors and checkpoints. _onAwake sets the door type to Normal, and
 * SetDoorType changes it; IsCheckPoint tests it. Callers register a closed and an open checkpoint
 * object, then SwitchCheckPointGameObject hides the closed one and shows the open one.
 * PlayStarGetAnimation waits three seconds and then invokes its callback. Start disables every
 * star-get tweener.
 */
using System;
using UnityEngine;
using System.Collections;

public class AcDgFloorExitDoor : AcDgFloorGimmick
{
	//============================================================
	// field
	//============================================================
    [SerializeField]
    private UITweener[] m_tweenListStarGet;
    [SerializeField]
    private TweenPosition m_twPosTarGet;

	//============================================================
	// method
	//============================================================
	public EDgDoorType DoorType
	{
		get;
		private set;
	}


	public void PlayStarGetAnimation(System.Action aCallback)
	{
		StartCoroutine(_crtnDummyAnimation(aCallback));
	}

    private GameObject m_goCheckPointOpen = null;
    private GameObject m_goCheckPointClose = null;
	/// <summary>
	/// Registering an open object hides it straight away, so it appears only after
	/// SwitchCheckPointGameObject.
	/// </summary>
	public void SetCheckPointGameObject(GameObject aGoClose, GameObject aGoOpen)
    {
        m_goCheckPointClose = aGoClose;
        m_goCheckPointOpen = aGoOpen;
        m_goCheckPointOpen.SetActive(false);
    }
    public void SetCheckPointCloseGameObject(GameObject aGoClose)
    {
        m_goCheckPointClose = aGoClose;
    }
    public void SetCheckPointOpenGameObject(GameObject aGoOpen)
    {
        m_goCheckPointOpen = aGoOpen;
        m_goCheckPointOpen.SetActive(false);
    }
    /// <summary>
    /// Each side is switched only if it has been registered, so it is safe to call with either
    /// object missing.
    /// </summary>
    public void SwitchCheckPointGameObject()
    {
        if(m_goCheckPointClose != null)
        {
            m_goCheckPointClose.SetActive(false);
        }
        if(m_goCheckPointOpen != null)
        {
            m_goCheckPointOpen.SetActive(true);
        }
    }

	public void SetDoorType(EDgDoorType aDoorType)
	{
		DoorType = aDoorType;
	}



	public bool IsCheckPoint()
	{
		return DoorType == EDgDoorType.CheckPoint;
	}


	protected override void _onAwake ()
	{
		base._onAwake ();
		// Runs after the base wake-up, so every door starts as Normal until SetDoorType is called.
		DoorType = EDgDoorType.Normal;
	}

    void Start()
    {
        foreach( UITweener twSt in m_tweenListStarGet )
        {
            twSt.enabled = false;
        }
    }

	private IEnumerator _crtnDummyAnimation(System.Action aCallback)
	{
		// The callback fires after a fixed three seconds; no tween is played or awaited here.
		yield return new WaitForSeconds(3.0f);

		if(aCallback != null)
        {
			aCallback();
        }
	}


    public void OnTweenEndStarGet()
    {

    }
}
