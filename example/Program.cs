// Does the engine's part.
using UnityEngine;

static class Program
{
	public static GameObject ball;

	public static void Main ()
	{
		Camera.main = new GameObject ("Main Camera").AddComponent<Camera> ();
		Camera.main.transform.position = new (0, 1, -10);
		ball = new GameObject ("Ball") { tag = "Player" };
		ball.AddComponent<Rigidbody> ();
		ball.AddComponent<PlayerDemo> ();
		var stick2 = new GameObject ("stick2");
		// Deactivated, so GameObject.Find cannot return it until something activates it.
		stick2.SetActive (false);
		var net = new GameObject ("Net");
		net.AddComponent<FootBallNet> ().stick2 = stick2;
		new GameObject ("Sound_stum").AddComponent<AudioSource> ();
		new GameObject ("stum_stum");

		// Mimics a drag: press, move the mouse, release.
		ball.SendMessage ("OnMouseDown");
		Input.mousePosition = new (3, 4, 0);
		ball.SendMessage ("OnMouseUp");
		// Passes a new Collider on the ball as the trigger argument.
		net.SendMessage ("OnTriggerEnter", ball.AddComponent<Collider> ());
		// Steps one-second frames until something calls Application.Quit.
		while (!Application.quit)
			MonoBehaviour.Frame (1);
	}
}
