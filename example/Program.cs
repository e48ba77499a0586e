// The start: does the engine's part, building the scenes' objects, playing frames and pressing the buttons.
using System;
using UnityEngine;

public static class Program {
	/// <summary>
	/// effects shares its object with SoundManager, so every playSound call lands on effects; music
	/// is the source that the menu's SoundFade fades out.
	/// </summary>
	public static AudioSource effects, music;
	public static HUDZoom zoom;
	public static MainMenuBundleManager menu;

	public static void Load() {
		effects = new GameObject().AddComponent<AudioSource>();
		// SoundManager takes the AudioSource on its own object, which is why it must sit beside
		// effects.
		effects.gameObject.AddComponent<SoundManager>();
		// Its Awake sets HUDManager.instance, which is read when the zoom reports closed.
		new GameObject().AddComponent<HUDManager>();
		zoom = new GameObject().AddComponent<HUDZoom>();
		music = new GameObject().AddComponent<AudioSource>();
		// Music must be playing for a later fade to have something to stop.
		music.Play();
		menu = new GameObject().AddComponent<MainMenuBundleManager>();
		menu.blackFadeIn = new GameObject();
		menu.blackFade = new GameObject();
		menu.blackFade.SetActive(false);
		menu.LoadingScreen = new GameObject();
		menu.LoadingScreen.SetActive(false);
		// SoundFade shares the music object, so desactivate finds the music source; it stays
		// disabled so the engine runs no Update on it yet.
		menu.sound = music.gameObject.AddComponent<SoundFade>();
		menu.sound.enabled = false;
		// A zero-length frame runs every Start and one Update without advancing any fade.
		Engine.Frame(0);
	}

	public static void Second() {
		// Four frames of 0.25 s make one second of game time.
		for (int i = 0; i < 4; i++) Engine.Frame(0.25f);
	}

	static void Main(string[] args) {
		Load();
		// args[0] is the required item id; args[1] is an optional sound name, null when absent.
		zoom.init(new ItemData { id = int.Parse(args[0]), Sound = args.Length > 1 ? args[1] : null });
		Second();
		Console.WriteLine($"zoom: {zoom.sprite.sprite.name}, alpha {zoom.sprite.color.a}, sound {(effects.isPlaying ? effects.clip.name : "none")}");
		zoom.close();
		Second();
		Console.WriteLine($"zoom closed: shown {zoom.gameObject.activeSelf}, HUD told {HUDManager.instance.zoomClosed}");
		menu.ChapterSelected();
		Second();
		Console.WriteLine($"chapter: black fade {menu.blackFade.activeSelf}, sound {effects.clip.name}, music {music.volume}");
		menu.blackFadeIndone();
		// The cast uses Object's bool conversion, which is false once the fade-in is destroyed.
		Console.WriteLine($"fade-in left: {(bool)menu.blackFadeIn}");
		menu.NewGame();
		Console.WriteLine($"new game: loading {menu.LoadingScreen.activeSelf}, level {Application.loadedLevelName}");
		menu.goToStore();
		Console.WriteLine($"store: {Application.openedURL}");
		new GameObject().AddComponent<QuitButton>().Quit();
		Console.WriteLine($"quit: {Application.quitAsked}");
	}
}
