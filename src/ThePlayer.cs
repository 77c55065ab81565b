/*
 * Holds the player's saved state: base stats, equipped item names, inventory slots, missions,
 * friends and story progress. The Get methods add the five equipped items' bonuses from
 * GlobalCtrl.dicEquipments to the base fields, then apply the night state and any timed Skill
 * bonuses, so displayed and combat values are always computed, never stored. InitPlayerData resets
 * the fields for a new game. SavePlayerData and ReadPlayerData copy the same fields to and from
 * PlayerPrefs under matching keys, and DeletePlayerData removes those keys. ReadPlayerData also
 * places the model and friend NPCs, so the model has to be assigned before it runs.
 */
using UnityEngine;

public class ThePlayer {

	public string name = "Player";
	
	/// <summary>
	/// The initializer lists 13 values, and C# accepts a sized initializer only when the size is a
	/// constant equal to that count, so GlobalCtrl.raceSum is 13 here. Entries 6 and 7 start at -1
	/// and the rest at 0.
	/// </summary>
	public int[] relationship = new int[GlobalCtrl.raceSum]{0,0,0,0,0,0,-1,-1,0,0,0,0,0};
	
	/// <summary>
	/// Save, load and reset each loop over only the first six entries of this array.
	/// </summary>
	public int[] raceState = new int[GlobalCtrl.raceSum];

	public int money = 100;
	/// <summary>
	/// The three house deposits each have their own profit rule in GetHouseProfit: a fixed share, a
	/// random gain, or a random gain or loss.
	/// </summary>
	public int houseMoney1 = 0;
	public int houseMoney2 = 0;
	public int houseMoney3 = 0;
	public int isGod = 0;
	public int level = 1;
	public int expCurrentVal = 0;
	public int expLimitVal = 20;
	public float lifeCurrentVal = 500f;
	public float lifeLimitVal = 500f;
	public float lifeRecovery = 0.7f;
	public float magicCurrentVal = 200f;
	public float magicLimitVal = 200f;
	public float magicRecovery = 0.5f;
	public float attackVal = 20f;
	public float defenceVal = 2f;
	public float magicImmune = 0.1f;
	public float moveSpeed = 4f;
	public float attackSpeed = 1f;
	public int luckyVal = 20;
	/// <summary>
	/// When GlobalCtrl.dayState is 1, this multiplies attack, defence, attack speed and move speed.
	/// </summary>
	public float nightFactor = 1f;
	public int morality = 0;

	public float vecX = 1f;
	public float vecZ = 0f;
	public GameObject model;
	public Animator animator;
	public StoryControl.StoryState storyState;

	/// <summary>
	/// Every Get method indexes GlobalCtrl.dicEquipments with these five names and never checks
	/// them first, so each name needs to be a key there. Both ring slots are summed, so wearing the
	/// same ring name twice counts its bonuses twice.
	/// </summary>
	public string curWeaponName = "铁剑";
	public string curArmorName = "铁甲";
	public string curShoesName = "草鞋";
	public string curRing1Name = "铁戒";
	public string curRing2Name = "铁戒";
	
	public string[] listSkill = new string[GlobalCtrl.skillSum];
	/// <summary>
	/// showSkill and skillState are parallel by index. Save, load and reset all treat them as four
	/// slots together.
	/// </summary>
	public string[] showSkill = new string[4];
	public int[] skillState = new int[4];
	public string[] showDrug = new string[3];
	public string[] listWeapon = new string[GlobalCtrl.thingSum];
	public string[] listArmor = new string[GlobalCtrl.thingSum];
	public string[] listShoes = new string[GlobalCtrl.thingSum];
	public string[] listRing = new string[GlobalCtrl.thingSum];
	/// <summary>
	/// listDrug and listDrugNum are parallel: the count at index i belongs to the drug name at the
	/// same index.
	/// </summary>
	public string[] listDrug = new string[GlobalCtrl.thingSum];
	public int[] listDrugNum =  new int[GlobalCtrl.thingSum];
	public string[] listMission = new string[GlobalCtrl.missionSum];

	/// <summary>
	/// listFriendName holds the names that get saved, and listFriend holds the live objects at the
	/// same index. ReadPlayerData rebuilds the objects from the names.
	/// </summary>
	public string[] listFriendName = new string[GlobalCtrl.friendSum];
	public GameObject[] listFriend = new GameObject[GlobalCtrl.friendSum];

	/// <summary>
	/// None of this class's methods read or write the farm array.
	/// </summary>
	public FarmInfo[] listFarm = new FarmInfo[GlobalCtrl.farmSum];
	
	/// <summary>
	/// The total is compared with a roll of 1 to 99 in GetAttackVal, so it works as a rough crit
	/// percentage. For example, base 15 plus a ring giving 5 gives 20.
	/// </summary>
	public int GetLuckyVal()
	{
		int showVal = luckyVal;
		showVal += GlobalCtrl.dicEquipments[curWeaponName].m_luckyVal;
		showVal += GlobalCtrl.dicEquipments[curArmorName].m_luckyVal;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_luckyVal;
		showVal += GlobalCtrl.dicEquipments[curRing1Name].m_luckyVal;
		showVal += GlobalCtrl.dicEquipments[curRing2Name].m_luckyVal;
		return showVal;
	}
	
	/// <summary>
	/// Unlike luck, there is no base field here. The dodge value comes only from equipment plus the
	/// timed Skill bonus.
	/// </summary>
	public int GetAvoidVal()
	{
		int showVal = 0;
		showVal += GlobalCtrl.dicEquipments[curWeaponName].m_avoidVal; 
		showVal += GlobalCtrl.dicEquipments[curArmorName].m_avoidVal;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_avoidVal;
		showVal += GlobalCtrl.dicEquipments[curRing1Name].m_avoidVal;
		showVal += GlobalCtrl.dicEquipments[curRing2Name].m_avoidVal;
		if(Skill.avoidDurTime > 0)
		{
			showVal += Skill.avoidImprove;
		}
		return showVal;
	}

