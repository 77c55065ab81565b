// Stand-in for the Unity engine: its objects, game objects and components, only as far as the
// game's scripts use them. The loaded scene is EngineLoop.scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Base of every engine object. A destroyed object compares equal to null and converts to false.
	/// </summary>
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; } = string.Empty;

		public static implicit operator bool(Object obj)
		{
			return !ReferenceEquals(obj, null) && !obj.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			if (!a || !b)
			{
				return !a && !b;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return base.Equals(other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Copies a GameObject with its components (their field values copied), names the copy
		/// name(Clone) and adds it to the scene.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			if (!original)
			{
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.SetActive(source.activeSelf);
			copy.components.Clear();
			foreach (Component component in source.components)
			{
				Component part = (Component)component.Copy();
				part.gameObject = copy;
				copy.components.Add(part);
			}
			copy.transform = copy.GetComponent<Transform>();
			return copy;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = (GameObject)Instantiate(original);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		/// <summary>
		/// Takes a GameObject out of the scene at once.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (!obj)
			{
				return;
			}
			obj.destroyed = true;
			if (obj is GameObject gameObject)
			{
				foreach (Component component in gameObject.components)
				{
					component.destroyed = true;
				}
				EngineLoop.scene.Remove(gameObject);
			}
		}

		/// <summary>
		/// Destroys the object once the given seconds of game time have passed.
		/// </summary>
		public static void Destroy(Object obj, float t)
		{
			EngineLoop.DestroyLater(obj, t);
		}

		internal object Copy()
		{
			return MemberwiseClone();
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();
		private bool active = true;

		/// <summary>
		/// A new GameObject is added to the loaded scene, as in Unity.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			EngineLoop.scene.Add(this);
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// The active objects of the scene with that tag.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return EngineLoop.scene.FindAll(obj => obj.activeSelf && obj.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public string tag
		{
			get { return gameObject.tag; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
	}

	/// <summary>
	/// The game's scripts. EngineLoop calls their Awake, Update and OnApplicationPause.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
	}

	public enum Space
	{
		World,
		Self
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		/// <summary>
		/// Moves by the translation in world axes (the game only moves in Space.World).
		/// </summary>
		public void Translate(Vector3 translation, Space relativeTo)
		{
			position = position + translation;
		}
	}

	public class RectTransform : Transform
	{
	}

	/// <summary>
	/// A click target: Physics.Raycast hits it where the clicked ground point lies within radius of
	/// its object.
	/// </summary>
	public class Collider : Component
	{
		public float radius = 0.5f;
	}

	public class Light : Behaviour
	{
		public Color color;
	}

	public class AudioSource : Behaviour
	{
	}

	public class Canvas : Behaviour
	{
	}

	public class Sprite : Object
	{
	}

	public class TextAsset : Object
	{
		public string text;

		public TextAsset(string text)
		{
			this.text = text;
		}
	}

	/// <summary>
	/// Java objects exist only on Android; the game only declares one.
	/// </summary>
	public class AndroidJavaObject
	{
	}
}
