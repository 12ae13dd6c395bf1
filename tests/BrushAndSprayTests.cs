/*
 * Walks the cleaning chain. Brushing the tooth sets BrushTeeth.isTbrush, and after that the spray
 * can be used. The spray fades each foam patch it is held over, then the water shows and the
 * absorber unlocks. SprayTreat and SprayWash are checked on their own over the same water.
 */
using UnityEngine;
using Xunit;

public class BrushAndSprayTests : Scene
{
	readonly GameObject spray, absorber, water;
	readonly GameObject[] foam;

	public BrushAndSprayTests()
	{
		foam = Row("Foam", 6);
		spray = Tool("Spray", out GameObject edge);
		// The spray's collider starts off, and the foam is cleared only after brushing.
		spray.collider2D.enabled = false;
		absorber = Locked("Absorber");
		water = Make("Water", 2f, 4f, false);
		water.AddComponent<BoxCollider2D>();
		Spray tool = spray.AddComponent<Spray>();
		tool.SprayEdge = edge;
		tool.absorber = absorber;
		tool.Foam = foam;
		tool.particals = Make("Particles", active: false);
		tool.water = water;
		tool.sprayTou = Make("SprayTouch", active: false);
	}

	[Fact]
	public void BrushingUnlocksTheFoamSprayWhichClearsTheFoamAndShowsTheWater()
	{
		GameObject brush = Tool("Brush", out GameObject edge, -2f);
		BrushTeeth tool = brush.AddComponent<BrushTeeth>();
		tool.BrushEdge = edge;
		tool.brushTou = Make("BrushTouch", active: false);
		tool.teeth = Row("Teeth", 1, 4f)[0];
		Drag(brush, new[] { tool.teeth }, 1);
		Assert.True(BrushTeeth.isTbrush);
		// One frame runs between setting the flag and grabbing the spray, as in the next test.
		Host.Frame();

		Drag(spray, foam, 260);
		Drag(spray, new[] { water }, 1);

		Assert.All(foam, patch => Assert.False(patch.activeSelf));
		Assert.True(water.activeSelf);
		Assert.True(Unlocked(absorber));
	}

	[Fact]
	public void FoamFadesAsTeethDoButHidesOnlyBelowZero()
	{
		BrushTeeth.isTbrush = true;
		Host.Frame();

		Drag(spray, new[] { foam[0] }, 200);
		Assert.True(foam[0].activeSelf);
		// 200 frames leave alpha at 0.2, which matches a start of 1 falling by 0.004 a frame. 60
		// more frames reach -0.04, which is below zero, so the patch hides. The other five patches
		// keep the absorber locked.
		Assert.Equal(0.2f, foam[0].GetComponent<SpriteRenderer>().color.a, 3);

		Drag(spray, new[] { foam[0] }, 60);
		Assert.False(foam[0].activeSelf);
		Assert.False(Unlocked(absorber));
	}

	[Fact]
	public void SprayTreatsWaterUnlocksTheRoundTool()
	{
		GameObject treat = Tool("SprayTreat", out GameObject edge, 2f);
		GameObject round = Locked("Round");
		SprayTreat tool = treat.AddComponent<SprayTreat>();
		tool.SprayEdge = edge;
		tool.sprayTou = Make("TreatTouch", active: false);
		tool.particals = Make("TreatParticles", active: false);
		tool.water = water;
		tool.round = round;

		Drag(treat, new[] { water }, 1);

		Assert.True(water.activeSelf);
		Assert.True(Unlocked(round));
	}

	[Fact]
	public void SprayWashFollowsTheFingerOnlyWhileGrabbed()
	{
		SprayWash wash = Button<SprayWash>("SprayWash", 2f, -5f);
		Drag(wash.gameObject, new[] { water }, 1, release: false);
		// The touch is dragged to one unit below the water, which is y 3, and the wash sits at
		// that touch point.
		Assert.Equal(3f, wash.transform.position.y);

		Touch(TouchPhase.Ended, new Vector3(2f, 3f, 0f));
		Assert.Equal(-5f, wash.transform.position.y);
		// A new touch away from the wash does not grab it, so the wash stays put.
		Touch(TouchPhase.Began, new Vector3(-2f, 0f, 0f));
		Touch(TouchPhase.Moved, new Vector3(-2f, 1f, 0f));
		Assert.Equal(-5f, wash.transform.position.y);
	}
}
