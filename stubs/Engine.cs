// A stand-in for the Unity engine's player loop, not the real thing: the host registers the scenes,
// runs fixed frames of 1/60 s, passes the pointer and keys in and reads the screen as text. Messages
// reach the scripts by name, as Unity sends them.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static Dictionary<string, System.Action> scenes = new Dictionary<string, System.Action>();

		public static bool quit;

		internal static List<GameObject> objects = new List<GameObject>();

		internal static List<GameObject> destroyed = new List<GameObject>();

		internal static List<(MonoBehaviour target, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();

		internal static double time;

		internal static bool escapeUp;

		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

		static bool loading;

		static GameObject held;

		internal static void Load(string name)
		{
			objects = new List<GameObject>();
			invokes = new List<(MonoBehaviour, string, double)>();
			held = null;
			Application.loadedLevelName = name;
			loading = true;
			scenes[name]();
			loading = false;
			Enable(null);
		}

		// Takes an object and its children out of the scene, to be instantiated only.
		public static GameObject MakePrefab(GameObject gameObject)
		{
			Remove(gameObject);
			return gameObject;
		}

		public static void RunFrame()
		{
			// Unlike Unity, where a frame's length is measured, each frame here adds exactly 1/60
			// s scaled by Time.timeScale, so Invoke delays count whole frames.
			time += Time.timeScale / 60.0;
			foreach (MonoBehaviour script in Scripts(objects.ToArray()))
			{
				if (!script.started)
				{
					script.started = true;
					Call(script, "Start");
				}
			}
			if (held != null)
			{
				Send(held, "OnMouseDrag");
			}
			foreach (MonoBehaviour script in Scripts(objects.ToArray()))
			{
				if (script.started)
				{
					Call(script, "Update");
				}
			}
			foreach ((MonoBehaviour target, string method, double due) invoke in invokes.ToArray())
			{
				if (invoke.due <= time && invokes.Remove(invoke) && objects.Contains(invoke.target.gameObject))
				{
					Call(invoke.target, invoke.method);
				}
			}
			CheckTriggers();
			foreach (GameObject gameObject in destroyed)
			{
				Remove(gameObject);
			}
			destroyed.Clear();
			escapeUp = false;
		}

		public static void Click(GameObject gameObject)
		{
			Send(gameObject, "OnMouseUp");
		}

		public static void Hold(GameObject gameObject, Vector3 pixel)
		{
			held = gameObject;
			Input.mousePosition = pixel;
		}

		public static void Release()
		{
			if (held != null)
			{
				Send(held, "OnMouseUp");
			}
			held = null;
		}

		public static void PressEscape()
		{
			escapeUp = true;
		}

		public static string Show()
		{
			List<string> lines = new List<string> { "scene " + Application.loadedLevelName };
			foreach (GameObject gameObject in objects.Where(Live))
			{
				GUIText text = gameObject.GetComponent<GUIText>();
				Renderer renderer = gameObject.GetComponent<Renderer>();
				Vector3 position = gameObject.transform.position;
				Vector3 scale = gameObject.transform.localScale;
				if (text != null)
				{
					lines.Add(gameObject.name + " \"" + text.text + "\" size " + text.fontSize);
				}
				else if (renderer != null && renderer.material.color.a > 0)
				{
					lines.Add(System.FormattableString.Invariant($"{gameObject.name} at {position.x:0.##} {position.y:0.##} scale {scale.x:0.##} {scale.y:0.##}"));
				}
			}
			return string.Join("\n", lines);
		}

		internal static void Enable(GameObject root)
		{
			if (!loading)
			{
				foreach (MonoBehaviour script in Scripts(objects.Where(go => root == null || go.transform.IsChildOf(root.transform)).ToArray()))
				{
					Call(script, "OnEnable");
				}
			}
		}

		static void Remove(GameObject gameObject)
		{
			objects.Remove(gameObject);
			foreach (Transform child in gameObject.transform.children)
			{
				Remove(child.gameObject);
			}
		}

		static bool Live(GameObject gameObject)
		{
			return gameObject.activeInHierarchy && objects.Contains(gameObject);
		}

		// Checked as each script comes up, so a scene loaded midway skips the rest of the old one.
		static IEnumerable<MonoBehaviour> Scripts(GameObject[] gameObjects)
		{
			foreach (GameObject gameObject in gameObjects)
			{
				foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>().ToArray())
				{
					if (script.enabled && Live(gameObject))
					{
						yield return script;
					}
				}
			}
		}

		static void Send(GameObject gameObject, string message, params object[] args)
		{
			foreach (MonoBehaviour script in Scripts(new[] { gameObject }))
			{
				Call(script, message, args);
			}
		}

		static void Call(MonoBehaviour script, string message, params object[] args)
		{
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(script, args);
		}

		static void CheckTriggers()
		{
			Collider2D[] colliders = objects.Where(Live).SelectMany(go => go.components.OfType<Collider2D>()).ToArray();
			HashSet<(Collider2D, Collider2D)> overlapping = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < colliders.Length; i++)
			{
				for (int j = i + 1; j < colliders.Length; j++)
				{
					// Any two overlapping live colliders get OnTriggerEnter2D here; Unity sends it
					// only when one has a Rigidbody2D and one is a trigger, and this stub has
					// neither.
					if (colliders[i].Overlaps(colliders[j]) && overlapping.Add((colliders[i], colliders[j])) && !touching.Contains((colliders[i], colliders[j])))
					{
						Send(colliders[i].gameObject, "OnTriggerEnter2D", colliders[j]);
						Send(colliders[j].gameObject, "OnTriggerEnter2D", colliders[i]);
					}
				}
			}
			touching = overlapping;
		}
	}
}
