/*
 * Each frame writes the saved yuksekskor into this GUIText, unless that value is zero.
 */
using UnityEngine;

[System.Serializable]
public class BestscorewireteJS : MonoBehaviour
{

	public int ddd;

	public void Start()
	{

	}

	public void Update()
	{
		if (PlayerPrefs.GetInt("yuksekskor") != 0)
		{
			guiText.text = "Best Score:" + PlayerPrefs.GetInt("yuksekskor");
		}
	}

	public void Main()
	{

	}
}
