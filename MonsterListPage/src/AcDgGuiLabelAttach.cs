/*
 * Places up to two GameObjects just outside the left and right edges of a centre label's printed
 * text, so they follow the text as its width changes. Reset measures the label's current text with
 * NGUI, derives each edge's local X from the label's pivot, and adds a per-side offset. It runs on
 * demand, or once at start when auto-reset is set. Each edge keeps the label's own local Y.
 */
using UnityEngine;

public class AcDgGuiLabelAttach : LcMonoBehaviour {

	#region field

	/// <summary>
	/// With no centre label assigned, Reset does nothing.
	/// </summary>
	[SerializeField] UILabel m_lbCenter	= null;

	[SerializeField] GameObject m_goLeft	= null;

	/// <summary>
	/// Offsets are added after the edge is found, in the same local space as the label's position.
	/// </summary>
	[SerializeField] Vector3 m_offsetLeft	= Vector3.zero;

	[SerializeField] GameObject m_goRight	= null;

	[SerializeField] Vector3 m_offsetRight	= Vector3.zero;

	[SerializeField] bool m_isAutoReset	= false;

	/// <summary>
	/// When false, the printed size is multiplied by the label's local scale before the edges are
	/// offset.
	/// </summary>
	[SerializeField] bool m_isIgnoreScale = false;

	#endregion

	#region public mathods

	/// <summary>
	/// リセット
	/// </summary>
	public void Reset()
	{
		if( null == m_lbCenter )
		{
			return;
		}

		if( null != m_goLeft )
		{
			// Edge positions are in the label's local coordinates and are written into each
			// object's localPosition, so they line up when the objects share the label's parent.
			Vector3 position = _getLeftBorder( m_lbCenter );
			m_goLeft.transform.localPosition = position + m_offsetLeft;
		}

		if( null != m_goRight )
		{
			Vector3 position = _getRightBorder( m_lbCenter );
			m_goRight.transform.localPosition = position + m_offsetRight;
		}

	}

	#endregion

	#region protected methods

	protected override void _onStart()
	{
		base._onStart();
		if( m_isAutoReset )
		{
			Reset();
		}
	}

	#endregion

	#region private methods

	/// <summary>
	/// 境界線の位置を計算（左寄り）
	/// </summary>
	/// <param name="aLabel">ラベルウィジェット</param>
	/// <returns>左境界線のsprite.transform.localPosition</returns>
	Vector3 _getLeftBorder( UILabel aLabel )
	{
		// UpdateNGUIText loads this label's font settings into NGUIText, which
		// CalculatePrintedSize then measures with.
		aLabel.UpdateNGUIText();

		// 文字の表示幅・表示高さ
		Vector2 printedSize = NGUIText.CalculatePrintedSize( aLabel.text );

		// 拡縮を無視しないとき
		Vector2 adaptPrintedSize = m_isIgnoreScale ? printedSize : new Vector2(
			printedSize.x*aLabel.transform.localScale.x,
			printedSize.y*aLabel.transform.localScale.y );

		// ラベルのローカル座標
		Vector3 position = aLabel.transform.localPosition;

		// X方向の境界線を、ラベルのピボットとサイズを考慮して補正（Y方向の補正はここではやらない）
		switch( aLabel.pivot )
		{
			case UIWidget.Pivot.TopLeft:
			case UIWidget.Pivot.Left:
			case UIWidget.Pivot.BottomLeft:
				// 左揃えを基準にしているので X 方向は補正しない
				break;
			// For a centred pivot at x 10 and a printed width of 80, the left edge is at 10 - 40 =
			// -30.
			case UIWidget.Pivot.Top:
			case UIWidget.Pivot.Center:
			case UIWidget.Pivot.Bottom:
				// 中央揃えはラベル幅の半分だけ X 座標をずらす
				position.x -= adaptPrintedSize.x / 2.0f;
				break;

			case UIWidget.Pivot.TopRight:
			case UIWidget.Pivot.Right:
			case UIWidget.Pivot.BottomRight:
				// 右揃えはラベル幅分だけ X 座標をずらす
				position.x -= adaptPrintedSize.x;
				break;
		}

		return position;
	}

	/// <summary>
	/// 境界線の位置を計算（右寄り）
	/// </summary>
	/// <param name="aLabel">ラベルウィジェット</param>
	/// <returns>右境界線のsprite.transform.localPosition</returns>
	Vector3 _getRightBorder( UILabel aLabel )
	{
		aLabel.UpdateNGUIText();

		// 文字の表示幅・表示高さ
		Vector2 printedSize = NGUIText.CalculatePrintedSize( aLabel.text );

		// 拡縮を無視しないとき
		Vector2 adaptPrintedSize = m_isIgnoreScale ? printedSize : new Vector2(
			printedSize.x*aLabel.transform.localScale.x,
			printedSize.x*aLabel.transform.localScale.y );

		// ラベルのローカル座標
		Vector3 position = aLabel.transform.localPosition;

		// X方向の境界線を、ラベルのピボットとサイズを考慮して補正（Y方向の補正はここではやらない）
		switch( aLabel.pivot )
		{
			// For a left pivot at x 0 and a printed width of 80, the right edge is at 80.
			case UIWidget.Pivot.TopLeft:
			case UIWidget.Pivot.Left:
			case UIWidget.Pivot.BottomLeft:
				// 左揃えはラベル幅分だけ X 座標をずらす
				position.x += adaptPrintedSize.x;
				break;
			case UIWidget.Pivot.Top:
			case UIWidget.Pivot.Center:
			case UIWidget.Pivot.Bottom:
				// 中央揃えはラベル幅の半分だけ X 座標をずらす
				position.x += adaptPrintedSize.x / 2.0f;
				break;
			case UIWidget.Pivot.TopRight:
			case UIWidget.Pivot.Right:
			case UIWidget.Pivot.BottomRight:
				// 右揃えを基準にしているので X 方向は補正しない
				break;
		}

		return position;
	}

	/// <summary>
	/// Y方向の境界線を調整
	/// </summary>
	/// <param name="aPivot">座標の基準点の位置</param>
	/// <param name="aPrintedSize">文字列をあらわすのに必要な幅と高さ</param>
	/// <param name="aBorder">境界の位置</param>
	void _calcOffsetY( UIWidget.Pivot aPivot, Vector2 aPrintedSize, ref Vector3 aBorder )
	{
		// A top pivot moves the border down by half the printed height, and a bottom pivot moves
		// it up; for example, height 24 with a top pivot gives y - 12.
		switch( aPivot )
		{
			case UIWidget.Pivot.TopLeft:
			case UIWidget.Pivot.Top:
			case UIWidget.Pivot.TopRight:
				// 上側をピボットとしたら文字の中心に補正する
				aBorder.y -= (aPrintedSize.y/2.0f);
				break;

			case UIWidget.Pivot.Left:
			case UIWidget.Pivot.Center:
			case UIWidget.Pivot.Right:
				// ピボットが中心なら何もしない
				break;

			case UIWidget.Pivot.BottomLeft:
			case UIWidget.Pivot.Bottom:
			case UIWidget.Pivot.BottomRight:
				// 下側をピボットとしたら文字の中心に補正する
				aBorder.y += (aPrintedSize.y / 2.0f);
				break;
		}
	}


	#endregion
}
