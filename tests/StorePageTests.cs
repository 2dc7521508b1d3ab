/*
 * Runs Program.Main at 1600 by 960, twice the 800 by 480 layout, with a scene name and clicks,
 * then checks the state line or page fields; static state and PlayerPrefs persist between tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StorePageTests {

	static string Open(string scene, params string[] clicks) {
		// Level and URL are static and would otherwise keep values from an earlier run.
		Application.loadedLevelName = Application.openedURL = null;
		Program.Main(new[] { "1600x960", scene }.Concat(clicks).ToArray());
		return Program.State();
	}

	[Fact]
	public void StartScalesInsetsToTheScreen() {
		Open("");
		Assert.Equal(new Rect(0, 480, 160, 160), Program.page.leftarrow.pixelInset);
	}

	[Fact]
	public void ArrowsSlideThePages() {
		// 1500,500 falls in the right arrow, whose inset of 720 to 800 by 240 to 320, doubled,
		// spans 1440 to 1600 by 480 to 640.
		Assert.StartsWith("pages -1 0,", Open("", "1500,500"));
		Assert.StartsWith("pages 0 1,", Open("", "1500,500", "50,500"));
	}

	[Fact]
	public void CloseLoadsTheSceneThatOpenedTheStore() {
		Assert.Contains("level ,", Open("", "1500,850"));
		Assert.Contains("level Menu,", Open("Menu", "1500,850"));
		Assert.Contains("level TrainSelection,", Open("TrainSelection", "1500,850"));
	}

	[Fact]
	public void MoreGamesOpensTheMarketSearch() {
		Assert.Contains("url market://search", Open("", "800,50"));
	}

	[Fact]
	public void MoreGamesButtonRecordsTheNewGame() {
		PlayerPrefs.SetString("newgamename", "Metro");
		string state = Open("", "50,850", "50,850", "1000,500");
		Assert.Contains("url market://search", state);
		Assert.EndsWith("_Metro_newgms", state);
	}
}
