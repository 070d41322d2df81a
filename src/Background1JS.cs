/*
 * Holds the shared background index sayi, loaded from PlayerPrefs bgbilgi at Start and changed by
 * the arrow buttons, and each frame places this object on x according to sayi.
 */
using UnityEngine;

[System.Serializable]
public class Background1JS : MonoBehaviour
{

	public int carpimsayi;

	[System.NonSerialized]
	public static int sayi;

	[System.NonSerialized]
	public static int maxsay = 4;

	[System.NonSerialized]
	public static int minsay;

	public UnityEngine.GUIText puanguitext;

	public Background1JS()
	{
		carpimsayi = 5;
	}

	public void Start()
	{
		sayi = UnityEngine.PlayerPrefs.GetInt("bgbilgi");
	}

	public void Update()
	{
		// Index 0 clears the points text, writes 0 back to bgbilgi and puts x at 0.
		if (sayi == 0)
		{
			puanguitext.text = string.Empty;
			UnityEngine.PlayerPrefs.SetInt("bgbilgi", sayi);
			Vector3 newPosition = transform.position;
			newPosition.x = 0;
			transform.position = newPosition;
		}
		else if (sayi > 0)
		{
			Vector3 newPosition2 = transform.position;
			// With carpimsayi 5, sayi 3 gives x = -15.
			newPosition2.x = -sayi * carpimsayi;
			transform.position = newPosition2;
		}
	}

	public void Main()
	{

	}
}
