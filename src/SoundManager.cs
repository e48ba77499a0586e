/*
 * Plays a clip loaded from Resources by name through the AudioSource on its own object, and keeps
 * the last awakened instance in a static field.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
	public static SoundManager instance;

	void Awake () {
		instance = this;
	}

	public void playSound(string name) {
		var source = gameObject.GetComponent<AudioSource>();
		source.clip = Resources.Load<AudioClip>(name);
		source.Play();
	}
}
