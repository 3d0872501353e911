using UnityEngine;

public enum EDgStatusType {
	/// <summary>
	/// Turn statuses expire as turns pass, while Value statuses expire when their value runs out.
	/// </summary>
	Turn,	// ターン進行で消える
	Value	// 値で変化して、値がなくなると消える
}
