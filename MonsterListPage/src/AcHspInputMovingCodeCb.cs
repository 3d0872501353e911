
/// <summary>
/// コード連携
/// 引き継ぎコード入力コールバック
/// </summary>
public class AcHspInputMovingCodeCb : HSPCore.HSPRequestChangeGuestMemberNoCB
{
	// 引き継ぎ成功時コールバック
	private static System.Action<bool> s_successCallback = null;


	/// <summary>
	/// コールバック（引き継ぎ操作時に通知されます）
	/// </summary>
	/// <param name="result">Result.</param>
	public void OnChangeGuestMemberNo(HSPResult result)
	{
		// On success the player must confirm a yes-only dialog, and its handler returns the game
		// to the first scene; on failure only a debug line is written.
		if (result.IsSuccess()) {
			// 成功
			LcLogger.Debug("##### AcHspInputMovingCodeCb.OnChangeGuestMemberNo() success");

			{
				string body  = AcGameUtility.ConvertText("TX_HSP_MOVING_CODE_SUCCESS");

				Singleton<AcYesNoWindow>.Instance.OpenYesOnly ( AcGameUtility.ConvertText("TX_HSP_MOVING_CODE_TITLE"), body, delegate(bool isYes) {
					// Mouse and touch input are switched off on every UICamera before the scene
					// reset, so no further input reaches the current UI.
					foreach (UICamera ui in UICamera.list) {
						if (ui.useMouse) {
							ui.useMouse = false;
						}
						if (ui.useTouch) {
							ui.useTouch = false;
						}
					}

					AcGameUtility.ForceReturnFirstScene();
				}
				, null, true);

				Singleton<AcYesNoWindow>.Instance.SetButtonText(AcGameUtility.ConvertText("TX_UI_YES"), string.Empty);
			}
		} else {
			// 失敗
			LcLogger.Debug("##### AcHspInputMovingCodeCb.OnChangeGuestMemberNo() failed");
		}
		// The result is disposed on both the success and the failure path, after its last use.
		result.Dispose();
	}
}
