/*
 * Its Start, Update and Main bodies are empty, so it does nothing at runtime.
 */
using UnityEngine;

[System.Serializable]
public class movie1 : MonoBehaviour
{
	public void Start()
	{
	}
	public void Update()
	{
	}
	public void Main()
	{
	}
}
