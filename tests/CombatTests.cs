/*
 * Plays combat through GameControl's button presses and EngineLoop frames, each test from a fresh
 * Game.Start(), and checks the shared GlobalCtrl state, NPC lives and how many effect prefabs are
 * open. NPCs are found by their scene names through Game.NPC, and effect copies are counted by
 * Game.Opened. Frames run 30 to a second of game time, since the frame step is 1/30. Because
 * GlobalCtrl is static and shared, a test that presses a button more than once sets or clears
 * flags such as isAttacking, selected and isConfirmingEnemy by hand between presses.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The attack, the declaration of war and the skills.
/// </summary>
public class CombatTests
{
	[Fact]
	public void TheAttackWalksToTheNearestEnemyStrikesOnTheBeatAndStopsAtTheKill()
	{
		Game.Start();
		NPCControl slime = Game.NPC("Slime");
		Game.Control.Button1Press();
		Assert.Same(slime.gameObject, GlobalCtrl.attackTarget);
		// Stops at 300 frames, which is 10 seconds of game time, so an attack that never lands
		// makes the asserts below fail instead of looping forever.
		for (int i = 0; i < 300 && slime.isDead == 0; i++)
		{
			Game.Frames(1);
		}
		Assert.Equal(1, slime.isDead);
		Assert.False(slime.gameObject.activeSelf);
		Assert.Equal(1, GlobalCtrl.killScores);
		Assert.Equal(2, GlobalCtrl.player.expCurrentVal);
		Assert.False(GlobalCtrl.isAttacking);
		Assert.Null(GlobalCtrl.attackTarget);
		// The player ends between 1.8 and 2 units from the slime.
		Assert.InRange(Vector3.Distance(Game.PlayerPosition, slime.transform.position), 1.8f, 2f);
	}

	[Fact]
	public void ACriticalHitStealsLifeAndSplashesOnlyEnemiesNearThePlayer()
	{
		Game.Start();
		GlobalCtrl.player.luckyVal = 1000;
		NPCControl slime = Game.NPC("Slime");
		float life = GlobalCtrl.player.lifeCurrentVal;
		float gained = 0f;
		Game.Control.Button1Press();
		// Runs until the slime's life first leaves its starting 60. life is read before each
		// frame, so gained is the player's change over the frame of the hit alone.
		for (int i = 0; i < 300 && slime.lifeCurrentVal == 60f; i++)
		{
			life = GlobalCtrl.player.lifeCurrentVal;
			Game.Frames(1);
			gained = GlobalCtrl.player.lifeCurrentVal - life;
		}
		// (20 + 10) x 1.5 less the slime's defence of 1; 5% of it stolen, 10% splashed.
		Assert.Equal(16f, slime.lifeCurrentVal, 3);
		// 5% of the 44 dealt is 2.2, and the range allows up to 0.4 more.
		Assert.InRange(gained, 2.2f, 2.6f);
		// 10% of 44 is 4.4, and 100 less 4.4 is 95.6. The warrior next in line is not an enemy and
		// keeps all its life.
		Assert.Equal(95.6f, Game.NPC("Wolf").lifeCurrentVal, 3);
		Assert.Equal(100f, Game.NPC("Warrior").lifeCurrentVal);
		Assert.Equal(1, Game.Opened("changeEffect3"));
		Assert.False(GlobalCtrl.criticalStrike);
	}

	[Fact]
	public void TheAttackButtonFollowsTheRelationOfTheSelectedNPC()
	{
		Game.Start();
		GlobalCtrl.selected = Game.NPC("Wolf").gameObject;
		Game.Control.Button1Press();
		Assert.Same(GlobalCtrl.selected, GlobalCtrl.attackTarget);

		// Ends the attack on the wolf so that the next press is judged only by the new selection.
		GlobalCtrl.isAttacking = false;
		GlobalCtrl.attackTarget = null;
		GlobalCtrl.selected = Game.NPC("Warrior").gameObject;
		Game.Control.Button1Press();
		Assert.True(GlobalCtrl.isConfirmingEnemy);
		Assert.Equal("Attack one warrior will declare war to all warriors.Are you sure?", GlobalCtrl.confirmText);
		Assert.Equal(1, Game.Opened("confirmUI"));
		Assert.Null(GlobalCtrl.attackTarget);

		GlobalCtrl.isConfirmingEnemy = false;
		NPCControl sage = Game.NPC("Sage");
		GlobalCtrl.selected = sage.gameObject;
		// The circle is turned on first, so the test can see the refused press turn it off.
		sage.yellowCircle.SetActive(true);
		Game.Control.Button1Press();
		Assert.EndsWith("Warning:Can not attack.", GlobalCtrl.notifyText);
		Assert.Null(GlobalCtrl.selected);
		Assert.False(sage.yellowCircle.activeSelf);

		// Relationship 1 for villagers makes the farmer an ally.
		GlobalCtrl.player.relationship[(int)GlobalCtrl.Race.VILLAGER] = 1;
		GlobalCtrl.selected = Game.NPC("Farmer").gameObject;
		Game.Control.Button1Press();
		Assert.EndsWith("Warning:Can not attack allies.", GlobalCtrl.notifyText);
		Assert.Null(GlobalCtrl.selected);
		Assert.Null(GlobalCtrl.attackTarget);

		GlobalCtrl.selected = Game.Control.summonMonster;
		GlobalCtrl.selected.SetActive(true);
		Game.Control.Button1Press();
		Assert.EndsWith("Warning:Can not attack allies.", GlobalCtrl.notifyText);
		Assert.Null(GlobalCtrl.selected);

		// The refusal above cleared selected, so this press finds the nearest enemy by itself,
		// which is the slime.
		Game.Control.Button1Press();
		Assert.Same(Game.NPC("Slime").gameObject, GlobalCtrl.attackTarget);

		GlobalCtrl.isAttacking = false;
		GlobalCtrl.selected = null;
		// Moves the player to (50, 0, 50), which puts every enemy out of the 10 metre search.
		Game.PlayerPosition = new Vector3(50f, 0f, 50f);
		Game.Control.Button1Press();
		Assert.EndsWith("Tips:No enemy in 10 meters radius.", GlobalCtrl.notifyText);
		Assert.False(GlobalCtrl.isAttacking);
	}

	[Fact]
	public void DeclaringWarTurnsTheRaceHostileDropsItsMissionAndFriendsAndAttacks()
	{
		Game.Start();
		NPCControl warrior = Game.NPC("Warrior");
		NPCControl stranger = Game.NPC("Stranger");
		// The stranger is made a warrior-race friend in another scene with a running mission, so
		// the declaration has a friend and a mission to drop.
		stranger.race = GlobalCtrl.Race.WARRIOR;
		stranger.initSceneName = "02Forest";
		GlobalCtrl.player.listFriendName[0] = "Stranger";
		GlobalCtrl.player.listFriend[0] = stranger.gameObject;
		GlobalCtrl.player.listMission[0] = "送信";
		GlobalCtrl.dicMissionState["送信"] = 1;
		GlobalCtrl.selected = warrior.gameObject;
		Game.Control.Button1Press();
		// The confirm dialog's yes.
		GlobalCtrl.confirmRetVal = true;
		GlobalCtrl.isConfirming = false;
		// With the answer set and isConfirming cleared, one frame is enough for the war to take
		// effect.
		Game.Frames(1);

		Assert.Equal(-1, GlobalCtrl.player.relationship[(int)GlobalCtrl.Race.WARRIOR]);
		Assert.Equal(string.Empty, GlobalCtrl.player.listMission[0]);
		Assert.Equal(0, GlobalCtrl.dicMissionState["送信"]);
		Assert.Equal(string.Empty, GlobalCtrl.player.listFriendName[0]);
		// The stub's Object compares equal to null once destroyed, so this checks that the friend
		// of the warrior race was destroyed.
		Assert.True(stranger == null);
		Assert.Equal(6, GlobalCtrl.listNPC.Count);
		// listNPCCtrl must shrink along with listNPC.
		Assert.Equal(GlobalCtrl.listNPC.Count, GlobalCtrl.listNPCCtrl.Count);
		Assert.Contains("Stranger escaped!", GlobalCtrl.notifyText);
		Assert.True(warrior.redCircle.activeSelf);
		Assert.False(warrior.yellowCircle.activeSelf);
		Assert.Same(warrior.gameObject, GlobalCtrl.attackTarget);
		Assert.False(GlobalCtrl.isConfirmingEnemy);
	}

	[Fact]
	public void DeclaringWarOnAnUnknownUnitMakesOnlyThatUnitHostile()
	{
		Game.Start();
		NPCControl stranger = Game.NPC("Stranger");
		GlobalCtrl.selected = stranger.gameObject;
		Game.Control.Button1Press();
		Assert.Equal("Are you sure to attack this neutral being?", GlobalCtrl.confirmText);
		GlobalCtrl.confirmRetVal = true;
		Game.Frames(1);
		Assert.Equal(1, stranger.isEnemy);
		// The hostility is stored under the unit's name followed by isEnemy.
		Assert.Equal(1, PlayerPrefs.GetInt("StrangerisEnemy"));
		Assert.Equal(0, GlobalCtrl.player.relationship[(int)GlobalCtrl.Race.UNKNOW]);
		Assert.Same(stranger.gameObject, GlobalCtrl.attackTarget);
	}

	[Fact]
	public void ASkillFromASlotCostsManaStartsItsCooldownAndHitsOnlyEnemies()
	{
		Game.Start();
		GlobalCtrl.player.showSkill[1] = "乱箭穿心";
		// Setting doneBag and running a frame makes the slot's button show the skill's sprite.
		GlobalCtrl.doneBag = true;
		Game.Frames(1);
		Skill skill = GlobalCtrl.dicSkills["乱箭穿心"];
		Assert.True(Game.Control.skillButton[1].gameObject.activeSelf);
		Assert.Same(Game.Control.SkillAll[skill.m_textureIndex], Game.Control.skillButton[1].GetComponent<UnityEngine.UI.Image>().sprite);
		float magic = GlobalCtrl.player.magicCurrentVal;
		Game.Control.Button3Press();
		Assert.Equal(magic - skill.m_magicConsume, GlobalCtrl.player.magicCurrentVal);
		Assert.Equal(skill.m_coolTime, GlobalCtrl.player.skillState[1]);
		// The skill deals damage only to enemies; the warrior, who is not at war, keeps all 100
		// life.
		Assert.Equal(-90f, Game.NPC("Slime").lifeCurrentVal);
		Assert.Equal(-50f, Game.NPC("Wolf").lifeCurrentVal);
		Assert.Equal(100f, Game.NPC("Warrior").lifeCurrentVal);

		// The skill is now on cooldown, so the second press takes no mana.
		Game.Control.Button3Press();
		Assert.Equal(magic - skill.m_magicConsume, GlobalCtrl.player.magicCurrentVal);
	}

	/// <summary>
	/// Puts the skill in slot 0, clears its cooldown and gives 1000 mana, so that neither can stop
	/// the cast. The cooldown assert proves the skill was cast.
	/// </summary>
	private static void Cast(string skillName)
	{
		GlobalCtrl.player.showSkill[0] = skillName;
		GlobalCtrl.player.skillState[0] = 0;
		GlobalCtrl.player.magicCurrentVal = 1000f;
		Game.Control.Button2Press();
		Assert.Equal(GlobalCtrl.dicSkills[skillName].m_coolTime, GlobalCtrl.player.skillState[0]);
	}

	[Fact]
	public void SkillsBuffThePlayerCallSummonsAndClonesAndCallATruce()
	{
		Game.Start();
		Cast("神秘守护");
		// Defence 14 of the player and the gear, and 70% of it while the skill runs.
		Assert.Equal(23.8f, GlobalCtrl.player.GetDefenceVal(), 4);
		Assert.Equal(1, Game.Opened("skillEffect10"));
		// Runs the skill's duration at 30 frames a second, plus two frames so that its end has
		// surely passed.
		Game.Frames((int)(GlobalCtrl.dicSkills["神秘守护"].m_durTime * 30) + 2);
		Assert.Equal(14f, GlobalCtrl.player.GetDefenceVal(), 4);
		Assert.Equal(0, Game.Opened("skillEffect10"));

		Cast("远古召唤");
		SummonControl monster = Game.Control.summonMonster.GetComponent<SummonControl>();
		Assert.True(Game.Control.summonMonster.activeSelf);
		Assert.Equal(200f, monster.lifeLimitVal);
		Assert.Equal(GlobalCtrl.BattleType.FIRE, monster.attackType);
		// The summon stands 2 units along negative x from the player.
		Assert.Equal(Game.PlayerPosition + new Vector3(-2f, 0f, 0f), Game.Control.summonMonster.transform.position);

		Cast("分身");
		// The two clones stand 1.5 units from the player on each side along z.
		Assert.Equal(Game.PlayerPosition + new Vector3(0f, 0f, 1.5f), Game.Control.playerFS[0].transform.position);
		Assert.Equal(Game.PlayerPosition + new Vector3(0f, 0f, -1.5f), Game.Control.playerFS[1].transform.position);
		Assert.Equal(GlobalCtrl.player.lifeCurrentVal, Game.Control.playerFS[1].GetComponent<SummonControl>().lifeCurrentVal);
		Assert.Equal(3.5f, Game.Control.playerFS[1].GetComponent<SummonControl>().followDis);

		Cast("停战协议");
		// Under the truce, the attack button starts no attack at all.
		Game.Control.Button1Press();
		Assert.False(GlobalCtrl.isAttacking);
		Assert.Null(GlobalCtrl.attackTarget);
	}

	[Fact]
	public void ASkillRefusedForManaTargetOrRangeCostsNothing()
	{
		Game.Start();
		GlobalCtrl.player.showSkill[0] = "毒刃";
		GlobalCtrl.player.magicCurrentVal = 5f;
		Game.Control.Button2Press();
		Assert.EndsWith("Warning:Magic value is less than 20", GlobalCtrl.notifyText);

		GlobalCtrl.player.magicCurrentVal = 100f;
		Game.Control.Button2Press();
		Assert.EndsWith("Tips:You are not attacking.", GlobalCtrl.notifyText);

		// The imp is an attack target that stands out of the skill's reach.
		GlobalCtrl.attackTarget = Game.NPC("Imp").gameObject;
		Game.Control.Button2Press();
		Assert.EndsWith("Tips:Too far away.", GlobalCtrl.notifyText);
		// None of the three refusals spent mana, started the cooldown or hurt the imp.
		Assert.Equal(100f, GlobalCtrl.player.magicCurrentVal);
		Assert.Equal(0, GlobalCtrl.player.skillState[0]);
		Assert.Equal(100f, Game.NPC("Imp").lifeCurrentVal);
	}
}
