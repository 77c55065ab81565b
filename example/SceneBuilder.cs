/*
 * Builds each scene's objects when the engine loop asks for a scene by name. The start scene gets
 * only a StartControl, and every other name gets the same game layout. For a game scene, Build
 * creates the GameControl and publishes it in control for the host. It then fills that component's
 * public fields by type through reflection and places the player models, summons, NPCs, stores, a
 * reward, a house and a farm. Each clickable object carries a tag and a Collider radius, which the
 * mouse picking uses.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the scenes, which Unity would load from scene files: the start scene, and one plain
/// layout for every game scene. The panels and effects are blank prefabs.
/// </summary>
public static class SceneBuilder
{
	public const string startScene = "Start";

	/// <summary>
	/// The GameControl of the game scene built last.
	/// </summary>
	public static GameControl control;

	public static void Build(string sceneName)
	{
		if (sceneName == startScene)
		{
			new GameObject("StartControl").AddComponent<StartControl>();
			return;
		}
		// The ground's radius of 1000 covers nearly every click, but picking prefers the smallest
		// covering collider. A click at (13, 10) covers both the ground and the Slime (radius 1),
		// so it hits the Slime.
		Clickable(new GameObject("Ground"), "Scene", 0f, 0f, 1000f);
		GameControl game = new GameObject("GameControl").AddComponent<GameControl>();
		// Set before the fields are filled, so the host's HUD printing finds this scene's
		// controller.
		control = game;
		game.sceneName = game.sceneNameEn = game.sceneNameFan = sceneName;
		// The HUD, sounds, sprites, buttons and lights: one part for each field or array entry.
		foreach (FieldInfo field in typeof(GameControl).GetFields())
		{
			Type type = field.FieldType;
			if (type == typeof(GameObject) && field.Name.EndsWith("UI"))
			{
				// Each GameObject field whose name ends in UI gets a blank prefab named after the
				// field; these are the panels the HUD reports.
				field.SetValue(game, EngineLoop.Prefab(field.Name));
			}
			else if (type.IsArray && type.GetElementType() != typeof(GameObject))
			{
				// The array is filled in place, so GameControl must already allocate it at its
				// full length. Entries are named after the field plus the index, such as X0, X1.
				Array parts = (Array)field.GetValue(game);
				for (int i = 0; i < parts.Length; i++)
				{
					parts.SetValue(Part(type.GetElementType(), field.Name + i), i);
				}
			}
			else if (!type.IsArray && type != typeof(GameObject) && !type.IsValueType && type != typeof(string))
			{
				// Any other reference type, except strings and plain GameObjects, gets one part;
				// value types, strings and GameObject arrays are left for the lines below.
				field.SetValue(game, Part(type, field.Name));
			}
		}
		// These plain GameObject fields match no branch of the loop above, so they are made here.
		game.SelectInfo = new GameObject("SelectInfo");
		game.PointLight = new GameObject("PointLight");
		for (int i = 0; i < game.PlayerLight.Length; i++)
		{
			game.PlayerLight[i] = new GameObject("PlayerLight" + i);
		}
		Prefabs(game.skillEffect, "skillEffect");
		Prefabs(game.drugEffect, "drugEffect");
		Prefabs(game.changeEffect, "changeEffect");
		string[] models = { "Player", "PlayerAngel", "PlayerDemon" };
		for (int i = 0; i < models.Length; i++)
		{
			// Assumes playerModel holds at least three entries, one for each model name.
			game.playerModel[i] = new GameObject(models[i]);
			game.playerModel[i].tag = "Player";
			game.playerModel[i].AddComponent<Animator>();
		}
		// Assumes each clone array holds at least two entries.
		for (int i = 0; i < 2; i++)
		{
			game.playerFS[i] = Summon("PlayerClone" + i);
			game.playerAngelFS[i] = Summon("PlayerAngelClone" + i);
			game.playerDemonFS[i] = Summon("PlayerDemonClone" + i);
		}
		game.summonMonster = Summon("SummonMonster");
		game.summonDeath = Summon("SummonDeath");

		// The names come in the order Chinese, English, traditional Chinese, matching npcName,
		// npcNameEn and npcNameFan.
		NPCControl slime = NPC(new GameObject("Slime"), sceneName, GlobalCtrl.Race.MONSTER, 13f, 10f, new[] { "史莱姆", "Slime", "史萊姆" });
		slime.level = 2;
		slime.lifeLimitVal = 60f;
		NPC(new GameObject("Wolf"), sceneName, GlobalCtrl.Race.MONSTER, 14f, 12f, new[] { "野狼", "Wolf", "野狼" }).level = 3;
		NPCControl warrior = NPC(new GameObject("Warrior"), sceneName, GlobalCtrl.Race.WARRIOR, 10f, 13f, new[] { "战士", "Warrior", "戰士" });
		warrior.missionNameClient = "送信";
		warrior.level = 5;
		NPC(new GameObject("Stranger"), sceneName, GlobalCtrl.Race.UNKNOW, 6f, 8f, new[] { "陌生人", "Stranger", "陌生人" });
		NPC(new GameObject("Sage"), sceneName, GlobalCtrl.Race.VILLAGER, 7f, 13f, new[] { "贤者", "Sage", "賢者" }).isGod = 1;
		NPC(new GameObject("Farmer"), sceneName, GlobalCtrl.Race.VILLAGER, 16f, 16f, new[] { "农夫", "Farmer", "農夫" });
		NPC(new GameObject("Imp"), sceneName, GlobalCtrl.Race.DEMON, 22f, 22f, new[] { "小恶魔", "Imp", "小惡魔" });
		// These two are prefabs at the origin, registered so that Resources.Load returns them; the
		// registered Warrior is a different object from the placed one.
		NPCControl elf = NPC(EngineLoop.Prefab("Elf"), sceneName, GlobalCtrl.Race.FAIRY, 0f, 0f, new[] { "精灵", "Elf", "精靈" });
		elf.limitMoney = 500;
		elf.loyalty = 0.3f;
		Resources.Register("Elf", elf.gameObject);
		Resources.Register("Warrior", NPC(EngineLoop.Prefab("Warrior"), sceneName, GlobalCtrl.Race.WARRIOR, 0f, 0f, new[] { "战士", "Warrior", "戰士" }).gameObject);

		int[] storeTypes = { 1, 6, 7, 8, 9 };
		for (int i = 0; i < storeTypes.Length; i++)
		{
			// The stores sit in a row at z 20, x 0, 2, 4, 6 and 8.
			StoreControl store = Clickable(new GameObject("Store" + storeTypes[i]), "Store", 2f * i, 20f, 1f).AddComponent<StoreControl>();
			store.storeType = storeTypes[i];
			store.storeName = "商店" + storeTypes[i];
			store.storeNameEn = "Store " + storeTypes[i];
			store.storeNameFan = "商店" + storeTypes[i];
		}
		RewardControl reward = Clickable(new GameObject("Reward"), "Reward", 4f, 4f, 1f).AddComponent<RewardControl>();
		// Ties the reward to the Warrior's mission, and makes the Warrior its guard.
		reward.missionName = reward.missionRewardName = reward.rewardName = warrior.missionNameClient;
		reward.rewardNPC = warrior.gameObject;
		Clickable(new GameObject("House"), "HouseSell", 16f, 4f, 1f).AddComponent<HouseControl>();
		FarmCtrl farm = Clickable(new GameObject("Farm"), "Farm", 2f, 12f, 1f).AddComponent<FarmCtrl>();
		farm.cropsModel = new GameObject("Crops");
		farm.CropsName = new[] { "小麦", "玉米", "土豆" };
	}

	/// <summary>
	/// Fills the array with blank prefabs named name0, name1, ...
	/// </summary>
	private static void Prefabs(GameObject[] prefabs, string name)
	{
		for (int i = 0; i < prefabs.Length; i++)
		{
			prefabs[i] = EngineLoop.Prefab(name + i);
		}
	}

	private static GameObject Clickable(GameObject obj, string tag, float x, float z, float radius)
	{
		obj.tag = tag;
		obj.transform.position = new Vector3(x, 0f, z);
		// Physics.Raycast hits this object when a click lands within this radius of its x, z
		// position.
		obj.AddComponent<Collider>().radius = radius;
		return obj;
	}

	/// <summary>
	/// A part of the HUD, a sound or a sprite, on an object of its own.
	/// </summary>
	private static object Part(Type type, string name)
	{
		if (type == typeof(Sprite))
		{
			// A Sprite is not put on a GameObject, so it returns before one is made.
			return new Sprite { name = name };
		}
		GameObject obj = new GameObject(name);
		if (type == typeof(Text))
		{
			return obj.AddComponent<Text>();
		}
		if (type == typeof(AudioSource))
		{
			return obj.AddComponent<AudioSource>();
		}
		if (type == typeof(Light))
		{
			return obj.AddComponent<Light>();
		}
		if (type == typeof(Slider))
		{
			Slider slider = obj.AddComponent<Slider>();
			slider.fillRect = new GameObject(name + "Fill").AddComponent<RectTransform>();
			slider.fillRect.gameObject.AddComponent<Image>();
			return slider;
		}
		Image image = obj.AddComponent<Image>();
		// A Button also gets an Image. Any type not matched above gets only an Image.
		return type == typeof(Button) ? obj.AddComponent<Button>() : image;
	}

	private static GameObject Summon(string name)
	{
		// The radius of 0.5 is below an NPC's 1, so at a shared point the summon is picked first.
		GameObject obj = Clickable(new GameObject(name), "Summon", 0f, 0f, 0.5f);
		obj.AddComponent<SummonControl>().hpCanvas = HpCanvas(name);
		return obj;
	}

	private static NPCControl NPC(GameObject obj, string sceneName, GlobalCtrl.Race race, float x, float z, string[] names)
	{
		NPCControl npc = Clickable(obj, "NPC", x, z, 1f).AddComponent<NPCControl>();
		npc.npcName = names[0];
		npc.npcNameEn = names[1];
		npc.npcNameFan = names[2];
		npc.race = race;
		npc.initSceneName = sceneName;
		npc.redCircle = new GameObject(obj.name + "RedCircle");
		npc.yellowCircle = new GameObject(obj.name + "YellowCircle");
		npc.greenCircle = new GameObject(obj.name + "GreenCircle");
		// Hidden until RefreshNPCState shows the ring for the selected NPC.
		npc.redCircle.SetActive(false);
		npc.yellowCircle.SetActive(false);
		npc.greenCircle.SetActive(false);
		npc.hpCanvas = HpCanvas(obj.name);
		return npc;
	}

	/// <summary>
	/// A life bar above a unit, hidden until the game shows it.
	/// </summary>
	private static Canvas HpCanvas(string owner)
	{
		GameObject obj = new GameObject(owner + "HP");
		obj.SetActive(false);
		return obj.AddComponent<Canvas>();
	}
}
