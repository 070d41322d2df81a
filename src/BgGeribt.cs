/*
 * Returns to the Startscreen scene when Escape is released or the mouse is released over this
 * object.
 */
using UnityEngine;

[System.Serializable]
public class BgGeribt : MonoBehaviour
{

	public void Start()
	{

	}

	public void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			Application.LoadLevel("Startscreen");
		}
	}

	public void OnMouseUp()
	{
		Application.LoadLevel("Startscreen");
	}

	public void Main()
	{

	}
}
