/*
 * Enabling this object ends the round: it pauses time, disables MouseField, shows the final
 * puanJS.puan, saves it as yuksekskor and shows bestsc when it beats the stored best, then zeroes
 * the score and hides the score displays. Clicking it loads Startscreen and resets the shared
 * TileJS and MouseFieldJS state for the next round.
 */
using UnityEngine;

[System.Serializable]
public class GameHomeBTJS : MonoBehaviour
{

	public UnityEngine.GUIText finishscoretext;

	public UnityEngine.GUIText puantext;

	public UnityEngine.GameObject scorefield;

	public UnityEngine.GameObject bestsc;

	public void OnEnable()
	{
		Time.timeScale = 0;
		UnityEngine.GameObject.Find("MouseField").SetActive(false);
		finishscoretext.text = puanJS.puan.ToString();
		if (PlayerPrefs.GetInt("yuksekskor") < puanJS.puan)
		{
			PlayerPrefs.SetInt("yuksekskor", puanJS.puan);
			Debug.Log(PlayerPrefs.GetInt("yuksekskor"));
			bestsc.SetActive(true);
		}
		// The score is zeroed only after the best-score comparison has used it.
		puanJS.puan = 0;
		puantext.active = false;
		scorefield.SetActive(false);
	}

	public void Update()
	{

	}

	public void OnMouseUp()
	{
		Application.LoadLevel("Startscreen");
		Time.timeScale = 1.2f;
		TileJS.bitir = false;
		TileJS.normalhiz = 0.07f;
		TileJS.yuksekhiz = 0.2f;
		MouseFieldJS.ustbool = false;
		TileJS.puanhizli = 0;
	}

	public void Main()
	{

	}
}
