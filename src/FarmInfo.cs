/// <summary>
/// One of the player's farms. A struct, so ThePlayer.listFarm's entries exist without being made.
/// </summary>
public struct FarmInfo
{
	/// <summary>
	/// Not 0 while crops grow on the farm.
	/// </summary>
	public int m_farming;
}
