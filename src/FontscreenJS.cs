/*
 * Each frame logs Screen.width and sets this GUIText's font size: 37 for widths 551 to 599, 49
 * above 650, and 32 for all others.
 */
using UnityEngine;

[System.Serializable]
public class FontscreenJS : MonoBehaviour
{

	public void Start()
	{

	}

	public void Update()
	{
		Debug.Log(Screen.width);
		if (Screen.width > 550 && Screen.width < 600)
		{
			guiText.fontSize = 37;
		}
		else if (Screen.width > 650)
		{
			guiText.fontSize = 49;
		}
		else
		{
			guiText.fontSize = 32;
		}
	}

	public void Main()
	{

	}
}
