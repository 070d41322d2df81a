/*
 * Builds the game's three scenes from code. Register maps scene names to builder methods, and
 * Engine.Load runs one after emptying the object list, so every GameObject a builder constructs
 * joins the new scene. Small helpers create an object whose scale doubles as its size. They add a
 * Renderer or a GUIText, deactivate or parent it, and return it so calls nest; script fields are
 * then pointed straight at the objects they use.
 */
using UnityEngine;

// The game's three scenes, built in code with their fields wired as the editor would; no art.
public static class Scenes
{
	/// <summary>
	/// Keys must match the names given to Application.LoadLevel; Engine.Load indexes this
	/// dictionary, so any other name throws KeyNotFoundException.
	/// </summary>
	public static void Register()
	{
		Engine.scenes["Startscreen"] = Startscreen;
		Engine.scenes["TilesScore"] = TilesScore;
		Engine.scenes["Backgrounds"] = Backgrounds;
	}

	static void Startscreen()
	{
		IntroJS intro = Make("Intro").AddComponent<IntroJS>();
		intro.playtext = MenuText<PlayBtJS>("Play");
		intro.exittext = MenuText<ExitBtJs>("Exit");
		intro.bacground = MenuText<BacktextBtJS>("Backgrounds");
		intro.bsc = Text("BestScore", string.Empty);
		intro.bsc.gameObject.AddComponent<BestscorewireteJS>();
		// The font-size test relies on this offset: BestScore is expected to be 8 points smaller
		// than the menu text at every width.
		intro.bsc.gameObject.AddComponent<fontresize1JS>().arti = -8;
	}

	static void TilesScore()
	{
		TileJS game = Make("Game").AddComponent<TileJS>();
		game.dogrula = 1;
		GUIText score = Text("Score", "0");
		score.gameObject.AddComponent<puanJS>();
		GameObject scoreField = Shape("ScoreField");
		game.kirmizitext = Text("kirmizitext", "0");
		game.mavitext = Text("mavitext", "0");
		game.yesiltext = Text("yesiltext", "0");
		game.mortext = Text("mortext", "0");
		game.saritext = Text("saritext", "0");
		game.turuncutext = Text("turuncutext", "0");
		game.devamtext = Text("devamtext", string.Empty);
		game.kirmiziGO = Hidden(Shape("kirmiziGO"));
		game.maviGO = Hidden(Shape("maviGO"));
		game.yesilGO = Hidden(Shape("yesilGO"));
		game.morGO = Hidden(Shape("morGO"));
		game.sariGO = Hidden(Shape("sariGO"));
		game.turuncuGO = Hidden(Shape("turuncuGO"));
		// Tiles are instantiated at the Spawner's position, so they start at y 7, which the
		// falling-tile test checks.
		BarEkleJS spawner = Make("Spawner", 0, 7).AddComponent<BarEkleJS>();
		spawner.kirmizipre = TilePrefab("kirmizi");
		spawner.mavipre = TilePrefab("mavi");
		spawner.saripre = TilePrefab("sari");
		spawner.morpre = TilePrefab("mor");
		spawner.yesilpre = TilePrefab("yesil");
		spawner.turuncupre = TilePrefab("turuncu");
		spawner.siyahpre = TilePrefab("siyah");
		GameObject mouseField = Make("MouseField");
		mouseField.tag = "mousefieldgo";
		// Collider2D treats scale as a box, so this 0.8 by 0.25 paddle overlaps a 0.8 by 0.8 tile
		// when their centres are closer than (0.8 + 0.8) / 2 = 0.8 across and (0.25 + 0.8) / 2 =
		// 0.525 up or down.
		GameObject player = Shape("Player", 0, -4, 0.8f, 0.25f);
		player.tag = "Player";
		player.AddComponent<Collider2D>();
		mouseField.AddComponent<MouseFieldJS>().tile = player;
		Shape("Ruler", 0, -4.3f, 6, 0.05f).tag = "rulergo";
		Shape("TransparentBlackBar", 0, -5, 6, 0.34f).tag = "blacktransgo";
		GameObject gauge = Gauge("gostergebar0", true);
		// The copy gauge is hidden before it becomes a prefab, and clones copy activeSelf, so each
		// instantiated copy starts inactive and gets no OnEnable until shown.
		GameObject gaugeCopy = Engine.MakePrefab(Hidden(Gauge("kopyalaGosterge", false)));
		gauge.GetComponent<gostergeBarekleJS>().kopyalagosterge = gaugeCopy;
		// Clones copy component fields memberwise, so pointing the prefab at itself lets every
		// copy make the next one.
		gaugeCopy.GetComponent<gostergeBarekleJS>().kopyalagosterge = gaugeCopy;
		GameBackgroundJS background = Make("GameBackground").AddComponent<GameBackgroundJS>();
		background.bg1 = Hidden(Shape("bg1"));
		background.bg2 = Hidden(Shape("bg2"));
		background.bg3 = Hidden(Shape("bg3"));
		background.bg4 = Hidden(Shape("bg4"));
		GameObject finish = Shape("Finish");
		GUIText finishScore = Text("finishscore", string.Empty);
		Under(finishScore.gameObject, finish);
		// Home, Replay and finishscore sit under Finish, which is hidden last, so they are hidden
		// with it through activeInHierarchy and appear together when Finish is activated.
		GameHomeBTJS home = Under(Text("Home", "Home").gameObject, finish).AddComponent<GameHomeBTJS>();
		Under(Text("Replay", "Replay").gameObject, finish).AddComponent<yenidenJS>().mousefield = mouseField;
		home.finishscoretext = finishScore;
		home.puantext = score;
		home.scorefield = scoreField;
		home.bestsc = Hidden(Under(Text("NewBest", "New best score!").gameObject, finish));
		game.finishGO = Hidden(finish);
	}

