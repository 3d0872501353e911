namespace EvolutionDefine
{
	/// <summary>
	/// 進化画面のメニュー
	/// </summary>
	public enum EFunctionMenu
	{
		BaseSelect,
		MaterialSelect,
		Confirm,
		Result,
	}
}
