using UnityEngine;

public class score : MonoBehaviour {

	public TextMesh currobj;			// Current opponent object
	public GameObject ballPref;			// Ball prefab
	public Transform padleObj;			// Pedal object

	GameObject ball;					// Ball object
	int scoreball;						// Score variable
			
	void Update ()
	{
		// Find the ball by tag
		ball = GameObject.FindGameObjectWithTag("ball");
		currobj.text = string.Empty + scoreball; // Convert score to text
	}

	/// <summary>
	/// Each goal zone scores, destroys the ball and spawns a new one 2 units right of its paddle,
	/// parented so it follows until launched.
	/// </summary>
	void OnTriggerEnter (Collider other)
	{
		if (other.tag == "ball")
		{
			scoreball ++ ;		// Increment score
			Destroy(ball);		// Destroy lost ball
			GameObject ballref = GameObject.Instantiate(ballPref, new Vector3(padleObj.transform.position.x + 2, padleObj.transform.position.y , 0), Quaternion.identity); // Add new ball
			ballref.transform.parent = padleObj; // Ball come to padle
		}
	}
}