	/// <summary>
	/// Equipment is summed first and then scaled at night, and the flat skill bonus is added last
	/// so the multipliers do not grow it. Example: 20 base plus a weapon's 10 gives 30. At night
	/// with nightImprove 1.5 and nightFactor 0.8 that becomes 36, and adding an attackValImprove of
	/// 5 gives 41. Passing skl false leaves out every Skill bonus but keeps nightFactor.
	/// </summary>
	public float GetShowAttackVal(bool skl = true)
	{
		float showVal = attackVal;
		showVal += GlobalCtrl.dicEquipments[curWeaponName].m_attackVal;
		showVal += GlobalCtrl.dicEquipments[curArmorName].m_attackVal;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_attackVal;
		showVal += GlobalCtrl.dicEquipments[curRing1Name].m_attackVal;
		showVal += GlobalCtrl.dicEquipments[curRing2Name].m_attackVal;
		// The night skill multiplier needs both night and an active timer. nightFactor below
		// applies at night whether or not skills are counted.
		if(GlobalCtrl.dayState == 1 && skl == true  && Skill.nightImproveTime > 0)
		{
			showVal *= Skill.nightImprove;
		}
		if(GlobalCtrl.dayState == 1)
		{
			showVal *= nightFactor;
		}
		
		if(skl == true  && Skill.attackValDurTime > 0)
		{
			showVal += Skill.attackValImprove;
		}
		return showVal;
	}
	/// <summary>
	/// Each call rolls a new crit, so it returns the damage of one hit. Use GetShowAttackVal for a
	/// stable display value.
	/// </summary>
	public float GetAttackVal(bool skl = true)
	{
		float showVal = GetShowAttackVal(skl);
		// Random.Range with int arguments excludes the upper bound, so critVal runs from 1 to 99.
		int critVal = Random.Range(1,100);
		// 暴击伤害
		if(critVal <= GetLuckyVal() && GlobalCtrl.dicEquipments[curWeaponName].m_attackAmplify > 1.01)
		{
			// This method only sets the flag to true. Nothing here sets it back to false.
			GlobalCtrl.criticalStrike = true;
			// A weapon needs an amplify above 1.01 to crit at all. Example: an amplify of 1.5 plus
			// an active critImprove of 0.5 makes 2.0, so 36 becomes 72.
			float critImprove = GlobalCtrl.dicEquipments[curWeaponName].m_attackAmplify;
			if(skl == true  && Skill.critDurTime > 0)
			{
				critImprove += Skill.critImprove;
			}
			
			showVal *= critImprove;
		}
		return showVal;
	}

	/// <summary>
	/// A weapon with a range of 0.01 or less returns 0 even while the splash skill is active. The
	/// skill only adds to a weapon that already splashes.
	/// </summary>
	public float GetSplashVal()
	{
		float splashVal = 0;
		if(GlobalCtrl.dicEquipments[curWeaponName].m_attackRange > 0.01)
		{
			splashVal = GlobalCtrl.dicEquipments[curWeaponName].m_attackRange;
			if(Skill.splashDurTime > 0)
			{
				splashVal += Skill.splashImprove;
			}
		}
		return splashVal;
	}

	/// <summary>
	/// Returns the life gained from a hit, not a ratio. The skill bonus applies only if equipment
	/// already gives more than 0.01. Example: damage 100 with a 0.05 equipment ratio and a 0.1
	/// skill bonus gives 100 × 0.15 = 15.
	/// </summary>
	public float GetBloodSuckVal(float damage)
	{
		float bsRatVal = GlobalCtrl.dicEquipments[curWeaponName].m_suckLifeRat;
		bsRatVal += GlobalCtrl.dicEquipments[curArmorName].m_suckLifeRat;
		bsRatVal += GlobalCtrl.dicEquipments[curShoesName].m_suckLifeRat;
		bsRatVal += GlobalCtrl.dicEquipments[curRing1Name].m_suckLifeRat;
		bsRatVal += GlobalCtrl.dicEquipments[curRing2Name].m_suckLifeRat;
		if(bsRatVal > 0.01 && Skill.bloodDurTime > 0)
		{
			bsRatVal+=Skill.bloodImprove;
		}

		return damage * bsRatVal;
	}

	/// <summary>
	/// Returns a constant and does not depend on the equipped weapon.
	/// </summary>
	public float GetAttackDis()
	{
		return 1.5f;
	}
	
	/// <summary>
	/// Starts at 1, so the result is a multiplier. Example: bonuses of 0.2 and 0.1 give 1.3.
	/// </summary>
	public float GetMagicAmplify()
	{
		float showVal = 1f ;
		showVal += GlobalCtrl.dicEquipments[curWeaponName].m_magicAmplify;
		showVal += GlobalCtrl.dicEquipments[curArmorName].m_magicAmplify;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_magicAmplify;
		showVal += GlobalCtrl.dicEquipments[curRing1Name].m_magicAmplify;
		showVal += GlobalCtrl.dicEquipments[curRing2Name].m_magicAmplify;
		return showVal;
	}

	/// <summary>
	/// Uses the same order as GetShowAttackVal: equipment sum, night multipliers, then the flat
	/// skill bonus.
	/// </summary>
	public float GetDefenceVal(bool skl = true)
	{
		float showVal = defenceVal;
		showVal += GlobalCtrl.dicEquipments[curWeaponName].m_defenceVal;
		showVal += GlobalCtrl.dicEquipments[curArmorName].m_defenceVal;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_defenceVal;
		showVal += GlobalCtrl.dicEquipments[curRing1Name].m_defenceVal;
		showVal += GlobalCtrl.dicEquipments[curRing2Name].m_defenceVal;
		if(GlobalCtrl.dayState == 1 && skl == true && Skill.nightImproveTime > 0)
		{
			showVal *= Skill.nightImprove;
		}
		if(GlobalCtrl.dayState == 1)
		{
			showVal *= nightFactor;
		}
		
		if(skl == true  && Skill.defenceValDurTime > 0)
		{
			showVal += Skill.defenceValImprove;
		}
		return showVal;
	}

