/*
 * Tests small scripts one at a time: the splash screen, the component books, the screen and 3D
 * cursors, the colour and particle effects, and the sliding-puzzle grid. The book scripts are
 * driven by static openBook and closeBook flags. The grid tests register blocks as obstacles, then
 * read the occupancy matrix as text through MatrixToString and ask CalculateSlidingBounds how far
 * a block may slide.
 */
using UnityEngine;
using Xunit;

/// <summary>The splash, component books, cursors, effects and the sliding-puzzle grid.</summary>
public class SmallJobsTests
{
	[Fact]
	public void SplashRequestsLevelOneAndDrawsItsTexture()
	{
		Scene.New();
		// In the first frame the splash is expected to request level 1 and draw its texture in a
		// 512-pixel square at the origin.
		Scene.With<Splash>().aTexture = new Texture { name = "logo" };
		Engine.Frame();
		Assert.Equal(1, Engine.LevelRequested);
		Assert.True(Engine.Showed("label (0, 0, 512, 512) texture logo"));
	}

	/// <summary>
	/// A raised flag must play its animation once and then clear, since the next frame shows
	/// nothing. When both flags are raised together, only the open crossfade may appear.
	/// </summary>
	[Theory]
	[InlineData(typeof(compBookScript))]
	[InlineData(typeof(condBookScript))]
	[InlineData(typeof(evapBookScript))]
	[InlineData(typeof(expaBookScript))]
	[InlineData(typeof(gaugBookScript))]
	[InlineData(typeof(receBookScript))]
	public void BookPlaysOpenOrCloseOnceForARaisedFlag(Type book)
	{
		Scene.New();
		GameObject o = Scene.Obj("book");
		o.AddComponent<Animation>();
		Scene.Add(o, book);
		Engine.Frame();
		book.GetField("openBook").SetValue(null, true);
		Engine.Frame();
		Assert.True(Engine.Showed("animation book plays openBook"));
		Engine.Frame();
		Assert.False(Engine.Showed("animation"));
		book.GetField("closeBook").SetValue(null, true);
		Engine.Frame();
		Assert.True(Engine.Showed("animation book crossfades to closeBook"));
		book.GetField("openBook").SetValue(null, true);
		book.GetField("closeBook").SetValue(null, true);
		Engine.Frame();
		Assert.Equal(new[] { "animation book crossfades to openBook" }, Engine.Shown);
	}

	[Fact]
	public void CursorsFollowTheMouse()
	{
		Scene.New();
		Scene.With<cursorPosGui>().cursorImage = new Texture2D { name = "arrow" };
		Transform pointer = Scene.With<cursor3dScript>("pointer").transform;
		Scene.Part("floor", 300, 300);
		// Mouse y counts up from the bottom while GUI rectangles count y down from the top. That
		// is why the drawn y differs from the mouse y.
		Engine.MouseAt(100, 700);
		Engine.Frame();
		Assert.True(Engine.Showed("texture (100, 68, 32, 32) arrow"));
		Engine.MouseAt(305, 290);
		Engine.Press();
		Engine.Frames(2);
		// While the button is held over the floor, the 3D pointer follows the mouse. On release it
		// returns to (0, 20, 0).
		Assert.Equal(new Vector3(305, 290, 9.5f), pointer.position);
		Engine.Release();
		Engine.Frames(2);
		Assert.Equal(new Vector3(0, 20, 0), pointer.position);
	}

	[Fact]
	public void EffectsChangeColourAndToggleEmission()
	{
		Scene.New();
		GUITexture texture = Scene.Obj("glow").AddComponent<GUITexture>();
		texture.gameObject.AddComponent<RandomizeColor>();
		Color first = texture.color;
		// Within six frames the red channel must change, and for the next fifty frames every
		// channel must stay between 0.1 and 0.9.
		Engine.Frames(6);
		Assert.NotEqual(first.r, texture.color.r);
		for (int i = 0; i < 50; i++)
		{
			Engine.Frame();
			foreach (float c in new[] { texture.color.r, texture.color.g, texture.color.b }) Assert.InRange(c, 0.1f, 0.9f);
		}
		GameObject smoke = Scene.Obj("smoke");
		ParticleSystem particles = smoke.AddComponent<ParticleSystem>();
		particleToggle toggle = smoke.AddComponent<particleToggle>();
		toggle.TurnOff();
		Assert.False(particles.enableEmission);
		toggle.TurnOn();
		Assert.True(particles.enableEmission);
	}

