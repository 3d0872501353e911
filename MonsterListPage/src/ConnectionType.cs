/// <summary>
/// Kinds of link between story editor nodes.
/// </summary>
public enum ConnectionType
{
	Connection,	// 接続
	/// <summary>
	/// This link changes the target node instead of only connecting to it.
	/// </summary>
	ModifyNode,	// ノードの改変
}
