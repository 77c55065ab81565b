/// <summary>
/// A potion of the Drug table. Its values are spread over m_duration seconds; attack, defence and
/// speed values are shares of the player's own.
/// </summary>
public class Drug
{
	/// <summary>
	/// Also the index of its effect in GameControl.drugEffect.
	/// </summary>
	public GlobalCtrl.DrugType m_drugType;
	/// <summary>
	/// Index of its sprite in the GameControl array of its colour.
	/// </summary>
	public int m_textureIndex;
	public float m_duration;
	public float m_lifeVal;
	public float m_magicVal;
	public float m_attackVal;
	public float m_defenceVal;
	public float m_attackSpeed;
	public float m_moveSpeed;
}
