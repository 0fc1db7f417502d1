// Stand-in for the Unity engine: only the members that the game, example/ and tests/ call.
// It renders nothing and simulates no physics; Host.cs runs the frames that call the behaviours' messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object exists) => exists != null && !exists.destroyed;

		/// <summary>
		/// Only a GameObject can be copied, as the cast throws for anything else, and each
		/// component is a shallow field copy; Unity's Instantiate also accepts a component.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			foreach (Component component in source.components.Where(component => !(component is Transform)))
			{
				copy.Attach((Component)component.MemberwiseClone());
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		/// <summary>
		/// Removes the object at once and throws for a component; Unity destroys at the end of the
		/// frame and can destroy a single component.
		/// </summary>
		public static void Destroy(Object obj) => ((GameObject)obj).Remove();

		public static void DontDestroyOnLoad(Object target) => ((GameObject)target).keep = true;
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		internal bool keep;
		public string tag = "Untagged";
		public Transform transform;
		public bool activeInHierarchy { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)Attach(new Transform());
			scene.Add(this);
		}

		public Renderer renderer => GetComponent<Renderer>();

		internal List<MonoBehaviour> behaviours => components.OfType<MonoBehaviour>().ToList();

		public static GameObject Find(string name) => scene.Find(gameObject => gameObject.activeInHierarchy && gameObject.name == name);

		public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

		public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);

		internal Component Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour behaviour)
			{
				behaviour.awoken = behaviour.started = false;
				if (activeInHierarchy)
				{
					behaviour.Wake();
				}
			}
			return component;
		}

		/// <summary>
		/// Neither activation nor AddComponent sends OnEnable here; Unity sends OnEnable to each
		/// enabled behaviour in both cases.
		/// </summary>
		public void SetActive(bool value)
		{
			if (value == activeInHierarchy)
			{
				return;
			}
			activeInHierarchy = value;
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (value)
				{
					behaviour.Wake();
				}
				else
				{
					behaviour.Message("OnDisable");
				}
			}
		}

		/// <summary>
		/// A method name that no behaviour has is skipped silently; Unity's SendMessage reports an
		/// error when nothing receives it.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour behaviour in behaviours)
			{
				behaviour.Message(methodName, value);
			}
		}

		internal void Remove()
		{
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (activeInHierarchy)
				{
					behaviour.Message("OnDisable");
				}
				if (behaviour.awoken)
				{
					behaviour.Message("OnDestroy");
				}
			}
			destroyed = true;
			components.ForEach(component => component.destroyed = true);
			scene.Remove(this);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public GUIText guiText => GetComponent<GUIText>();
		public AudioSource audio => GetComponent<AudioSource>();

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		public void SendMessage(string methodName) => gameObject.SendMessage(methodName);
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;

		public static void print(object message) => Debug.Log(message);

		public void StartCoroutine_Auto(IEnumerator routine) => Host.Resume(this, routine);

		public void InvokeRepeating(string methodName, float time, float repeatRate) => StartCoroutine_Auto(Repeat(methodName, time, repeatRate));

		IEnumerator Repeat(string methodName, float time, float repeatRate)
		{
			yield return new WaitForSeconds(time);
			while (true)
			{
				Message(methodName);
				yield return new WaitForSeconds(repeatRate);
			}
		}

		internal void Wake()
		{
			if (!awoken)
			{
				awoken = true;
				Message("Awake");
			}
		}

		// Calls the behaviour's method of that name, private ones too, and runs it as a coroutine when it is one.
		internal void Message(string methodName, object value = null)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			object[] arguments = method?.GetParameters().Length > 0 ? new[] { value } : null;
			if (method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null) is IEnumerator routine)
			{
				StartCoroutine_Auto(routine);
			}
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;

		public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);
	}

	public class Camera : Component
	{
		public static Camera main => GameObject.scene.Find(camera => camera.activeInHierarchy && camera.tag == "MainCamera")?.GetComponent<Camera>();
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class AudioSource : Component
	{
		public bool isPlaying;

		public void Play() => isPlaying = true;
	}

	public class Renderer : Component
	{
		public bool isVisible;
	}

	public class Rigidbody : Component
	{
		public bool freezeRotation;
	}

	public class Texture2D : Object
	{
	}

	public class Collision
	{
		public GameObject gameObject;

		public Collision(GameObject other) => gameObject = other;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 toward = target - current;
			float distance = MathF.Sqrt(toward.x * toward.x + toward.y * toward.y + toward.z * toward.z);
			if (distance <= maxDistanceDelta)
			{
				return target;
			}
			float step = maxDistanceDelta / distance;
			return new Vector3(current.x + toward.x * step, current.y + toward.y * step, current.z + toward.z * step);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		static float Dot(Quaternion a, Quaternion b) => a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;

		public static float Angle(Quaternion a, Quaternion b) => MathF.Acos(MathF.Min(MathF.Abs(Dot(a, b)), 1)) * 2 * 180 / MathF.PI;

		// Turns the z axis to forward, first pitching about x, then turning about the world's up.
		public static Quaternion LookRotation(Vector3 forward)
		{
			float yaw = MathF.Atan2(forward.x, forward.z) / 2;
			float pitch = -MathF.Atan2(forward.y, MathF.Sqrt(forward.x * forward.x + forward.z * forward.z)) / 2;
			return new Quaternion(MathF.Cos(yaw) * MathF.Sin(pitch), MathF.Sin(yaw) * MathF.Cos(pitch), -MathF.Sin(yaw) * MathF.Sin(pitch), MathF.Cos(yaw) * MathF.Cos(pitch));
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => SlerpUnclamped(a, b, Mathf.Clamp01(t));

		public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta)
		{
			float angle = Angle(from, to);
			return angle == 0 ? to : SlerpUnclamped(from, to, MathF.Min(1, maxDegreesDelta / angle));
		}

		static Quaternion SlerpUnclamped(Quaternion a, Quaternion b, float t)
		{
			float dot = Dot(a, b), sign = dot < 0 ? -1 : 1, weightA = 1 - t, weightB = t;
			float theta = MathF.Acos(MathF.Min(dot * sign, 1));
			if (theta > 0.001f)
			{
				weightA = MathF.Sin((1 - t) * theta) / MathF.Sin(theta);
				weightB = MathF.Sin(t * theta) / MathF.Sin(theta);
			}
			weightB *= sign;
			return new Quaternion(weightA * a.x + weightB * b.x, weightA * a.y + weightB * b.y, weightA * a.z + weightB * b.z, weightA * a.w + weightB * b.w);
		}
	}

	public static class Mathf
	{
		public static float Clamp01(float value) => Math.Clamp(value, 0, 1);
	}

	public static class Time
	{
		/// <summary>
		/// Every frame lasts exactly 0.02 s here, so Host.Run(1) is fifty frames; Unity's deltaTime
		/// varies from frame to frame.
		/// </summary>
		public static float deltaTime => 0.02f;
	}

	public enum KeyCode
	{
		Space = 32
	}

	public static class Input
	{
		internal static HashSet<KeyCode> held = new HashSet<KeyCode>(), released = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) => held.Contains(key);

		public static bool GetKeyUp(KeyCode key) => released.Contains(key);
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.GetValueOrDefault(key);

		public static void SetInt(string key, int value) => ints[key] = value;

		/// <summary>
		/// Values are never written anywhere and end with the process; Unity's Save writes them to
		/// disk.
		/// </summary>
		public static void Save()
		{
		}
	}

	public struct Color
	{
		public float a;
	}

	public struct Rect
	{
		/// <summary>
		/// The arguments are dropped, so a Rect here holds no position or size, unlike Unity's.
		/// </summary>
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public static class GUI
	{
		public static Color color = new Color { a = 1 };
		public static int depth;

		public static void DrawTexture(Rect position, Texture2D image)
		{
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1024 by 768; Unity reports the real screen or window size.
		/// </summary>
		public static int width => 1024;
		public static int height => 768;
	}

	public static class Application
	{
		public static int loadedLevel { get; private set; }

		// No scene file is loaded: the level holds the objects given to DontDestroyOnLoad.
		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			foreach (GameObject gameObject in GameObject.scene.Where(gameObject => !gameObject.keep).ToList())
			{
				gameObject.Remove();
			}
			foreach (GameObject gameObject in GameObject.scene.ToList())
			{
				gameObject.SendMessage("OnLevelWasLoaded", index);
			}
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
