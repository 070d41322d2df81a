/*
 * When enabled, loads the Startscreen scene and resets the time scale, the finish flag, the
 * speeds, ustbool and puanhizli to their starting values.
 */
using System;
using UnityEngine;

[Serializable]
public class eveGitGOJS : MonoBehaviour
{
public virtual void OnEnable()
{
Application.LoadLevel("Startscreen");
Time.timeScale = 1.2f;
TileJS.bitir = false;
TileJS.normalhiz = 0.07f;
TileJS.yuksekhiz = 0.2f;
MouseFieldJS.ustbool = false;
TileJS.puanhizli = 0;
}

public virtual void Update()
{
}
}
