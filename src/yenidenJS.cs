/*
 * On mouse release, loads the TilesScore scene, clears puanhizli and reactivates the assigned
 * mousefield object.
 */
using System;
using UnityEngine;

[Serializable]
public class yenidenJS : MonoBehaviour
{
public GameObject mousefield;

public virtual void Start()
{
Time.timeScale = 1.2f;
}

public virtual void Update()
{
}

public virtual void OnMouseUp()
{
Application.LoadLevel("TilesScore");
TileJS.puanhizli = 0;
mousefield.SetActive(true);
}
}
