/*
 * Sizes and shows one colored bar. Start sets sayi to 2 and makes it transparent. Each frame,
 * unless its root is named kopyalaGosterge, the y scale follows sayi, and while the root is not
 * named dolu the bar is opaque only when barrenk equals TileJS.devamrenk, in which case sayi
 * copies that color's TileJS counter; otherwise its alpha is 0.
 */
using UnityEngine;

[System.Serializable]
public class BarJS : MonoBehaviour
{

	public float toplamboy;

	public int sayi;

	public string barrenk;

	public BarJS()
	{
		toplamboy = 6.6f;
		sayi = 2;
		barrenk = string.Empty;
	}

	public void Start()
	{
		sayi = 2;
		Color newColor = transform.renderer.material.color;
		newColor.a = 0;
		transform.renderer.material.color = newColor;
	}

	public void Update()
	{
		if (transform.root.name != "kopyalaGosterge")
		{
			// When sayi passes 9 the root is renamed dolu, which gostergeBarekleJS.Update watches
			// for; sayi is clamped to 10, devamrenk is cleared and all six counters are zeroed,
			// and the name check makes this happen once.
			if (sayi > 9 && transform.root.name != "dolu")
			{
				transform.root.name = "dolu";
				TileJS.devamrenk = string.Empty;
				sayi = 10;
				TileJS.yesil = 0;
				TileJS.kirmizi = 0;
				TileJS.mavi = 0;
				TileJS.mor = 0;
				TileJS.sari = 0;
				TileJS.turuncu = 0;
			}
			Vector3 newScale = transform.localScale;
			// Example: sayi 5 with toplamboy 6.6 gives a y scale of 3.3, and the clamped 10 gives
			// 6.6.
			newScale.y = sayi * toplamboy / 10;
			transform.localScale = newScale;
			if (transform.root.name != "dolu")
			{
				if (barrenk == TileJS.devamrenk)
				{
					Color newColor = transform.renderer.material.color;
					newColor.a = 1;
					transform.renderer.material.color = newColor;
					switch (TileJS.devamrenk)
					{
						case "kirmizi":
							sayi = TileJS.kirmizi;
							break;
						case "mavi":
							sayi = TileJS.mavi;
							break;
						case "yesil":
							sayi = TileJS.yesil;
							break;
						case "mor":
							sayi = TileJS.mor;
							break;
						case "sari":
							sayi = TileJS.sari;
							break;
						case "turuncu":
							sayi = TileJS.turuncu;
							break;
					}
				}
				else
				{
					Color newColor2 = transform.renderer.material.color;
					newColor2.a = 0;
					transform.renderer.material.color = newColor2;
				}
			}
		}
	}

	public void Main()
	{

	}
}
