// Stand-in for the Unity engine's UI, event system and scene manager, as far as the game uses them.

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = string.Empty;
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color;
	}

	public class Slider : Behaviour
	{
		public float value;
		public RectTransform fillRect;
	}

	public class Button : Behaviour
	{
	}
}

namespace UnityEngine.EventSystems
{
	/// <summary>
	/// No pointer is over the UI here: the host presses buttons by calling their handlers.
	/// </summary>
	public class EventSystem : Behaviour
	{
		public static EventSystem current { get; } = new EventSystem();

		public GameObject currentSelectedGameObject { get; }

		public bool IsPointerOverGameObject(int pointerId)
		{
			return false;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// Asks for the scene; EngineLoop loads it at the end of the frame.
		/// </summary>
		public static void LoadScene(string sceneName)
		{
			EngineLoop.RequestScene(sceneName);
		}
	}
}
