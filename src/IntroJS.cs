/*
 * Shows a 3.09-second intro only on the first start of this scene in a session: intro sets the
 * static acilis to 1, so later starts show bsc at once and clear this.active. On first start the
 * menu objects stay hidden until intro activates them.
 */
using UnityEngine;

[System.Serializable]
public class IntroJS : MonoBehaviour
{

	public UnityEngine.GameObject playtext;

	public UnityEngine.GameObject exittext;

	public UnityEngine.GameObject bacground;

	public UnityEngine.GUIText bsc;

	[System.NonSerialized]
	public static int acilis;

	public void Start()
	{
		if (acilis == 0)
		{
			bsc.active = false;
			playtext.SetActive(false);
			exittext.SetActive(false);
			bacground.SetActive(false);
			Invoke("intro", 3.09f);
		}
		else
		{
			bsc.active = true;
			this.active = false;
		}
	}

	public void Update()
	{

	}

	public void intro()
	{
		acilis = 1;
		bsc.active = true;
		playtext.SetActive(true);
		exittext.SetActive(true);
		bacground.SetActive(true);
		this.active = false;
	}

	public void Main()
	{

	}
}
