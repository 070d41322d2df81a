/*
 * Raises the shared Background1JS.sayi by one per click until it equals Background1JS.maxsay
 * (initially 4); each frame sagbtalt is hidden at that bound and shown otherwise.
 */
using UnityEngine;

[System.Serializable]
public class BgsagbtJS : MonoBehaviour
{

	public UnityEngine.GameObject sagbtalt;

	public BgsagbtJS()
	{

	}

	public void Start()
	{

	}

	public void Update()
	{
		if (Background1JS.sayi == Background1JS.maxsay)
		{
			sagbtalt.SetActive(false);
		}
		else
		{
			sagbtalt.SetActive(true);
		}
	}

	public void OnMouseUp()
	{
		if (Background1JS.sayi != Background1JS.maxsay)
		{
			Background1JS.sayi++;
			sagbtalt.SetActive(true);
		}
		else
		{
			sagbtalt.SetActive(false);
		}
	}

	public void Main()
	{

	}
}
