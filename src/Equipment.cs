/// <summary>
/// An item of the Equipment table: what it adds to the player's stats while equipped.
/// </summary>
public class Equipment
{
	public GlobalCtrl.BattleType m_battleType;
	public float m_attackVal;
	/// <summary>
	/// The critical hit's multiplier; a weapon at 1.01 or below never hits critically.
	/// </summary>
	public float m_attackAmplify;
	/// <summary>
	/// The share of a hit that splashes; 0.01 or below means none.
	/// </summary>
	public float m_attackRange;
	public float m_attackSpeed;
	public float m_defenceVal;
	public float m_lifeVal;
	public float m_lifeRecovery;
	public float m_magicVal;
	public float m_magicRecovery;
	public float m_magicAmplify;
	public float m_magicImmuneVal;
	public float m_moveSpeed;
	public float m_moveSpeedNight;
	public float m_suckLifeRat;
	public int m_luckyVal;
	public int m_avoidVal;
	public int m_moralVal;
}
