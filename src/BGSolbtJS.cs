/*
 * Lowers the shared Background1JS.sayi by one per click until it equals Background1JS.minsay; each
 * frame solbtalt is hidden at that bound and shown otherwise.
 */
using UnityEngine;

[System.Serializable]
public class BGSolbtJS : MonoBehaviour
{

	public UnityEngine.GameObject solbtalt;

	public void Start()
	{

	}

	public void Update()
	{
		if (Background1JS.sayi == Background1JS.minsay)
		{
			solbtalt.SetActive(false);
		}
		else
		{
			solbtalt.SetActive(true);
		}
	}

	public void OnMouseUp()
	{
		if (Background1JS.sayi != Background1JS.minsay)
		{
			Background1JS.sayi--;
			solbtalt.SetActive(true);
		}
		else
		{
			solbtalt.SetActive(false);
		}
	}

	public void Main()
	{

	}
}
