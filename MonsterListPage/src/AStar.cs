using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A* path search over a grid of AStarGrid tiles indexed [y, x]. Moves go to the four side
/// neighbours at a cost of 1, walls are never entered, and the distance left is estimated by the
/// Manhattan distance. FindPath marks the route tiles and lists their positions in pathes, start
/// first; no route leaves pathes null.
/// </summary>
public class AStar : MonoBehaviour
{
  public int numOfGridX;

  public int numOfGridY;

  public AStarGrid[, ] grids;

  public Vector3[] pathes;

  private static readonly int[] NEIGHBOUR_X = { 1, -1, 0, 0 };
  private static readonly int[] NEIGHBOUR_Y = { 0, 0, 1, -1 };

  /// <summary>
  /// Clears the last search: the route marks and the path.
  /// </summary>
  public void ClearPathfindingInfo ()
  {
    pathes = null;
    if (grids == null) {
      return;
    }
    for (int i = 0; i < numOfGridY; i++) {
      for (int j = 0; j < numOfGridX; j++) {
        if (grids [i, j] != null) {
          grids [i, j].route = false;
        }
      }
    }
  }

  public void FindPath (Point start, Point end)
  {
    ClearPathfindingInfo ();
    if (grids == null || !_isWalkable (start.x, start.y) || !_isWalkable (end.x, end.y)) {
      return;
    }

    int count = numOfGridX * numOfGridY;
    int[] cost = new int[count];
    int[] parent = new int[count];
    bool[] closed = new bool[count];
    for (int i = 0; i < count; i++) {
      cost [i] = int.MaxValue;
      parent [i] = -1;
    }

    int startIdx = start.y * numOfGridX + start.x;
    int endIdx = end.y * numOfGridX + end.x;
    List<int> open = new List<int> ();
    cost [startIdx] = 0;
    open.Add (startIdx);

    while (open.Count > 0) {
      // The open tile with the lowest cost plus estimate goes next; on a tie the one added first.
      int best = 0;
      for (int i = 1; i < open.Count; i++) {
        if (_score (open [i], cost, end) < _score (open [best], cost, end)) {
          best = i;
        }
      }
      int current = open [best];
      open.RemoveAt (best);
      if (current == endIdx) {
        _makePath (parent, endIdx);
        return;
      }
      closed [current] = true;

      int cx = current % numOfGridX;
      int cy = current / numOfGridX;
      for (int n = 0; n < NEIGHBOUR_X.Length; n++) {
        int nx = cx + NEIGHBOUR_X [n];
        int ny = cy + NEIGHBOUR_Y [n];
        if (!_isWalkable (nx, ny)) {
          continue;
        }
        int next = ny * numOfGridX + nx;
        if (closed [next] || cost [current] + 1 >= cost [next]) {
          continue;
        }
        cost [next] = cost [current] + 1;
        parent [next] = current;
        if (!open.Contains (next)) {
          open.Add (next);
        }
      }
    }
  }

  private bool _isWalkable (int aX, int aY)
  {
    if (aX < 0 || aY < 0 || aX >= numOfGridX || aY >= numOfGridY) {
      return false;
    }
    AStarGrid grid = grids [aY, aX];
    return grid != null && !grid.wall;
  }

  private int _score (int aIdx, int[] aCost, Point aEnd)
  {
    int x = aIdx % numOfGridX;
    int y = aIdx / numOfGridX;
    return aCost [aIdx] + Mathf.Abs (aEnd.x - x) + Mathf.Abs (aEnd.y - y);
  }

  private void _makePath (int[] aParent, int aEndIdx)
  {
    List<Vector3> path = new List<Vector3> ();
    for (int idx = aEndIdx; idx != -1; idx = aParent [idx]) {
      AStarGrid grid = grids [idx / numOfGridX, idx % numOfGridX];
      grid.route = true;
      path.Insert (0, grid.transform.position);
    }
    pathes = path.ToArray ();
  }
}
