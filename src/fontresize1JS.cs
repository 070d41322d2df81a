/*
 * Each frame, sets its GUIText font size from the screen width plus the arti offset.
 */
using System;
using UnityEngine;

[Serializable]
public class fontresize1JS : MonoBehaviour
{
public int arti;

public virtual void Start()
{
}

public virtual void Update()
{
print(Screen.width);
// Widths of 550 or less, and from 600 to 650, fall to the last branch; for example, a width of 620
// gives 32 plus arti.
if (Screen.width > 550 && Screen.width < 600) 
{
guiText.fontSize = 37 + arti;
}
else if (Screen.width > 650) 
{
guiText.fontSize = 49 + arti;
} else 
{
guiText.fontSize = 32 + arti;
}
}
}
