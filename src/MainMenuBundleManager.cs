/*
 * Singleton for the main menu that handles chapter selection, a new game and opening the store.
 * Awake keeps the first instance and destroys any later one's GameObject.
 */
using UnityEngine;

public class MainMenuBundleManager : MonoBehaviour
{
	public static MainMenuBundleManager instance;

	public GameObject blackFadeIn;
	public GameObject blackFade;
	public GameObject LoadingScreen;
	public SoundFade sound;
	public BundleLockedBtn[] chapterBtns;
	public GameObject bundleBtn;

	private void Awake()
	{
		if (instance == null)
		{
			instance = this;
		}
		else
		{
			// Destroying the whole GameObject also removes a duplicate's children and button
			// references.
			Destroy(gameObject);
		}
	}

	public void ChapterSelected()
	{
		blackFade.SetActive(true);
		sound.enabled = true;
		sound.desactivate();
		sound.duration = 1;
		
		SoundManager.instance.playSound("venueChange");
	}

	public void blackFadeIndone()
	{
		Destroy(blackFadeIn);
	}

	public void NewGame()
	{
		// The loading screen is activated before the scene-load call.
		LoadingScreen.SetActive(true);
		Application.LoadLevel("ChapterMenu");

	}

    public void goToStore()
    {
        Application.OpenURL("market://details?id=co.velsavia.escapethepastbundle");
    }
}
