/*
 * Drives the game's HUD through a simulated engine. Each test calls Game.Start to build the first
 * scene, then changes the static GlobalCtrl state, clicks at world points or presses buttons, and
 * advances frames with Game.Frames. It then checks HUD text, panel counts and flags. Game.Opened
 * counts every opening of a panel, so a second opening in one test reads as 2. Clicks and buttons
 * set GlobalCtrl.isSetting or isConfirming, and the tests clear these by hand between clicks.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// The HUD, clicks in the world, the panel, potion and settings buttons, cooldowns and level-up.
/// </summary>
public class HudTests
{
	[Fact]
	public void TheHudShowsTheClockBarsMoneyAndNoticesThatTimeOut()
	{
		Game.Start();
		GlobalCtrl.player.lifeCurrentVal = 100f;
		GlobalCtrl.player.magicCurrentVal = 50f;
		GlobalCtrl.player.money = 1234;
		GlobalCtrl.notifyText = "\nhello";
		GlobalCtrl.notifyTime = 1f;
		// One frame is enough for the notice to reach its text and be shown.
		Game.Frames(1);
		Assert.Equal("\nhello", Game.Control.notifyTxt.text);
		Assert.True(Game.Control.notifyTxt.gameObject.activeSelf);
		// Thirty frames in all count as about one second here. Life goes from 100 to 110.7 and
		// shows as 110, and magic goes from 50 to 55.7 and shows as 55, so the text drops the
		// fraction.
		Game.Frames(29);
		Assert.Matches(new Regex(@"^\d{1,2}:\d\d$"), Game.Control.timeTxt.text);
		Assert.Equal("1234", Game.Control.moneyTxt.text);
		// The first scene regenerates 10.7 life and 5.7 magic a second here.
		Assert.Equal("110/550", Game.Control.PlayerLifeTxt.text);
		// The bar is current life over the limit: 110.7 / 550 ≈ 0.2013, which falls inside the
		// range.
		Assert.InRange(Game.Control.PlayerLifeBar.value, 0.2f, 0.202f);
		Assert.Equal("55/200", Game.Control.PlayerMagicTxt.text);
		// Forty frames after the one-second notice was set, it is hidden and the stored text is
		// emptied.
		Game.Frames(10);
		Assert.False(Game.Control.notifyTxt.gameObject.activeSelf);
		Assert.Equal(string.Empty, GlobalCtrl.notifyText);

		// Play time is read from Time.time: 7200 seconds gives the two-hour notice and 14400 gives
		// the four-hour one.
		Time.time = 7200f;
		Game.Frames(1);
		Assert.Contains("You have played for 2 hours", GlobalCtrl.notifyText);
		Time.time = 14400f;
		Game.Frames(1);
		Assert.Contains("You have played for 4 hours", GlobalCtrl.notifyText);
	}

	[Fact]
	public void ClickingAnNPCSelectsItWithTheRingOfItsRelationAndOpensItsDialogNearby()
	{
		Game.Start();
		NPCControl slime = Game.NPC("Slime");
		NPCControl warrior = Game.NPC("Warrior");
		// The slime stands at (13, 10). A hostile monster gets the red ring and no dialog, and the
		// selection panel fills with race and level on the next frame.
		Game.Click(13f, 10f);
		Assert.Same(slime.gameObject, GlobalCtrl.selected);
		Assert.True(slime.redCircle.activeSelf);
		Assert.Equal(0, Game.Opened("NPCDialogUI"));
		Game.Frames(1);
		Assert.True(Game.Control.SelectInfo.activeSelf);
		Assert.Equal("Slime", Game.Control.SelectNameTxt.text);
		Assert.Equal("Monster\n2", Game.Control.SelectLevelRaceTxt.text);

		// Selecting the warrior turns off the slime's ring. The warrior's ring is yellow, and its
		// dialog opens and sets isSetting.
		Game.Click(10f, 13f);
		Assert.False(slime.redCircle.activeSelf);
		Assert.True(warrior.yellowCircle.activeSelf);
		Assert.Equal(1, Game.Opened("NPCDialogUI"));
		Assert.True(GlobalCtrl.isSetting);

		GlobalCtrl.isSetting = false;
		// A click on the far NPC gives the distance notice and opens no second dialog.
		Game.Click(22f, 22f);
		Assert.Contains("too far away from the target", GlobalCtrl.notifyText);
		Assert.Equal(1, Game.Opened("NPCDialogUI"));

		// A click on empty ground clears the selection and hides the rings, and a frame later it
		// hides the selection panel.
		Game.Click(0f, 6f);
		Assert.Null(GlobalCtrl.selected);
		Assert.False(Game.NPC("Imp").yellowCircle.activeSelf);
		Game.Frames(1);
		Assert.False(Game.Control.SelectInfo.activeSelf);

		// The summoned monster can be selected but shows no selection panel.
		GameObject summon = Game.Control.summonMonster;
		summon.SetActive(true);
		summon.transform.position = new Vector3(8f, 0f, 10f);
		Game.Click(8f, 10f);
		Assert.Same(summon, GlobalCtrl.selected);
		Game.Frames(1);
		Assert.False(Game.Control.SelectInfo.activeSelf);
	}

	[Fact]
	public void ClickingWorldObjectsOpensTheirPanelsAndStoresOpenByTypeWhenNear()
	{
		Game.Start();
		// The reward at (4, 4), the house at (16, 4) and the farm at (2, 12) each open their own
		// panel and remember the clicked object.
		Game.Click(4f, 4f);
		Assert.Equal(1, Game.Opened("pickupUI"));
		Assert.Equal("Reward", GlobalCtrl.selReward.name);
		GlobalCtrl.isSetting = false;
		Game.Click(16f, 4f);
		Assert.Equal(1, Game.Opened("houseExchangeUI"));
		Assert.Equal("House", GlobalCtrl.selHouse.name);
		GlobalCtrl.isSetting = false;
		Game.Click(2f, 12f);
		Assert.Equal(1, Game.Opened("farmCtrlUI"));
		Assert.Equal(new[] { "小麦", "玉米", "土豆" }, GlobalCtrl.cropsName);

		// The stores stand two units apart along z = 20. Each click records the store's type and
		// English name, and only type 1 opens the confirm panel and sets isConfirming.
		string[] panels = { "storeConfirmUI", "storeBuyUI", "casinoUI", "airportUI", "reinforceStoreUI" };
		int[] types = { 1, 6, 7, 8, 9 };
		for (int i = 0; i < types.Length; i++)
		{
			GlobalCtrl.isSetting = false;
			GlobalCtrl.isConfirming = false;
			Game.Click(2f * i, 20f);
			Assert.Equal(1, Game.Opened(panels[i]));
			Assert.Equal(types[i], GlobalCtrl.storeType);
			Assert.Equal("Store " + types[i], GlobalCtrl.storeNameEn);
			Assert.Equal(types[i] == 1, GlobalCtrl.isConfirming);
		}

		GlobalCtrl.isSetting = false;
		GlobalCtrl.isConfirming = false;
		GlobalCtrl.storeType = 0;
		// From (10, 0, -10) the store is out of reach. A notice is given, storeBuyUI keeps its one
		// earlier opening, and storeType stays at the 0 set above.
		Game.PlayerPosition = new Vector3(10f, 0f, -10f);
		Game.Click(2f, 20f);
		Assert.Contains("too far away from the store", GlobalCtrl.notifyText);
		Assert.Equal(1, Game.Opened("storeBuyUI"));
		Assert.Equal(0, GlobalCtrl.storeType);
	}

	[Fact]
	public void CooldownsAndBuffTimersRunDownAndTheSlotOverlaysShowThem()
	{
		Game.Start();
		// A skill in slot 0 with state 3 shows its count on the overlay. Thirty frames later the
		// count falls to 2 and the one-second attack buff has run out.
		GlobalCtrl.player.showSkill[0] = "毒刃";
		GlobalCtrl.player.skillState[0] = 3;
		Skill.attackValDurTime = 1f;
		Game.Frames(1);
		Assert.True(Game.Control.SkillState[0].gameObject.activeSelf);
		Assert.Equal("3", Game.Control.SkillStateTxt[0].text);
		Game.Frames(30);
		Assert.Equal(2, GlobalCtrl.player.skillState[0]);
		Assert.True(Skill.attackValDurTime <= 0f);

		// With no magic left, the overlay shows "!" instead of the count.
		GlobalCtrl.player.magicCurrentVal = 0f;
		Game.Frames(1);
		Assert.Equal("!", Game.Control.SkillStateTxt[0].text);

		// State 0 with enough magic hides the overlay.
		GlobalCtrl.player.magicCurrentVal = 200f;
		GlobalCtrl.player.skillState[0] = 0;
		Game.Frames(1);
		Assert.False(Game.Control.SkillState[0].gameObject.activeSelf);
	}

	[Fact]
	public void APotionSlotRunsItsTimedEffectAndAnEmptySlotOpensTheBag()
	{
		Game.Start();
		// The new-game drugs fill slots 1 and 2 and leave slot 3 empty.
		GlobalCtrl.player.InitPlayerData();
		// Using slot 1 starts a 10-second +30 life regeneration, empties the slot and its sprite,
		// and plays drug effect 3 without opening the bag.
		Game.Control.ButtonDrug1Press();
		Assert.Equal(30f, Skill.lifeRecoverValImprove);
		Assert.Equal(10f, Skill.lifeRecoverValDurTime);
		Assert.Equal(string.Empty, GlobalCtrl.player.showDrug[0]);
		Assert.Same(Game.Control.EmptyDrug, Game.Control.drugButton[0].GetComponent<UnityEngine.UI.Image>().sprite);
		Assert.Equal(1, Game.Opened("drugEffect3"));
		Assert.Equal(0, Game.Opened("bagUI"));

		// Pressing the empty third slot opens the bag in drug-picking mode.
		Game.Control.ButtonDrug3Press();
		Assert.Equal(1, Game.Opened("bagUI"));
		Assert.True(GlobalCtrl.isOpenBagForDrug);
		Assert.True(GlobalCtrl.isSetting);
	}

	[Fact]
	public void TheBagHelpMissionAndFlyButtonsOpenTheirPanels()
	{
		Game.Start();
		Game.Control.ButtonBagPress();
		Game.Control.ButtonHelpPress();
		Game.Control.ButtonMissionPress();
		Game.Control.ButtonFlyPress();
		foreach (string panel in new[] { "bagUI", "helpUI", "missionUI", "transferUI" })
		{
			Assert.Equal(1, Game.Opened(panel));
		}
		Assert.True(GlobalCtrl.isSetting);
	}

	[Fact]
	public void EscapeOrTheSettingsButtonSavesAndPauses()
	{
		Game.Start();
		// Escape, handled on the next frame, opens the settings, pauses with timeScale 0 and saves
		// the current scene name.
		Input.SetKeyDown(KeyCode.Escape);
		Game.Frames(1);
		Assert.Equal(1, Game.Opened("settingUI"));
		Assert.True(GlobalCtrl.isPause);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(GlobalCtrl.firstSceneName, PlayerPrefs.GetString("CurSceneName"));

		// The prefs are cleared so that the button's own save can be seen.
		PlayerPrefs.DeleteAll();
		Game.Control.SettingPress();
		Assert.Equal(2, Game.Opened("settingUI"));
		Assert.Equal(GlobalCtrl.firstSceneName, PlayerPrefs.GetString("CurSceneName"));
	}

	[Fact]
	public void ExperienceAtTheLimitRaisesTheLevelAndTheStats()
	{
		Game.Start();
		// Level 1 with 25 experience levels up. The limit becomes 40 and the player's own life
		// limit 600, current life becomes 650 with the armour's 50, and attack becomes 23.
		GlobalCtrl.player.expCurrentVal = 25;
		Game.Frames(1);
		Assert.Equal(2, GlobalCtrl.player.level);
		Assert.Equal(40, GlobalCtrl.player.expLimitVal);
		Assert.Equal(600f, GlobalCtrl.player.lifeLimitVal);
		Assert.Equal(650f, GlobalCtrl.player.lifeCurrentVal);
		Assert.Equal(23f, GlobalCtrl.player.attackVal);
		Assert.Equal(1, Game.Opened("changeEffect2"));
	}

	[Theory]
	[InlineData(5, 100, 200, 6)]
	[InlineData(7, 1000, 1300, 8)]
	[InlineData(30, 1000, 1100, 31)]
	[InlineData(98, 1000, 1050, 99)]
	[InlineData(99, 1000, 1000, 99)]
	public void TheExperienceLimitGrowsMoreSlowlyAtHigherLevels(int level, int limit, int newLimit, int newLevel)
	{
		// The limit grows by 100% at level 5, 30% at level 7, 10% at level 30 and 5% at level 98.
		// Experience is kept as it was. At level 99 nothing rises, and experience is held one
		// below the limit.
		Game.Start();
		GlobalCtrl.player.level = level;
		GlobalCtrl.player.expLimitVal = limit;
		GlobalCtrl.player.expCurrentVal = limit;
		Game.Frames(1);
		Assert.Equal(newLimit, GlobalCtrl.player.expLimitVal);
		Assert.Equal(newLevel, GlobalCtrl.player.level);
		Assert.Equal(level == 99 ? limit - 1 : limit, GlobalCtrl.player.expCurrentVal);
	}
}
