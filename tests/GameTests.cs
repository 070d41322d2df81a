/*
 * Drives the example's scenes through the stub engine and checks what the game scripts leave
 * behind: which objects Find sees, GUIText contents, transforms, static fields and PlayerPrefs.
 * Every test starts with Load, then advances frames, clicks or holds as the host's commands do.
 * Parallel runs are off because the engine, screen, time and prefs are shared static state.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test loads a scene of the example's and drives it as the host does. Random tiles reach the
// paddle after about 200 frames, so the tests of the game scene stay short of that.
public class GameTests
{
	/// <summary>
	/// Each colour also names a Spawner prefab field (colour plus "pre"), and its clones are named
	/// colour plus "(Clone)".
	/// </summary>
	static readonly string[] renkler = { "kirmizi", "mavi", "sari", "mor", "yesil", "turuncu", "siyah" };

	/// <summary>
	/// Game-script statics, prefs and screen width outlive a scene in one process, so each load
	/// resets them; Register again just overwrites the same keys.
	/// </summary>
	static void Load(string scene)
	{
		PlayerPrefs.DeleteAll();
		IntroJS.acilis = 1;
		puanJS.puan = 0;
		TileJS.kirmizi = TileJS.mavi = TileJS.yesil = TileJS.mor = TileJS.sari = TileJS.turuncu = 0;
		TileJS.devamrenk = string.Empty;
		TileJS.puanhizli = 0;
		TileJS.toplamgosterbar = 0;
		Time.timeScale = 1;
		Screen.width = 480;
		Engine.quit = false;
		Scenes.Register();
		Application.LoadLevel(scene);
	}

	static void Frames(int count)
	{
		for (int frame = 0; frame < count; frame++)
		{
			Engine.RunFrame();
		}
	}

	static GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	static string Text(string name)
	{
		return Find(name).GetComponent<GUIText>().text;
	}

	// Takes a tile from the Spawner's prefab and, once it has started, puts it on the paddle.
	static void Catch(string renk)
	{
		BarEkleJS spawner = Find("Spawner").GetComponent<BarEkleJS>();
		GameObject tile = (GameObject)UnityEngine.Object.Instantiate((GameObject)typeof(BarEkleJS).GetField(renk + "pre").GetValue(spawner), spawner.transform.position, Quaternion.identity);
		Engine.RunFrame();
		tile.transform.position = Find("Player").transform.position;
		// Overlaps are only checked at the end of a frame, after every Update, so the catch needs
		// frames after the move.
		Frames(2);
	}

	[Fact]
	public void StartScreenHidesTheMenuOnlyDuringTheFirstIntro()
	{
		Load("Startscreen");
		// With acilis at 0 the menu is expected hidden for 180 frames and shown by 190; after a
		// reload, shown after one frame.
		IntroJS.acilis = 0;
		Frames(180);
		Assert.Null(Find("Play"));
		Assert.Null(Find("BestScore"));
		Frames(10);
		Assert.All(new[] { "Play", "Exit", "Backgrounds", "BestScore" }, name => Assert.NotNull(Find(name)));
		Application.LoadLevel("Startscreen");
		Engine.RunFrame();
		Assert.All(new[] { "Play", "Exit", "Backgrounds", "BestScore" }, name => Assert.NotNull(Find(name)));
	}

	[Fact]
	public void BestScoreShowsOnceOneIsSaved()
	{
		Load("Startscreen");
		Engine.RunFrame();
		Assert.Equal(string.Empty, Text("BestScore"));
		PlayerPrefs.SetInt("yuksekskor", 70);
		Engine.RunFrame();
		Assert.Equal("Best Score:70", Text("BestScore"));
	}

	[Theory]
	[InlineData(560, 37)]
	[InlineData(700, 49)]
	[InlineData(620, 32)]
	public void FontSizeFollowsTheScreenWidth(int width, int fontSize)
	{
		Load("Startscreen");
		Screen.width = width;
		Engine.RunFrame();
		Assert.Equal(fontSize, Find("Play").GetComponent<GUIText>().fontSize);
		// The Startscreen builder sets BestScore's arti to -8, hence 8 below Play.
		Assert.Equal(fontSize - 8, Find("BestScore").GetComponent<GUIText>().fontSize);
	}

	[Fact]
	public void MenuAndBackButtonsChangeTheScene()
	{
		Load("Startscreen");
		// Clicks send OnMouseUp at once and scene loads finish inside the call, so no frames are
		// needed here.
		Engine.Click(Find("Play"));
		Assert.Equal("TilesScore", Application.loadedLevelName);
		Application.LoadLevel("Startscreen");
		Engine.Click(Find("Backgrounds"));
		Assert.Equal("Backgrounds", Application.loadedLevelName);
		Engine.Click(Find("Back"));
		Assert.Equal("Startscreen", Application.loadedLevelName);
		Application.LoadLevel("Backgrounds");
		Engine.PressEscape();
		Engine.RunFrame();
		Assert.Equal("Startscreen", Application.loadedLevelName);
		Engine.Click(Find("Exit"));
		Assert.True(Engine.quit);
	}

	[Fact]
	public void TilesAppearInAColumnFallAndLeaveBelowTheField()
	{
		Load("TilesScore");
		GameObject tile = null;
		for (int frame = 0; tile == null && frame < 70; frame++)
		{
			Engine.RunFrame();
			tile = Array.ConvertAll(renkler, renk => Find(renk + "(Clone)")).FirstOrDefault(found => found != null);
		}
		Engine.RunFrame();
		// The tile started at the Spawner's y 7 and is expected to move 0.07 a frame.
		Assert.Equal(7 - 0.07f, tile.transform.position.y, 4);
		Assert.Contains(Math.Round(tile.transform.position.x, 2), new[] { -2.73, -1.82, -0.92, -0.01, 0.89, 1.8, 2.7 });
		MouseFieldJS.ustbool = true;
		Engine.RunFrame();
		// With ustbool set, the next frame is expected to move it 0.2 more, from 0.07 to 0.27
		// below 7.
		Assert.Equal(7 - 0.27f, tile.transform.position.y, 4);
		tile.name = "falling";
		// Below the field the tile is expected to be gone within two frames; Destroy takes effect
		// only at the end of a frame.
		tile.transform.position = new Vector3(0, -7.05f, 0);
		Frames(2);
		Assert.Null(Find("falling"));
	}

	[Fact]
	public void PaddleFollowsThePointerWithinTheField()
	{
		Load("TilesScore");
		Engine.Hold(Find("MouseField"), new Vector3(120, 40, 0));
		Engine.RunFrame();
		// At 480 by 800 a pixel is 10 / 800 = 0.0125 units, so pixel x 120 is (120 - 240) × 0.0125
		// = -1.5.
		Assert.Equal(-1.5f, Find("Player").transform.position.x, 4);
		Engine.Hold(Find("MouseField"), new Vector3(479, 40, 0));
		Engine.RunFrame();
		// Pixel 479 gives 2.9875 and pixel -8 gives -3.1, so the expected 2.97 and -3 mean the
		// paddle is kept inside the field.
		Assert.Equal(2.97f, Find("Player").transform.position.x, 4);
		Engine.Hold(Find("MouseField"), new Vector3(-8, 40, 0));
		Engine.RunFrame();
		Assert.Equal(-3f, Find("Player").transform.position.x, 4);
	}

	[Fact]
	public void PaddleRisesForAPointerAboveItUntilThePointerDropsOrLetsGo()
	{
		Load("TilesScore");
		GameObject player = Find("Player");
		Engine.Hold(Find("MouseField"), new Vector3(240, 400, 0));
		Engine.RunFrame();
		// Pixel y 400 is world y 0, above the paddle at -4; the paddle is expected to rise 0.6 and
		// widen to 1.1.
		Assert.Equal(-3.4f, player.transform.position.y, 4);
		Assert.Equal(1.1f, player.transform.localScale.x, 4);
		Assert.Equal(10, TileJS.puanhizli);
		// Pixel y 0 is world y -5, below the paddle, which is expected to drop back and clear
		// puanhizli.
		Engine.Hold(Find("MouseField"), new Vector3(240, 0, 0));
		Engine.RunFrame();
		Assert.Equal(-4f, player.transform.position.y, 4);
		Assert.Equal(0, TileJS.puanhizli);
		Engine.Hold(Find("MouseField"), new Vector3(240, 400, 0));
		Engine.RunFrame();
		// Release sends OnMouseUp to the held field, which is expected to reset height, width and
		// ustbool.
		Engine.Release();
		Assert.Equal(-4f, player.transform.position.y, 4);
		Assert.Equal(0.8f, player.transform.localScale.x, 4);
		Assert.False(MouseFieldJS.ustbool);
	}

	[Fact]
	public void CatchesCountAndAChainScoresUntilAnotherColourBreaksIt()
	{
		Load("TilesScore");
		Catch("mavi");
		Catch("kirmizi");
		// One catch of each of two colours only counts them; a repeated colour starts a chain.
		Assert.Equal("1", Text("mavitext"));
		Assert.Equal("1", Text("kirmizitext"));
		Assert.Equal(0, puanJS.puan);
		Catch("kirmizi");
		// The second kirmizi in a row names the chain, clears the other count, shows kirmiziGO and
		// scores 10.
		Assert.Equal("kirmizi", Text("devamtext"));
		Assert.Equal("0", Text("mavitext"));
		Assert.Equal("2", Text("kirmizitext"));
		Assert.Equal("10", Text("Score"));
		Assert.NotNull(Find("kirmiziGO"));
		// With puanhizli at 10 the next link is expected to add 25, taking 10 to 35, and a
		// different colour to take 30 off and end the chain.
		TileJS.puanhizli = 10;
		Catch("kirmizi");
		Assert.Equal(35, puanJS.puan);
		Catch("mavi");
		Assert.Equal(5, puanJS.puan);
		Assert.Equal(string.Empty, Text("devamtext"));
		Assert.Equal("0", Text("kirmizitext"));
		Assert.Equal("1", Text("mavitext"));
		Assert.Null(Find("kirmiziGO"));
	}

	[Fact]
	public void AFullGaugeClearsTheCountsAndStacksANewOneHigher()
	{
		Load("TilesScore");
		Catch("sari");
		Catch("sari");
		Catch("sari");
		Engine.RunFrame();
		Assert.Equal(3 * 0.66f, Find("sariBar").transform.localScale.y, 4);
		// From a count of 9, one catch makes ten, which is expected to fill the bar to 6.6 and
		// reset the count.
		TileJS.sari = 9;
		Catch("sari");
		Frames(3);
		Assert.NotNull(Find("dolu"));
		Assert.Equal(6.6f, Find("sariBar").transform.localScale.y, 4);
		Assert.Equal(0, TileJS.sari);
		// The new gauge is expected 0.3 above the first one's -4.6, the paddle and ruler 0.3 above
		// their -4 and -4.3, and the black bar's height doubled from 0.34.
		Assert.Equal(-4.3f, Find("gostergebar1").transform.position.y, 4);
		Assert.Equal(-3.7f, Find("Player").transform.position.y, 4);
		Assert.Equal(-4f, Find("Ruler").transform.position.y, 4);
		Assert.Equal(0.68f, Find("TransparentBlackBar").transform.localScale.y, 4);
	}

	[Fact]
	public void ABlackTileEndsTheRoundWithANewBestScore()
	{
		Load("TilesScore");
		puanJS.puan = 40;
		// A black tile ends the round; 40 beats the empty prefs and is saved as the best.
		Catch("siyah");
		Assert.NotNull(Find("Finish"));
		Assert.Equal("40", Text("finishscore"));
		Assert.Equal(40, PlayerPrefs.GetInt("yuksekskor"));
		Assert.NotNull(Find("NewBest"));
		Assert.Equal(0, puanJS.puan);
		Assert.Null(Find("Score"));
		Assert.Null(Find("MouseField"));
	}

	[Fact]
	public void ANegativeScoreEndsTheRoundAndKeepsAHigherBest()
	{
		Load("TilesScore");
		PlayerPrefs.SetInt("yuksekskor", 100);
		Engine.RunFrame();
		puanJS.puan = -5;
		Engine.RunFrame();
		Assert.NotNull(Find("Finish"));
		Assert.Equal("-5", Text("finishscore"));
		Assert.Null(Find("NewBest"));
		Assert.Equal(100, PlayerPrefs.GetInt("yuksekskor"));
	}

	[Fact]
	public void HomeAndGoingHomeResetTheRoundAndReturnToTheStartScreen()
	{
		Load("TilesScore");
		puanJS.puan = -1;
		Frames(2);
		Time.timeScale = 0;
		MouseFieldJS.ustbool = true;
		TileJS.puanhizli = 10;
		Engine.Click(Find("Home"));
		Assert.Equal("Startscreen", Application.loadedLevelName);
		Assert.Equal(1.2f, Time.timeScale);
		Assert.False(TileJS.bitir);
		Assert.Equal(0.07f, TileJS.normalhiz);
		Assert.False(MouseFieldJS.ustbool);
		Assert.Equal(0, TileJS.puanhizli);

		Load("TilesScore");
		puanJS.puan = -1;
		Frames(2);
		Time.timeScale = 0;
		// AddComponent sends no OnEnable, so the script goes onto an inactive object and
		// SetActive(true) sends it.
		GameObject goHome = new GameObject("GoHome");
		goHome.SetActive(false);
		goHome.AddComponent<eveGitGOJS>();
		goHome.SetActive(true);
		Assert.Equal("Startscreen", Application.loadedLevelName);
		Assert.Equal(1.2f, Time.timeScale);
		Assert.False(TileJS.bitir);
		Assert.Equal(0.07f, TileJS.normalhiz);
	}

	[Fact]
	public void ReplayStartsANewRound()
	{
		Load("TilesScore");
		Engine.Hold(Find("MouseField"), new Vector3(240, 400, 0));
		Engine.RunFrame();
		puanJS.puan = -1;
		Frames(2);
		Engine.Click(Find("Replay"));
		Engine.RunFrame();
		Assert.Equal("TilesScore", Application.loadedLevelName);
		Assert.Null(Find("Finish"));
		Assert.NotNull(Find("MouseField"));
		Assert.False(TileJS.bitir);
		Assert.Equal(1.2f, Time.timeScale);
		Assert.Equal(0, TileJS.puanhizli);
	}

	[Fact]
	public void ScoresUnlockTheBackgrounds()
	{
		Load("TilesScore");
		puanJS.puan = 5000;
		Engine.RunFrame();
		Assert.Equal(new[] { 1, 1, 0, 0 }, Array.ConvertAll(new[] { "bg1", "bg2", "bg3", "bg4" }, PlayerPrefs.GetInt));
		puanJS.puan = 20000;
		Engine.RunFrame();
		Assert.Equal(new[] { 1, 1, 1, 1 }, Array.ConvertAll(new[] { "bg1", "bg2", "bg3", "bg4" }, PlayerPrefs.GetInt));
	}

	[Fact]
	public void BackgroundSelectionStepsWithinItsBounds()
	{
		Load("Backgrounds");
		Engine.RunFrame();
		// At the first background LeftOn is hidden and Left keeps the index at 0; five Rights stop
		// at 4.
		Assert.Null(Find("LeftOn"));
		Engine.Click(Find("Left"));
		Engine.RunFrame();
		Assert.Equal(0, Background1JS.sayi);
		for (int step = 1; step <= 5; step++)
		{
			Engine.Click(Find("Right"));
			Engine.RunFrame();
		}
		Assert.Equal(4, Background1JS.sayi);
		// Backgrounds sit at x = 5n, so the strip at -20 puts bg4 at the centre.
		Assert.Equal(-20f, Find("Strip").transform.position.x);
		Assert.Null(Find("RightOn"));
		Assert.NotNull(Find("LeftOn"));
	}

	[Fact]
	public void OnlyAnUnlockedBackgroundIsKeptAsTheChoice()
	{
		Load("Backgrounds");
		PlayerPrefs.SetInt("bg1", 1);
		Engine.RunFrame();
		// Only the unlocked bg1 is saved as the choice; the locked bg2 leaves bgbilgi at 1 and
		// shows its mark and 5000.
		Engine.Click(Find("Right"));
		Engine.RunFrame();
		Assert.Equal(1, PlayerPrefs.GetInt("bgbilgi"));
		Assert.Null(Find("soru1"));
		Engine.Click(Find("Right"));
		Engine.RunFrame();
		Assert.Equal(1, PlayerPrefs.GetInt("bgbilgi"));
		Assert.NotNull(Find("soru2"));
		Assert.Equal("5000", Text("Need"));
		Find("bg1").GetComponent<BacgroundsactiveJS>().Main();
		Assert.Equal(0, PlayerPrefs.GetInt("bg1"));
	}

	[Fact]
	public void TheChosenBackgroundShowsInTheGame()
	{
		Load("TilesScore");
		// The choice saved before the first frame decides which background the game shows.
		PlayerPrefs.SetInt("bgbilgi", 3);
		Engine.RunFrame();
		Assert.NotNull(Find("bg3"));
		Assert.Null(Find("bg1"));
	}
}
