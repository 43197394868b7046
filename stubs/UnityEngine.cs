// Stand-in for the Unity engine (UnityEngine with its UI, EventSystems and SceneManagement parts).
// Unity can't be had here, so this plain stand-in does what the scripts rely on: it keeps the live
// objects, runs Awake, Start, Update, Invoke and the tweens frame by frame, keeps PlayerPrefs in a file,
// and prints what a player would hear or what leaves the game (sound, scene, url lines).
// Host is the stand-in's own side, for the example that plays Unity's part. There is no renderer:
// a transform has a position, a parent and a rotation about z, and nothing more.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// As in Unity, the object goes after the current frame.
		public static void Destroy (Object obj)
		{
			// A component passed here is ignored, whereas Unity would remove that component.
			if (obj is GameObject go) Host.doomed.Add (go);
		}

		public static void DontDestroyOnLoad (Object target)
		{
			(target as GameObject ?? ((Component)target).gameObject).kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		readonly List<Component> components = new List<Component> ();
		internal bool kept, destroyed;

		public Transform transform { get; }

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Host.objects.Add (this);
		}

		public static GameObject Find (string name) => Host.objects.FirstOrDefault (o => o.name == name);

		public T AddComponent<T> () where T : Component => (T)AddComponent (typeof (T));

		// A scene's field values (fields, given by the host) go in before Awake, as Unity's do.
		public Component AddComponent (Type type, Action<Component> fields = null)
		{
			var component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			fields?.Invoke (component);
			if (component is MonoBehaviour behaviour) Host.Call (behaviour, "Awake");
			return component;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		public T[] GetComponents<T> () => components.OfType<T> ().ToArray ();

		// A method with one parameter gets the value (null when none is given), as ADG's callbacks need.
		public void SendMessage (string methodName, object value = null)
		{
			bool received = false;
			foreach (var behaviour in GetComponents<MonoBehaviour> ())
				received |= Host.Call (behaviour, methodName, value);
			if (!received) Console.WriteLine ($"SendMessage {methodName} has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 localPosition;
		public Quaternion rotation;

		public Vector3 position {
			// A parent's rotation never moves the child here; in Unity the local offset turns with
			// the parent.
			get => parent == null ? localPosition : parent.position + localPosition;
			set => localPosition = parent == null ? value : value - parent.position;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke (string methodName, float time) => Host.invokes.Add ((this, methodName, Host.now + time));
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y) : this (x, y, 0) { }

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);

		public override string ToString () => FormattableString.Invariant ($"({x:0.##}, {y:0.##}, {z:0.##})");
	}

	// Kept as Euler angles: the scripts only turn things about z.
	public struct Quaternion
	{
		/// <summary>
		/// Angles stay as set (-45, 720); Unity gives eulerAngles back within 0 to 360.
		/// </summary>
		public Vector3 eulerAngles;

		public static Quaternion Euler (float x, float y, float z) => new Quaternion { eulerAngles = new Vector3 (x, y, z) };
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public void PlayOneShot (AudioClip clip) => Console.WriteLine ("sound " + clip.name);
	}

	public class Material : Object
	{
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Renderer : Component
	{
		Material shared;
		public Material material => shared ??= new Material ();
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		/// <summary>
		/// This is a field, so color.a can be set in place. Unity's color is a property, whose copy
		/// must be assigned back.
		/// </summary>
		public Color color = new Color (1, 1, 1, 1);
	}

	public class BoxCollider : Behaviour { }

	public class Canvas : Behaviour { }

	public class CanvasGroup : Component
	{
		public float alpha = 1;
	}

	// Ints by key, 0 when missing, kept in the file UNITY_PREFS names (PlayerPrefs.txt by default).
	public static class PlayerPrefs
	{
		static Dictionary<string, int> prefs;

		static string FilePath => Host.Env ("UNITY_PREFS", "PlayerPrefs.txt");

		static Dictionary<string, int> Prefs => prefs ??= File.Exists (FilePath)
			? File.ReadAllLines (FilePath).Select (line => line.Split ('=')).ToDictionary (p => p[0], p => int.Parse (p[1]))
			: new Dictionary<string, int> ();

		public static int GetInt (string key) => Prefs.TryGetValue (key, out int value) ? value : 0;

		public static void SetInt (string key, int value)
		{
			Prefs[key] = value;
			// The file is written on every set, whereas Unity writes on PlayerPrefs.Save or on
			// quit.
			Save ();
		}

		public static void DeleteAll ()
		{
			prefs = new Dictionary<string, int> ();
			Save ();
		}

		static void Save () => File.WriteAllLines (FilePath, prefs.Select (p => p.Key + "=" + p.Value));
	}

	public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

	public enum SystemLanguage { English, Japanese }

	// Platform, language and device come from UNITY_PLATFORM, UNITY_LANGUAGE and UNITY_DEVICE.
	public static class Application
	{
		public static int targetFrameRate = -1;
		public static RuntimePlatform platform => Enum.Parse<RuntimePlatform> (Host.Env ("UNITY_PLATFORM", "LinuxPlayer"));
		public static SystemLanguage systemLanguage => Enum.Parse<SystemLanguage> (Host.Env ("UNITY_LANGUAGE", "English"));
		public static string dataPath => Environment.CurrentDirectory;

		public static void OpenURL (string url) => Console.WriteLine ("url " + url);
	}

	public static class SystemInfo
	{
		public static string deviceModel => Host.Env ("UNITY_DEVICE", "PC");
	}

	public static class Input
	{
		public static bool GetMouseButtonUp (int button) => button == 0 && Host.mouseUp;
	}

	public static class Time
	{
		/// <summary>
		/// This is frame time, not the wall clock that Unity reads.
		/// </summary>
		public static float realtimeSinceStartup => (float)Host.now;
	}

	// The stand-in's own side: the live objects and the frame step, for the host program.
	public static class Host
	{
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<GameObject> doomed = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour target, string method, double due)> invokes = new List<(MonoBehaviour, string, double)> ();
		internal static double now;
		internal static bool mouseUp, released;

		public static IEnumerable<GameObject> Objects => objects;

		static int FrameRate => Application.targetFrameRate > 0 ? Application.targetFrameRate : 60;

		// The finger is lifted: Input.GetMouseButtonUp(0) is true during the next frame.
		public static void Release () => released = true;

		public static void Run (float seconds)
		{
			for (int i = (int)Math.Round (seconds * FrameRate); i > 0; i--) Frame ();
		}

		public static void Frame ()
		{
			RemoveDoomed ();
			now += 1.0 / FrameRate;
			mouseUp = released;
			released = false;
			var behaviours = objects.SelectMany (o => o.GetComponents<MonoBehaviour> ()).ToList ();
			foreach (var behaviour in behaviours.Where (b => !b.started)) {
				behaviour.started = true;
				if (!behaviour.gameObject.destroyed) Call (behaviour, "Start");
			}
			foreach (var behaviour in behaviours)
				if (!behaviour.gameObject.destroyed) Call (behaviour, "Update");
			foreach (var invoke in invokes.Where (i => i.due <= now + 1e-6).OrderBy (i => i.due).ToList ()) {
				invokes.Remove (invoke);
				if (!invoke.target.gameObject.destroyed) Call (invoke.target, invoke.method);
			}
			DG.Tweening.DOTween.Step (1f / FrameRate);
			mouseUp = false;
			RemoveDoomed ();
		}

		static void RemoveDoomed ()
		{
			foreach (var go in doomed) Remove (go);
			doomed.Clear ();
		}

		internal static bool Call (MonoBehaviour target, string method, object value = null)
		{
			var m = target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null || m.GetParameters ().Length > 1) return false;
			try {
				m.Invoke (target, m.GetParameters ().Length == 0 ? null : new[] { value });
			} catch (TargetInvocationException e) {
				Console.WriteLine (e.InnerException);	// as Unity's console logs it, and goes on
			}
			return true;
		}

		internal static void Remove (GameObject go)
		{
			go.destroyed = true;
			objects.Remove (go);
			foreach (var child in objects.Where (o => o.transform.parent == go.transform).ToList ()) Remove (child);
		}

		internal static string Env (string name, string fallback) => Environment.GetEnvironmentVariable (name) ?? fallback;
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData { }

	public interface IPointerClickHandler
	{
		void OnPointerClick (PointerEventData eventData);
	}

	public interface IPointerDownHandler
	{
		void OnPointerDown (PointerEventData eventData);
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		static string active;

		// Set by the host: builds the named scene's objects.
		public static Action<string> Build;

		public static Scene GetActiveScene () => new Scene { name = active };

		public static void LoadScene (string sceneName)
		{
			// The swap happens at once, whereas Unity finishes a LoadScene in the next frame.
			foreach (var go in Host.objects.Where (o => !o.kept).ToList ()) Host.Remove (go);
			active = sceneName;
			Console.WriteLine ("scene " + sceneName);
			Build?.Invoke (sceneName);
		}
	}
}
