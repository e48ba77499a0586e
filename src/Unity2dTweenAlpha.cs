/*
 * Fades its SpriteRenderer's alpha linearly from from to to over duration seconds once Play resets
 * the clock and enables it, for example 0 to 1 over 1 s gives 0.25 after one 0.25 s frame; at the
 * end alpha is set exactly to to, the tween disables itself and sends callWhenFinished to
 * targetOnFinish if that object exists and is not destroyed.
 */
using UnityEngine;

public class Unity2dTweenAlpha : MonoBehaviour {
	public GameObject targetOnFinish;
	public string callWhenFinished;
	private float duration, from, to, time;

	public void Play(float duration, float from, float to) {
		this.duration = duration;
		this.from = from;
		this.to = to;
		time = 0;
		enabled = true;
	}

	void Update () {
		time += Time.deltaTime;
		var sprite = gameObject.GetComponent<SpriteRenderer>();
		sprite.color = sprite.color with { a = time < duration ? from + (to - from) * time / duration : to };
		if (time >= duration) {
			enabled = false;
			if (targetOnFinish) {
				targetOnFinish.SendMessage(callWhenFinished);
			}
		}
	}
}
