/*
 * Initializes LcThreadPool in Awake, then destroys this component in Start.
 */
using UnityEngine;

public class AcThreadPoolBehaviour : MonoBehaviour
{
  private void Awake()
  {
    LcThreadPool.InitInstance();
  }

  private void Start()
  {
    Object.Destroy(this);
  }
}
