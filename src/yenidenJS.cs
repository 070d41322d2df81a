using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class yenidenJS : MonoBehaviour
{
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
// GameObject.Find sees only active objects, so MouseField must already be active.
GameObject.Find("MouseField").SetActive(true);
}
}
