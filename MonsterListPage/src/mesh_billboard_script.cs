/*
 * Caches its own Transform in Awake; the per-frame Update does nothing.
 */
using UnityEngine;

public class mesh_billboard_script : MonoBehaviour {

	private Transform m_trans;

	void Awake()
	{
		// キャッシュ
		m_trans = transform;
	}

	void Update () {
	}
}
