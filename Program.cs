// The example host: it plays Unity's part for src/.
using System;
using UnityEngine;

/// <summary>
/// Builds a scene with a ball prefab, two paddles and two score zones, then advances it one frame
/// per console input line, whose text becomes the input keys. Each frame sends FixedUpdate to every
/// scene object, fires OnTriggerEnter on a zone when the ball's x leaves -25..25, then sends
/// Update, and Main prints paddle heights, ball position and both scores.
/// </summary>
public static class Program {

	public static GameObject player, computer;
	public static TextMesh left, right;	// Goal zones' scores

	public static void Scene ()
	{
		GameObject.scene.Clear();
		GameObject prefab = new GameObject { tag = "ball" };
		// Once removed from the scene, the prefab gets no Send messages and is never found by tag;
		// only its copies are.
		GameObject.scene.Remove(prefab);	// An asset
		prefab.AddComponent<Rigidbody>().isKinematic = true;
		prefab.AddComponent<Collider>();
		prefab.AddComponent<ball>();
		player = new GameObject();
		player.AddComponent<padle>();
		player.transform.position = new Vector3(-22, 0, 0);
		computer = new GameObject();
		computer.AddComponent<enemy>();
		computer.transform.position = new Vector3(22, 0, 0);
		TextMesh Zone ()
		{
			score zone = new GameObject().AddComponent<score>();
			zone.ballPref = prefab;
			zone.padleObj = player.transform;
			return zone.currobj = zone.gameObject.AddComponent<TextMesh>();
		}
		left = Zone();
		right = Zone();
		GameObject.Instantiate(prefab, new Vector3(-20, 0, 0), Quaternion.identity).transform.parent = player.transform;
	}

	public static void Frame ()
	{
		Send("FixedUpdate");
		GameObject ball = GameObject.FindGameObjectWithTag("ball");
		float x = ball.transform.position.x;
		// At x = -26 the left zone gets the trigger, and at x = 26 the right one.
		if (x < -25 || x > 25)
			(x < 0 ? left : right).gameObject.SendMessage("OnTriggerEnter", ball.GetComponent<Collider>());
		Send("Update");
	}

	static void Send (string methodName)
	{
		foreach (GameObject o in GameObject.scene.ToArray())
			o.SendMessage(methodName);
	}

	static void Main ()
	{
		Scene();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Input.keys = line;
			Frame();
			Vector3 ball = GameObject.FindGameObjectWithTag("ball").transform.position;
			Console.WriteLine($"paddles {player.transform.position.y} {computer.transform.position.y} ball {ball.x} {ball.y} score {left.text}:{right.text}");
		}
	}
}
