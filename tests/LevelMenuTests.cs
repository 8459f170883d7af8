// One class, so that the tests, which share the engine's Time.timeScale, run one after another.
using UnityEngine;
using Xunit;

public class LevelMenuTests {
	/// <summary>
	/// Load makes a new "Interstitial" object each time and Find returns the newest active match,
	/// so this reads the count for the scene just loaded.
	/// </summary>
	static int AdRequests () {
		return GameObject.Find ("Interstitial").GetComponent<Interstitial>().requests;
	}

	[Fact]
	public void OpeningShowsPageOnePausedWithAnAd () {
		Level_Controle_Script script = Program.Load ();
		Assert.Equal (new[] { 1 }, Program.Showing (script));
		// Load has already run Start, so these checks see the menu as it first opens.
		Assert.Equal (0, Time.timeScale);
		Assert.Equal (1, AdRequests ());
	}

	[Fact]
	public void PagingStepsOnePageAtATimeAndStopsAtEitherEnd () {
		Level_Controle_Script script = Program.Load ();
		for (int step = 1; step <= 9; step++){
			script.gameObject.SendMessage ("Right");
			// Nine presses from page 1 overrun the end: step 8 gives Min(9, 9) = 9, and step 9
			// still expects 9.
			int expected = System.Math.Min (step + 1, 9);
			Assert.Equal (expected, script.page);
			Assert.Equal (new[] { expected }, Program.Showing (script));
		}
		for (int step = 1; step <= 9; step++){
			script.gameObject.SendMessage ("Left");
			// Step 8 gives Max(1, 1) = 1 and step 9 gives Max(0, 1) = 1, so the last press must
			// stay on page 1.
			int expected = System.Math.Max (9 - step, 1);
			Assert.Equal (expected, script.page);
			Assert.Equal (new[] { expected }, Program.Showing (script));
		}
	}

	[Theory]
	[InlineData (1)] [InlineData (2)] [InlineData (3)] [InlineData (4)] [InlineData (5)]
	[InlineData (6)] [InlineData (7)] [InlineData (8)] [InlineData (9)]
	public void ChoosingALevelSetsItsSkyHidesItsPageAndResumesWithAnAd (int level) {
		Level_Controle_Script script = Program.Load ();
		// Level n is reached with n - 1 presses of Right, so level 1 presses none.
		for (int page = 1; page < level; page++){
			script.gameObject.SendMessage ("Right");
		}
		script.gameObject.SendMessage ("Level_" + level + "_Button");
		Assert.Same (typeof(Level_Controle_Script).GetField("skybox_" + level).GetValue(script), script.GetComponent<Skybox>().material);
		Assert.Empty (Program.Showing (script));
		Assert.Equal (1, Time.timeScale);
		// Two requests: one from Start during Load, and one from choosing the level.
		Assert.Equal (2, AdRequests ());
	}
}
