/*
 * Shows a close-up sprite of an item that fades in and out, with the sprite's alpha standing for
 * open (1) or closed (0). Start must run before init, since it creates the renderer and collider.
 * The close-time fade calls hide by name, and hide reports back to HUDManager.
 */
using UnityEngine;

public class HUDZoom : MonoBehaviour {

	public SpriteRenderer sprite;
	private BoxCollider collider;

	void Start () {
		sprite = gameObject.AddComponent<SpriteRenderer>();
		// Starting fully transparent lets the first init pass its alpha check.
		sprite.color = new Color(1,1,1,0);
		collider = gameObject.AddComponent<BoxCollider>();
		// The 11 by 8 collider is enabled only while the zoom is open.
		collider.enabled = false;
		collider.size = new Vector3(11, 8, 1);
	}

	public void init(ItemData data) {
		if (sprite.color.a == 0) {
			collider.enabled = true;
			gameObject.SetActive(true);
			sprite.sprite = Resources.Load<Sprite>("2DAssets/Item_Zoom/IZ_"+data.id);
			if(!string.IsNullOrEmpty(data.Sound)){
				SoundManager.instance.playSound(data.Sound);
			}
			sprite.sortingOrder = 10;

			var unity2dTweenAlpha = gameObject.GetComponent<Unity2dTweenAlpha>();
			if (unity2dTweenAlpha == null) {
				unity2dTweenAlpha = gameObject.AddComponent<Unity2dTweenAlpha>();
			}
			// Clears any "hide" target left by an earlier close, so a fade-in never hides the
			// zoom.
			unity2dTweenAlpha.targetOnFinish = null;
			unity2dTweenAlpha.Play(1, 0, 1);
		}
	}

	public bool close() {

		if (sprite.color.a == 1) {
			collider.enabled = false;
            var unity2dTweenAlpha = gameObject.GetComponent<Unity2dTweenAlpha>();
            if (unity2dTweenAlpha == null) {
                unity2dTweenAlpha = gameObject.AddComponent<Unity2dTweenAlpha>();
            }
            unity2dTweenAlpha.targetOnFinish = gameObject;
            // When the fade-out ends, hide is called on this object by name.
            unity2dTweenAlpha.callWhenFinished = "hide";
            unity2dTweenAlpha.Play(1, 1, 0);
			return true;
		}
		// Returns false when the sprite is not fully opaque, as while closed.
		return false;
	}

	public void hide() {
		sprite.sprite = null;
		gameObject.SetActive(false);
		Resources.UnloadUnusedAssets();
		HUDManager.instance.zoomFadeDone();
	}
}
