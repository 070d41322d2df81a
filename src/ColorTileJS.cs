/*
 * Drives one falling colored tile. Start places it at y 7 and at one of seven fixed x values
 * chosen at random. Update moves it down each frame by TileJS.normalhiz, or by TileJS.yuksekhiz
 * while MouseFieldJS.ustbool is set, and tags it del once it is below y -7, the round has ended or
 * the score is negative. When the Player touches it, renk decides how the shared TileJS counters,
 * TileJS.devamrenk and puanJS.puan change, and the tile is stored in TileJS.silobj.
 */
using UnityEngine;
[System.Serializable]
public class ColorTileJS : MonoBehaviour
{
	public string renk;
	public int randomyer;
	public ColorTileJS()
	{
		renk = string.Empty;
	}
	public void Start()
	{
		// The integer Random.Range excludes 7, so randomyer is 0 to 6 and every case below is
		// reachable.
		randomyer = Random.Range(0, 7);
		Vector3 tilepos = transform.position;
		tilepos.y = 7;
		transform.position = tilepos;
		switch (randomyer)
		{
			case 0:
				Vector3 newPosition2 = transform.position;
				newPosition2.x = -2.730174f;
				transform.position = newPosition2;
				break;
			case 1:
				Vector3 newPosition3 = transform.position;
				newPosition3.x = -1.82462f;
				transform.position = newPosition3;
				break;
			case 2:
				Vector3 newPosition4 = transform.position;
				newPosition4.x = -0.9190702f;
				transform.position = newPosition4;
				break;
			case 3:
				Vector3 newPosition5 = transform.position;
				newPosition5.x = -0.01352692f;
				transform.position = newPosition5;
				break;
			case 4:
				Vector3 newPosition6 = transform.position;
				newPosition6.x = 0.8920269f;
				transform.position = newPosition6;
				break;
			case 5:
				Vector3 newPosition7 = transform.position;
				newPosition7.x = 1.797579f;
				transform.position = newPosition7;
				break;
			case 6:
				Vector3 newPosition8 = transform.position;
				newPosition8.x = 2.703137f;
				transform.position = newPosition8;
				break;
		}
	}
	public void Update()
	{
		// Only the tag changes here; the tile goes on falling on later frames.
		if (transform.position.y < -7 || TileJS.bitir || puanJS.puan < 0)
		{
			tag = "del";
		}
		if (!MouseFieldJS.ustbool)
		{
			Vector3 newPosition = transform.position;
			// The step is a fixed amount per frame, not scaled by Time.deltaTime.
			newPosition.y -= TileJS.normalhiz;
			transform.position = newPosition;
		}
		else
		{
			Vector3 newPosition2 = transform.position;
			newPosition2.y -= TileJS.yuksekhiz;
			transform.position = newPosition2;
		}
	}
	public void OnTriggerEnter2D(Collider2D temas)
	{
		if (temas.gameObject.name == "Player")
		{
			switch (renk)
			{
				// A siyah tile sets bitir, which stops BarEkleJS from rescheduling spawns and
				// makes every ColorTileJS tag itself del.
				case "siyah":
					TileJS.bitir = true;
					tag = "del";
					break;
				case "kirmizi":
					// The counter is tested before its increment, so with no devamrenk set the
					// first kirmizi hit only makes kirmizi 1 and a later one makes kirmizi the
					// devamrenk and zeroes the other five counters.
					if (TileJS.devamrenk == string.Empty && TileJS.kirmizi > 0)
					{
						TileJS.devamrenk = "kirmizi";
						TileJS.sari = 0;
						TileJS.mor = 0;
						TileJS.yesil = 0;
						TileJS.mavi = 0;
						TileJS.turuncu = 0;
					}
					TileJS.kirmizi++;
					// Points begin from the second counted hit: with kirmizi 3, puanart 2 and
					// puanhizli 10 this adds 3 * 2 + 10 = 16.
					if (TileJS.kirmizi > 1)
					{
						puanJS.puan += TileJS.kirmizi * TileJS.puanart + TileJS.puanhizli;
					}
					break;
				// The remaining colors repeat the kirmizi rules with their own counter.
				case "mavi":
					if (TileJS.devamrenk == string.Empty && TileJS.mavi > 0)
					{
						TileJS.devamrenk = "mavi";
						TileJS.sari = 0;
						TileJS.mor = 0;
						TileJS.yesil = 0;
						TileJS.kirmizi = 0;
						TileJS.turuncu = 0;
					}
					TileJS.mavi++;
					if (TileJS.mavi > 1)
					{
						puanJS.puan += TileJS.mavi * TileJS.puanart + TileJS.puanhizli;
					}
					break;
				case "yesil":
					if (TileJS.devamrenk == string.Empty && TileJS.yesil > 0)
					{
						TileJS.devamrenk = "yesil";
						TileJS.sari = 0;
						TileJS.mor = 0;
						TileJS.mavi = 0;
						TileJS.kirmizi = 0;
						TileJS.turuncu = 0;
					}
					TileJS.yesil++;
					if (TileJS.yesil > 1)
					{
						puanJS.puan += TileJS.yesil * TileJS.puanart + TileJS.puanhizli;
					}
					break;
				case "mor":
					if (TileJS.devamrenk == string.Empty && TileJS.mor > 0)
					{
						TileJS.devamrenk = "mor";
						TileJS.sari = 0;
						TileJS.yesil = 0;
						TileJS.mavi = 0;
						TileJS.kirmizi = 0;
						TileJS.turuncu = 0;
					}
					TileJS.mor++;
					if (TileJS.mor > 1)
					{
						puanJS.puan += TileJS.mor * TileJS.puanart + TileJS.puanhizli;
					}
					break;
				case "sari":
					if (TileJS.devamrenk == string.Empty && TileJS.sari > 0)
					{
						TileJS.devamrenk = "sari";
						TileJS.mor = 0;
						TileJS.yesil = 0;
						TileJS.mavi = 0;
						TileJS.kirmizi = 0;
						TileJS.turuncu = 0;
					}
					TileJS.sari++;
					if (TileJS.sari > 1)
					{
						puanJS.puan += TileJS.sari * TileJS.puanart + TileJS.puanhizli;
					}
					break;
				case "turuncu":
					if (TileJS.devamrenk == string.Empty && TileJS.turuncu > 0)
					{
						TileJS.devamrenk = "turuncu";
						TileJS.sari = 0;
						TileJS.mor = 0;
						TileJS.yesil = 0;
						TileJS.mavi = 0;
						TileJS.kirmizi = 0;
					}
					TileJS.turuncu++;
					if (TileJS.turuncu > 1)
					{
						puanJS.puan += TileJS.turuncu * TileJS.puanart + TileJS.puanhizli;
					}
					break;
			}
			// A hit on any non-siyah color other than an active devamrenk costs (counter + 1) *
			// puanart + puanhizli for the devamrenk color, zeroes that counter and clears
			// devamrenk. Example: devamrenk mavi with mavi 4, puanart 2 and puanhizli 0 costs 10.
			// A hit that just set devamrenk matches renk and pays nothing.
			if (renk != TileJS.devamrenk && TileJS.devamrenk != string.Empty && renk != "siyah")
			{
				switch (TileJS.devamrenk)
				{
					case "kirmizi":
						puanJS.puan -= (TileJS.kirmizi + 1) * TileJS.puanart + TileJS.puanhizli;
						TileJS.kirmizi = 0;
						break;
					case "mavi":
						puanJS.puan -= (TileJS.mavi + 1) * TileJS.puanart + TileJS.puanhizli;
						TileJS.mavi = 0;
						break;
					case "yesil":
						puanJS.puan -= (TileJS.yesil + 1) * TileJS.puanart + TileJS.puanhizli;
						TileJS.yesil = 0;
						break;
					case "mor":
						puanJS.puan -= (TileJS.mor + 1) * TileJS.puanart + TileJS.puanhizli;
						TileJS.mor = 0;
						break;
					case "sari":
						puanJS.puan -= (TileJS.sari + 1) * TileJS.puanart + TileJS.puanhizli;
						TileJS.sari = 0;
						break;
					case "turuncu":
						puanJS.puan -= (TileJS.turuncu + 1) * TileJS.puanart + TileJS.puanhizli;
						TileJS.turuncu = 0;
						break;
				}
				TileJS.devamrenk = string.Empty;
			}
			// silobj is set on every Player contact, whatever the color.
			TileJS.silobj = gameObject;
		}
	}
	public void Main()
	{
		// Main asks Unity for a target of 80 frames per second.
		Application.targetFrameRate = 80;
	}
}
