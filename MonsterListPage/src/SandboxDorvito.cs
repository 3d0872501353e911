/*
 * A sandbox whose Inspector mode chooses behaviour; only ASTAR_TEST forwards Start, OnGUI and
 * OnDrawGizmos to the A* handlers. The drawing helpers draw node links and a route with Gizmos,
 * which Unity allows only inside gizmo drawing callbacks such as OnDrawGizmos.
 */
using System.Collections.Generic;
using UnityEngine;

public class SandboxDorvito : MonoBehaviour
{
	private enum MODE
	{
		NONE,
		ASTAR_TEST
	}

	[SerializeField]
	private MODE m_Mode;

	private AStarLinkListNode m_startNode;

	private AStarLinkListNode m_goalNode;

	private void StartAStar()
	{
	}

	private void OnGUIAstar()
	{
		Event current = Event.current;
		// Only a left mouse button press reaches ClickAStar.
		if (current.button == 0 && current.type == EventType.MouseDown)
		{
			ClickAStar();
		}
	}

	private void ClickAStar()
	{
	}

	private void AStarDrawList(AStarLinkList linklist)
	{
		foreach (AStarLinkListNode node in linklist.m_nodes)
		{
			AStarDrawNode(node, isDrawConnect: false);
		}
	}

	/// <summary>
	/// Lines are drawn only when isDrawConnect is true, and null links are skipped.
	/// </summary>
	private void AStarDrawNode(AStarLinkListNode node, bool isDrawConnect)
	{
		if (!(node == null))
		{
			Vector3 position = node.transform.position;
			if (isDrawConnect)
			{
				foreach (AStarLinkListNode item in node.link)
				{
					if (item == null)
					{
						continue;
					}
					Vector3 position2 = item.transform.position;
					Gizmos.DrawLine(position, position2);
				}
			}
		}
	}

	private void AStarDrawRoute(List<AStarLinkListNode> paths)
	{
		// Each node is joined to its prev node. The loop returns at the first null entry, so nodes
		// after it are not drawn.
		foreach (AStarLinkListNode path in paths)
		{
			if (path == null)
			{
				return;
			}
			Vector3 position = path.transform.position;
			if ((bool)path.prev)
			{
				Vector3 position2 = path.prev.transform.position;
				Gizmos.DrawLine(position, position2);
			}
		}
	}

	private void OnDrawGizmosAStar()
	{
	}

	private void Start()
	{
		Singleton<SceneManager>.Instance.PlayOpenTransition();
		switch (m_Mode)
		{
		case MODE.ASTAR_TEST:
			StartAStar();
			break;
		}
	}

	private void OnGUI()
	{
		switch (m_Mode)
		{
		case MODE.ASTAR_TEST:
			OnGUIAstar();
			break;
		}
	}

	private void OnDrawGizmos()
	{
		switch (m_Mode)
		{
		case MODE.ASTAR_TEST:
			OnDrawGizmosAStar();
			break;
		}
	}
}
