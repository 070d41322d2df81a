/*
 * Spawns one of seven tile prefabs at this object's position on a repeating timer. Start schedules
 * islem after timeout seconds, and islem reschedules itself each call until TileJS.bitir is set.
 * Update sets the interval to 0.3 seconds while TileJS.puanhizli is positive, which MouseFieldJS
 * sets while its tile is raised, and to 0.55 otherwise.
 */
using UnityEngine;

[System.Serializable]
public class BarEkleJS : MonoBehaviour
{

	public float timeout;

	public UnityEngine.GameObject kirmizipre;

	public UnityEngine.GameObject mavipre;

	public UnityEngine.GameObject saripre;

	public UnityEngine.GameObject morpre;

	public UnityEngine.GameObject yesilpre;

	public UnityEngine.GameObject turuncupre;

	public UnityEngine.GameObject siyahpre;

	public int randomsayi;

	public BarEkleJS()
	{
		timeout = 1;
	}

	public void Start()
	{
		Invoke("islem", timeout);
	}

	public void Update()
	{
		if (!TileJS.bitir)
		{
			if (TileJS.puanhizli > 0)
			{
				timeout = 0.3f;
			}
			else
			{
				timeout = 0.55f;
			}
		}
	}

	public void islem()
	{
		// The integer Random.Range excludes 7, so randomsayi is 0 to 6 and each prefab case is
		// reachable.
		randomsayi = Random.Range(0, 7);
		if (!TileJS.bitir)
		{
			// Rescheduling comes before the spawn, so the call that first sees bitir set still
			// spawns one last tile.
			Invoke("islem", timeout);
		}
		switch (randomsayi)
		{
			case 0:
				Object.Instantiate(kirmizipre, transform.position, transform.rotation);
				return;
			case 1:
				Object.Instantiate(mavipre, transform.position, transform.rotation);
				return;
			case 2:
				Object.Instantiate(saripre, transform.position, transform.rotation);
				return;
			case 3:
				Object.Instantiate(morpre, transform.position, transform.rotation);
				return;
			case 4:
				Object.Instantiate(yesilpre, transform.position, transform.rotation);
				return;
			case 5:
				Object.Instantiate(turuncupre, transform.position, transform.rotation);
				return;
			case 6:
				Object.Instantiate(siyahpre, transform.position, transform.rotation);
				return;
			default:
				return;
		}
	}

	public void Main()
	{

	}
}
