// Stand-in for the Unity engine's player loop, for the example host and the tests alike: it loads
// scenes through the host's scene builder, runs frames and passes on the app's pause.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineLoop
	{
		/// <summary>
		/// The fixed length of a frame, in seconds at a time scale of 1.
		/// </summary>
		public const float frameStep = 1f / 30f;

		/// <summary>
		/// The live GameObjects of the loaded scene.
		/// </summary>
		public static List<GameObject> scene = new List<GameObject>();
		public static string sceneName = string.Empty;

		/// <summary>
		/// The host's builder: it makes the named scene's objects.
		/// </summary>
		public static Action<string> sceneBuilder;

		private static string requestedScene;
		private static List<KeyValuePair<Object, float>> timedDestroys = new List<KeyValuePair<Object, float>>();

		/// <summary>
		/// Destroys the old scene's objects, lets the host build the new one, then calls Awake on
		/// its active MonoBehaviours.
		/// </summary>
		public static void LoadScene(string name)
		{
			foreach (GameObject obj in scene.ToArray())
			{
				Object.Destroy(obj);
			}
			timedDestroys.Clear();
			requestedScene = null;
			sceneName = name;
			sceneBuilder(name);
			Call("Awake");
		}

		/// <summary>
		/// Advances the time by one frame step times the time scale, calls Update on every active
		/// MonoBehaviour, then carries out the due timed destroys and a scene load that was asked for.
		/// </summary>
		public static void RunFrame()
		{
			Time.deltaTime = frameStep * Time.timeScale;
			Time.time += Time.deltaTime;
			Call("Update");
			Input.Clear();
			for (int i = timedDestroys.Count - 1; i >= 0; i--)
			{
				if (timedDestroys[i].Value <= Time.time)
				{
					Object.Destroy(timedDestroys[i].Key);
					timedDestroys.RemoveAt(i);
				}
			}
			if (requestedScene != null)
			{
				LoadScene(requestedScene);
			}
		}

		/// <summary>
		/// The phone puts the app away: OnApplicationPause(true) on every MonoBehaviour.
		/// </summary>
		public static void PauseApp()
		{
			Call("OnApplicationPause", true);
		}

		/// <summary>
		/// A GameObject kept out of the scene, for the host's prefabs.
		/// </summary>
		public static GameObject Prefab(string name)
		{
			GameObject prefab = new GameObject(name);
			scene.Remove(prefab);
			return prefab;
		}

		internal static void RequestScene(string name)
		{
			requestedScene = name;
		}

		internal static void DestroyLater(Object obj, float t)
		{
			timedDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		private static void Call(string method, params object[] args)
		{
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject obj in scene)
			{
				foreach (Component component in obj.components)
				{
					if (component is MonoBehaviour behaviour)
					{
						behaviours.Add(behaviour);
					}
				}
			}
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (!behaviour || !behaviour.gameObject.activeSelf)
				{
					continue;
				}
				MethodInfo info = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (info != null)
				{
					info.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
				}
			}
		}
	}
}
