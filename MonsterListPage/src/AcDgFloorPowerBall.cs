using UnityEngine;

/// <summary>
/// フロアパワーボールクラス
/// </summary>
public class AcDgFloorPowerBall : AcDgFloorObject
{

	#region 列挙型
	#endregion
	
	#region メンバ変数
	/// <summary>
	/// LABEL_POW
	/// </summary>
	[SerializeField]
	private UILabel m_lbPow = null;

	/// <summary>
	/// 初回ターン
	/// </summary>
	private bool m_isFirstTurn = false;

	/// <summary>
	/// 減少値
	/// </summary>
	private int m_decrease = 0;
	#endregion
	
	#region プロパティ
	/// <summary>
	/// パワー
	/// </summary>
	public int Pow { get; private set; }
	#endregion
	
	#region 公開メソッド
	/// <summary>
	/// セットデータ
	/// </summary>
	/// <param name="aPow"></param>
	public void SetData(int aPow)
	{
		// 最大パワーの半分
		int powCanBeGain = (int)(aPow * 0.5f);
		// The result is at least 1: aPow 7 gives 3, while aPow 1 gives 0 and is raised to 1.
		powCanBeGain = Mathf.Clamp(powCanBeGain, 1, powCanBeGain);
		SetPow(powCanBeGain);
		// The first Attenuate call after SetData is skipped.
		m_isFirstTurn = true;
		// The loss per turn is fixed here from the starting power, rounded up, so it is at least 1
		// whenever the rate is above zero: for example, power 3 with a rate of 0.3 loses 1 per
		// turn.
		m_decrease = Mathf.CeilToInt(powCanBeGain * AcDgSetting.Instance.PowerBallAttenuateRate);
	}
	
	/// <summary>
	/// 減衰させる
	/// </summary>
	public void Attenuate()
	{
		// 最初に拾った時は減衰しない
		if (m_isFirstTurn)
		{
			m_isFirstTurn = false;
			return;
		}
		// Power never goes below 0: power 2 with a loss of 3 becomes 0.
		SetPow(Mathf.Clamp(Pow - m_decrease, 0, Pow - m_decrease));
	}
	#endregion

	#region 内部処理用メソッド
	#endregion

	#region プライベートメソッド

	/// <summary>
	/// パワーをセットする
	/// </summary>
	/// <param name="aPow"></param>
	private void SetPow(int aPow)
	{
		Pow = aPow;
		// The label is updated together with Pow so the number shown always matches.
		m_lbPow.text = aPow.ToString();
	}
	#endregion
}
