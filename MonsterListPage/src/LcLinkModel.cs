using UnityEngine;

/// <summary>
/// モデル (プレハブ) に付けるコンポーネントの基底クラス
/// </summary>
public class LcLinkModel : MonoBehaviour
{
}
