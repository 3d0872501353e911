public enum EEquipItemType {
    /// <summary>
    /// Numbering starts at 1 so that 0 is left unused by any equip type; later members count up
    /// from here, EIT_ACCESSORY being 10.
    /// </summary>
    EIT_KNIFE = 1            // ●ナイフ
	,EIT_SWORD				 // ●剣
	,EIT_HAMMER				 // ●ハンマー
	,EIT_AXE                 // ●斧
	,EIT_SPEAR				 // ●槍
	,EIT_CLAW				 // ●爪
	,EIT_WAND				 // ●杖
	,EIT_ETC			     // ●その他
	,EIT_SHIELD				 // ●盾
	,EIT_ACCESSORY			 // ●装飾品
}
