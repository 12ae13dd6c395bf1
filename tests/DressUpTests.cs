/*
 * Exercises the dress-up bars. A bar button shows its bar and close button. Tapping an item in a
 * bar puts that item's sprite on one display object. The close buttons hide the bar, and for hats
 * and toys they also show the last scene. A second bar stays shut while the glasses bar is open.
 */
using UnityEngine;
using Xunit;

public class DressUpTests : Scene
{
	readonly GlassButton glassButton;
	readonly CloseButton closeButton;
	readonly GameObject glassBar;

	public DressUpTests()
	{
		glassButton = Button<GlassButton>("GlassButton", -2f, -5f);
		closeButton = Button<CloseButton>("CloseButton", 3f, 5f, false);
		glassBar = Make("GlassBar", active: false);
		// The glass button and the close button point at the same bar object, so the bar one opens
		// is the bar the other hides.
		glassButton.whiteBar = closeButton.WhiteBar = glassBar;
		glassButton.closeButton = closeButton.gameObject;
	}

	static Sprite[] Sprites(int count)
	{
		Sprite[] sprites = new Sprite[count];
		for (int i = 0; i < count; i++)
		{
			sprites[i] = new Sprite();
		}
		return sprites;
	}

	[Fact]
	public void TheGlassesBarOpensShowsThePickedGlassesAndCloses()
	{
		Glasses glasses = glassBar.AddComponent<Glasses>();
		glasses.GlassList = Row("Glasses", 7);
		glasses.g1 = Make("G1", active: false);
		glasses.g1.AddComponent<SpriteRenderer>();
		glasses.sp = Sprites(7);

		Tap(glassButton);
		Assert.True(glassBar.activeSelf);
		Assert.True(closeButton.gameObject.activeSelf);
		Tap(glasses.GlassList[4].transform);
		Assert.True(glasses.g1.activeSelf);
		// Row item 4 maps to sprite 4, so the index in GlassList picks the sprite.
		Assert.Same(glasses.sp[4], glasses.g1.GetComponent<SpriteRenderer>().sprite);

		Tap(closeButton);
		Assert.False(glassBar.activeSelf);
		Assert.False(AppController.toppingDialogue);
		// click is the SoundPoll source that the base class makes, and closing the bar plays it.
		Assert.True(click.isPlaying);
	}

	[Fact]
	public void ASecondBarOpensOnlyOnceTheFirstIsClosed()
	{
		HatsBtn hatsButton = Button<HatsBtn>("HatsButton", 0f, -5f);
		hatsButton.hatsbar = Make("HatsBar", active: false);
		hatsButton.hatsCloseBtn = Make("HatsClose", active: false);

		Tap(glassButton);
		Tap(hatsButton);
		// The hats bar stays hidden because the glasses bar is still open.
		Assert.False(hatsButton.hatsbar.activeSelf);

		Tap(closeButton);
		Tap(hatsButton);
		Assert.True(hatsButton.hatsbar.activeSelf);
	}

	[Fact]
	public void HatsAndToysPickTheirItemAndTheirCloseButtonsShowTheLastScene()
	{
		GameObject lastScene = Make("LastScene", active: false);
		Hats hats = Make("Hats").AddComponent<Hats>();
		hats.HatsList = Row("Hat", 8);
		hats.h1 = Make("H1", active: false);
		hats.h1.AddComponent<SpriteRenderer>();
		hats.sp = Sprites(8);
		HatsCloseBtn hatsClose = Button<HatsCloseBtn>("HatsClose", 3f, 5f);
		hatsClose.hatsBar = hats.gameObject;
		hatsClose.lastScene = lastScene;

		Tap(hats.HatsList[7].transform);
		Tap(hatsClose);
		Assert.Same(hats.sp[7], hats.h1.GetComponent<SpriteRenderer>().sprite);
		Assert.False(hats.gameObject.activeSelf);
		Assert.True(lastScene.activeSelf);

		// The last scene is hidden again, so the toys close button has to show it on its own.
		lastScene.SetActive(false);
		Toys toys = Make("Toys", active: false).AddComponent<Toys>();
		// The toys sit at y 3, so taps on them do not land on the hat row, which is still shown at
		// y 2.
		toys.ToysList = Row("Toy", 7, 3f);
		toys.t1 = Make("T1", active: false);
		toys.t1.AddComponent<SpriteRenderer>();
		toys.sp = Sprites(7);
		ToysClose toysClose = Button<ToysClose>("ToysClose", 3f, 5f, false);
		toysClose.TwhiteBar = toys.gameObject;
		toysClose.lastScene = lastScene;
		ToysButton toysButton = Button<ToysButton>("ToysButton", 2f, -5f);
		toysButton.ToysWhitebar = toys.gameObject;
		toysButton.ToysClosebtn = toysClose.gameObject;

		Tap(toysButton);
		Tap(toys.ToysList[2].transform);
		Tap(toysClose);
		Assert.Same(toys.sp[2], toys.t1.GetComponent<SpriteRenderer>().sprite);
		Assert.True(lastScene.activeSelf);
		Assert.False(toys.gameObject.activeSelf);
		// The toys button reopens the bar after it has been closed.
		Tap(toysButton);
		Assert.True(toys.gameObject.activeSelf);
	}
}
