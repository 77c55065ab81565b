using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Starts the game as the example host does, from a new game's shared state.
/// </summary>
public static class Game
{
	public static GameControl Control
	{
		get { return SceneBuilder.control; }
	}

	/// <summary>
	/// The static fields of the game's global state as the program starts.
	/// </summary>
	private static readonly Dictionary<FieldInfo, object> initial = Snapshot(typeof(GlobalCtrl), typeof(SceneCtrl), typeof(Skill));

	private static Dictionary<FieldInfo, object> Snapshot(params Type[] types)
	{
		Dictionary<FieldInfo, object> values = new Dictionary<FieldInfo, object>();
		foreach (Type type in types)
		{
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (!field.IsLiteral && !field.IsInitOnly)
				{
					values[field] = field.GetValue(null);
				}
			}
		}
		return values;
	}

	/// <summary>
	/// Sets the global state back to the program's start (each list, table, array and the player
	/// made anew), empties PlayerPrefs and seeds Random.
	/// </summary>
	public static void Reset()
	{
		foreach (KeyValuePair<FieldInfo, object> pair in initial)
		{
			object value = pair.Value;
			if (value is Array array)
			{
				value = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
			}
			else if (value != null && !(value is string) && !pair.Key.FieldType.IsValueType)
			{
				value = Activator.CreateInstance(pair.Key.FieldType);
			}
			pair.Key.SetValue(null, value);
		}
		PlayerPrefs.DeleteAll();
		UnityEngine.Random.InitState(7);
		Time.time = 0f;
		Time.timeScale = 1f;
	}

	/// <summary>
	/// Starts a new run as the example host does: the start scene, then frames until the game scene
	/// has run its first frame.
	/// </summary>
	public static void Start()
	{
		Reset();
		EngineLoop.sceneBuilder = SceneBuilder.Build;
		EngineLoop.LoadScene(SceneBuilder.startScene);
		Frames(2);
		// A new game opens the guide; its panel would clear this when closed.
		GlobalCtrl.isSetting = false;
	}

	/// <summary>
	/// The mouse button comes up over world point (x, z) in the next frame.
	/// </summary>
	public static void Click(float x, float z)
	{
		Input.SetMouseButtonUp(x, z);
		EngineLoop.RunFrame();
	}

	/// <summary>
	/// How many of the prefab's copies are in the scene.
	/// </summary>
	public static int Opened(string prefabName)
	{
		return EngineLoop.scene.FindAll(obj => obj.name == prefabName + "(Clone)").Count;
	}

	public static Vector3 PlayerPosition
	{
		get { return GlobalCtrl.player.model.transform.position; }
		set { GlobalCtrl.player.model.transform.position = value; }
	}

	public static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			EngineLoop.RunFrame();
		}
	}

	public static NPCControl NPC(string name)
	{
		return EngineLoop.scene.Find(obj => obj.name == name).GetComponent<NPCControl>();
	}
}
