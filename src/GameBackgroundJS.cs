/*
 * At scene start activates one of bg1 to bg4 according to the PlayerPrefs value bgbilgi saved on
 * the background screen; 0 or any other value activates none of them.
 */
using UnityEngine;

[System.Serializable]
public class GameBackgroundJS : MonoBehaviour
{

	public UnityEngine.GameObject bg1;

	public UnityEngine.GameObject bg2;

	public UnityEngine.GameObject bg3;

	public UnityEngine.GameObject bg4;

	public int bgdurum;

	public void Start()
	{
		bgdurum = PlayerPrefs.GetInt("bgbilgi");
		switch (bgdurum)
		{
			case 1:
				bg1.SetActive(true);
				break;
			case 2:
				bg2.SetActive(true);
				break;
			case 3:
				bg3.SetActive(true);
				break;
			case 4:
				bg4.SetActive(true);
				break;
		}
	}

	public void Update()
	{

	}

	public void Main()
	{

	}
}
