/*
 * Keeps the score in a static field and shows it in its GUIText every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class puanJS : MonoBehaviour
{
[NonSerialized]
public static int puan;

public virtual void Start()
{
}

public virtual void Update()
{
guiText.text = puan.ToString();
}
}
