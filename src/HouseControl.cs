using UnityEngine;

/// <summary>
/// A house for sale in the scene (tag HouseSell).
/// </summary>
public class HouseControl : MonoBehaviour
{
	public int houseState;
}
