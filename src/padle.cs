using UnityEngine;

public class padle : MonoBehaviour {

	public float padleSpeed = 1f; // Padle speed
	public Vector3 playerPos = new Vector3(0, 0, 0); // Position of the player

	void Update ()
	{
		// Store player position and padle speed
		float yPos = this.gameObject.transform.position.y + ((Input.GetAxis ("Vertical") * padleSpeed));
		
		playerPos = new Vector3(-22, Mathf.Clamp(yPos, -12.5f, 12.5f), 0);

		// Update the player position
		this.gameObject.transform.position = playerPos ;
	}
}