	/// <summary>
	/// Only the shoes affect speed. Their night bonus is added before nightFactor, so it is scaled
	/// along with the base. Unlike attack and defence, nightFactor is applied before the night
	/// skill, which is a multiplication, so the order does not change the result.
	/// </summary>
	public float GetMoveSpeed(bool skl = true)
	{
		float showVal = moveSpeed;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_moveSpeed;
		if(GlobalCtrl.dayState == 1)
		{
			showVal += GlobalCtrl.dicEquipments[curShoesName].m_moveSpeedNight;
			showVal *= nightFactor;
			if(skl == true && Skill.nightImproveTime > 0)
			{
				showVal *= Skill.nightImprove;
			}
		}
		if(skl == true  && Skill.moveSpeedDurTime > 0)
		{
			
			showVal += Skill.moveSpeedImprove;
		}
		return showVal;
	}

	/// <summary>
	/// Equipment bonuses are fractions added to 1 and then multiplied by the base. Example: base 1
	/// with a weapon 0.2 and a ring 0.1 gives 1.3.
	/// </summary>
	public float GetAttackSpeed(bool skl = true)
	{
		float totalAddRat = 1f;
		totalAddRat += GlobalCtrl.dicEquipments[curWeaponName].m_attackSpeed;
		totalAddRat += GlobalCtrl.dicEquipments[curArmorName].m_attackSpeed;
		totalAddRat += GlobalCtrl.dicEquipments[curShoesName].m_attackSpeed;
		totalAddRat += GlobalCtrl.dicEquipments[curRing1Name].m_attackSpeed;
		totalAddRat += GlobalCtrl.dicEquipments[curRing2Name].m_attackSpeed;
		
		float showVal = attackSpeed * totalAddRat;	
		if(GlobalCtrl.dayState == 1 && skl == true && Skill.nightImproveTime > 0)
		{
			showVal *= Skill.nightImprove;
		}
		if(GlobalCtrl.dayState == 1)
		{
			showVal *= nightFactor;
		}
		if(skl == true  && Skill.attackSpeedDurTime > 0)
		{
			showVal += Skill.attackSpeedImprove;
		}
		return showVal;
	}

	/// <summary>
	/// The sum is capped at 1 before scaling, so show true returns 0 to 100. Example: 0.1 plus 0.25
	/// gives 0.35, which shows as 35.
	/// </summary>
	public float GetMagicImmune(bool show = false)
	{
		float showVal = magicImmune ;
		showVal += GlobalCtrl.dicEquipments[curWeaponName].m_magicImmuneVal;
		showVal += GlobalCtrl.dicEquipments[curArmorName].m_magicImmuneVal;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_magicImmuneVal;
		showVal += GlobalCtrl.dicEquipments[curRing1Name].m_magicImmuneVal;
		showVal += GlobalCtrl.dicEquipments[curRing2Name].m_magicImmuneVal;
		if(showVal > 1)
		{
			showVal = 1;
		}
		if(show == true)
		{
			showVal *= 100f;
		}
		return showVal;
	}
	/// <summary>
	/// Adds each equipped item's moral value to the stored morality. Timed skills and the night
	/// state play no part here.
	/// </summary>
	public int GetMorality()
	{
		int showVal = morality;
		showVal += GlobalCtrl.dicEquipments[curWeaponName].m_moralVal;
		showVal += GlobalCtrl.dicEquipments[curArmorName].m_moralVal;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_moralVal;
		showVal += GlobalCtrl.dicEquipments[curRing1Name].m_moralVal;
		showVal += GlobalCtrl.dicEquipments[curRing2Name].m_moralVal;
		return showVal;
	}
	
	public float GetLifeLimitVal()
	{
		float showVal = lifeLimitVal;
		showVal += GlobalCtrl.dicEquipments[curWeaponName].m_lifeVal;
		showVal += GlobalCtrl.dicEquipments[curArmorName].m_lifeVal;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_lifeVal;
		showVal += GlobalCtrl.dicEquipments[curRing1Name].m_lifeVal;
		showVal += GlobalCtrl.dicEquipments[curRing2Name].m_lifeVal;
		return showVal;
	}

	/// <summary>
	/// Being in the first scene adds a flat 10 to regeneration, on top of gear and skills.
	/// </summary>
	public float GetLifeRecover(bool skl = true)
	{
		float showVal = lifeRecovery;
		showVal += GlobalCtrl.dicEquipments[curWeaponName].m_lifeRecovery;
		showVal += GlobalCtrl.dicEquipments[curArmorName].m_lifeRecovery;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_lifeRecovery;
		showVal += GlobalCtrl.dicEquipments[curRing1Name].m_lifeRecovery;
		showVal += GlobalCtrl.dicEquipments[curRing2Name].m_lifeRecovery;
		if(skl == true  && Skill.lifeRecoverValDurTime > 0)
		{
			showVal += Skill.lifeRecoverValImprove;
		}
		if(SceneCtrl.curSceneName == GlobalCtrl.firstSceneName)
		{
			showVal += 10;
		}
		
		return showVal;
	}

	/// <summary>
	/// Adds each item's magic value to the stored maximum. Timed skills and the night state do not
	/// change it.
	/// </summary>
	public float GetMagicLimitVal()
	{
		float showVal = magicLimitVal;
		showVal += GlobalCtrl.dicEquipments[curWeaponName].m_magicVal;
		showVal += GlobalCtrl.dicEquipments[curArmorName].m_magicVal;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_magicVal;
		showVal += GlobalCtrl.dicEquipments[curRing1Name].m_magicVal;
		showVal += GlobalCtrl.dicEquipments[curRing2Name].m_magicVal;
		return showVal;
	}

	public float GetMagicRecover(bool skl = true)
	{
		float showVal = magicRecovery;
		showVal += GlobalCtrl.dicEquipments[curWeaponName].m_magicRecovery;
		showVal += GlobalCtrl.dicEquipments[curArmorName].m_magicRecovery;
		showVal += GlobalCtrl.dicEquipments[curShoesName].m_magicRecovery;
		showVal += GlobalCtrl.dicEquipments[curRing1Name].m_magicRecovery;
		showVal += GlobalCtrl.dicEquipments[curRing2Name].m_magicRecovery;
		if(skl == true  && Skill.magicRecoverValDurTime > 0)
		{
			showVal += Skill.magicRecoverValImprove;
		}
		// The first scene adds 5 to magic regeneration, half of the life bonus.
		if(SceneCtrl.curSceneName == GlobalCtrl.firstSceneName)
		{
			showVal += 5;
		}
		return showVal;
	}


