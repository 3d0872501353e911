/// <summary>
/// A separate numbering from EResultCodeGame: the same name can have a different value, for example
/// ERR_DUPLICATE is 5 here and 2 there.
/// </summary>
public enum EResultCodeLibrary
{
	/// <summary>
	/// Zero is success, matching EResultCodeGame only for this value.
	/// </summary>
	SUCCESS = 0,

	/// <summary>
	/// 引数のパラメータが不正です.
	/// </summary>
	ERR_INVALID_ARGS = 1,

	/// <summary>
	/// シーケンスエラー.
	/// </summary>
	ERR_SEQUENCE = 2,

	/// <summary>
	/// 使えない状態を使おうとした等のエラー.
	/// </summary>
	ERR_USAGE = 3,

	/// <summary>
	/// インスタンスされていない.
	/// </summary>
	ERR_NOT_INSTANCED = 4,

	/// <summary>
	/// 重複した何か.
	/// </summary>
	ERR_DUPLICATE = 5,

	/// <summary>
	/// ファイルの読み込みエラー.
	/// </summary>
	ERR_FILE_READ = 6,

	/// <summary>
	/// ファイルの書き出しエラー.
	/// </summary>
	ERR_FILE_WRITE = 7,

	/// <summary>
	/// ファイルがない見つからない.
	/// </summary>
	ERR_FILE_NOT_EXISTS = 8,

	/// <summary>
	/// AssetBundleのリクエストに失敗.
	/// </summary>
	ERR_ASSTBNDL_WWW_REQUEST = 9,

	/// <summary>
	/// AssetBundleロード中です.
	/// </summary>
	ERR_ASSTBNDL_NOW_LOADING = 10,

	/// <summary>
	/// AssetBundleのロードに失敗.
	/// </summary>
	ERR_ASSTBNDL_LOAD_FAILED = 11,

	/// <summary>
	/// Sequencerが動いていません.
	/// </summary>
	ERR_SQNCR_IS_NOT_RUNNING = 12,

	/// <summary>
	/// Sequencerの初期化デリゲートがNULLです.
	/// </summary>
	ERR_SQNCR_NULL_INITIALIZER = 13,

	/// <summary>
	/// EventControllerの登録済みキーです.
	/// </summary>
	ERR_EVNT_ALREADY_REGISTED_KEY = 14,

	/// <summary>
	/// EventControllerの未登録キーです.
	/// </summary>
	ERR_EVNT_NOT_REGISTED_KEY = 15,

	/// <summary>
	/// 版項処理.
	/// </summary>
	RET_EVNT_STACK_EXECTOR_BREAK = 16,

	/// <summary>
	/// TaskControllerの登録済みキーです.
	/// </summary>
	ERR_TASK_ALREADY_REGISTED_KEY = 17,

	/// <summary>
	/// TaskControllerの未登録キーです.
	/// </summary>
	ERR_TASK_NOT_REGISTED_KEY = 18,

	/// <summary>
	/// StateControllerの登録済みキーです.
	/// </summary>
	ERR_STATE_ALREADY_REGISTED_KEY = 19,

	/// <summary>
	/// StateControllerの未登録キーです.
	/// </summary>
	ERR_STATE_NOT_REGISTED_KEY = 20,
}
