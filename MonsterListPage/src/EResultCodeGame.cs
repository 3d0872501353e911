/// <summary>
/// Codes are explicit and contiguous from 0 to 60; SUCCESS is the only non-error value at 0.
/// </summary>
public enum EResultCodeGame
{
	/// <summary>
	/// Zero is success, so a default-initialised result reads as success.
	/// </summary>
	SUCCESS = 0,

	/// <summary>
	/// 引数のパラメータが不正です.
	/// </summary>
	ERR_INVALID_ARGS = 1,

	/// <summary>
	/// 既に登録済みです.
	/// </summary>
	ERR_DUPLICATE = 2,

	/// <summary>
	/// シーケンスエラー.
	/// </summary>
	ERR_SEQUENCE = 3,

	/// <summary>
	/// 不正なデータです.
	/// </summary>
	ERR_INVALID_DATA = 4,

	/// <summary>
	/// Codes 5 to 9 have no description and are used only by name.
	/// </summary>
	ERR_OUT_OF_RANGE = 5,

	ERR_UNREGISTED_ID = 6,

	ERR_NOT_INSTANCED = 7,

	ERR_DUPLICATE_KEY = 8,

	ERR_VALIDATE = 9,

	/// <summary>
	/// 処理が許容された範囲で真っ最中なので抑止.
	/// </summary>
	ERR_NOW_LOADING = 10,

	/// <summary>
	/// リストが空です Listが不正なのではなく、終点がない場合に使用.
	/// </summary>
	ERR_LIST_EMPTY = 11,

	/// <summary>
	/// 配列の長さが一致しません.
	/// </summary>
	ERR_UNMATCH_ARRAY_LENGTH = 12,

	/// <summary>
	/// 実行中のため抑止.
	/// </summary>
	ERR_NOW_EXECUTING = 13,

	/// <summary>
	/// InspectorのParameterが不正.
	/// </summary>
	ERR_INVALID_INSPECTOR = 14,

	/// <summary>
	/// GameObjectのインスタンス化に失敗.
	/// </summary>
	ERR_GAMEOBJECT_INSTANTIATE = 15,

	/// <summary>
	/// コンポーネントが見つからない.
	/// </summary>
	ERR_COMPONENT_NOT_FOUND = 16,

	/// <summary>
	/// マスターデータの解析エラー.
	/// </summary>
	ERR_RES_PARSE = 17,

	/// <summary>
	/// マスターデータ解析後の座席が不正です.
	/// </summary>
	ERR_RES_INVALID_DATA = 18,

	/// <summary>
	/// 未定義のキャラIDです.
	/// </summary>
	ERR_RES_UNDEFINED_CHARA_ID = 19,

	ERR_RES_VALIDATION = 20,

	ERR_RES_NOT_NULL_COLUMN_EMPTY = 21,

	ERR_RES_COLUMN_COUNT = 22,

	/// <summary>
	/// 存在しないAnimation名への指定です.
	/// マスターデータの整合性、もしくはプログラム側の修正.
	/// </summary>
	ERR_ANIM_INVALID_ANIMATION_NAME = 23,

	/// <summary>
	/// 通信中.
	/// 通信中は次のリクエストを処理できないので、そういったエラーコード.
	/// このエラーを受け取った場合には、SendRequestで拒否されているはず.
	/// </summary>
	WARN_NW_NOW_REQUESTING = 24,

	/// <summary>
	/// The ERR_ twin of WARN_NW_NOW_REQUESTING at 24; both mean a request is in flight.
	/// </summary>
	ERR_NW_NOW_REQUESTING = 25,

	ERR_NW_PACKET_DESERIALIZE = 26,

	ERR_NW_GET_MESSAGE_TYPE = 27,

	ERR_NW_GET_MESSAGE_TYPE_NAME = 28,

	ERR_NW_GET_MESSAGE_INSTANCE = 29,

	/// <summary>
	/// APIの呼び出しが無効でしたが、処理が影響されなかった.
	/// ロジックの修正の必要が無い場合に使える.
	/// 例) 取得対象が0個時に取得処理を呼び出した等.
	/// </summary>
	WARN_NW_EMPTY_ARGS = 30,

	/// <summary>
	/// 端末から送信するUUIDが不正です.
	/// </summary>
	ERR_APP_INVALID_UUID = 31,

	/// <summary>
	/// GUI処理が行われた.
	/// </summary>
	ERR_GUI_NOW_PROCESSING = 32,

	/// <summary>
	/// ERR_GUI_PRIORITY_LOWER sits next to ERR_GUI_NOW_PROCESSING as another GUI refusal code.
	/// </summary>
	ERR_GUI_PRIORITY_LOWER = 33,

	/// <summary>
	/// 不明なエラー.
	/// </summary>
	ERR_UNKNOWN = 34,

	/// <summary>
	/// 失敗しました.
	/// </summary>
	ERR_FAILED = 35,

	/// <summary>
	/// 不正なIDです.
	/// </summary>
	ERR_INVALID_ID = 36,

	/// <summary>
	/// 不正な値です.
	/// </summary>
	ERR_INVALID_VALUE = 37,

	ERR_NOT_READY	= 38,

	ERR_NOT_FOUND_RECORD = 39,

	ERR_ST_UNKNOWN_SATAN_ID	= 40,

	ERR_ST_NOW_LOADING = 41,

	ERR_ST_CREATE = 42,

	ERR_ST_NULL_RECORD = 43,

	ERR_ST_LOAD_PREFAB = 44,

	ERR_DG_NOT_CREATED = 45,

	ERR_DG_CREATE_BLOCK_FAILED = 46,

	ERR_DG_CREATE_LINE_FAILED = 47,

	ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID = 48,

	ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID_TF_BODY = 49,

	ERR_DG_FLR_ENEMY_MODEL_RESOURCE_INVALID_MR_BODY = 50,

	ERR_DG_INVALID_GRID = 51,

	/// <summary>
	/// RET_ prefix marks this as a result that is not named as an error, though it shares the error
	/// range.
	/// </summary>
	RET_DG_FLR_RESULT_NONE = 52,

	ERR_SK_INVALID_ID = 53,

	ERR_SK_EXECUTING = 54,

	/// <summary>
	/// Facebook codes run 55 to 60; new codes should start at 61.
	/// </summary>
	ERR_FACEBOOK_SDK		= 55,
	ERR_FACEBOOK_INVALID_ID	= 56,
	ERR_FACEBOOK_USERCANCEL	= 57,
	ERR_FACEBOOK_PERMISSION = 58,
	ERR_FACEBOOK_LINKFAILED   = 59,
	ERR_FACEBOOK_INVITEFAILED   = 60,

}
