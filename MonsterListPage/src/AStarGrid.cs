using UnityEngine;

/// <summary>
/// One tile of the grid AStar searches: its column and row, whether it is a wall, and whether the
/// last search's route passes over it.
/// </summary>
public class AStarGrid : MonoBehaviour
{
  public int x;

  public int y;

  public bool wall;

  public bool route;
}
