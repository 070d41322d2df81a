/*
 * Loads the Backgrounds scene when the mouse is released over this object.
 */
using UnityEngine;

[System.Serializable]
public class BacktextBtJS : MonoBehaviour
{

	public void Start()
	{

	}

	public void Update()
	{

	}

	public void OnMouseUp()
	{
		Application.LoadLevel("Backgrounds");
	}

	public void Main()
	{

	}
}
