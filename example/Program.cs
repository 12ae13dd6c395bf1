/*
 * Plays a scripted round of the game on the Host loop: Main registers the two level builders,
 * loads the menu, then drives every frame itself and prints what the game's scripts did. Touch
 * converts a world point to screen pixels through the main camera, hands it to Host as the next
 * frame's only touch and runs that frame. The builders create each scene's objects and wire the
 * scripts' fields. The play level's builder also stores the objects that Main later drags and
 * checks.
 */
using System;
using UnityEngine;

/// <summary>
/// Does Unity's part: builds the main menu (level 1) and the first play level (level 2) from the
/// game's scripts as their scenes hold them, and plays one round with touches.
/// </summary>
public static class Program
{
	/// <summary>
	/// Filled only by BuildPlayLevel, so they stay null until level 2 has been built.
	/// </summary>
	static GameObject nail, hookCol, lastScene;
	static GameObject[] teeth;

	public static void Main()
	{
		Host.Level(1, BuildMainMenu);
		Host.Level(2, BuildPlayLevel);
		// Load builds level 1 at once, but its behaviours get Awake, Start and their first Update
		// and OnGUI only in the following Frame.
		Host.Load(1);
		Host.Frame();
		Console.WriteLine("Music playing: " + GameObject.Find("GamePlayM").GetComponent<AudioSource>().isPlaying);

		Console.WriteLine("-- Tap More Games");
		Tap(GameObject.Find("MoreGames").transform.position);
		Console.WriteLine("-- Tap Replay");
		Tap(GameObject.Find("Replay").transform.position);
		// Host loads a level that a tap asked for at the end of that tap's frame; this extra frame
		// then wakes and starts the objects the new level built.
		Host.Frame();
		Console.WriteLine("Level " + Application.loadedLevel);

		Console.WriteLine("-- Drag the nail over its four teeth");
		// With the camera at the origin and 100 pixels per world unit, the nail at (0, -5) becomes
		// the screen point (360, 140).
		Vector3 grab = nail.transform.position;
		Touch(TouchPhase.Began, grab);
		foreach (GameObject tooth in teeth)
		{
			// The edge sits 1 above the nail, so the finger stays 1 below the tooth.
			Vector3 point = new Vector3(tooth.transform.position.x, tooth.transform.position.y - 1f, 0f);
			// Every Moved touch is a frame of its own, so the nail gets 160 Updates held over each
			// tooth.
			for (int frame = 0; frame < 160; frame++)
			{
				Touch(TouchPhase.Moved, point);
			}
			Console.WriteLine(tooth.name + " shown: " + tooth.active + ", alpha " + tooth.GetComponent<SpriteRenderer>().color.a);
		}
		Touch(TouchPhase.Ended, grab);
		Host.Frame();
		Console.WriteLine("Nail back home: " + (nail.transform.position.y == grab.y) + "; hook collider on: " + hookCol.collider2D.enabled);

		Console.WriteLine("-- Tap the last scene");
		Tap(lastScene.transform.position);
		Host.Frame();
		Console.WriteLine("Home shown: " + GameObject.Find("Home").active + ", Restart shown: " + GameObject.Find("Restart").active);
		Console.WriteLine("GamePlayed saved: " + PlayerPrefs.GetInt("GamePlayed"));
	}

	static void Touch(TouchPhase phase, Vector3 world)
	{
		// Host clears the touch at the end of the frame, so exactly this one Frame sees it.
		Host.Touch(phase, Camera.main.WorldToScreenPoint(world));
		Host.Frame();
	}

	static void Tap(Vector3 world)
	{
		// Scripts that look for a Began touch on their collider react in the first frame; GUI
		// buttons react in the second, on Ended.
		Touch(TouchPhase.Began, world);
		Touch(TouchPhase.Ended, world);
	}

