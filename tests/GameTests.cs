/*
 * Runs the scripted demo and the close button, checking the kick force and when the quit flag gets
 * set.
 */
using UnityEngine;

[TestClass]
public class GameTests
{
	[TestMethod, Timeout (10000)]
	public void KickAndGoalQuitThreeSecondsAfterTheGoal ()
	{
		// The quit flag is static and shared, so each test clears it first.
		Application.quit = false;
		Program.Main ();
		Assert.AreEqual (257.25f, Program.ball.GetComponent<Rigidbody> ().force.y, 0.01f);
		Assert.AreEqual (3f, Time.time);
	}

	[TestMethod]
	public void CloseButtonQuits ()
	{
		Application.quit = false;
		new close_btn ().exit_btn ();
		Assert.IsTrue (Application.quit);
	}
}
