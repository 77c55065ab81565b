/*
 * Checks the PlayerPrefs save-and-load round trips: settings, the whole game, the NPCs, an arena
 * challenge, the new-game reset, the mission list and the player's derived stats. Each test starts
 * the first scene and changes state. It then either saves, changes the state again and reads it
 * back, or writes PlayerPrefs keys directly to shape what is read. Keys are built from object and
 * field names, as in "SlimeDead" or "HouseHouseState".
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Settings, the game's save, the challenge, a new game, the mission list and the player's stats.
/// </summary>
public class SaveTests
{
	[Fact]
	public void SettingsAreSavedAndReadBack()
	{
		Game.Start();
		GlobalCtrl.languageVer = 1;
		GlobalCtrl.audioVolume = 0.8f;
		GlobalCtrl.playBGM = 0;
		GlobalCtrl.screenRotation = 1;
		// The values are saved and then overwritten, so the read must restore them.
		GlobalCtrl.SaveSettingData();
		GlobalCtrl.languageVer = 3;
		GlobalCtrl.audioVolume = 0.1f;
		GlobalCtrl.playBGM = 1;
		GlobalCtrl.screenRotation = 0;
		GlobalCtrl.firstGame = 0;
		GlobalCtrl.ReadSettingData();
		Assert.Equal(1, GlobalCtrl.languageVer);
		Assert.Equal(0.8f, GlobalCtrl.audioVolume);
		Assert.Equal(0, GlobalCtrl.playBGM);
		Assert.Equal(1, GlobalCtrl.screenRotation);
		// Reading also sets firstGame to 1, though it was 0 just before.
		Assert.Equal(1, GlobalCtrl.firstGame);
	}

	[Fact]
	public void TheGameIsSavedReadBackAndDeleted()
	{
		Game.Start();
		NPCControl slime = Game.NPC("Slime");
		Skill.attackValImprove = 5f;
		Skill.avoidImprove = 7;
		GlobalCtrl.player.money = 4321;
		GlobalCtrl.killScores = 9;
		GlobalCtrl.bossState[2] = 1;
		Game.PlayerPosition = new Vector3(3f, 0f, 4f);
		slime.lifeCurrentVal = 12f;
		slime.transform.position = new Vector3(1f, 0f, 2f);
		EngineLoop.scene.Find(obj => obj.name == "House").GetComponent<HouseControl>().houseState = 1;
		EngineLoop.scene.Find(obj => obj.name == "Reward").GetComponent<RewardControl>().rewardState = 1;
		GlobalCtrl.listSummonCtrl[0].attackVal = 66f;
		// One save covers the skill boosts, money, kills, boss states, the positions of the player
		// and NPCs, the house and reward states and the summon stats.
		GlobalCtrl.SaveGameData();

		// Everything saved is changed back before reading, so each assertion shows a value that
		// came from the prefs.
		Skill.InitAllSkillState();
		GlobalCtrl.player.money = 0;
		GlobalCtrl.killScores = 0;
		GlobalCtrl.bossState[2] = 0;
		Game.PlayerPosition = new Vector3(0f, 0f, 0f);
		slime.lifeCurrentVal = 60f;
		slime.transform.position = new Vector3(13f, 0f, 10f);
		EngineLoop.scene.Find(obj => obj.name == "House").GetComponent<HouseControl>().houseState = 0;
		GlobalCtrl.listSummonCtrl[0].attackVal = 0f;
		GlobalCtrl.readData = true;
		GlobalCtrl.ReadGameData();
		Assert.Equal(5f, Skill.attackValImprove);
		Assert.Equal(7, Skill.avoidImprove);
		Assert.Equal(4321, GlobalCtrl.player.money);
		Assert.Equal(9, GlobalCtrl.killScores);
		Assert.Equal(1, GlobalCtrl.bossState[2]);
		Assert.Equal(new Vector3(3f, 0f, 4f), Game.PlayerPosition);
		Assert.Equal(12f, slime.lifeCurrentVal);
		Assert.Equal(new Vector3(1f, 0f, 2f), slime.transform.position);
		Assert.Equal(1, EngineLoop.scene.Find(obj => obj.name == "House").GetComponent<HouseControl>().houseState);
		Assert.Equal(1, EngineLoop.scene.Find(obj => obj.name == "Reward").GetComponent<RewardControl>().rewardState);
		Assert.Equal(66f, GlobalCtrl.listSummonCtrl[0].attackVal);

		// Deleting removes every game key, checked through the -1 default, but keeps firstGame at
		// 1.
		GlobalCtrl.DeleteGameData();
		foreach (string key in new[] { "PlayerMoney", "KillScores", "BossState2", "avoidImprove", "SlimeDead", "HouseHouseState",
			"RewardRewardState", GlobalCtrl.firstSceneName })
		{
			Assert.Equal(-1, PlayerPrefs.GetInt(key, -1));
		}
		Assert.Equal(-1f, PlayerPrefs.GetFloat(GlobalCtrl.listSummon[0].name + "attackVal", -1f));
		Assert.Equal(1, PlayerPrefs.GetInt("firstGame"));
	}

	[Fact]
	public void ReadingNPCsDependsOnAContinuedGameTheRaceTheFriendsLoyaltyAndSummonsLife()
	{
		Game.Start();
		NPCControl farmer = Game.NPC("Farmer");
		farmer.loyalty = 0.3f;
		// The farmer becomes the player's first friend, with loyalty 0.3, before the NPCs are
		// saved.
		GlobalCtrl.player.listFriend[0] = farmer.gameObject;
		GlobalCtrl.SaveNPCData();
		// Keys are then written by hand: two deaths, the farmer's life and x position, and a
		// summon life of -1.
		PlayerPrefs.SetInt("SlimeDead", 1);
		PlayerPrefs.SetInt("WarriorDead", 1);
		PlayerPrefs.SetFloat("FarmerlifeCurVal", 30f);
		PlayerPrefs.SetFloat("FarmerposX", 20f);
		PlayerPrefs.SetFloat("SummonMonsterlifeCurVal", -1f);
		GameObject summonMonster = Game.Control.summonMonster;
		GameObject reward = EngineLoop.scene.Find(obj => obj.name == "Reward");

		// In this first read the slime and warrior are hidden, and the farmer is hidden but moved
		// to x = 20. The summon with -1 life is swapped for its dead form with its health bar, and
		// the reward stays shown.
		GlobalCtrl.ReadNPCData();
		Assert.False(Game.NPC("Slime").gameObject.activeSelf);
		Assert.False(Game.NPC("Warrior").gameObject.activeSelf);
		Assert.False(farmer.gameObject.activeSelf);
		Assert.Equal(20f, farmer.transform.position.x);
		Assert.False(summonMonster.activeSelf);
		Assert.True(Game.Control.summonDeath.activeSelf);
		Assert.True(Game.Control.summonDeath.GetComponent<SummonControl>().hpCanvas.gameObject.activeSelf);
		Assert.True(reward.activeSelf);

		foreach (GameObject obj in GlobalCtrl.listNPC)
		{
			obj.SetActive(true);
		}
		farmer.lifeCurrentVal = 100f;
		farmer.transform.position = new Vector3(16f, 0f, 16f);
		// With continueGame cleared, the slime and farmer stay as they are, while the warrior is
		// still hidden. The dead summon is hidden, and the reward is hidden with state 1.
		GlobalCtrl.continueGame = false;
		GlobalCtrl.ReadNPCData();
		Assert.True(Game.NPC("Slime").gameObject.activeSelf);
		Assert.False(Game.NPC("Warrior").gameObject.activeSelf);
		Assert.True(farmer.gameObject.activeSelf);
		Assert.Equal(16f, farmer.transform.position.x);
		Assert.False(Game.Control.summonDeath.activeSelf);
		Assert.False(reward.activeSelf);
		Assert.Equal(1, reward.GetComponent<RewardControl>().rewardState);
	}

	[Fact]
	public void AChallengeIsSavedAndReadBack()
	{
		Game.Start();
		GlobalCtrl.challengerName = "Warrior";
		GlobalCtrl.preSceneName = "02Forest";
		GlobalCtrl.playerPX = 1.5f;
		GlobalCtrl.listNPCCtrl[0].lifeCurrentVal = 33f;
		// The challenger, the previous scene, the player's x and the first NPC's life are saved,
		// then cleared.
		GlobalCtrl.SaveChallengeData();
		GlobalCtrl.challengerName = string.Empty;
		GlobalCtrl.preSceneName = GlobalCtrl.firstSceneName;
		GlobalCtrl.playerPX = 0f;
		int count = GlobalCtrl.listNPC.Count;

		// Reading appends a warrior clone to both NPC lists, with the saved life and the first
		// NPC's position.
		GlobalCtrl.ReadChallengeData();
		Assert.Equal("Warrior", GlobalCtrl.challengerName);
		Assert.Equal("02Forest", GlobalCtrl.preSceneName);
		Assert.Equal(1.5f, GlobalCtrl.playerPX);
		GameObject challenger = GlobalCtrl.listNPC[count];
		Assert.Equal("Warrior(Clone)", challenger.name);
		Assert.Same(challenger.GetComponent<NPCControl>(), GlobalCtrl.listNPCCtrl[count]);
		Assert.Equal(33f, GlobalCtrl.listNPCCtrl[count].lifeCurrentVal);
		Assert.Equal(GlobalCtrl.listNPC[0].transform.position, challenger.transform.position);
	}

	[Fact]
	public void ANewGameResetsTheProgressAndThePlayer()
	{
		Game.Start();
		GlobalCtrl.playerLife = 2;
		GlobalCtrl.killScores = 5;
		GlobalCtrl.showGuideUI = 0;
		GlobalCtrl.player.money = 7;
		GlobalCtrl.player.level = 9;
		GlobalCtrl.player.relationship[6] = 0;
		GlobalCtrl.player.listMission[3] = "送信";
		// Both the game state and the player are reset: nine lives, no kills, the guide on, the
		// first scene at 0, 2000 money, level 1, relationship -1, emptied missions, and the
		// starting drugs and ring.
		GlobalCtrl.InitGameCtrlData();
		GlobalCtrl.player.InitPlayerData();
		Assert.Equal(9, GlobalCtrl.playerLife);
		Assert.Equal(0, GlobalCtrl.killScores);
		Assert.Equal(1, GlobalCtrl.showGuideUI);
		Assert.Equal(0, GlobalCtrl.sceneState[GlobalCtrl.firstSceneName]);
		Assert.Equal(2000, GlobalCtrl.player.money);
		Assert.Equal(1, GlobalCtrl.player.level);
		Assert.Equal(-1, GlobalCtrl.player.relationship[6]);
		Assert.Equal(string.Empty, GlobalCtrl.player.listMission[3]);
		Assert.Equal(new[] { "小生命药水", "小魔法药水", string.Empty }, GlobalCtrl.player.showDrug);
		Assert.Equal("铁戒", GlobalCtrl.player.curRing2Name);
	}

	[Theory]
	[InlineData(0, new[] { "", "送信", "", "", "", "", "", "" })]
	[InlineData(1, new[] { "送信", "", "", "", "", "", "", "" })]
	public void TheMissionListDropsEndedMissionsAndClosesItsGaps(int gameMode, string[] expected)
	{
		Game.Start();
		// Mission states are stored under the mission names, and slots under PlayerMission1 and
		// PlayerMission4. The mission with state 3 is dropped, and the other ends in slot 1 in
		// mode 0 or in slot 0 in mode 1.
		PlayerPrefs.SetInt("送信", 1);
		PlayerPrefs.SetInt("寻宝", 3);
		PlayerPrefs.SetString("PlayerMission1", "寻宝");
		PlayerPrefs.SetString("PlayerMission4", "送信");
		GlobalCtrl.ReadGameData();
		GlobalCtrl.gameMode = gameMode;
		GlobalCtrl.player.RefreshMissionList();
		Assert.Equal(expected, GlobalCtrl.player.listMission);
	}

	[Fact]
	public void ThePlayersStatsAddEquipmentRunningSkillsAndNight()
	{
		Game.Start();
		ThePlayer player = GlobalCtrl.player;
		player.InitPlayerData();
		// These are new-game stats with equipment included; the 550 life limit is 500 plus the
		// armour's 50.
		Assert.Equal(30f, player.GetShowAttackVal());
		Assert.Equal(7f, player.GetDefenceVal());
		Assert.Equal(25, player.GetLuckyVal());
		Assert.Equal(2, player.GetAvoidVal());
		Assert.Equal(550f, player.GetLifeLimitVal());
		Assert.Equal(240f, player.GetMagicLimitVal());
		Assert.Equal(10.9f, player.GetLifeRecover(), 4);
		Assert.Equal(1.2f, player.GetMagicAmplify(), 4);
		Assert.Equal(0.1f, player.GetSplashVal(), 4);

		GlobalCtrl.dayState = 1;
		player.nightFactor = 0.8f;
		Skill.nightImprove = 1.2f;
		Skill.nightImproveTime = 5f;
		Skill.attackValImprove = 5f;
		Skill.attackValDurTime = 5f;
		// At night with a 0.8 factor, 30 × 0.8 = 24 without skills, and with them 24 × 1.2 + 5 =
		// 33.8.
		Assert.Equal(33.8f, player.GetShowAttackVal(), 4);
		Assert.Equal(24f, player.GetShowAttackVal(false), 4);
		Assert.Equal(4.4f, player.GetMoveSpeed(false), 4);

		// House profit is a tenth of houseMoney1, so 1000 gives 100. Adding houseMoney3 keeps the
		// profit between 0 and 500.
		player.houseMoney1 = 1000;
		Assert.Equal(100, player.GetHouseProfit());
		player.houseMoney3 = 1000;
		Assert.InRange(player.GetHouseProfit(), 0, 500);
	}
}
