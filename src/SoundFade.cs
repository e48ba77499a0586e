/*
 * Lowers its object's AudioSource volume by deltaTime/duration each frame until zero, then stops
 * the source and disables itself; desactivate must fetch that source before Update runs.
 */
using UnityEngine;

public class SoundFade : MonoBehaviour {
	public float duration;
	private AudioSource source;

	public void desactivate() {
		source = gameObject.GetComponent<AudioSource>();
	}

	void Update () {
		source.volume -= Time.deltaTime / duration;
		if (source.volume <= 0) {
			source.volume = 0;
			source.Stop();
			enabled = false;
		}
	}
}
