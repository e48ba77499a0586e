/*
 * Quits the running application when its public Quit method is invoked.
 */
using UnityEngine;
public class QuitButton : MonoBehaviour {
	public void Quit() {
		// In the Unity editor this call does nothing; it only closes built players.
		Application.Quit();
	}
}
