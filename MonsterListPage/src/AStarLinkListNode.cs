using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A node of an AStarLinkList: the nodes it links to, and the node a route reached it from.
/// </summary>
public class AStarLinkListNode : MonoBehaviour
{
	public List<AStarLinkListNode> link = new List<AStarLinkListNode>();

	public AStarLinkListNode prev;
}