	static void Backgrounds()
	{
		Background1JS strip = Make("Strip").AddComponent<Background1JS>();
		strip.puanguitext = Text("Need", string.Empty);
		Under(Shape("bg0"), strip.gameObject);
		// Points needed for backgrounds 1 to 4, indexed by bgsayi - 1.
		int[] needed = { 1000, 5000, 10000, 20000 };
		for (int bgsayi = 1; bgsayi <= 4; bgsayi++)
		{
			// Background n sits at x = 5n under the strip, and moving a parent shifts its
			// children, so the strip at x -20 brings bg4 from 20 to 0.
			GameObject background = Under(Shape("bg" + bgsayi, 5 * bgsayi), strip.gameObject);
			BacgroundsactiveJS state = background.AddComponent<BacgroundsactiveJS>();
			state.bgsayi = bgsayi;
			state.puansay = needed[bgsayi - 1];
			state.puantext = strip.puanguitext;
			state.soruisareti = Hidden(Under(Text("soru" + bgsayi, "?").gameObject, background));
		}
		Text("Left", "<").gameObject.AddComponent<BGSolbtJS>().solbtalt = Shape("LeftOn");
		Text("Right", ">").gameObject.AddComponent<BgsagbtJS>().sagbtalt = Shape("RightOn");
		Text("Back", "Back").gameObject.AddComponent<BgGeribt>();
	}

	static GameObject TilePrefab(string renk)
	{
		// Tiles are 0.8 square and carry a collider, so a catch is found by overlap; MakePrefab
		// keeps them out of the scene for Instantiate only.
		GameObject tile = Shape(renk, 0, 0, 0.8f, 0.8f);
		tile.AddComponent<Collider2D>();
		tile.AddComponent<ColorTileJS>().renk = renk;
		return Engine.MakePrefab(tile);
	}

	static GameObject Gauge(string name, bool guncellebool)
	{
		GameObject gauge = Make(name, -2.8f, -4.6f);
		gauge.AddComponent<gostergeBarekleJS>().guncellebool = guncellebool;
		foreach (string barrenk in new[] { "kirmizi", "mavi", "yesil", "mor", "sari", "turuncu" })
		{
			Under(Shape(barrenk + "Bar", -2.8f, -4.6f, 0.3f), gauge).AddComponent<BarJS>().barrenk = barrenk;
		}
		return gauge;
	}

	static GameObject MenuText<T>(string name) where T : MonoBehaviour, new()
	{
		GameObject menuText = Text(name, name).gameObject;
		menuText.AddComponent<T>();
		menuText.AddComponent<FontscreenJS>();
		return menuText;
	}

	static GameObject Make(string name, float x = 0, float y = 0, float width = 1, float height = 1)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.position = new Vector3(x, y, 0);
		gameObject.transform.localScale = new Vector3(width, height, 1);
		return gameObject;
	}

	static GameObject Shape(string name, float x = 0, float y = 0, float width = 1, float height = 1)
	{
		GameObject shape = Make(name, x, y, width, height);
		// Renderer's default colour has alpha 1, so Engine.Show lists every shape while it is
		// active.
		shape.AddComponent<Renderer>();
		return shape;
	}

	static GUIText Text(string name, string text)
	{
		GUIText guiText = new GameObject(name).AddComponent<GUIText>();
		guiText.text = text;
		return guiText;
	}

	static GameObject Hidden(GameObject gameObject)
	{
		gameObject.SetActive(false);
		return gameObject;
	}

	static GameObject Under(GameObject child, GameObject parent)
	{
		// Reparenting keeps the child's position; only later moves of the parent carry the child
		// along.
		child.transform.parent = parent.transform;
		return child;
	}
}
