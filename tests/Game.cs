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
	/// Sets the static state back to the program's start, empties PlayerPrefs, seeds Random, then
	/// loads the start scene and runs frames until the game scene has run its first frame.
	/// </summary>
	public static void Start()
	{
		typeof(GlobalCtrl).TypeInitializer.Invoke(null, null);
		typeof(SceneCtrl).TypeInitializer.Invoke(null, null);
		typeof(Skill).TypeInitializer.Invoke(null, null);
		PlayerPrefs.DeleteAll();
		Random.InitState(7);
		Time.time = 0f;
		Time.timeScale = 1f;
		EngineLoop.sceneBuilder = SceneBuilder.Build;
		EngineLoop.LoadScene(SceneBuilder.startScene);
		Frames(2);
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
