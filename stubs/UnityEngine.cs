// A stand-in for the Unity engine, not the real thing: only the part of Unity 4's API that the
// game's scripts call, behaving as Unity's does. Engine.cs runs the scenes for the host.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Object has no == overload here, so a destroyed object still compares unequal to null, while
	/// Unity makes destroyed objects equal null.
	/// </summary>
	public class Object
	{
		public virtual string name { get; set; }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be instantiated here; Unity also accepts a component, cloning
			// its object and returning the copied component.
			GameObject clone = ((GameObject)original).Clone(null);
			clone.name = original.name + "(Clone)";
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			if (clone.activeInHierarchy)
			{
				Engine.Enable(clone);
			}
			return clone;
		}

		public static void Destroy(Object obj)
		{
			if (obj != null)
			{
				// Destroying a component throws here, where Unity removes just that component.
				Engine.destroyed.Add((GameObject)obj);
			}
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";

		public Transform transform = new Transform();

		public bool activeSelf { get; private set; } = true;

		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform.gameObject = this;
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public bool active
		{
			get { return activeSelf; }
			set { SetActive(value); }
		}

		public void SetActive(bool value)
		{
			bool wasActive = activeInHierarchy;
			activeSelf = value;
			if (!wasActive && activeInHierarchy)
			{
				Engine.Enable(this);
			}
		}

		/// <summary>
		/// Unlike Unity, adding a component sends no Awake or OnEnable; OnEnable comes only later,
		/// from a scene load, SetActive or Instantiate.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(go => go.name == name && go.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.objects.FirstOrDefault(go => go.tag == tag && go.activeInHierarchy);
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(name) { tag = tag, activeSelf = activeSelf };
			copy.transform.position = transform.position;
			copy.transform.localScale = transform.localScale;
			copy.transform.rotation = transform.rotation;
			copy.transform.parent = parent;
			foreach (Component component in components)
			{
				component.CopyTo(copy);
			}
			foreach (Transform child in transform.children.ToArray())
			{
				child.gameObject.Clone(copy.transform);
			}
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		internal bool started;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Renderer renderer
		{
			get { return gameObject.GetComponent<Renderer>(); }
		}

		public GUIText guiText
		{
			get { return gameObject.GetComponent<GUIText>(); }
		}

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public bool active
		{
			get { return gameObject.active; }
			set { gameObject.active = value; }
		}

		internal void CopyTo(GameObject target)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = target;
			copy.started = false;
			target.components.Add(copy);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add((this, methodName, Engine.time + time));
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Quaternion rotation = Quaternion.identity;

		internal List<Transform> children = new List<Transform>();

		Vector3 place;

		Transform parentTransform;

		public Vector3 position
		{
			get { return place; }
			set
			{
				// Only position carries to children here; a parent's rotation and scale don't
				// affect them as they do in Unity.
				Vector3 shift = value - place;
				place = value;
				foreach (Transform child in children)
				{
					child.position = child.position + shift;
				}
			}
		}

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Transform root
		{
			get { return parent == null ? this : parent.root; }
		}

		public bool IsChildOf(Transform other)
		{
			return this == other || parent != null && parent.IsChildOf(other);
		}
	}

	public struct Material
	{
		public Color color;
	}

	public class Renderer : Component
	{
		public Material material = new Material { color = new Color(1, 1, 1, 1) };
	}

	public class GUIText : Component
	{
		public string text = string.Empty;

		public int fontSize;
	}

	public class Collider2D : Component
	{
		internal bool Overlaps(Collider2D other)
		{
			Vector3 distance = transform.position - other.transform.position;
			Vector3 size = transform.localScale + other.transform.localScale;
			return System.Math.Abs(distance.x) < size.x / 2 && System.Math.Abs(distance.y) < size.y / 2;
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity;
	}

	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Ray
	{
		public Vector3 origin;

		public Vector3 direction;

		public Vector3 GetPoint(float distance)
		{
			return origin + direction * distance;
		}
	}

	public class Camera
	{
		public static Camera mainCamera = new Camera();

		// Orthographic at (0, 0, -10) looking along +z, with a half-height of 5 world units.
		public Ray ScreenPointToRay(Vector3 pixel)
		{
			float unitsPerPixel = 10f / Screen.height;
			Vector3 origin = new Vector3((pixel.x - Screen.width / 2f) * unitsPerPixel, (pixel.y - Screen.height / 2f) * unitsPerPixel, -10);
			return new Ray { origin = origin, direction = new Vector3(0, 0, 1) };
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		public static Vector3 mousePosition;

		public static bool GetKeyUp(KeyCode key)
		{
			return key == KeyCode.Escape && Engine.escapeUp;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Screen's size is settable here, where Unity's is read-only.
		/// </summary>
		public static int width = 480;

		public static int height = 800;
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class Application
	{
		public static int targetFrameRate;

		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			Engine.Load(name);
		}

		public static void Quit()
		{
			Engine.quit = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.Error.WriteLine(message);
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	// Int keys kept in memory and in a text file in the working directory, one "key=value" a line.
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";

		static Dictionary<string, int> prefs;

		static Dictionary<string, int> Read()
		{
			if (prefs == null)
			{
				prefs = new Dictionary<string, int>();
				foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
				{
					string[] pair = line.Split('=');
					prefs[pair[0]] = int.Parse(pair[1]);
				}
			}
			return prefs;
		}

		public static int GetInt(string key)
		{
			Read().TryGetValue(key, out int value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			Read()[key] = value;
			// Every SetInt writes the whole file at once, where Unity saves on PlayerPrefs.Save or
			// on quit.
			File.WriteAllLines(file, prefs.Select(pair => pair.Key + "=" + pair.Value));
		}

		public static void DeleteAll()
		{
			prefs = null;
			File.Delete(file);
		}
	}
}