	static GameObject Make(string name, float x, float y, bool active = true)
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, 0f);
		// An object made inactive gets no Awake or Start, and GameObject.Find does not see it,
		// until something activates it.
		go.SetActive(active);
		return go;
	}

	static GameObject Button<T>(string name, float x, float y, bool active = true) where T : Component, new()
	{
		GameObject go = Make(name, x, y, active);
		go.AddComponent<BoxCollider2D>();
		go.AddComponent<T>();
		return go;
	}

	// A scene's camera with its back-button handler, and the button click sound.
	static EscapeScript MakeCamera(bool isMainMenu)
	{
		GameObject camera = Make("Main Camera", 0f, 0f);
		// Camera.main picks the first active object with an enabled Camera, so this object, made
		// first in each level, converts every touch.
		camera.AddComponent<Camera>();
		EscapeScript escape = camera.AddComponent<EscapeScript>();
		escape.isMainMenu = isMainMenu;
		escape.rateUsDialog = Make("RateUs", 0f, 0f, false);
		escape.quitdialog = Make("Quit", 0f, 0f, false);
		Make("SoundPoll", 0f, 0f).AddComponent<AudioSource>().clip = new AudioClip();
		return escape;
	}

	static void BuildMainMenu()
	{
		MakeCamera(true);
		Make("GamePlayM", 0f, 0f).AddComponent<SoundInit>().SoundClip = new AudioClip();
		GameObject analytics = Make("GoogleAnalytics", 0f, 0f);
		analytics.AddComponent<GoogleAnalytics>();
		analytics.AddComponent<GAScreenLog>().screenName = "MainMenu";
		analytics.AddComponent<GamePlayedCount>();
		GoogleMobileAdsDemoScript admob = Make("AdMob", 0f, 0f).AddComponent<GoogleMobileAdsDemoScript>();
		admob._adUnitIdBaner = "banner-unit";
		admob._adUnitIdInterstitial = "interstitial-unit";
		Make("ChartBoost", 0f, 0f).AddComponent<ChartBoostCall>();
		Button<MoreGames>("MoreGames", -2f, -3f);
		Button<Replay>("Replay", 2f, -3f);
	}

	static void BuildPlayLevel()
	{
		EscapeScript escape = MakeCamera(false);
		escape.GoToLevel = 1;

		hookCol = Make("HookCol", 3f, -5f);
		hookCol.AddComponent<BoxCollider2D>().enabled = false;
		hookCol.AddComponent<Animator>().enabled = false;
		GameObject hookEdge = Make("HookEdge", 3f, -4f);
		hookEdge.AddComponent<BoxCollider2D>().enabled = false;

		teeth = new GameObject[4];
		for (int i = 0; i < teeth.Length; i++)
		{
			teeth[i] = Make("Tooth " + (i + 1), -1.5f + i, 2f);
			teeth[i].AddComponent<SpriteRenderer>();
			teeth[i].AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 0.5f);
		}
		nail = Make("Nail", 0f, -5f);
		nail.AddComponent<BoxCollider2D>();
		nail.AddComponent<AudioSource>();
		nail.AddComponent<Animator>();
		GameObject nailEdge = Make("NailEdge", 0f, -4f);
		nailEdge.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
		// SetParent keeps the edge at (0, -4) in the world, stored as an offset of 1 above the
		// nail, so it moves with the nail.
		nailEdge.transform.SetParent(nail.transform);
		Nail tool = nail.AddComponent<Nail>();
		tool.nailEdge = nailEdge;
		tool.nailTou = Make("NailTouch", 0f, 0f, false);
		tool.teethNail = teeth;
		tool.HookCol = hookCol;
		tool.HookEdge = hookEdge;

		GameObject stars = Make("Stars", 0f, 4f);
		stars.AddComponent<Animator>();
		GameObject chartBoostCall = Make("chartBoostCall", 0f, 0f, false);
		chartBoostCall.AddComponent<chartBoostInterstitial>().DoGamePlayCount = true;
		lastScene = Make("LastScene", -2.5f, -2f);
		lastScene.AddComponent<BoxCollider2D>();
		LastScene last = lastScene.AddComponent<LastScene>();
		last.home = Button<Home>("Home", -2f, -3f, false);
		last.restart = Button<Replay>("Restart", 2f, -3f, false);
		last.stars = stars;
		last.bar = Make("Bar", 0f, 5f);
		last.chartBoostCall = chartBoostCall;
		last.camera = escape.gameObject;
	}
}
