using UnityEngine;

/// <summary>
/// A reward lying in the scene (tag Reward).
/// </summary>
public class RewardControl : MonoBehaviour
{
	/// <summary>
	/// The mission the reward belongs to; empty for none.
	/// </summary>
	public string missionName=string.Empty;
	public string rewardName=string.Empty;
	/// <summary>
	/// The reward that the mission asks for.
	/// </summary>
	public string missionRewardName=string.Empty;
	/// <summary>
	/// 1 once the reward is taken.
	/// </summary>
	public int rewardState;
	/// <summary>
	/// The NPC that guards the reward.
	/// </summary>
	public GameObject rewardNPC;
}