	/// <summary>
	/// The int cast truncates toward zero. Example: 1000 in each deposit with rolls of 7 and -5
	/// gives 100 + 70 - 50 = 120. A deposit of 15 with a roll of -3 gives -0.45, which truncates to
	/// 0.
	/// </summary>
	public int GetHouseProfit()
	{
		int profitVal = 0;
		if(houseMoney1 > 0)
		{
			profitVal += (int) (houseMoney1 * 0.1f);
		}
		if(houseMoney2 > 0)
		{
			// Random.Range(0,21) yields 0 to 20, so this deposit gains 0 to 20 percent.
			int valPlus = Random.Range(0,21);
			profitVal += (int) (houseMoney2 * valPlus * 0.01f);
		}
		if(houseMoney3 > 0)
		{
			// Yields -10 to 40 percent, so this deposit can lose money and lower the total.
			int valPlus = Random.Range(-10,41);
			profitVal += (int) (houseMoney3 * valPlus * 0.01f);
		}
		return profitVal;
	}

	/// <summary>
	/// Replaces the relationship array and clears every list to string.Empty. The listFriend
	/// objects, listFarm and nightFactor are left unchanged. The empty strings also give the lookup
	/// in RefreshMissionList a non-null string to test in every slot.
	/// </summary>
	public void InitPlayerData()
	{
		relationship = new int[GlobalCtrl.raceSum]{0,0,0,0,0,0,-1,-1,0,0,0,0,0};
		name = "Player";
		money = 2000;
		houseMoney1 = 0;
		houseMoney2 = 0;
		houseMoney3 = 0;
		isGod = 0;
		level = 1;
		expCurrentVal = 0;
		expLimitVal = 20;
		lifeCurrentVal = 500;
		lifeLimitVal = 500;
		lifeRecovery = 0.7f;
		magicCurrentVal = 200;
		magicLimitVal = 200;
		magicRecovery = 0.5f;
		attackVal = 20f;
		defenceVal = 2f;
		magicImmune = 0.1f;
		moveSpeed = 4f;
		attackSpeed = 1f;
		luckyVal = 15;
		morality = 0;

		vecX = 1;
		vecZ = 0;
		curWeaponName = "铁剑";
		curArmorName = "铁甲";
		curShoesName = "草鞋";
		curRing1Name = "铁戒";
		curRing2Name = "铁戒";		
		// A new game restarts the story from its first state.
		storyState = StoryControl.StoryState.StoryBegin1;
		
		for(int i=0;i<6;i++)
		{
			raceState[i] = 0;
		}
		
		for(int i=0;i<4;i++)
		{
			showSkill[i] = string.Empty;
		}
		
		for(int i=0;i<4;i++)
		{
			skillState[i] = 0;
		}
		
		for(int i=0;i<3;i++)
		{
			showDrug[i] = string.Empty;
		}
		
		for(int i=0;i<GlobalCtrl.skillSum;i++)
		{
			listSkill[i] = string.Empty;
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listWeapon[i] = string.Empty;
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listArmor[i] = string.Empty;
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listShoes[i] = string.Empty;
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listRing[i] = string.Empty;
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listDrug[i] = string.Empty;
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listDrugNum[i] = 0;
		}
		
		for(int i=0;i<GlobalCtrl.missionSum;i++)
		{
			listMission[i] = string.Empty;
		}
		for(int i=0;i<GlobalCtrl.friendSum;i++)
		{
			listFriendName[i] = string.Empty;
		}
		
		// Only the first two quick-drug slots get a starting drug. Slot 2 stays empty.
		showDrug[0] = "小生命药水";
		showDrug[1] = "小魔法药水";
	}

	public void RefreshMissionList()
	{
		// 完成和过期相应顶上去
		for(int i =0;i<GlobalCtrl.missionSum;i++)
		{
			// First pass: a mission whose state is 0 or 3 leaves its slot. Slots holding a name
			// that is not in dicMission are left alone here and count as empty in the second pass.
			if(GlobalCtrl.dicMission.ContainsKey(listMission[i]) == true)
			{
				if(GlobalCtrl.dicMissionState[listMission[i]] == 0 || GlobalCtrl.dicMissionState[listMission[i]] == 3)
				{
					listMission[i] = string.Empty;
				}
			}
		}

		int tmpI=0;
		// In game mode 0, slot 0 keeps its place and is never filled or shifted by the compaction
		// below.
		if(GlobalCtrl.gameMode == 0)
		{
			tmpI = 1;
		}
		// Second pass: each slot without a valid mission pulls in the next valid one after it and
		// empties the source slot. This keeps the order and packs entries to the front. Example:
		// ["A", "", "B"] becomes ["A", "B", ""]. One pass is enough because the emptied source
		// slot is handled later in the loop.
		for(int i =tmpI;i<GlobalCtrl.missionSum;i++)
		{
			if(GlobalCtrl.dicMission.ContainsKey(listMission[i])== false)
			{
				for(int j =i+1;j<GlobalCtrl.missionSum;j++)
				{
					if(GlobalCtrl.dicMission.ContainsKey(listMission[j]) == true)
					{
						listMission[i] = listMission[j];
						listMission[j] = string.Empty;
						break;
					}
				}
			}
		}
		
	}
	
