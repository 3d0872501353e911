/*
 * Builds a grid of floor quads, lets taps toggle cells between floor and wall, and finds the cell
 * under the screen center each frame. When that cell changes, it finds the constructor's start
 * cell below it, asks aStar for a path, colors the route and walks the constructor along the
 * waypoints one segment per moveTime. Swipes shift a camera target that the camera eases toward
 * every frame.
 */
using UnityEngine;

public class SandboxObrenia : MonoBehaviour
{
  public GameObject constructor;
  public AStar aStar;
  private Camera mainCamera;
  private AStarGrid[, ] grids;
  private AStarGrid target;
  private Vector3 cameraTargetPos;
  private Vector3[] pathes;
  private int pathIdx;
  private float pathTime;
  private float dir;

  public float pixel2WorldCoordRatio = 0.01f;

  public int numOfGridX = 50;

  public int numOfGridY = 50;

  public float moveTime = 0.5f;

  void OnEnable ()
  {
    Gesture.onShortTapE += OnShortTap;
    Gesture.onSwipingE += OnSwiping;
  }

  void OnDisable ()
  {
    Gesture.onShortTapE -= OnShortTap;
    Gesture.onSwipingE -= OnSwiping;
  }

  void Start ()
  {
    mainCamera = GameObject.Find ("Main Camera").GetComponent<Camera> ();
    cameraTargetPos = mainCamera.transform.localPosition;
    grids = new AStarGrid[numOfGridY, numOfGridX];
    for (int i = 0; i < numOfGridY; i++) {
      for (int j = 0; j < numOfGridX; j++) {
        GameObject ground = GameObject.CreatePrimitive (PrimitiveType.Quad);
        // Centers the grid on the origin using integer division: with 50 cells, j = 0 lands at x =
        // -25 and j = 49 at x = 24.
        ground.transform.localPosition = new Vector3 (j - numOfGridX / 2, 0, i - numOfGridY / 2);
        ground.transform.localRotation = Quaternion.AngleAxis (90, Vector3.right);
        ground.GetComponent<Renderer> ().material = new Material (Shader.Find ("Diffuse"));
        ground.GetComponent<Renderer> ().material.color = Color.white;
        ground.AddComponent<BoxCollider> ();
        AStarGrid grid = ground.AddComponent<AStarGrid> ();
        grid.x = j;
        grid.y = i;
        grid.wall = false;
        grids [i, j] = grid;
      }
    }
    aStar.numOfGridX = numOfGridX;
    aStar.numOfGridY = numOfGridY;
    // aStar receives this same array, so wall toggles made later by taps are seen by pathfinding.
    aStar.grids = grids;
  }

