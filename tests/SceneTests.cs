/*
 * Checks what happens as scenes load through EngineLoop.LoadScene. Loading gathers objects and
 * reads the save, transfers and arena returns place the player, and deaths respawn the player or
 * end the game. The day cycle changes the light, and pausing the app saves. The tests set
 * PlayerPrefs keys or GlobalCtrl flags first, then load or advance frames.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Entering scenes, the arena's return, death, day and night, and the save when the app goes away.
/// </summary>
public class SceneTests
{
	[Fact]
	public void EnteringASceneGathersItsObjectsAndReadsTheSave()
	{
		Game.Start();
		Assert.Equal(1, Game.Opened("gameGuideUI"));
		// After a save, a few keys are overwritten so that the reload shows them: the slime dead,
		// 777 money and night.
		GlobalCtrl.SaveGameData();
		PlayerPrefs.SetInt("SlimeDead", 1);
		PlayerPrefs.SetInt("AngelRelation", 1);
		PlayerPrefs.SetInt("PlayerMoney", 777);
		PlayerPrefs.SetInt("DayState", 1);
		GlobalCtrl.readData = true;
		EngineLoop.LoadScene(GlobalCtrl.firstSceneName);

		// The first scene holds 7 NPCs and 8 summons. Night turns on the point light and dims the
		// main light to its minimum, and the guide shown at start is closed.
		Assert.Equal(7, GlobalCtrl.listNPC.Count);
		Assert.Equal(8, GlobalCtrl.listSummon.Count);
		Assert.Same(Game.Control.playerModel[1], GlobalCtrl.player.model);
		Assert.Equal(777, GlobalCtrl.player.money);
		Assert.False(Game.NPC("Slime").gameObject.activeSelf);
		Assert.True(Game.NPC("Warrior").gameObject.activeSelf);
		Assert.Equal(1, GlobalCtrl.sceneState[GlobalCtrl.firstSceneName]);
		Assert.True(Game.Control.PointLight.activeSelf);
		Assert.Equal(Game.Control.MinLightColor, Game.Control.DirectLight[0].color.r);
		Assert.Equal(1, GlobalCtrl.dicMissionRewardJudge["送信"]);
		Assert.Equal(0, Game.Opened("gameGuideUI"));
		Assert.False(GlobalCtrl.isSetting);
	}

	[Fact]
	public void ArrivingByATransferPlacesThePlayerAndFriendsAndSavesThePlayer()
	{
		Game.Start();
		PlayerPrefs.SetString("CurSceneName", "02Forest");
		PlayerPrefs.SetString("PlayerFriendsName0", "Elf");
		PlayerPrefs.SetFloat("PlayerFriendslifeCurVal0", 80f);
		// A transfer clears its flag and continueGame and puts the player at the new position. The
		// saved friend's clone is placed three units along x, with its saved life and 500 friend
		// money, and the player's position is saved.
		SceneCtrl.isTranScene = true;
		SceneCtrl.newScenePos = new Vector3(30f, 0f, 40f);
		EngineLoop.LoadScene("02Forest");

		Assert.False(SceneCtrl.isTranScene);
		Assert.False(GlobalCtrl.continueGame);
		Assert.Equal(new Vector3(30f, 0f, 40f), Game.PlayerPosition);
		GameObject friend = GlobalCtrl.player.listFriend[0];
		Assert.Equal("Elf(Clone)", friend.name);
		Assert.Equal(new Vector3(33f, 0f, 40f), friend.transform.position);
		Assert.Equal(80f, friend.GetComponent<NPCControl>().lifeCurrentVal);
		Assert.Equal(500, friend.GetComponent<NPCControl>().friendMoney);
		Assert.Equal(30f, PlayerPrefs.GetFloat("PlayerPosX"));
		Assert.Equal(1, GlobalCtrl.sceneState["02Forest"]);
	}

	[Theory]
	[InlineData(1, -50, "Challenge lose.")]
	[InlineData(2, 250, "Challenge win.")]
	[InlineData(3, -25, "Challenge fail.")]
	public void ReturningFromTheArenaSettlesTheChallengeAndSaves(int arenaState, int moneyChange, string notice)
	{
		Game.Start();
		int money = GlobalCtrl.player.money;
		GlobalCtrl.arenaState = arenaState;
		GlobalCtrl.challengerName = "Warrior";
		GlobalCtrl.playerPX = 3f;
		GlobalCtrl.playerPY = 0f;
		GlobalCtrl.playerPZ = 4f;
		// Loading with an arena state settles it. A loss costs 50, a fail costs 25, and a win pays
		// 250, which is also counted in moneyScores and shows the warrior's health bar. The player
		// returns to the saved point, the state goes back to 0 and the money is saved.
		EngineLoop.LoadScene(GlobalCtrl.firstSceneName);

		Assert.Equal(money + moneyChange, GlobalCtrl.player.money);
		Assert.Equal(arenaState == 2 ? 250 : 0, GlobalCtrl.moneyScores);
		Assert.Equal(arenaState == 2, Game.NPC("Warrior").hpCanvas.gameObject.activeSelf);
		Assert.EndsWith(notice, GlobalCtrl.notifyText);
		Assert.Equal(new Vector3(3f, 0f, 4f), Game.PlayerPosition);
		Assert.Equal(0, GlobalCtrl.arenaState);
		Assert.Equal(money + moneyChange, PlayerPrefs.GetInt("PlayerMoney"));
	}

	[Fact]
	public void DeathCostsALifeAndRespawnsUntilTheGameEnds()
	{
		Game.Start();
		Game.PlayerPosition = new Vector3(5f, 0f, 5f);
		// At zero life one of nine lives is used. The player respawns at (10, 0, 10) with half of
		// 550 life plus one frame's regeneration.
		GlobalCtrl.player.lifeCurrentVal = 0f;
		Game.Frames(1);
		Assert.Equal(8, GlobalCtrl.playerLife);
		Assert.Equal(new Vector3(10f, 0f, 10f), Game.PlayerPosition);
		Assert.InRange(GlobalCtrl.player.lifeCurrentVal, 275f, 276f);
		Assert.Contains("You have 8 more lives", GlobalCtrl.notifyText);

		// Falling below the ground also costs a life.
		Game.PlayerPosition = new Vector3(5f, -20f, 5f);
		Game.Frames(1);
		Assert.Equal(7, GlobalCtrl.playerLife);

		// Dying on the last life opens the end panel.
		GlobalCtrl.playerLife = 1;
		GlobalCtrl.player.lifeCurrentVal = 0f;
		Game.Frames(1);
		Assert.Equal(1, Game.Opened("gameEndUI"));
	}

	[Fact]
	public void DeathInAnotherSceneLoadsTheFirstScene()
	{
		Game.Start();
		PlayerPrefs.SetString("CurSceneName", "02Forest");
		EngineLoop.LoadScene("02Forest");
		Game.PlayerPosition = new Vector3(50f, 0f, 50f);
		// Dying in another scene loads the first scene, respawns the player there, saves the lives
		// left and sets readData.
		GlobalCtrl.player.lifeCurrentVal = 0f;
		Game.Frames(1);

		Assert.Equal(GlobalCtrl.firstSceneName, EngineLoop.sceneName);
		Assert.Equal(GlobalCtrl.firstSceneName, SceneCtrl.curSceneName);
		Assert.Equal(new Vector3(10f, 0f, 10f), Game.PlayerPosition);
		Assert.Equal(8, PlayerPrefs.GetInt("PlayerLife"));
		Assert.True(GlobalCtrl.readData);
	}

	[Fact]
	public void NightfallFadesTheLightSwitchesTheLampsAndPaysHouseProfit()
	{
		Game.Start();
		GlobalCtrl.player.houseMoney1 = 1000;
		int money = GlobalCtrl.player.money;
		// From a day time of 421, sixty frames keep the day while the light fades. Sixty more
		// bring night and the lamps, and they pay a house profit of 10% of 1000.
		GlobalCtrl.dayTime = 421f;
		Game.Frames(60);
		Assert.Equal(0, GlobalCtrl.dayState);
		Assert.InRange(Game.Control.DirectLight[0].color.r, 0.68f, 0.70f);
		Game.Frames(60);
		Assert.Equal(1, GlobalCtrl.dayState);
		Assert.True(Game.Control.PointLight.activeSelf);
		Assert.True(Game.Control.PlayerLight[2].activeSelf);
		Assert.Equal(money + 100, GlobalCtrl.player.money);
		Assert.Contains("House Profit：$100", GlobalCtrl.notifyText);

		// From 181, a hundred and twenty frames return to day and switch the lamps off.
		GlobalCtrl.dayTime = 181f;
		Game.Frames(120);
		Assert.Equal(0, GlobalCtrl.dayState);
		Assert.False(Game.Control.PointLight.activeSelf);
		Assert.False(Game.Control.PlayerLight[0].activeSelf);
	}

	[Fact]
	public void TheGameIsSavedWhenTheAppGoesToTheBackground()
	{
		Game.Start();
		GlobalCtrl.player.money = 4321;
		// No scene name is saved before the pause; PauseApp saves the game.
		Assert.Equal("none", PlayerPrefs.GetString("CurSceneName", "none"));
		EngineLoop.PauseApp();
		Assert.Equal(GlobalCtrl.firstSceneName, PlayerPrefs.GetString("CurSceneName"));
		Assert.Equal(4321, PlayerPrefs.GetInt("PlayerMoney"));
	}
}