	/// <summary>
	/// Writes every field read by ReadPlayerData under the same keys. Derived Get values are not
	/// saved, because they are recomputed from the base fields and equipment.
	/// </summary>
	public void SavePlayerData()
	{
		PlayerPrefs.SetInt("WarriorRelation", relationship[0]);
		PlayerPrefs.SetInt("FairyRelation", relationship[1]);
		PlayerPrefs.SetInt("GhostRelation", relationship[2]);
		PlayerPrefs.SetInt("MagicianRelation", relationship[3]);
		PlayerPrefs.SetInt("AngelRelation", relationship[4]);
		PlayerPrefs.SetInt("DemonRelation", relationship[5]);
		// Relationship entries 6 and 7 have no key. ReadPlayerData also skips them, so they keep
		// their current values.
		PlayerPrefs.SetInt("UnknowRelation", relationship[8]);
		PlayerPrefs.SetInt("VillageRelation", relationship[9]);
		PlayerPrefs.SetInt("CitizenRelation", relationship[10]);
		PlayerPrefs.SetInt("SamuraiRelation", relationship[11]);
		PlayerPrefs.SetInt("VampireRelation", relationship[12]);
		PlayerPrefs.SetInt("StoryState", (int)storyState);
		
		PlayerPrefs.SetString("PlayerName", name);
		
		PlayerPrefs.SetInt("PlayerMoney", money);
		PlayerPrefs.SetInt("PlayerHouseMoney1", houseMoney1);
		PlayerPrefs.SetInt("PlayerHouseMoney2", houseMoney2);
		PlayerPrefs.SetInt("PlayerHouseMoney3", houseMoney3);
		PlayerPrefs.SetInt("PlayerIsGod", isGod);
		PlayerPrefs.SetInt("PlayerLevel", level);
		PlayerPrefs.SetInt("PlayerExpCurrentVal", expCurrentVal);
		PlayerPrefs.SetInt("PlayerExpLimitVal", expLimitVal);
		// Challenge mode stores current life and magic under their own keys, so the normal-mode
		// values are not overwritten while challenging.
		if(GlobalCtrl.isChallenging == true)
		{
			PlayerPrefs.SetFloat("PlayerLifeCurrentValChallenge", lifeCurrentVal);
		}
		else
		{
			PlayerPrefs.SetFloat("PlayerLifeCurrentVal", lifeCurrentVal);
		}
		PlayerPrefs.SetFloat("PlayerLifeLimitVal", lifeLimitVal);
		PlayerPrefs.SetFloat("PlayerLifeRecovery", lifeRecovery);
		if(GlobalCtrl.isChallenging == true)
		{
			PlayerPrefs.SetFloat("PlayerMagicCurrentValChallenge", magicCurrentVal);
		}
		else
		{
			PlayerPrefs.SetFloat("PlayerMagicCurrentVal", magicCurrentVal);
		}
		PlayerPrefs.SetFloat("PlayerMagicLimitVal", magicLimitVal);
		PlayerPrefs.SetFloat("PlayerMagicRecovery", magicRecovery);
		PlayerPrefs.SetFloat("PlayerAttackVal", attackVal);
		PlayerPrefs.SetFloat("PlayerDefenceVal", defenceVal);
		PlayerPrefs.SetFloat("PlayerMagicImmune", magicImmune);
		PlayerPrefs.SetFloat("PlayerMoveSpeed", moveSpeed);
		PlayerPrefs.SetFloat("PlayerAttackSpeed", attackSpeed);
		PlayerPrefs.SetInt("PlayerLuckyVal", luckyVal);
		PlayerPrefs.SetInt("PlayerMorality", morality);
		PlayerPrefs.SetFloat("PlayerNightFactor", nightFactor);
		

		PlayerPrefs.SetFloat("PlayerVecX", vecX);
		PlayerPrefs.SetFloat("PlayerVecZ", vecZ);
		
		// With no model, no position or rotation is written, and any earlier saved values under
		// these keys stay as they were.
		if(this.model != null)
		{
			PlayerPrefs.SetFloat("PlayerPosX", model.transform.position.x);
			PlayerPrefs.SetFloat("PlayerPosY", model.transform.position.y);
			PlayerPrefs.SetFloat("PlayerPosZ", model.transform.position.z);
			
			// These are the four quaternion components, restored as a Quaternion in
			// ReadPlayerData.
			PlayerPrefs.SetFloat("PlayerRotX", model.transform.rotation.x);
			PlayerPrefs.SetFloat("PlayerRotY", model.transform.rotation.y);
			PlayerPrefs.SetFloat("PlayerRotZ", model.transform.rotation.z);
			PlayerPrefs.SetFloat("PlayerRotW", model.transform.rotation.w);
		}


		PlayerPrefs.SetString("PlayerCurWeaponName", curWeaponName);
		PlayerPrefs.SetString("PlayerCurArmorName", curArmorName);
		PlayerPrefs.SetString("PlayerCurShoesName", curShoesName);
		PlayerPrefs.SetString("PlayerCurRing1Name", curRing1Name);
		PlayerPrefs.SetString("PlayerCurRing2Name", curRing2Name);
		
		for(int i=0;i<6;i++)
		{
			PlayerPrefs.SetInt("PlayerRaceState"+i, raceState[i]);
		}
		
		for(int i=0;i<GlobalCtrl.skillSum;i++)
		{
			PlayerPrefs.SetString("PlayerSkill"+i, listSkill[i]);
		}
		
		for(int i=0;i<4;i++)
		{
			PlayerPrefs.SetString("PlayerShowSkill"+i, showSkill[i]);
			PlayerPrefs.SetInt("PlayerSkillState"+i, skillState[i]);
		}
		
		for(int i=0;i<3;i++)
		{
			PlayerPrefs.SetString("PlayerShowDrug"+i, showDrug[i]);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.SetString("PlayerWeapon"+i, listWeapon[i]);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.SetString("PlayerArmor"+i, listArmor[i]);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.SetString("PlayerShoes"+i, listShoes[i]);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.SetString("PlayerRing"+i, listRing[i]);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.SetString("PlayerDrug"+i, listDrug[i]);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.SetInt("PlayerDrugNum"+i, listDrugNum[i]);
		}
		
		for(int i=0;i<GlobalCtrl.missionSum;i++)
		{
			PlayerPrefs.SetString("PlayerMission"+i, listMission[i]);
		}

		// The name is written for every slot, but transform and life only for slots with a live
		// object. A slot whose object is null keeps any earlier position values.
		for(int i=0;i<GlobalCtrl.friendSum;i++)
		{
			PlayerPrefs.SetString("PlayerFriendsName"+i, listFriendName[i]);
			if(this.listFriend[i] != null)
			{
				PlayerPrefs.SetFloat("PlayerFriendsPosX"+i, listFriend[i].transform.position.x);
				PlayerPrefs.SetFloat("PlayerFriendsPosY"+i, listFriend[i].transform.position.y);
				PlayerPrefs.SetFloat("PlayerFriendsPosZ"+i, listFriend[i].transform.position.z);
				
				PlayerPrefs.SetFloat("PlayerFriendsRotX"+i, listFriend[i].transform.rotation.x);
				PlayerPrefs.SetFloat("PlayerFriendsRotY"+i, listFriend[i].transform.rotation.y);
				PlayerPrefs.SetFloat("PlayerFriendsRotZ"+i, listFriend[i].transform.rotation.z);
				PlayerPrefs.SetFloat("PlayerFriendsRotW"+i, listFriend[i].transform.rotation.w);
				// Assumes each friend object carries an NPCControl. Only its current life is
				// saved.
				NPCControl friendCtrl = listFriend[i].GetComponent<NPCControl>();
				PlayerPrefs.SetFloat("PlayerFriendslifeCurVal"+i, friendCtrl.lifeCurrentVal);
			}
		}
	}
	
