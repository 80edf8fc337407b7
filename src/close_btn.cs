using UnityEngine;

public class close_btn : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// This is public so a UI Button can call it.
	/// </summary>
	public void exit_btn(){
			Application.Quit ();
	}
}
