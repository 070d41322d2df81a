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
		// The paddle follows the pointer only while a drag is in progress.
		if (tiklandi == 1)
		{
			Ray ray = Camera.mainCamera.ScreenPointToRay(Input.mousePosition);
			// Takes the point 11.5 units along the ray as the pointer's world position.
			Vector3 raypoint = ray.GetPoint(11.5f);
			if (!ustbool)
			{
				// Dragging above the paddle raises it by 0.6 and widens it by 0.3, enabling fast
				// mode and the bonus of 10.
				if (raypoint.y > tile.transform.position.y)
				{
					float tileracreat1 = tile.transform.position.y + 0.6f;
					Vector3 tilescale1 = tile.transform.position;
					tilescale1.y = tileracreat1;
					tile.transform.position = tilescale1;
					float width1 = tile.transform.localScale.x + 0.3f;
					Vector3 tilescale11 = tile.transform.localScale;
					tilescale11.x = width1;
					tile.transform.localScale = tilescale11;
					ustbool = true;
					TileJS.puanhizli = 10;
				}
			}
			// Reverses the raise exactly, so the height and width return to their earlier values.
			if (ustbool)
			{
				if (raypoint.y < tile.transform.position.y)
				{
					float tileracreat1 = tile.transform.position.y - 0.6f;
					Vector3 tilescale1 = tile.transform.position;
					tilescale1.y = tileracreat1;
					tile.transform.position = tilescale1;
					float width1 = tile.transform.localScale.x - 0.3f;
					Vector3 tilescale11 = tile.transform.localScale;
					tilescale11.x = width1;
					tile.transform.localScale = tilescale11;
					ustbool = false;
					TileJS.puanhizli = 0;
				}
			}
			// The paddle's x is clamped to the range -3 to 2.97.
			if (raypoint.x > -3 && raypoint.x < 2.97f)
			{
				float tilecoord = raypoint.x;
				Vector3 tilescale = tile.transform.position;
				tilescale.x = tilecoord;
				tile.transform.position = tilescale;
			}
			if (raypoint.x < -3)
			{
				int index = -3;
				Vector3 tilescale2 = tile.transform.position;
				float newX = tilescale2.x = index;
				Vector3 newPosition = tile.transform.position = tilescale2;
			}
			if (raypoint.x > 2.97f)
			{
				float index2 = 2.97f;
				Vector3 tilescale3 = tile.transform.position;
				float newX2 = tilescale3.x = index2;
				Vector3 newPosition2 = tile.transform.position = tilescale3;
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
		// Releasing the pointer undoes a raise, so the paddle never stays lifted after a drag.
		if (ustbool)
		{
			ustbool = false;
			TileJS.puanhizli = 0;
			float tileracreat = tile.transform.position.y - 0.6f;
			Vector3 tilescale = tile.transform.position;
			tilescale.y = tileracreat;
			tile.transform.position = tilescale;
			float width = tile.transform.localScale.x - 0.3f;
			Vector3 tilescale2 = tile.transform.localScale;
			tilescale2.x = width;
			tile.transform.localScale = tilescale2;
		}
	}

	public void Main()
	{

	}
}
