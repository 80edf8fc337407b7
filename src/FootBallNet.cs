/*
 * Quits the application three seconds after a Player-tagged object enters this trigger;
 * OnTriggerEnter reacts at once, and a coroutine later sets the flag that Update polls each frame.
 */
using UnityEngine;
using System.Collections;

public class FootBallNet : MonoBehaviour
{
	private bool ball_touch = false;
	public GameObject stick2;
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (ball_touch == true) {
			print ("touch");
			Application.Quit ();
		}
	}
	
	void OnTriggerEnter (Collider other)
	{
		print ("on collider enter");
	
		if (other.gameObject.tag == "Player") {
			stick2.SetActive (true);
			GameObject.Find ("Sound_stum").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("stum_stum").gameObject.SetActive (false);
			Destroy (other.gameObject);
			
			StartCoroutine (ApponExit ());
		}
	}
	
	IEnumerator ApponExit ()
	{
		yield return new WaitForSeconds (3f);
		// Setting the flag rather than quitting here leaves the Application.Quit call to the next
		// Update.
		ball_touch = true;
	}
}
