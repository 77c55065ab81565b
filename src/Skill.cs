/// <summary>
/// A skill of the Skill table, and the timers and values of the skill and potion effects that are
/// running on the player.
/// </summary>
public class Skill
{
	public float m_durTime;
	public float m_magicConsume;
	/// <summary>
	/// Whole seconds: it goes into ThePlayer.skillState.
	/// </summary>
	public int m_coolTime;
	/// <summary>
	/// Index of the skill's sprite in GameControl.SkillAll.
	/// </summary>
	public int m_textureIndex;

	// A time above 0 means the effect runs; the values start at 0 and the times at -1, as
	// InitAllSkillState sets them.
	public static float moveSpeedImprove=0f;
	public static float moveSpeedDurTime=-1f;
	public static float attackSpeedImprove=0f;
	public static float attackSpeedDurTime=-1f;
	public static float attackValImprove=0f;
	public static float attackValDurTime=-1f;
	public static float defenceValImprove=0f;
	public static float defenceValDurTime=-1f;
	public static float lifeRecoverValImprove=0f;
	public static float lifeRecoverValDurTime=-1f;
	public static float magicRecoverValImprove=0f;
	public static float magicRecoverValDurTime=-1f;
	public static int avoidImprove=0;
	public static float avoidDurTime=-1f;
	public static float splashImprove=0f;
	public static float splashDurTime=-1f;
	public static float critImprove=0f;
	public static float critDurTime=-1f;
	public static float bloodImprove=0f;
	public static float bloodDurTime=-1f;
	public static float nightImprove=0f;
	public static float nightImproveTime=-1f;
	/// <summary>
	/// GameControl.Attacking runs only while this is below 0.
	/// </summary>
	public static float peaceDurTime=-1f;
	public static float invisibleDurTime=-1f;
	public static float godDurTime=-1f;

	/// <summary>
	/// Ends every running effect: each value back to 0 and each time to -1.
	/// </summary>
	public static void InitAllSkillState()
	{
		moveSpeedImprove=attackSpeedImprove=attackValImprove=defenceValImprove=0f;
		lifeRecoverValImprove=magicRecoverValImprove=splashImprove=critImprove=bloodImprove=nightImprove=0f;
		avoidImprove=0;
		moveSpeedDurTime=attackSpeedDurTime=attackValDurTime=defenceValDurTime=-1f;
		lifeRecoverValDurTime=magicRecoverValDurTime=avoidDurTime=splashDurTime=critDurTime=bloodDurTime=-1f;
		nightImproveTime=peaceDurTime=invisibleDurTime=godDurTime=-1f;
	}
}
