using System.Collections.Generic;

/// <summary>
/// A graph of linked nodes for the A* path tests.
/// </summary>
public class AStarLinkList
{
	public List<AStarLinkListNode> m_nodes = new List<AStarLinkListNode>();
}
