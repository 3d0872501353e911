using Protocol;

namespace EvolutionDefine
{
	#region SystemUI直下のクラス

	/// <summary>
	/// 受信データ抽象クラス
	/// </summary>
	public abstract class AcReceiveDataBase
	{
		/// <summary>
		/// ヘッダ
		/// </summary>
		public AcReceiveHeader Header { get; set; }
	}

	#endregion

	#region ID管理クラスで管理するのもの

	/// <summary>
	/// 進化素材モンスターリスト受信データクラス
	/// </summary>
	/// <remarks>
	/// 進化素材モンスターリストのサーバー通信用クラス<br/>
	/// サーバーから取得するデータを格納する
	/// </remarks>
	public class AcReceiveDataGetMonsterEvolutionInfo : AcReceiveDataBase
	{
		/// <summary>
		/// データ
		/// </summary>
		public S2C_GetMonsterEvolutionInfo Data { get; set; }
	}

	/// <summary>
	/// モンスター進化受信データクラス
	/// </summary>
	public class AcReceiveDataMonsterEvolution : AcReceiveDataBase
	{
		/// <summary>
		/// データ
		/// </summary>
		public S2C_SynthesisUserMonsterEvolution Data { get; set; }
	}

	/// <summary>
	/// メダル購入受信データクラス
	/// </summary>
	public class AcReceiveDataAddDirectUserData : AcReceiveDataBase
	{
		/// <summary>
		/// データ
		/// </summary>
		public S2C_AddDirectUserData Data { get; set; }
	}
	#endregion
}
