/*
 * Checks the zoom, menu and quit behaviours through the scene that Program builds: each test
 * starts from a cleared scene, rebuilds everything with Load, then drives frames with Second or
 * Engine.Frame and asserts on sprite, sound and Application state.
 */
using UnityEngine;
using Xunit;
using static Program;

// One class: the tests share the static scene and instances, so they run one at a time.
public class Tests {
	public Tests() {
		// Clearing the scene stops objects from earlier tests being updated by later frames.
		GameObject.scene.Clear();
		// Without this reset the menu built by Load would count as a second manager and be
		// destroyed, as AwakeKeepsTheFirstManager shows.
		MainMenuBundleManager.instance = null;
		Load();
	}

	[Fact]
	public void ZoomOpensWithItsSoundAndCloses() {
		zoom.init(new ItemData { id = 7, Sound = "click" });
		Second();
		Assert.Equal("2DAssets/Item_Zoom/IZ_7", zoom.sprite.sprite.name);
		Assert.Equal("click", effects.clip.name);
		Assert.True(effects.isPlaying);
		// One second is enough for the zoom to fade fully in.
		Assert.Equal(1, zoom.sprite.color.a);
		Assert.True(zoom.close());
		Second();
		Assert.Equal(0, zoom.sprite.color.a);
		Assert.False(zoom.gameObject.activeSelf);
		Assert.Null(zoom.sprite.sprite);
		Assert.True(HUDManager.instance.zoomClosed);
	}

	[Fact]
	public void ZoomIgnoresCallsWhileFading() {
		zoom.init(new ItemData { id = 1 });
		// Half a second in, the zoom is still fading, so the second init and the close are both
		// refused.
		Engine.Frame(0.5f);
		zoom.init(new ItemData { id = 2 });
		Assert.False(zoom.close());
		Assert.Equal("2DAssets/Item_Zoom/IZ_1", zoom.sprite.sprite.name);
	}

	[Fact]
	public void ZoomWithoutSoundPlaysNoneAndReopensAfterClose() {
		var item = new ItemData { id = 4 };
		zoom.init(item);
		Second();
		zoom.close();
		Second();
		zoom.init(item);
		Second();
		// An item with no Sound leaves the effects source silent, even after reopening.
		Assert.False(effects.isPlaying);
		Assert.True(zoom.gameObject.activeSelf);
	}

	[Fact]
	public void AwakeKeepsTheFirstManager() {
		var second = new GameObject().AddComponent<MainMenuBundleManager>();
		Assert.Same(menu, MainMenuBundleManager.instance);
		Assert.True(menu.gameObject);
		// The later manager's game object is destroyed, so it converts to false.
		Assert.False(second.gameObject);
	}

	[Fact]
	public void ChapterSelectedFadesTheMusicOut() {
		menu.ChapterSelected();
		Second();
		Assert.True(menu.blackFade.activeSelf);
		Assert.Equal("venueChange", effects.clip.name);
		Assert.Equal(0, music.volume);
		Assert.False(music.isPlaying);
	}

	[Fact]
	public void BlackFadeIndoneDestroysTheFadeIn() {
		menu.blackFadeIndone();
		Assert.False(menu.blackFadeIn);
	}

	[Fact]
	public void NewGameLoadsTheChapterMenu() {
		menu.NewGame();
		Assert.True(menu.LoadingScreen.activeSelf);
		Assert.Equal("ChapterMenu", Application.loadedLevelName);
	}

	[Fact]
	public void GoToStoreOpensTheStore() {
		menu.goToStore();
		Assert.StartsWith("market://details?id=", Application.openedURL);
	}

	[Fact]
	public void QuitAsksToQuit() {
		new GameObject().AddComponent<QuitButton>().Quit();
		Assert.True(Application.quitAsked);
	}
}
