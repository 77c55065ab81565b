using UnityEngine;

/// <summary>
/// A summoned unit or clone that follows the player (tag Summon).
/// </summary>
public class SummonControl : MonoBehaviour
{
	public float lifeCurrentVal;
	public float lifeLimitVal;
	public float moveSpeed;
	public float attackSpeed;
	public float attackVal;
	public float defenceVal;
	public float attackDis;
	public float modelRadius;
	/// <summary>
	/// How far behind the player it follows.
	/// </summary>
	public float followDis;
	/// <summary>
	/// The point of its attack clip where a hit lands.
	/// </summary>
	public float atkJudge;
	public GlobalCtrl.BattleType attackType=GlobalCtrl.BattleType.METAL;
	public GlobalCtrl.BattleType defenceType=GlobalCtrl.BattleType.METAL;
	public Canvas hpCanvas;
}
