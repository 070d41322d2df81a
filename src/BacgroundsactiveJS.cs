/*
 * Each instance stands for background number bgsayi. Start copies the PlayerPrefs value bg1 to bg4
 * matching bgsayi into durum. Every frame, only the instance whose bgsayi equals
 * Background1JS.sayi is drawn opaque and writes puansay to puantext, while the rest get alpha 0.
 * For the selected one, durum 0 shows soruisareti, and durum 1 hides it and saves bgsayi under
 * bgbilgi, which Background1JS and GameBackgroundJS read back.
 */
using UnityEngine;

[System.Serializable]
public class BacgroundsactiveJS : MonoBehaviour
{

	public int bgsayi;

	public int durum;

	public int deene;

	public string durumdegisgen;

	public UnityEngine.GameObject soruisareti;

	public UnityEngine.GUIText puantext;

	public int puansay;

	public BacgroundsactiveJS()
	{
		durumdegisgen = "bgdurum" + bgsayi;
	}

	public void Start()
	{
		durumdegisgen = "bgdurum" + bgsayi;
		// A bgsayi outside 1 to 4 matches no case and leaves durum unchanged.
		switch (bgsayi)
		{
			case 1:
				durum = PlayerPrefs.GetInt("bg1");
				break;
			case 2:
				durum = PlayerPrefs.GetInt("bg2");
				break;
			case 3:
				durum = PlayerPrefs.GetInt("bg3");
				break;
			case 4:
				durum = PlayerPrefs.GetInt("bg4");
				break;
		}
	}

	public void Update()
	{
		if (durum == 0 && bgsayi == Background1JS.sayi)
		{
			soruisareti.SetActive(true);
		}
		if (durum == 1 && bgsayi == Background1JS.sayi)
		{
			soruisareti.SetActive(false);
			PlayerPrefs.SetInt("bgbilgi", bgsayi);
		}
		if (bgsayi == Background1JS.sayi)
		{
			puantext.text = puansay.ToString();
			Color newColor = transform.renderer.material.color;
			newColor.a = 1;
			transform.renderer.material.color = newColor;
		}
		else
		{
			Color newColor2 = transform.renderer.material.color;
			newColor2.a = 0;
			transform.renderer.material.color = newColor2;
		}
	}

	public void Main()
	{
		// Main stores deene under all four keys bg1 to bg4.
		PlayerPrefs.SetInt("bg1", deene);
		PlayerPrefs.SetInt("bg2", deene);
		PlayerPrefs.SetInt("bg3", deene);
		PlayerPrefs.SetInt("bg4", deene);
	}
}
