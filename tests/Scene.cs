using UnityEngine;

/// <summary>
/// Each test starts from a cleared engine and game state, with a camera and the SoundPoll click
/// as every scene holds them, and plays the host's part with these helpers.
/// </summary>
public abstract class Scene
{
	protected readonly GameObject camera;
	protected readonly AudioSource click;

	protected Scene()
	{
		Host.Clear();
		PlayerPrefs.DeleteAll();
		AppController.toppingDialogue = AppController.isDialogue = AppController.chartBoostMainMenu = AppController.showPurchaseDialogue = false;
		AppController.gamePlayed = AppController.isPurchased = AppController.toPlay = 0;
		AppController.Music = true;
		SoundInit.AudioBegin = EscapeScript.isRatus = BrushTeeth.isTbrush = false;
		camera = Make("Main Camera");
		camera.AddComponent<Camera>();
		Object.DontDestroyOnLoad(camera);
		click = Make("SoundPoll").AddComponent<AudioSource>();
	}

	protected static GameObject Make(string name, float x = 0f, float y = 0f, bool active = true)
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, 0f);
		go.SetActive(active);
		return go;
	}

	// An object with a box collider, so touches can reach it, and the script T.
	protected static T Button<T>(string name, float x = 0f, float y = 0f, bool active = true) where T : Component, new()
	{
		GameObject go = Make(name, x, y, active);
		go.AddComponent<BoxCollider2D>();
		return go.AddComponent<T>();
	}

	// Runs one frame with a touch at a world point.
	protected static void Touch(TouchPhase phase, Vector3 world)
	{
		Host.Touch(phase, Camera.main.WorldToScreenPoint(world));
		Host.Frame();
	}

	protected static void Tap(Component target)
	{
		Touch(TouchPhase.Began, target.transform.position);
		Touch(TouchPhase.Ended, target.transform.position);
	}

	protected static void Back()
	{
		Host.KeyUp(KeyCode.Escape);
		Host.Frame();
	}
}
