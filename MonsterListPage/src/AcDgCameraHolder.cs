/*
 * Holds the dungeon's field camera and GUI camera, set in the scene, and exposes both as get-only
 * properties through the singleton.
 */
using UnityEngine;

/// <summary>
/// ダンジョン。3D（メイン）カメラとGUIカメラの参照
/// </summary>
public class AcDgCameraHolder : Singleton<AcDgCameraHolder>
{
	[SerializeField] private Camera m_cameraMain;	// フィールドを映すカメラ
	[SerializeField] private Camera m_cameraGui;	// GUIを映すカメラ

	public Camera CameraMain
	{
		get { return m_cameraMain; }
	}

	public Camera CameraGui
	{
		get { return m_cameraGui; }
	}
}
