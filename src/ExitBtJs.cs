/*
 * Quits the application when the mouse is released over this object.
 */
using UnityEngine;

[System.Serializable]
public class ExitBtJs : MonoBehaviour
{

	public void Start()
	{

	}

	public void Update()
	{

	}

	public void OnMouseUp()
	{
		Application.Quit();
	}

	public void Main()
	{

	}
}
