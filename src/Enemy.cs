using UnityEngine;

public class enemy : MonoBehaviour {

	public float speed = 8f;	// Pedal speed
	
	/// <summary>
	/// Lerp factor Time.deltaTime * speed, e.g. 0.016 * 8 = 0.128, moves the paddle about 13% of
	/// the gap toward the ball per frame.
	/// </summary>
	Vector3 targetPos;			// Target position of padle
	Vector3 paddlePos;			// Better position of padle
	GameObject ballobj;			// Ball object

	void Update ()
	{
		// Find the ball
		ballobj = GameObject.FindGameObjectWithTag("ball");

		// If ball is exist
		if (ballobj != null)
		{

			// Find the current pixle of the ball and Enemy
			targetPos = Vector3.Lerp(gameObject.transform.position, ballobj.transform.position, Time.deltaTime * speed);

			// Move computer's pedale
			paddlePos = new Vector3(-22f, Mathf.Clamp(targetPos.y, -12.5f, 12.5f), 0);
		
			// Update the position of computer's pedale
			gameObject.transform.position = new Vector3(22f, paddlePos.y, 0);
		}
	}
}
