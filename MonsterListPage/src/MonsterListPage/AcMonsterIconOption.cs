using System.Collections.Generic;

namespace MonsterListPage
{
	/// <summary>
	/// モンスターアイコンを表示する
	/// </summary>
	public class AcMonsterIconOption
	{
		/// <summary>
		/// モンスターアイコンを表示するならtrue
		/// </summary>
		public bool enableMsIcon;
		
		/// <summary>
		/// フレームを表示するならtrue(enableMsIconをTRUEにしないと効果なし)
		/// </summary>
		public bool enableFrame;
		
		/// <summary>
		/// ロックを表示するならtrue(enableMsIconをTRUEにしないと効果なし)
		/// </summary>
		public bool enableLock;
		
		/// <summary>
		/// 使用中を表示するならtrue(enableMsIconをTRUEにしないと効果なし)
		/// </summary>
		public bool enableUse;
		
		/// <summary>
		/// New!マークを表示するならtrue
		/// </summary>
		public bool enableNew;
		
		/// <summary>
		/// モンスター情報を表示するならtrue(enableMsIconをTRUEにしないと効果なし)
		/// </summary>
		public bool enableMsUiRoot;
		
		/// <summary>
		/// 卵を表示するならtrue(enableMsIconをTRUEにしないと効果なし)
		/// </summary>
		public bool enableEggRoot;
		
		/// <summary>
		/// Lvを表示するならtrue(enableMsUiRootをTRUEにしないと効果なし)
		/// </summary>
		public bool enableLevel;
		
		/// <summary>
		/// HPを表示するならtrue(enableMsUiRootをTRUEにしないと効果なし)
		/// </summary>
		public bool enableHp;
		
		/// <summary>
		/// 攻撃力を表示するならtrue(enableMsUiRootをTRUEにしないと効果なし)
		/// </summary>
		public bool enablePow;
		
		/// <summary>
		/// 攻撃力をボトムにして表示するならtrue(enableMsUiRootをTRUEにしないと効果なし)
		/// </summary>
		public bool enablePowBottom;
		
		/// <summary>
		/// 売値を表示するならtrue(enableMsUiRootをTRUEにしないと効果なし)
		/// </summary>
		public bool enablePrice;
		
		/// <summary>
		/// レアリティを表示するならtrue(enableMsUiRootをTRUEにしないと効果なし)
		/// </summary>
		public bool enableRarity;
		
		/// <summary>
		/// 属性を表示するならtrue(enableMsUiRootをTRUEにしないと効果なし)
		/// </summary>
		public bool enableAttribute;
		
		/// <summary>
		/// ラックを表示するならtrue(enableMsUiRootをTRUEにしないと効果なし)
		/// </summary>
		public bool enableLuck;
		
		/// <summary>
		/// スキルポイントを表示するならtrue(enableMsUiRootをTRUEにしないと効果なし)
		/// </summary>
		public bool enableSp;
		
		/// <summary>
		/// 図鑑番号表示をするならtrue
		/// </summary>
		public bool enablePicturebookId;
		
		/// <summary>
		/// Newを表示する「モンスターのユニークID」のリスト
		/// </summary>
		public List<int> NewMonsterUniqueIdList = new List<int>();
		
		/// <summary>
		/// ロックを表示する「モンスターのユニークID」のリスト
		/// </summary>
		public List<int> LockMonsterUniqueIdList = new List<int>();
		
		/// <summary>
		/// チェックを表示する「モンスターのユニークID」のリスト
		/// </summary>
		public List<int> CheckMonsterUniqueIdList = new List<int>();
		
		/// <summary>
		/// ベースを表示する「モンスターのユニークID」のリスト
		/// </summary>
		public List<int> SynBaseMonsterUniqueIdList = new List<int>();
		
		/// <summary>
		/// 選択人数を表示する「モンスターのユニークID」のリスト
		/// </summary>
		public Dictionary<int, int> SelectCount = new Dictionary<int, int>();
		
		/// <summary>
		/// 選択人数上昇時にSEを鳴らす
		/// </summary>
		public bool playSelectCountSe;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AcMonsterIconOption()
		{
			// 値をクリアしておく
			Clear();
		}
		
		/// <summary>
		/// 値をクリアする。
		/// </summary>
		public void Clear()
		{
			// Defaults show the icon, frame and info root; every other flag starts off and every
			// list starts empty.
			enableMsIcon = true;
			enableFrame = true;
			enableLock = false;
			enableUse = false;
			enableNew = false;
			enableMsUiRoot = true;
			enableEggRoot = false;
			enableLevel = false;
			enableHp = false;
			enablePow = false;
			enablePowBottom = false;
			enablePrice = false;
			enableRarity = false;
			enableAttribute = false;
			enableLuck = false;
			enableSp = false;
			enablePicturebookId = false;
			// The lists are emptied, not replaced, so references kept elsewhere see the cleared
			// contents.
			NewMonsterUniqueIdList.Clear();
			LockMonsterUniqueIdList.Clear();
			CheckMonsterUniqueIdList.Clear();
			SynBaseMonsterUniqueIdList.Clear();
			// SelectCount keys are monster unique IDs, so a monster has one count entry at most.
			SelectCount.Clear();
			// Calling Clear resets every flag and list, so a reused option object must set its
			// flags again after each call.
			playSelectCountSe = false;
		}
	}
}
