using UnityEngine;

public class SsandboxCheckEffect : MonoBehaviour {
  // ==============================================
	// 定数、構造体、クラス宣言
	// ==============================================
  /// <summary>
	/// エフェクト
	/// </summary>
	private AcLwfPlayer						m_lwfPlayer;

  [SerializeField]
  /// <summary>
  /// エフェクトの親
  /// </summary>
  private Transform						m_tfLwfRoot;

  /// <summary>
  /// エフェクトPref
  /// </summary>
  [SerializeField]
  private GameObject						m_pfbLwf;

  [SerializeField]
  /// <summary>
  ///  エフェクトループフラグ
  /// </summary>
  private bool							m_lwfLoop = true;

  // Use this for initialization
  void Start () {

    // With no prefab set, m_lwfPlayer stays null and the Play button is never drawn.
    if(m_pfbLwf != null)
		{
			GameObject lwfPlayer = UnityEngine.Object.Instantiate(m_pfbLwf);
			// Passing false keeps the prefab's local transform relative to the root instead of its
			// world position.
			lwfPlayer.transform.SetParent(m_tfLwfRoot, false);

			m_lwfPlayer = lwfPlayer.GetComponent<AcLwfPlayer>();
		}
   
  }
	
  // Update is called once per frame
  void Update () {
	
  }

  	void OnGUI()
	{
		if( m_lwfPlayer != null )
		{
			if( GUILayout.Button("Play") == true )
			{
				// Each press restarts playback with the loop setting chosen in the inspector.
				m_lwfPlayer.Play(m_lwfLoop);
			}
		}
	}
}
