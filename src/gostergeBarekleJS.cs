/*
 * Each new instance grows the stack: unless guncellebool is set, Start moves it, the rulergo
 * object and the Player object up by 0.3, stretches the blacktransgo object by 0.34 in y, and
 * names it gostergebar plus the incremented TileJS.toplamgosterbar, so the third instance becomes
 * gostergebar3. Once its name becomes dolu, which BarJS sets on its root, Update spawns one active
 * copy of kopyalagosterge at its place.
 */
using UnityEngine;

[System.Serializable]
public class gostergeBarekleJS : MonoBehaviour
{

	public bool durumbool;

	public UnityEngine.GameObject kopyalagosterge;

	public bool guncellebool;

	public UnityEngine.GameObject rulerGO;

	public UnityEngine.GameObject TransparentBlackBar;

	public UnityEngine.GameObject mousefield;

	public UnityEngine.GameObject player;

	public void Start()
	{
		rulerGO = UnityEngine.GameObject.FindGameObjectWithTag("rulergo");
		TransparentBlackBar = UnityEngine.GameObject.FindGameObjectWithTag("blacktransgo");
		mousefield = UnityEngine.GameObject.FindGameObjectWithTag("mousefieldgo");
		player = UnityEngine.GameObject.FindGameObjectWithTag("Player");
		if (!guncellebool)
		{
			Debug.Log("güncellendi");
			Vector3 newPosition = transform.position;
			newPosition.y += 0.3f;
			transform.position = newPosition;
			TileJS.toplamgosterbar++;
			this.name = "gostergebar" + TileJS.toplamgosterbar;
			Vector3 newPosition2 = rulerGO.transform.position;
			newPosition2.y += 0.3f;
			rulerGO.transform.position = newPosition2;
			Vector3 newPosition3 = player.transform.position;
			newPosition3.y += 0.3f;
			player.transform.position = newPosition3;
			Vector3 newScale = TransparentBlackBar.transform.localScale;
			newScale.y += 0.34f;
			TransparentBlackBar.transform.localScale = newScale;
		}
	}

	public void Update()
	{
		// durumbool limits this to one spawn per object, since the name stays dolu on later
		// frames.
		if (this.name == "dolu" && !durumbool)
		{
			durumbool = true;
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)Object.Instantiate(kopyalagosterge, transform.position, transform.rotation);
			gameObject.SetActive(true);
		}
	}

	public void Main()
	{

	}
}
