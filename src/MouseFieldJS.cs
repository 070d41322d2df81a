/*
 * Lets the player drag tile sideways and lift it. While the mouse is held on this object, tiklandi
 * is 1 and Update takes the point 11.5 units along the ray through the cursor. Its x, clamped to
 * -3 to 2.97, becomes tile's x; crossing above or below tile's y raises or lowers tile by 0.6 and
 * widens or narrows it by 0.3. The raised state is the static ustbool, paired with
 * TileJS.puanhizli 10, which speeds falling tiles and spawning.
 */
using UnityEngine;

[System.Serializable]
public class MouseFieldJS : MonoBehaviour
{

	public int tiklandi;

	public Vector3 tikdegisken;

	public UnityEngine.GameObject tile;

	[System.NonSerialized]
	public static bool ustbool;

	public MouseFieldJS()
	{
		tikdegisken = new Vector3(0, 0, 0);
	}

	public void Start()
	{
		ustbool = false;
		tiklandi = 0;
	}

	public void Update()
	{
		if (tiklandi == 1)
		{
			Ray ray = Camera.mainCamera.ScreenPointToRay(Input.mousePosition);
			Vector3 raypoint = ray.GetPoint(11.5f);
			if (!ustbool)
			{
				if (raypoint.y > tile.transform.position.y)
				{
					Vector3 tilepos = tile.transform.position;
					tilepos.y += 0.6f;
					tile.transform.position = tilepos;
					Vector3 tilescale = tile.transform.localScale;
					tilescale.x += 0.3f;
					tile.transform.localScale = tilescale;
					ustbool = true;
					TileJS.puanhizli = 10;
				}
			}
			if (ustbool)
			{
				if (raypoint.y < tile.transform.position.y)
				{
					Vector3 tilepos = tile.transform.position;
					tilepos.y -= 0.6f;
					tile.transform.position = tilepos;
					Vector3 tilescale = tile.transform.localScale;
					tilescale.x -= 0.3f;
					tile.transform.localScale = tilescale;
					ustbool = false;
					TileJS.puanhizli = 0;
				}
			}
			if (raypoint.x > -3 && raypoint.x < 2.97f)
			{
				Vector3 tilepos = tile.transform.position;
				tilepos.x = raypoint.x;
				tile.transform.position = tilepos;
			}
			if (raypoint.x < -3)
			{
				Vector3 tilepos = tile.transform.position;
				tilepos.x = -3;
				tile.transform.position = tilepos;
			}
			if (raypoint.x > 2.97f)
			{
				Vector3 tilepos = tile.transform.position;
				tilepos.x = 2.97f;
				tile.transform.position = tilepos;
			}
		}
	}

	public void OnMouseDrag()
	{
		tikdegisken = Input.mousePosition;
		tiklandi = 1;
	}

	public void OnMouseUp()
	{
		tiklandi = 0;
		// Undoes a raise still in place, so tile goes back to its lower position and width.
		if (ustbool)
		{
			ustbool = false;
			TileJS.puanhizli = 0;
			Vector3 tilepos = tile.transform.position;
			tilepos.y -= 0.6f;
			tile.transform.position = tilepos;
			Vector3 tilescale = tile.transform.localScale;
			tilescale.x -= 0.3f;
			tile.transform.localScale = tilescale;
		}
	}

	public void Main()
	{

	}
}
