using UnityEngine;

/// <summary>
/// Sets the sorting layer and the order in it of the renderer on this object, so 3D models can be
/// drawn in front of or behind the GUI and each other.
/// </summary>
public class SortingLayer : MonoBehaviour
{
	[SerializeField]
	private string m_layerName = ESortingLayerName.Default.ToString();	// ソーティングレイヤー名

	[SerializeField]
	private int m_orderInLayer;			// レイヤー内の順番

	public string LayerName
	{
		get { return m_layerName; }
		set
		{
			m_layerName = value;
			_apply();
		}
	}

	public int OrderInLayer
	{
		get { return m_orderInLayer; }
		set
		{
			m_orderInLayer = value;
			_apply();
		}
	}

	private void Awake()
	{
		_apply();
	}

	private void _apply()
	{
		Renderer renderer = GetComponent<Renderer>();
		if (renderer == null)
		{
			return;
		}
		renderer.sortingLayerName = m_layerName;
		renderer.sortingOrder = m_orderInLayer;
	}
}
