using UnityEngine;
using System;

/// <summary>
/// Launches itself once on a mouse press, detaching from the paddle; Random.Range with ints
/// excludes the upper bound, so randInt is only 1 or 2.
/// </summary>
public class ball : MonoBehaviour {

	public float ballVelocity = 3000f;	// Start the velocity of ball

	Rigidbody rb;
	bool isPlay;
	int randInt;

	// Method called when scene is first loaded
	void Awake () 
	{
		rb = gameObject.GetComponent<Rigidbody>();
		randInt = UnityEngine.Random.Range (1,3);
	}

	void Update ()
	{
		// Ball is shooted by player
		if (Input.GetMouseButton (0) && isPlay == false) 
		{
			// Unparenting stops the ball following the paddle; isKinematic false lets AddForce
			// take effect.
			transform.parent = null; 
			isPlay = true;
			rb.isKinematic = false; // Turn on off rigidbody 

			// 1.Ball shooted to up right
			if (randInt == 1)
				rb.AddForce (new Vector3( ballVelocity, ballVelocity, 0));
			// 2. Ball shooted to down left
			if (randInt == 2)
				rb.AddForce (new Vector3( -ballVelocity, -ballVelocity, 0));
		}
	}
}