	/// <summary>
	/// Mirrors SavePlayerData key for key. Current life and magic default to their current field
	/// values, while most other stats fall back to fixed literals. readFriend false leaves
	/// listFriendName and listFriend unchanged.
	/// </summary>
	public void ReadPlayerData(bool readFriend = true)
	{
		relationship[0] = PlayerPrefs.GetInt("WarriorRelation", 0);
		relationship[1] = PlayerPrefs.GetInt("FairyRelation", 0);
		relationship[2] = PlayerPrefs.GetInt("GhostRelation", 0);
		relationship[3] = PlayerPrefs.GetInt("MagicianRelation", 0);
		relationship[4] = PlayerPrefs.GetInt("AngelRelation", 0);
		relationship[5] = PlayerPrefs.GetInt("DemonRelation", 0);
		relationship[8] = PlayerPrefs.GetInt("UnknowRelation", 0);
		relationship[9] = PlayerPrefs.GetInt("VillageRelation", 0);
		relationship[10] = PlayerPrefs.GetInt("CitizenRelation", 0);
		relationship[11] = PlayerPrefs.GetInt("SamuraiRelation", 0);
		relationship[12] = PlayerPrefs.GetInt("VampireRelation", 0);
		storyState = (StoryControl.StoryState)PlayerPrefs.GetInt("StoryState", 0);
		
		name = PlayerPrefs.GetString("PlayerName", "Player");
		
		money = PlayerPrefs.GetInt("PlayerMoney", 100);
		houseMoney1 = PlayerPrefs.GetInt("PlayerHouseMoney1", 0);
		houseMoney2 = PlayerPrefs.GetInt("PlayerHouseMoney2", 0);
		houseMoney3 = PlayerPrefs.GetInt("PlayerHouseMoney3", 0);
		isGod = PlayerPrefs.GetInt("PlayerIsGod", 0);
		level = PlayerPrefs.GetInt("PlayerLevel", 1);
		expCurrentVal = PlayerPrefs.GetInt("PlayerExpCurrentVal", 0);
		expLimitVal = PlayerPrefs.GetInt("PlayerExpLimitVal", 20);
		if(GlobalCtrl.isChallenging == true)
		{
			lifeCurrentVal = PlayerPrefs.GetFloat("PlayerLifeCurrentValChallenge", lifeCurrentVal);
		}
		else
		{
			lifeCurrentVal = PlayerPrefs.GetFloat("PlayerLifeCurrentVal", lifeCurrentVal);
		}
		lifeLimitVal = PlayerPrefs.GetFloat("PlayerLifeLimitVal", lifeLimitVal);
		lifeRecovery = PlayerPrefs.GetFloat("PlayerLifeRecovery", lifeRecovery);
		if(GlobalCtrl.isChallenging == true)
		{
			magicCurrentVal = PlayerPrefs.GetFloat("PlayerMagicCurrentValChallenge", magicCurrentVal);
		}
		else
		{
			magicCurrentVal = PlayerPrefs.GetFloat("PlayerMagicCurrentVal", magicCurrentVal);
		}
		magicLimitVal = PlayerPrefs.GetFloat("PlayerMagicLimitVal", magicLimitVal);
		magicRecovery = PlayerPrefs.GetFloat("PlayerMagicRecovery", magicRecovery);
		attackVal = PlayerPrefs.GetFloat("PlayerAttackVal", 20f);
		defenceVal = PlayerPrefs.GetFloat("PlayerDefenceVal",5f);
		magicImmune = PlayerPrefs.GetFloat("PlayerMagicImmune",1f);
		moveSpeed = PlayerPrefs.GetFloat("PlayerMoveSpeed", 5f);
		attackSpeed = PlayerPrefs.GetFloat("PlayerAttackSpeed",1f);
		luckyVal = PlayerPrefs.GetInt("PlayerLuckyVal",20);
		morality = PlayerPrefs.GetInt("PlayerMorality",0);
		nightFactor = PlayerPrefs.GetFloat("PlayerNightFactor",1f);
		
		vecX = PlayerPrefs.GetFloat("PlayerVecX", 1);
		vecZ = PlayerPrefs.GetFloat("PlayerVecZ", 0);
		
		// With no saved position, the player starts at the first scene's coordinates at height 0.
		float posX = PlayerPrefs.GetFloat("PlayerPosX", GlobalCtrl.firstSceneX);
		float posY = PlayerPrefs.GetFloat("PlayerPosY", 0);
		float posZ = PlayerPrefs.GetFloat("PlayerPosZ", GlobalCtrl.firstSceneZ);
		
		float rotX = PlayerPrefs.GetFloat("PlayerRotX", 0);
		float rotY = PlayerPrefs.GetFloat("PlayerRotY", 0);
		float rotZ = PlayerPrefs.GetFloat("PlayerRotZ", 0);
		float rotW = PlayerPrefs.GetFloat("PlayerRotW", 1);
		// The model is used without a null check, so it needs to be assigned before this call.
		this.model.transform.position = new Vector3(posX, posY, posZ);
		this.model.transform.rotation = new Quaternion(rotX, rotY, rotZ, rotW);
		
		curWeaponName = PlayerPrefs.GetString("PlayerCurWeaponName", "铁剑");
		curArmorName = PlayerPrefs.GetString("PlayerCurArmorName", "铁甲");
		curShoesName = PlayerPrefs.GetString("PlayerCurShoesName", "草鞋");
		curRing1Name = PlayerPrefs.GetString("PlayerCurRing1Name", "铁护腕");
		curRing2Name = PlayerPrefs.GetString("PlayerCurRing2Name", "铁护腕");
		
		for(int i=0;i<6;i++)
		{
			raceState[i] = PlayerPrefs.GetInt("PlayerRaceState"+i, 0);
		}
		
		for(int i=0;i<GlobalCtrl.skillSum;i++)
		{
			listSkill[i] = PlayerPrefs.GetString("PlayerSkill"+i, string.Empty);
		}
		
		for(int i=0;i<4;i++)
		{
			showSkill[i] = PlayerPrefs.GetString("PlayerShowSkill"+i, string.Empty);
			skillState[i] = PlayerPrefs.GetInt("PlayerSkillState"+i, 0);
		}
		
		for(int i=0;i<3;i++)
		{
			showDrug[i] = PlayerPrefs.GetString("PlayerShowDrug"+i, string.Empty);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listWeapon[i] = PlayerPrefs.GetString("PlayerWeapon"+i, string.Empty);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listArmor[i] = PlayerPrefs.GetString("PlayerArmor"+i, string.Empty);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listShoes[i] = PlayerPrefs.GetString("PlayerShoes"+i, string.Empty);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listRing[i] = PlayerPrefs.GetString("PlayerRing"+i, string.Empty);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listDrug[i] = PlayerPrefs.GetString("PlayerDrug"+i, string.Empty);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			listDrugNum[i] = PlayerPrefs.GetInt("PlayerDrugNum"+i, 0);
		}
		
		for(int i=0;i<GlobalCtrl.missionSum;i++)
		{
			listMission[i] = PlayerPrefs.GetString("PlayerMission"+i, string.Empty);
		}

		if(readFriend == true)
		{
			for(int i=0;i<GlobalCtrl.friendSum;i++)
			{
				listFriendName[i] = PlayerPrefs.GetString("PlayerFriendsName"+i, string.Empty);
				
				if(listFriendName[i] != string.Empty)
				{
					bool flagForExist = false;
					// Takes the first NPC whose name contains the saved name. Instantiated copies
					// get the prefab name with "(Clone)" appended, so a friend created below is
					// found this way on later loads.
					foreach(GameObject npc in GlobalCtrl.listNPC)
					{
						if(npc.name.Contains(listFriendName[i]) == true)
						{
							flagForExist = true;
							listFriend[i] = npc;
							float friendPosX = PlayerPrefs.GetFloat("PlayerFriendsPosX"+i, 10);
							float friendPosY = PlayerPrefs.GetFloat("PlayerFriendsPosY"+i, 0);
							float friendPosZ = PlayerPrefs.GetFloat("PlayerFriendsPosZ"+i, 10);
							
				    		float friendRotX = PlayerPrefs.GetFloat("PlayerFriendsRotX"+i, 0);
				    		float friendRotY = PlayerPrefs.GetFloat("PlayerFriendsRotY"+i, 0);
				    		float friendRotZ = PlayerPrefs.GetFloat("PlayerFriendsRotZ"+i, 0);
				    		float friendRotW = PlayerPrefs.GetFloat("PlayerFriendsRotW"+i, 1);
							npc.transform.position = new Vector3(friendPosX, friendPosY, friendPosZ);
							npc.transform.rotation = new Quaternion(friendRotX, friendRotY, friendRotZ, friendRotW);
							
							NPCControl npcCtrl = npc.GetComponent<NPCControl>();
							// Friend money is not saved. It is reset to the NPC's limit on every
							// load.
							npcCtrl.friendMoney = npcCtrl.GetLimitMoney();
							// This call has no default argument, so a missing key gives 0 life.
							npcCtrl.lifeCurrentVal = PlayerPrefs.GetFloat("PlayerFriendslifeCurVal"+i);

							break;
						}
					}

					// If no live NPC matches, the friend is loaded by name from Resources. If no
					// prefab is found, the slot keeps its name and its listFriend entry is not
					// changed.
					if(flagForExist == false)
					{
						Object friendPrefab = Resources.Load(listFriendName[i]);
						GameObject npcObj = friendPrefab != null ? GameObject.Instantiate(friendPrefab) as GameObject : null;
						
						if(npcObj != null)
						{
							
							listFriend[i] = npcObj;
							float friendPosX = PlayerPrefs.GetFloat("PlayerFriendsPosX"+i, 10);
							float friendPosY = PlayerPrefs.GetFloat("PlayerFriendsPosY"+i, 0);
							float friendPosZ = PlayerPrefs.GetFloat("PlayerFriendsPosZ"+i, 10);
							
				    		float friendRotX = PlayerPrefs.GetFloat("PlayerFriendsRotX"+i, 0);
				    		float friendRotY = PlayerPrefs.GetFloat("PlayerFriendsRotY"+i, 0);
				    		float friendRotZ = PlayerPrefs.GetFloat("PlayerFriendsRotZ"+i, 0);
				    		float friendRotW = PlayerPrefs.GetFloat("PlayerFriendsRotW"+i, 1);
							npcObj.transform.position = new Vector3(friendPosX, friendPosY, friendPosZ);
							npcObj.transform.rotation = new Quaternion(friendRotX, friendRotY, friendRotZ, friendRotW);
							// The new NPC and its controller are added to both global lists, so
							// later lookups and the name search above see it.
							GlobalCtrl.listNPC.Add(npcObj);
							NPCControl npcCtrl = npcObj.GetComponent<NPCControl>();
							GlobalCtrl.listNPCCtrl.Add(npcCtrl);	
							
							npcCtrl.friendMoney = npcCtrl.GetLimitMoney();
							npcCtrl.lifeCurrentVal = PlayerPrefs.GetFloat("PlayerFriendslifeCurVal"+i);
						}
					}
				}
			
			}
		}
	}
	
