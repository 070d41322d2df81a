/*
 * Holds shared game state in static fields (six color counters, the devamrenk color name, speed
 * values and the bitir finish flag) that other scripts read and write. Start resets these statics
 * when the object starts, because static fields keep their values across scene loads. Each frame,
 * Update checks puanJS.puan to set the finish flag and to store dogrula under the bg1 to bg4
 * PlayerPrefs keys. It then copies the counters and devamrenk into their GUI texts and shows only
 * the color object named by devamrenk.
 */
using System;
using UnityEngine;

[Serializable]
public class TileJS : MonoBehaviour
{
public GameObject finishGO;
[NonSerialized]
public static bool bitir;
[NonSerialized]
public static GameObject silobj;
[NonSerialized]
public static int kirmizi;
[NonSerialized]
public static int mavi;
[NonSerialized]
public static int yesil;
[NonSerialized]
public static int mor;
[NonSerialized]
public static int sari;
[NonSerialized]
public static int turuncu;
[NonSerialized]
public static float normalhiz = 0.07f;
[NonSerialized]
public static float yuksekhiz = 0.2f;
[NonSerialized]
public static int puanhizli;
public GameObject kirmiziGO;
public GameObject maviGO;
public GameObject yesilGO;
public GameObject morGO;
public GameObject sariGO;
public GameObject turuncuGO;
[NonSerialized]
public static string devamrenk = string.Empty;
public GUIText kirmizitext;
public GUIText mavitext;
public GUIText yesiltext;
public GUIText mortext;
public GUIText saritext;
public GUIText turuncutext;
[NonSerialized]
public static int puanart = 5;
[NonSerialized]
public static int toplamgosterbar;
public GUIText devamtext;
public int dogrula;

public virtual void Start()
{
bitir = false;
normalhiz = 0.07f;
yuksekhiz = 0.2f;
kirmizi = 0;
mavi = 0;
yesil = 0;
mor = 0;
sari = 0;
turuncu = 0;
devamrenk = string.Empty;
}

public virtual void Update()
{
// Once set, the flag stays true even if the score rises again.
if (puanJS.puan < 0) 
{
bitir = true;
}
print(PlayerPrefs.GetInt("bgbilgi"));
// Each threshold is checked in the same pass, so a score of 12000 writes bg1, bg2 and bg3 in one
// frame, while bg4 waits for 20000.
if (PlayerPrefs.GetInt("bg1") == 0) 
{
if (puanJS.puan >= 1000) 
{
PlayerPrefs.SetInt("bg1", dogrula);
}
}
if (PlayerPrefs.GetInt("bg2") == 0) 
{
if (puanJS.puan >= 5000) 
{
PlayerPrefs.SetInt("bg2", dogrula);
}
}
if (PlayerPrefs.GetInt("bg3") == 0) 
{
if (puanJS.puan >= 10000) 
{
PlayerPrefs.SetInt("bg3", dogrula);
}
}
if (PlayerPrefs.GetInt("bg4") == 0) 
{
if (puanJS.puan >= 20000) 
{
PlayerPrefs.SetInt("bg4", dogrula);
}
}
if (bitir) 
{
finishGO.SetActive(true);
normalhiz = 0;
 }
// Removes at most one object tagged del per frame.
Destroy(GameObject.FindGameObjectWithTag("del"));
devamtext.text = devamrenk;
kirmizitext.text = kirmizi.ToString();
mavitext.text = mavi.ToString();
yesiltext.text = yesil.ToString();
mortext.text = mor.ToString();
saritext.text = sari.ToString();
turuncutext.text = turuncu.ToString();
if (silobj != null) 
{
Destroy(silobj);
}
switch (devamrenk)
{
 case "kirmizi":
{
kirmiziGO.SetActive(true);
maviGO.SetActive(false);
yesilGO.SetActive(false);
morGO.SetActive(false);
sariGO.SetActive(false);
turuncuGO.SetActive(false);
break;
}
 case "mavi":
{
maviGO.SetActive(true);
kirmiziGO.SetActive(false);
yesilGO.SetActive(false);
morGO.SetActive(false);
sariGO.SetActive(false);
turuncuGO.SetActive(false);
break;
}
 case "yesil":
{
yesilGO.SetActive(true);
kirmiziGO.SetActive(false);
maviGO.SetActive(false);
morGO.SetActive(false);
sariGO.SetActive(false);
turuncuGO.SetActive(false);
break;
}
 case "mor":
{
morGO.SetActive(true);
kirmiziGO.SetActive(false);
maviGO.SetActive(false);
yesilGO.SetActive(false);
sariGO.SetActive(false);
turuncuGO.SetActive(false);
break;
}
 case "sari":
{
sariGO.SetActive(true);
kirmiziGO.SetActive(false);
maviGO.SetActive(false);
yesilGO.SetActive(false);
morGO.SetActive(false);
turuncuGO.SetActive(false);
break;
}
 case "turuncu":
{
turuncuGO.SetActive(true);
kirmiziGO.SetActive(false);
maviGO.SetActive(false);
yesilGO.SetActive(false);
morGO.SetActive(false);
sariGO.SetActive(false);
break;
}
 // An empty devamrenk hides all six color objects.
 case "":
{
turuncuGO.SetActive(false);
kirmiziGO.SetActive(false);
maviGO.SetActive(false);
yesilGO.SetActive(false);
morGO.SetActive(false);
sariGO.SetActive(false);
break;
}
}
}
}
