/*
 * Exposes the last awakened instance globally and sets a flag once zoomFadeDone is called.
 */
using UnityEngine;

public class HUDManager : MonoBehaviour {
	public static HUDManager instance;
	public bool zoomClosed;

	void Awake () {
		instance = this;
	}

	public void zoomFadeDone() {
		zoomClosed = true;
	}
}
