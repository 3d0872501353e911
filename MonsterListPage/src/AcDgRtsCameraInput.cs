/*
 * Tracks whether a drag is under way. The Gesture dragging event sets the flag while the component
 * is enabled, a left mouse release clears it, and static accessors read it through the singleton
 * instance.
 */
using UnityEngine;

public class AcDgRtsCameraInput : Singleton<AcDgRtsCameraInput>
{
	public static bool IsCameraDragging()
	{
		return Singleton<AcDgRtsCameraInput>.Instance.m_isCameraDrag;
	}
	
	public static bool IsDragging()
	{
		return Singleton<AcDgRtsCameraInput>.Instance.m_isDrag;
	}
	
	private bool				m_isCameraDrag;
	private bool				m_isDrag;		// ドラッグかを判定する

	[SerializeField] private AcDgCameraTarget m_cameraTarget;
	
	protected override void Awake()
	{
		m_isCameraDrag	=	false;
		m_isDrag		=	false;
	}
	
	private void OnEnable()
	{
		Gesture.onDraggingE += OnDragging;
	}
	
	private void OnDisable()
	{
		Gesture.onDraggingE -= OnDragging;
	}
	
	private void Update()
	{
		// Both flags are reset on release, so each drag is reported only until the button comes
		// up.
		if(Input.GetMouseButtonUp(0))
		{
			m_isCameraDrag	=	false;
			m_isDrag		=	false;
		}
	}
	
	private void OnDragging(DragInfo dragInfo)
	{
		m_isDrag	=	true;
	}
}
