/// <summary>
/// Shared battle rules.
/// </summary>
public class AssistFunc
{
	/// <summary>
	/// The attack value, times 1.5 when the attack type overcomes the defence type in the
	/// five-element cycle (METAL over WOOD, WOOD over EARTH, EARTH over WATER, WATER over FIRE,
	/// FIRE over METAL; THUNDER and DARK overcome none), less the defence value, and at least 1.
	/// </summary>
	public static float CalDamage(float attackVal, GlobalCtrl.BattleType attackType, float defenceVal, GlobalCtrl.BattleType defenceType)
	{
		if((attackType==GlobalCtrl.BattleType.METAL&&defenceType==GlobalCtrl.BattleType.WOOD)
			||(attackType==GlobalCtrl.BattleType.WOOD&&defenceType==GlobalCtrl.BattleType.EARTH)
			||(attackType==GlobalCtrl.BattleType.EARTH&&defenceType==GlobalCtrl.BattleType.WATER)
			||(attackType==GlobalCtrl.BattleType.WATER&&defenceType==GlobalCtrl.BattleType.FIRE)
			||(attackType==GlobalCtrl.BattleType.FIRE&&defenceType==GlobalCtrl.BattleType.METAL))
		{
			attackVal*=1.5f;
		}
		float damage=attackVal-defenceVal;
		if(damage<1f)
		{
			damage=1f;
		}
		return damage;
	}
}