	/// <summary>
	/// Builds a grid of 4 columns by 3 rows, which matches the four numbers per line and three
	/// lines in the matrix text. Each test begins with this call.
	/// </summary>
	static GFRectGrid Grid()
	{
		Scene.New();
		GameObject o = Scene.Obj("grid");
		GFRectGrid grid = o.AddComponent<GFRectGrid>();
		grid.renderTo = new Vector3(4, 3, 0);
		o.AddComponent<SlidingPuzzleGrid>();
		return grid;
	}

	/// <summary>
	/// Creates a one-unit block centred on (x, y). A larger width stretches it along x only.
	/// </summary>
	static Transform Block(float x, float y, float width = 1f)
	{
		Transform t = Scene.Obj("block").transform;
		t.position = new Vector3(x, y, 0);
		t.localScale = new Vector3(width, 1, 1);
		return t;
	}

	[Fact]
	public void GridBuildsTheMatrixRegistersObstaclesAndBoundsSliding()
	{
		Grid();
		// A unit block centred on (1.5, 1.5) fills column 1 of row 1. A block at (0.5, 1.5) is
		// therefore blocked on its right and keeps x 0.5, while it can still slide vertically from
		// 0.5 to 2.5.
		SlidingPuzzleExample.RegisterObstacle(Block(1.5f, 1.5f), false);
		Engine.Frame();
		Assert.True(Engine.Showed("textarea (10, 10, 250, 150) Occupied fields are 1, free fields are 0:\n\n0 0 0 0 \n0 1 0 0 \n0 0 0 0 \n"));
		Vector3[] bounds = SlidingPuzzleExample.CalculateSlidingBounds(new Vector3(0.5f, 1.5f, 0), Vector3.one);
		Assert.Equal(new Vector3(0.5f, 0.5f, 0), bounds[0]);
		Assert.Equal(new Vector3(0.5f, 2.5f, 0), bounds[1]);
	}

	[Fact]
	public void WideObstaclesCoverTheirCellsAndFreeingClearsThem()
	{
		Grid();
		// A block two wide centred on x = 2 spans x 1 to 3, which is columns 1 and 2 of row 0. Row
		// 0 is printed as the last line, and the block stops (0.5, 0.5) from sliding right.
		Transform wide = Block(2f, 0.5f, 2f);
		SlidingPuzzleExample.RegisterObstacle(wide, false);
		Assert.EndsWith("0 0 0 0 \n0 0 0 0 \n0 1 1 0 \n", SlidingPuzzleExample.MatrixToString());
		Vector3[] bounds = SlidingPuzzleExample.CalculateSlidingBounds(new Vector3(0.5f, 0.5f, 0), Vector3.one);
		Assert.Equal(0.5f, bounds[1].x);
		// Passing true frees the block's cells, so the whole matrix reads as empty again.
		SlidingPuzzleExample.RegisterObstacle(wide, true);
		Assert.EndsWith(":\n\n0 0 0 0 \n0 0 0 0 \n0 0 0 0 \n", SlidingPuzzleExample.MatrixToString());
	}

	[Fact]
	public void AtTheGridEdgeBoundsStayInsideTheGrid()
	{
		// The block sits in the last column of the bottom row. The test fixes both of its bounds
		// to stay inside the grid.
		Grid();
		SlidingPuzzleExample.RegisterObstacle(Block(3.5f, 0.5f), false);
		Vector3[] bounds = SlidingPuzzleExample.CalculateSlidingBounds(new Vector3(3.5f, 0.5f, 0), Vector3.one);
		Assert.Equal(new Vector3(2.5f, 0.5f, 0), bounds[0]);
		Assert.Equal(new Vector3(3.5f, 1.5f, 0), bounds[1]);
	}
}
