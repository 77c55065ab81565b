using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Which scene the player is in, and where a transfer puts the player in the next one.
/// </summary>
public class SceneCtrl
{
	public static string curSceneName = string.Empty;
	/// <summary>
	/// Set before a scene is loaded by a transfer; GameControl.Awake then places the player at
	/// newScenePos and clears it.
	/// </summary>
	public static bool isTranScene = false;
	public static Vector3 newScenePos = new Vector3();

	/// <summary>
	/// Marks every known scene unvisited (0) and adds the first scene's key when it is missing, so
	/// that ReadGameData reads the states back.
	/// </summary>
	public static void InitAllSceneState()
	{
		foreach(string key in new List<string>(GlobalCtrl.sceneState.Keys))
			GlobalCtrl.sceneState[key]=0;
		GlobalCtrl.sceneState[GlobalCtrl.firstSceneName]=0;
	}
}
