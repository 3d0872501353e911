/*
 * Turns a shake of the device into a push on the egg. Update clamps the gyro's user acceleration x
 * and y to -0.5..0.5 and, when an axis reaches a limit, stores that vector and raises a flag.
 * FixedUpdate applies it once as a velocity change.
 */
using UnityEngine;

public class AcFurfurGachaAddForce : MonoBehaviour
{
	private Rigidbody rigidbody;
	private bool action;
	private Vector3 force;

	// Use this for initialization
	void Start ()
	{
		// ジャイロセンサースタート
		Input.gyro.enabled = true;
		// 卵のリジットボディ(物理演算)取得
		rigidbody = this.gameObject.GetComponent<Rigidbody>();		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// ユーザーの加速度
		var userX = Input.gyro.userAcceleration.x;
		var userY = Input.gyro.userAcceleration.y;

		// ジャイロセンサーの値を確認して-0.5fから0.5fの間になるように調整(上限値)
		if( userX > 0.5f )
		{
			userX = 0.5f;
		}
		else if( userX < -0.5f )
		{
			userX = -0.5f;
		}

		if( userY > 0.5f )
		{
			userY = 0.5f;
		}
		else if( userY < -0.5f )
		{
			userY = -0.5f;
		}

		// 処理が分かり易いように0.5fと-0.5fだったらアクションを起こすように
		if( userX == 0.5f || userX == -0.5f || userY == 0.5f || userY == -0.5f )
		{
			// Several Updates before one FixedUpdate overwrite this, so only the latest push is
			// used; e.g. a reading of (0.8, 0.1) pushes by (0.5, 0.1, 0).
			this.force = new Vector3( userX, userY );
			this.action = true;
		}
	}

	void FixedUpdate()
	{
		// ジャイロセンサーのActionがtrueならアクションを起こす
		if( action == true )
		{
			rigidbody.AddForce( force, ForceMode.VelocityChange );
			action = false;
		}
	}
}
