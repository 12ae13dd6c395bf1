/*
 * Checks the tooth tools. Each tool fades and then hides the teeth its edge is held over, and once
 * every tooth is gone it unlocks the next tool. Nail unlocks the hook, Hook unlocks the cutter,
 * and Roound unlocks the next thing.
 */
using UnityEngine;
using Xunit;

public class ToolTests : Scene
{
	readonly GameObject nail, hookCol, hookEdge;
	readonly GameObject[] teeth;

	public ToolTests()
	{
		teeth = Row("Tooth", 4);
		nail = Tool("Nail", out GameObject edge);
		hookCol = Locked("HookCol");
		hookEdge = Locked("HookEdge");
		Nail tool = nail.AddComponent<Nail>();
		tool.nailEdge = edge;
		tool.nailTou = Make("NailTouch", active: false);
		tool.teethNail = teeth;
		tool.HookCol = hookCol;
		tool.HookEdge = hookEdge;
	}

	[Fact]
	public void DraggingTheNailOverItsTeethHidesThemAndUnlocksTheHook()
	{
		// 160 frames per tooth is well past the 151 frames one tooth needs.
		Drag(nail, teeth, 160);

		Assert.All(teeth, tooth => Assert.False(tooth.activeSelf));
		Assert.True(Unlocked(hookCol));
		// Only the hook edge's collider is checked here, not its animator.
		Assert.True(hookEdge.collider2D.enabled);
	}

	[Fact]
	public void AToothStaysAt04AndHidesUnderItAndTheHookWaitsForEveryTooth()
	{
		Drag(nail, new[] { teeth[1], teeth[2], teeth[3] }, 151);
		Drag(nail, new[] { teeth[0] }, 149);
		Assert.True(teeth[0].activeSelf);
		// 149 frames leave 1 - 149 × 0.004 = 0.404, so the tooth is still shown. At 150 frames it
		// would be 0.4 and still kept. Two more frames make 151 frames and 0.396, which hides it.
		Assert.Equal(0.404f, teeth[0].GetComponent<SpriteRenderer>().color.a, 3);
		Assert.False(Unlocked(hookCol));

		Drag(nail, new[] { teeth[0] }, 2, release: false);
		// The nail's sound plays while it is held over a tooth.
		Assert.True(nail.GetComponent<AudioSource>().isPlaying);
		Assert.False(teeth[0].activeSelf);

		Touch(TouchPhase.Ended, new Vector3(0f, 0f, 0f));
		// Released away from its start, the nail still snaps back to y -5 and its sound stops.
		Assert.Equal(-5f, nail.transform.position.y);
		Assert.False(nail.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void TheHookUnlocksTheCutter()
	{
		GameObject hook = Tool("Hook", out GameObject edge, 1f);
		GameObject cutterCol = Locked("CutterCol");
		Hook tool = hook.AddComponent<Hook>();
		tool.HookEdge = edge;
		tool.hookTou = Make("HookTouch", active: false);
		tool.teethHook = Row("Hook tooth", 3, 4f);
		tool.CutterCol = cutterCol;
		tool.CutterEdge = Locked("CutterEdge");

		Drag(hook, tool.teethHook, 151);

		Assert.True(Unlocked(cutterCol));
	}

	[Fact]
	public void TheRoundToolUnlocksTheNextThing()
	{
		GameObject round = Tool("Round", out GameObject edge, 1f);
		GameObject nextThing = Locked("NextThing");
		Roound tool = round.AddComponent<Roound>();
		tool.circle = edge;
		tool.circleTou = Make("CircleTouch", active: false);
		tool.teethRound = Row("Round tooth", 4, 4f);
		tool.nextThing = nextThing;
		tool.nextEdge = Locked("NextEdge");

		Drag(round, tool.teethRound, 151);

		Assert.True(Unlocked(nextThing));
	}
}