  void Update ()
  {
    // Casts from the viewport center, up to 30 units, to find the cell the camera is looking at.
    Ray ray = mainCamera.ViewportPointToRay (new Vector3 (0.5f, 0.5f, 0));
    RaycastHit hit;
    if (Physics.Raycast (ray, out hit, 30)) {
      AStarGrid grid = hit.collider.gameObject.GetComponent<AStarGrid> ();
      // Runs only when the looked-at cell changes; if the new cell is a wall or not a grid cell,
      // the old target is repainted but stays the target.
      if (grid != target) {
        if (target != null) {
          target.GetComponent<Renderer> ().material.color = (target.wall) ? Color.black : Color.white;
        }
        if (grid != null && !grid.wall) {
          grid.GetComponent<Renderer> ().material.color = Color.red;
          target = grid;
          // Repaints every other cell black or white, clearing yellow from the previous route.
          for (int i = 0; i < numOfGridY; i++) {
            for (int j = 0; j < numOfGridX; j++) {
              if (target != grids [i, j]) {
                grids [i, j].GetComponent<Renderer> ().material.color = (grids [i, j].wall) ? Color.black : Color.white;
              }
            }
          }
          if (target != null) {
            aStar.ClearPathfindingInfo ();
            Point start = null;
            Point end = new Point (target.x, target.y);
            // The start cell is whichever grid cell lies directly below the constructor, within
            // 100 units.
            Ray rayConst = new Ray (constructor.transform.position, Vector3.down);
            RaycastHit hitConst;
            if (Physics.Raycast (rayConst, out hitConst, 100f)) {
              AStarGrid startGrid = hitConst.collider.GetComponent<AStarGrid>();
              if (startGrid != null) {
                start = new Point (startGrid.x, startGrid.y);
              }
            }
            if (start != null && end != null) {
              aStar.FindPath (start, end);
              for (int i = 0; i < numOfGridY; i++) {
                for (int j = 0; j < numOfGridX; j++) {
                  if (grids [i, j].route) {
                    grids [i, j].GetComponent<Renderer> ().material.color = Color.yellow;
                  }
                }
              }
              constructor.GetComponent<Animation>().Play("walk");
              pathes = aStar.pathes;
              pathIdx = 0;
              pathTime = 0;                
              if (pathes != null && pathes.Length > 1) {
                for (int i = 0; i < pathes.Length; ++i) {
                  // Raises every waypoint by one unit in y before walking.
                  ++pathes [i].y;
                  
                }
                // Arguments evaluate left to right, so this moves from pathes[0] to pathes[1] and
                // leaves pathIdx at 1.
                MoveTo (pathes [pathIdx], pathes [++pathIdx]);
              }
            }
          }
        }
      }
    }

    // Eases the camera toward cameraTargetPos over one second each frame, which turns swipes into
    // smooth camera motion.
    iTween.MoveUpdate (mainCamera.gameObject, iTween.Hash ("position", cameraTargetPos, "time", 1));
    pathTime += Time.deltaTime;
    // After each moveTime seconds the next segment starts; e.g. with moveTime 0.5 and 4 waypoints
    // the walk takes about 1.5 seconds before idle plays.
    if (pathes != null && pathIdx < pathes.Length && pathTime >= moveTime) {
      pathTime = 0.0f;
      if (pathIdx + 1 < pathes.Length) {
        MoveTo (pathes [pathIdx], pathes [++pathIdx]);
      } else {
        constructor.GetComponent<Animation>().Play("idle");
      }
    }
  }

  void MoveTo (Vector3 from_, Vector3 to_)
  {
    Vector3 dir_ = to_ - from_;
    // Turns the XZ direction into a yaw where 0 faces +z: moving along +z gives atan2 = 90, so -90
    // + 90 = 0; moving along +x gives 0 + 90 = 90.
    float ang = Mathf.Atan2 (dir_.z, dir_.x) * Mathf.Rad2Deg * -1 + 90;
    Quaternion q = Quaternion.AngleAxis (ang, Vector3.up);
    iTween.RotateTo (constructor.gameObject, iTween.Hash ("rotation", q.eulerAngles, "time", 0.300f, "easetype", iTween.EaseType.linear));
    iTween.MoveTo (constructor.gameObject, iTween.Hash ("position", to_, "time", moveTime, "easetype", iTween.EaseType.linear));
  }

  void OnShortTap (Vector2 pos)
  {
    Ray ray = mainCamera.ScreenPointToRay (pos);
    RaycastHit hit;
    if (Physics.Raycast (ray, out hit, 30)) {
      AStarGrid grid = hit.collider.gameObject.GetComponent<AStarGrid> ();
      if (grid != null) {
        // Each tap flips the hit cell between wall and floor; the shown path is not recomputed
        // until the center cell changes.
        if (grid.wall) {
          grid.GetComponent<Renderer> ().material.color = Color.white;
          grid.wall = false;
        } else {
          grid.GetComponent<Renderer> ().material.color = Color.black;
          grid.wall = true;
        }
      }
    }
  }

  void OnSwiping (SwipeInfo sw)
  {
    Vector2 diff = sw.endPoint - sw.startPoint;
    // Pixel deltas are scaled to world units, so a 100 pixel swipe moves the target 1 unit at the
    // default 0.01; screen y maps to world z.
    cameraTargetPos.x += diff.x * pixel2WorldCoordRatio;
    cameraTargetPos.z += diff.y * pixel2WorldCoordRatio;
  }

  void OnGUI ()
  {
    GUILayout.BeginVertical ();
    GUILayout.Label ("白：床（歩ける）");
    GUILayout.Label ("黒：壁（歩けない）");
    GUILayout.Label ("赤：カメラ視点と床の交錯したグリッド");
    GUILayout.Label ("黄：赤までの道");
    GUILayout.Space (15);
    GUILayout.Label("タップで床・壁の切り替え");
    GUILayout.Label("スワイプでカメラ移動");
    GUILayout.EndVertical ();
  }

}
