// Stand-in for the Unity engine: time, input, mouse picking, the animator, resources and logging,
// driven by EngineLoop.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>
		/// Seconds of game time since the start; EngineLoop advances it each frame.
		/// </summary>
		public static float time { get; set; }
		public static float deltaTime { get; set; }
		public static float timeScale { get; set; } = 1f;
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27
	}

	public struct Touch
	{
		public int fingerId;
	}

	/// <summary>
	/// The host sets a key down or the mouse button up at a point for the next frame; EngineLoop
	/// clears both after that frame.
	/// </summary>
	public static class Input
	{
		private static KeyCode keyDown = KeyCode.None;
		private static bool mouseUp;

		public static Vector3 mousePosition { get; private set; }

		public static void SetKeyDown(KeyCode key)
		{
			keyDown = key;
		}

		/// <summary>
		/// The mouse button comes up over screen point (x, y), which is world point (x, z).
		/// </summary>
		public static void SetMouseButtonUp(float x, float y)
		{
			mouseUp = true;
			mousePosition = new Vector3(x, y, 0f);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return key != KeyCode.None && keyDown == key;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && mouseUp;
		}

		public static Touch GetTouch(int index)
		{
			return new Touch { fingerId = index };
		}

		internal static void Clear()
		{
			keyDown = KeyCode.None;
			mouseUp = false;
		}
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	/// <summary>
	/// A top-down camera: screen point (x, y) looks straight down on world point (x, z).
	/// </summary>
	public class Camera : Behaviour
	{
		public static Camera main { get; } = new Camera();

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x, 1000f, position.y), new Vector3(0f, -1f, 0f));
		}
	}

	public struct RaycastHit
	{
		public Collider collider;

		public Transform transform
		{
			get { return collider.transform; }
		}
	}

	public static class Physics
	{
		/// <summary>
		/// Hits the active object whose Collider radius covers the ray's ground point, the smallest
		/// such collider first.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit();
			foreach (GameObject obj in EngineLoop.scene)
			{
				Collider collider = obj.GetComponent<Collider>();
				if (!obj.activeSelf || collider == null)
				{
					continue;
				}
				float dx = obj.transform.position.x - ray.origin.x;
				float dz = obj.transform.position.z - ray.origin.z;
				if (dx * dx + dz * dz <= collider.radius * collider.radius && (hit.collider == null || collider.radius < hit.collider.radius))
				{
					hit.collider = collider;
				}
			}
			return hit.collider != null;
		}
	}

	public static class Debug
	{
		/// <summary>
		/// Writes to the debugger's log, as Unity writes to its console.
		/// </summary>
		public static void Log(object message)
		{
			System.Diagnostics.Debug.WriteLine(message);
		}
	}

	public struct AnimatorStateInfo
	{
		private string state;
		public float normalizedTime;

		public AnimatorStateInfo(string state, float normalizedTime)
		{
			this.state = state;
			this.normalizedTime = normalizedTime;
		}

		public bool IsName(string name)
		{
			return state == name;
		}
	}

	/// <summary>
	/// The state is attack01 while the bool Attack1 is set, else walk while Walk is set, else idle.
	/// Each clip lasts one second: normalizedTime is the seconds spent in the state times speed.
	/// </summary>
	public class Animator : Behaviour
	{
		public float speed = 1f;
		private Dictionary<string, bool> bools = new Dictionary<string, bool>();
		private string state = "idle";
		private float enteredAt;

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
			string next = bools.GetValueOrDefault("Attack1") ? "attack01" : bools.GetValueOrDefault("Walk") ? "walk" : "idle";
			if (next != state)
			{
				state = next;
				enteredAt = Time.time;
			}
		}

		/// <summary>
		/// The Idle trigger leads to the state that the bools already give, so it changes nothing.
		/// </summary>
		public void SetTrigger(string name)
		{
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo(state, (Time.time - enteredAt) * speed);
		}
	}

	public static class Resources
	{
		private static Dictionary<string, Object> prefabs = new Dictionary<string, Object>();

		/// <summary>
		/// The host registers a prefab under the name that Resources.Load asks for.
		/// </summary>
		public static void Register(string path, GameObject prefab)
		{
			prefabs[path] = prefab;
		}

		public static Object Load(string path)
		{
			Object found;
			prefabs.TryGetValue(path, out found);
			return found;
		}

		/// <summary>
		/// A TextAsset reads Resources/path.txt beside the program; other types are registered
		/// prefabs.
		/// </summary>
		public static T Load<T>(string path) where T : Object
		{
			if (typeof(T) == typeof(TextAsset))
			{
				string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
				return File.Exists(file) ? new TextAsset(File.ReadAllText(file)) as T : null;
			}
			return Load(path) as T;
		}
	}
}
