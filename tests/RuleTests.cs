/*
 * Checks the rules of the game's classes outside a full scene. The constructor resets the shared
 * static state and loads an empty scene whose builder adds nothing, and each test then builds only
 * the objects it needs. Parallel runs are turned off for the assembly because every test shares
 * GlobalCtrl's static state and the engine loop.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The rules of the classes that the game's scripts call.
/// </summary>
public class RuleTests
{
	public RuleTests()
	{
		Game.Reset();
		EngineLoop.sceneBuilder = name => { };
		EngineLoop.LoadScene("Empty");
	}

	/// <summary>
	/// Builds a bare NPC with the three rings that RefreshNPCState switches.
	/// </summary>
	private static NPCControl MakeNPC(GlobalCtrl.Race race)
	{
		NPCControl npc = new GameObject("npc").AddComponent<NPCControl>();
		npc.race = race;
		npc.redCircle = new GameObject("red");
		npc.yellowCircle = new GameObject("yellow");
		npc.greenCircle = new GameObject("green");
		return npc;
	}

	[Fact]
	public void CalDamageFollowsTheFiveElementCycleWithAFloorOfOne()
	{
		// With 100 attack and 10 defence the plain result is 90. Metal over wood and fire over
		// metal give 140 instead, while wood against metal and thunder against wood get no bonus.
		// A result below one is raised to 1.
		Assert.Equal(140f, AssistFunc.CalDamage(100f, GlobalCtrl.BattleType.METAL, 10f, GlobalCtrl.BattleType.WOOD));
		Assert.Equal(140f, AssistFunc.CalDamage(100f, GlobalCtrl.BattleType.FIRE, 10f, GlobalCtrl.BattleType.METAL));
		Assert.Equal(90f, AssistFunc.CalDamage(100f, GlobalCtrl.BattleType.WOOD, 10f, GlobalCtrl.BattleType.METAL));
		Assert.Equal(90f, AssistFunc.CalDamage(100f, GlobalCtrl.BattleType.THUNDER, 10f, GlobalCtrl.BattleType.WOOD));
		Assert.Equal(1f, AssistFunc.CalDamage(5f, GlobalCtrl.BattleType.DARK, 100f, GlobalCtrl.BattleType.DARK));
	}

	[Fact]
	public void SkillsLowerAnNPCsAttackAndDefenceOnlyWhileTheirTimesRun()
	{
		NPCControl npc = MakeNPC(GlobalCtrl.Race.MONSTER);
		npc.attackVal = 30f;
		npc.defenceVal = 8f;
		npc.SkillAttackVal = 10f;
		npc.SkillDefenceVal = 3f;
		npc.SkillAttackValTime = 0.5f;
		npc.SkillDefenceValTime = 0.5f;
		// While their times run, the skill values are taken off: 30 − 10 = 20 and 8 − 3 = 5.
		// Twenty frames outlast the half second.
		Assert.Equal(20f, npc.GetAttackVal());
		Assert.Equal(5f, npc.GetDefenceVal());
		Game.Frames(20);
		Assert.Equal(30f, npc.GetAttackVal());
		Assert.Equal(8f, npc.GetDefenceVal());
	}

	[Fact]
	public void DamageOverTimeKillsAnNPCOnceCountingTheKillAndExperience()
	{
		NPCControl npc = MakeNPC(GlobalCtrl.Race.MONSTER);
		npc.level = 7;
		npc.lifeCurrentVal = 100f;
		npc.SkillDamageVal = 60f;
		npc.SkillDamageValTime = 3f;
		int exp = GlobalCtrl.player.expCurrentVal;
		// At sixty damage a second, about 40 life is left after thirty frames, and by sixty-one
		// frames life has dropped below zero.
		Game.Frames(30);
		Assert.InRange(npc.lifeCurrentVal, 39f, 41f);
		Assert.True(npc.gameObject.activeSelf);
		Game.Frames(31);
		Assert.Equal(1, npc.isDead);
		Assert.False(npc.gameObject.activeSelf);
		Assert.Equal(1, GlobalCtrl.killScores);
		// The kill adds the NPC's level, 7, to the player's experience.
		Assert.Equal(exp + 7, GlobalCtrl.player.expCurrentVal);
		// Reviving the dead NPC and running a frame must not count the kill again.
		npc.gameObject.SetActive(true);
		EngineLoop.RunFrame();
		Assert.Equal(1, GlobalCtrl.killScores);
		Assert.Equal(exp + 7, GlobalCtrl.player.expCurrentVal);
	}

	[Fact]
	public void RefreshNPCStateShowsTheRingOfTheRelationOnlyOnTheSelectedNPC()
	{
		NPCControl hostile = MakeNPC(GlobalCtrl.Race.MONSTER);
		NPCControl neutral = MakeNPC(GlobalCtrl.Race.WARRIOR);
		NPCControl friendly = MakeNPC(GlobalCtrl.Race.FAIRY);
		NPCControl enemyUnit = MakeNPC(GlobalCtrl.Race.UNKNOW);
		GlobalCtrl.player.relationship[(int)GlobalCtrl.Race.FAIRY] = 1;
		enemyUnit.isEnemy = 1;
		NPCControl[] all = { hostile, neutral, friendly, enemyUnit };
		GameObject[] expected = { hostile.redCircle, neutral.yellowCircle, friendly.greenCircle, enemyUnit.redCircle };
		for (int i = 0; i < all.Length; i++)
		{
			GlobalCtrl.selected = all[i].gameObject;
			// The selected NPC's green ring is switched on first, so the refresh has to turn it
			// off wherever another colour is expected.
			all[i].greenCircle.SetActive(true);
			foreach (NPCControl npc in all)
			{
				npc.RefreshNPCState();
			}
			foreach (NPCControl npc in all)
			{
				foreach (GameObject ring in new[] { npc.redCircle, npc.yellowCircle, npc.greenCircle })
				{
					Assert.Equal(ring == expected[i], ring.activeSelf);
				}
			}
		}
	}

	[Fact]
	public void InitAllSceneStateResetsKnownScenesAndAddsTheFirstScene()
	{
		GlobalCtrl.sceneState["02Forest"] = 1;
		// Known scenes are set to 0 and the first scene is added. A second call still leaves two
		// entries.
		SceneCtrl.InitAllSceneState();
		Assert.Equal(new Dictionary<string, int> { { "02Forest", 0 }, { GlobalCtrl.firstSceneName, 0 } }, GlobalCtrl.sceneState);
		GlobalCtrl.sceneState[GlobalCtrl.firstSceneName] = 1;
		SceneCtrl.InitAllSceneState();
		Assert.Equal(0, GlobalCtrl.sceneState[GlobalCtrl.firstSceneName]);
		Assert.Equal(2, GlobalCtrl.sceneState.Count);
	}
}
