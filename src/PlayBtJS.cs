/*
 * Loads the TilesScore scene when the mouse is released over this object.
 */
using UnityEngine;

[System.Serializable]
public class PlayBtJS : MonoBehaviour
{

	public void Start()
	{

	}

	public void Update()
	{

	}

	public void OnMouseUp()
	{
		Application.LoadLevel("TilesScore");
	}

	public void Main()
	{

	}
}
