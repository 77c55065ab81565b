using UnityEngine;

/// <summary>
/// A farm in the scene (tag Farm).
/// </summary>
public class FarmCtrl : MonoBehaviour
{
	/// <summary>
	/// Index of this farm in ThePlayer.listFarm.
	/// </summary>
	public int FarmIndex;
	/// <summary>
	/// Shown while the farm is farmed.
	/// </summary>
	public GameObject cropsModel;
	/// <summary>
	/// The three crops the farm panel offers.
	/// </summary>
	public string[] CropsName=new string[3];
}
