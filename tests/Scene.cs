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

	// A drag tool at the bottom of the screen, its edge a child one unit above it.
	protected static GameObject Tool(string name, out GameObject edge, float x = 0f)
	{
		GameObject tool = Make(name, x, -5f);
		tool.AddComponent<BoxCollider2D>();
		tool.AddComponent<AudioSource>();
		tool.AddComponent<Animator>();
		edge = Make(name + " edge", x, -4f);
		edge.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
		edge.transform.SetParent(tool.transform);
		return tool;
	}

	// Shown objects with a sprite and a collider, in a row one unit apart.
	protected static GameObject[] Row(string name, int count, float y = 2f, bool active = true)
	{
		GameObject[] row = new GameObject[count];
		for (int i = 0; i < count; i++)
		{
			row[i] = Make(name + " " + i, i - 3f, y, active);
			row[i].AddComponent<SpriteRenderer>();
			row[i].AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 0.5f);
		}
		return row;
	}

	// The next tool, its collider and animator switched off until it is unlocked.
	protected static GameObject Locked(string name)
	{
		GameObject next = Make(name, 3f, -5f);
		next.AddComponent<BoxCollider2D>().enabled = false;
		next.AddComponent<Animator>().enabled = false;
		return next;
	}

	protected static bool Unlocked(GameObject next)
	{
		return next.collider2D.enabled && next.GetComponent<Animator>().enabled;
	}

	// Grabs the tool and holds its edge over each target for the given frames; the release
	// comes when release is set, back at the grab point.
	protected static void Drag(GameObject tool, GameObject[] targets, int frames, bool release = true)
	{
		Vector3 grab = tool.transform.position;
		Touch(TouchPhase.Began, grab);
		foreach (GameObject target in targets)
		{
			for (int frame = 0; frame < frames; frame++)
			{
				Touch(TouchPhase.Moved, target.transform.position - new Vector3(0f, 1f, 0f));
			}
		}
		if (release)
		{
			Touch(TouchPhase.Ended, grab);
		}
	}

	protected static void Back()
	{
		Host.KeyUp(KeyCode.Escape);
		Host.Frame();
	}
}
