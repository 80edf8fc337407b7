/*
 * Flicks the clicked object along the mouse drag, measured in world space at the object's depth,
 * then resets it to the origin two seconds later.
 */
using UnityEngine;
using System.Collections;

public class PlayerDemo : MonoBehaviour
{
	Vector3 startPos;
	float power = 300f;
	
	void OnMouseDown()
	{
		startPos = Input.mousePosition;
		startPos.z = transform.position.z - Camera.main.transform.position.z;
		startPos = Camera.main.ScreenToWorldPoint (startPos);
	}

	void OnMouseUp()
	{
		Vector3 endPos = Input.mousePosition;
		endPos.z = transform.position.z - Camera.main.transform.position.z;
		endPos = Camera.main.ScreenToWorldPoint (endPos);
		
		Vector3 dir = endPos - startPos;
		// Setting y to the drag length lifts the shot; a drag of (3,0,4) becomes (3,5,4), 45
		// degrees up.
		dir.y = dir.magnitude;
		dir.Normalize ();
		GetComponent<Rigidbody> ().AddForce (dir * power);
		StartCoroutine (ReturnBall ());
	}
	
	IEnumerator ReturnBall ()
	{
		yield return new WaitForSeconds (2);
		transform.position = Vector3.zero;
		GetComponent<Rigidbody> ().velocity = Vector3.zero;
	}
}