	/// <summary>
	/// Removes the saved keys but leaves this object's fields as they are. A later ReadPlayerData
	/// then gets its default values.
	/// </summary>
	public void DeletePlayerData()
	{
		PlayerPrefs.DeleteKey("PlayerName");
		PlayerPrefs.DeleteKey("WarriorRelation");
		PlayerPrefs.DeleteKey("GhostRelation");
		PlayerPrefs.DeleteKey("FairyRelation");
		PlayerPrefs.DeleteKey("MagicianRelation");
		PlayerPrefs.DeleteKey("AngelRelation");
		PlayerPrefs.DeleteKey("DemonRelation");
		PlayerPrefs.DeleteKey("UnknowRelation");
		PlayerPrefs.DeleteKey("VillageRelation");
		PlayerPrefs.DeleteKey("CitizenRelation");
		PlayerPrefs.DeleteKey("SamuraiRelation");
		PlayerPrefs.DeleteKey("VampireRelation");
		PlayerPrefs.DeleteKey("StoryState");
		PlayerPrefs.DeleteKey("PlayerMoney");
		PlayerPrefs.DeleteKey("PlayerHouseMoney1");
		PlayerPrefs.DeleteKey("PlayerHouseMoney2");
		PlayerPrefs.DeleteKey("PlayerHouseMoney3");
		PlayerPrefs.DeleteKey("PlayerIsGod");
		PlayerPrefs.DeleteKey("PlayerLevel");
		PlayerPrefs.DeleteKey("PlayerExpCurrentVal");
		PlayerPrefs.DeleteKey("PlayerExpLimitVal");
		PlayerPrefs.DeleteKey("PlayerLifeCurrentVal");
		PlayerPrefs.DeleteKey("PlayerLifeCurrentValChallenge");
		PlayerPrefs.DeleteKey("PlayerLifeLimitVal");
		PlayerPrefs.DeleteKey("PlayerLifeRecovery");
		PlayerPrefs.DeleteKey("PlayerMagicCurrentVal");
		PlayerPrefs.DeleteKey("PlayerMagicCurrentValChallenge");
		PlayerPrefs.DeleteKey("PlayerMagicLimitVal");
		PlayerPrefs.DeleteKey("PlayerMagicRecovery");
		PlayerPrefs.DeleteKey("PlayerAttackVal");
		PlayerPrefs.DeleteKey("PlayerDefenceVal");
		PlayerPrefs.DeleteKey("PlayerMagicImmune");
		PlayerPrefs.DeleteKey("PlayerMoveSpeed");
		PlayerPrefs.DeleteKey("PlayerAttackSpeed");
		PlayerPrefs.DeleteKey("PlayerLuckyVal");
		PlayerPrefs.DeleteKey("PlayerMorality");
		PlayerPrefs.DeleteKey("PlayerNightFactor");
		
		
		
		PlayerPrefs.DeleteKey("PlayerVecX");
		PlayerPrefs.DeleteKey("PlayerVecZ");
		
		
		PlayerPrefs.DeleteKey("PlayerPosX");
		PlayerPrefs.DeleteKey("PlayerPosY");
		PlayerPrefs.DeleteKey("PlayerPosZ");
		
		PlayerPrefs.DeleteKey("PlayerRotX");
		PlayerPrefs.DeleteKey("PlayerRotY");
		PlayerPrefs.DeleteKey("PlayerRotZ");
		PlayerPrefs.DeleteKey("PlayerRotW");
		
		PlayerPrefs.DeleteKey("PlayerCurWeaponName");
		PlayerPrefs.DeleteKey("PlayerCurArmorName");
		PlayerPrefs.DeleteKey("PlayerCurShoesName");
		PlayerPrefs.DeleteKey("PlayerCurRing1Name");
		PlayerPrefs.DeleteKey("PlayerCurRing2Name");
		
		for(int i=0;i<6;i++)
		{
			PlayerPrefs.DeleteKey("PlayerRaceState"+i);
		}
		
		for(int i=0;i<GlobalCtrl.skillSum;i++)
		{
			PlayerPrefs.DeleteKey("PlayerSkill"+i);
		}
		
		for(int i=0;i<4;i++)
		{
			PlayerPrefs.DeleteKey("PlayerShowSkill"+i);
			PlayerPrefs.DeleteKey("PlayerSkillState"+i);
		}
		
		for(int i=0;i<3;i++)
		{
			PlayerPrefs.DeleteKey("PlayerShowDrug"+i);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.DeleteKey("PlayerWeapon"+i);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.DeleteKey("PlayerArmor"+i);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.DeleteKey("PlayerShoes"+i);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.DeleteKey("PlayerRing"+i);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.DeleteKey("PlayerDrug"+i);
		}
		
		for(int i=0;i<GlobalCtrl.thingSum;i++)
		{
			PlayerPrefs.DeleteKey("PlayerDrugNum"+i);
		}
		
		for(int i=0;i<GlobalCtrl.missionSum;i++)
		{
			PlayerPrefs.DeleteKey("PlayerMission"+i);
		}
		
		// Removes every per-slot friend key, including life, for all friendSum slots, whether or
		// not a friend was saved there.
		for(int i=0;i<GlobalCtrl.friendSum;i++)
		{
			PlayerPrefs.DeleteKey("PlayerFriendsName"+i);
			PlayerPrefs.DeleteKey("PlayerFriendsPosX"+i);
			PlayerPrefs.DeleteKey("PlayerFriendsPosY"+i);
			PlayerPrefs.DeleteKey("PlayerFriendsPosZ"+i);
			
			PlayerPrefs.DeleteKey("PlayerFriendsRotX"+i);
			PlayerPrefs.DeleteKey("PlayerFriendsRotY"+i);
			PlayerPrefs.DeleteKey("PlayerFriendsRotZ"+i);
			PlayerPrefs.DeleteKey("PlayerFriendsRotW"+i);
			PlayerPrefs.DeleteKey("PlayerFriendslifeCurVal"+i);
		}
		
	}
	
	
}
