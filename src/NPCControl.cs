using UnityEngine;

/// <summary>
/// A non-player character in the scene (tag NPC): its stats, its relation rings, the effects that
/// the player's skills put on it, and its death.
/// </summary>
public class NPCControl : MonoBehaviour
{
	/// <summary>
	/// Its name in the three languages, like GameControl's sceneName, sceneNameEn and sceneNameFan.
	/// </summary>
	public string npcName=string.Empty;
	public string npcNameEn=string.Empty;
	public string npcNameFan=string.Empty;
	public GlobalCtrl.Race race=GlobalCtrl.Race.UNKNOW;
	public int level=1;
	public int isGod=0;
	/// <summary>
	/// 1 when this one unit is hostile, whatever its race's relation.
	/// </summary>
	public int isEnemy=0;
	public int isDead=0;
	/// <summary>
	/// The money it holds as a friend, and the most it can hold.
	/// </summary>
	public int friendMoney=0;
	public int limitMoney=0;
	/// <summary>
	/// A demon refuses the dialog to a player whose morality is above this.
	/// </summary>
	public int allowMorality=0;
	/// <summary>
	/// A friend at or below this share of its life limit leaves when the game is read.
	/// </summary>
	public float loyalty=0f;
	public float modelRadius=0.5f;
	public float highAdjust=0f;
	public Vector3 initPosition;
	/// <summary>
	/// The scene it belongs to; only that scene saves and reads it.
	/// </summary>
	public string initSceneName=string.Empty;
	/// <summary>
	/// The mission it gives.
	/// </summary>
	public string missionNameClient=string.Empty;
	public float lifeLimitVal=100f;
	public float lifeCurrentVal=100f;
	public float magicCurrentVal=0f;
	public float attackVal=10f;
	public float defenceVal=1f;
	public float attackSpeed=1f;
	public float moveSpeed=3f;
	public GlobalCtrl.BattleType attackType=GlobalCtrl.BattleType.METAL;
	public GlobalCtrl.BattleType defenceType=GlobalCtrl.BattleType.METAL;
	public GameObject redCircle;
	public GameObject yellowCircle;
	public GameObject greenCircle;
	public Canvas hpCanvas;

	// What the player's skills take off it, each while its time runs (above 0).
	public float SkillMoveSpeed=0f;
	public float SkillMoveSpeedTime=0f;
	public float SkillAttackSpeed=0f;
	public float SkillAttackSpeedTime=0f;
	public float SkillAttackVal=0f;
	public float SkillAttackValTime=0f;
	public float SkillDefenceVal=0f;
	public float SkillDefenceValTime=0f;
	/// <summary>
	/// Life taken each second.
	/// </summary>
	public float SkillDamageVal=0f;
	public float SkillDamageValTime=0f;

	private static readonly string[] raceNames={"战士族","精灵族","幽灵族","魔法族","天使族","恶魔族","怪物","强盗","未知","村民","市民","武士","吸血鬼"};
	private static readonly string[] raceNamesEn={"Warrior","Fairy","Ghost","Magician","Angel","Demon","Monster","Robber","Unknown","Villager","Citizen","Samurai","Vampire"};
	private static readonly string[] raceNamesFan={"戰士族","精靈族","幽靈族","魔法族","天使族","惡魔族","怪物","強盜","未知","村民","市民","武士","吸血鬼"};
	// Indexed by BattleType less 1; both Chinese scripts write them alike.
	private static readonly string[] typeNames={"金","木","水","火","土","雷","暗"};
	private static readonly string[] typeNamesEn={"Metal","Wood","Water","Fire","Earth","Thunder","Dark"};

	/// <summary>
	/// The text for GlobalCtrl.languageVer: 1 Chinese, 3 traditional Chinese, else English.
	/// </summary>
	private static string ByLanguage(string text, string textEn, string textFan)
	{
		if(GlobalCtrl.languageVer==1)
			return text;
		if(GlobalCtrl.languageVer==3)
			return textFan;
		return textEn;
	}

	public string GetName()
	{
		return ByLanguage(npcName,npcNameEn,npcNameFan);
	}

	public string GetRaceName()
	{
		return ByLanguage(raceNames[(int)race],raceNamesEn[(int)race],raceNamesFan[(int)race]);
	}

	public string GetDamageType()
	{
		return ByLanguage(typeNames[(int)attackType-1],typeNamesEn[(int)attackType-1],typeNames[(int)attackType-1]);
	}

	public string GetArmorType()
	{
		return ByLanguage(typeNames[(int)defenceType-1],typeNamesEn[(int)defenceType-1],typeNames[(int)defenceType-1]);
	}

	public float GetLimitLifeVal()
	{
		return lifeLimitVal;
	}

	public int GetLimitMoney()
	{
		return limitMoney;
	}

	public float GetAttackVal()
	{
		if(SkillAttackValTime>0)
			return attackVal-SkillAttackVal;
		return attackVal;
	}

	public float GetDefenceVal()
	{
		if(SkillDefenceValTime>0)
			return defenceVal-SkillDefenceVal;
		return defenceVal;
	}

	/// <summary>
	/// Whether it is one of the player's friends.
	/// </summary>
	public bool IsFriend()
	{
		foreach(GameObject friend in GlobalCtrl.player.listFriend)
		{
			if(friend!=null&&friend==gameObject)
				return true;
		}
		return false;
	}

	/// <summary>
	/// Hides its rings; when it is the selected object, shows the one of its relation to the
	/// player: red for hostile, yellow for neutral, green for friendly.
	/// </summary>
	public void RefreshNPCState()
	{
		redCircle.SetActive(false);
		yellowCircle.SetActive(false);
		greenCircle.SetActive(false);
		if(GlobalCtrl.selected!=gameObject)
			return;
		if(GlobalCtrl.player.relationship[(int)race]==-1||isEnemy==1)
			redCircle.SetActive(true);
		else if(GlobalCtrl.player.relationship[(int)race]==0)
			yellowCircle.SetActive(true);
		else
			greenCircle.SetActive(true);
	}

	/// <summary>
	/// Runs the skill effects down, takes the damage over time, and lets it die once its life is
	/// gone: hidden, the kill counted and its level gained as the player's experience.
	/// </summary>
	void Update()
	{
		if(SkillMoveSpeedTime>0)
			SkillMoveSpeedTime-=Time.deltaTime;
		if(SkillAttackSpeedTime>0)
			SkillAttackSpeedTime-=Time.deltaTime;
		if(SkillAttackValTime>0)
			SkillAttackValTime-=Time.deltaTime;
		if(SkillDefenceValTime>0)
			SkillDefenceValTime-=Time.deltaTime;
		if(SkillDamageValTime>0)
		{
			SkillDamageValTime-=Time.deltaTime;
			lifeCurrentVal-=SkillDamageVal*Time.deltaTime;
		}
		if(lifeCurrentVal<=0&&isDead==0)
		{
			isDead=1;
			gameObject.SetActive(false);
			GlobalCtrl.killScores++;
			GlobalCtrl.player.expCurrentVal+=level;
		}
	}
}
