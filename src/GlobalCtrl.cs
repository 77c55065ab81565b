/*
 * Holds the game's shared runtime state in static fields and moves it to and from PlayerPrefs.
 * Settings, game progress, the player, the Skill buffs, per-object NPC, reward, summon and house
 * data, and the arena challenge each have their own save, read and delete routines, all built on
 * flat key/value pairs. SaveGameData and ReadGameData run their steps in a fixed order: scalar
 * progress fields first, then the scene and mission dictionaries, boss states, skill buffs, the
 * player, and finally the scene objects. Reading only refills dictionary keys that already exist,
 * so SceneCtrl's scene state has to be set up before a read. Scene objects are keyed by their
 * GameObject name, so those names must be unique across all the registered lists.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Every member is static, so the values live outside any scene and survive scene loads; the class
/// needs no instance and no component to hold its state.
/// </summary>
public class GlobalCtrl
{
	/// <summary>
	/// METAL starts at 1, so the named values run 1 to 7; ReadNPCData casts stored ints straight
	/// back to this type, and a stored 0 gives an unnamed value.
	/// </summary>
	public enum BattleType{METAL=1,WOOD,WATER,FIRE,EARTH,THUNDER,DARK}
	/// <summary>
	/// Thirteen members, matching raceSum; ReadNPCData singles out MONSTER and ROBBER when deciding
	/// which dead NPCs stay hidden in a new game.
	/// </summary>
	public enum Race{WARRIOR,FAIRY,GHOST,MAGICIAN,ANGEL,DEMON,MONSTER,ROBBER,UNKNOW,VILLAGER,CITIZEN,SAMURAI,VAMPIRE};
	public enum DrugType{GREEN,BLUE,PURPLE,RED,YELLOW,SUPER};
	public enum EquipType{SWORD,AXE,HAMMER,KNIFE,STICK,ARMOR,CLOAK,SHOES,BELT,BOOK,BRACER,GLOVE,HALMET,NECKLACE,RING,SHIELD,SHOULDER,REINFORCE,SUPER,MISSION};

	/// <summary>
	/// Sets the length of goodsName, which gets 25 slots.
	/// </summary>
	public const int skillSum=25;
	public const int thingSum=25;
	public const int missionSum=8;
	public const int friendSum=2;
	public const int raceSum=13;
	/// <summary>
	/// Counts kept next to the enums and lists they describe; changing one does not resize anything
	/// here except through the arrays that use it.
	/// </summary>
	public const int farmSum=2;

	/// <summary>
	/// The title is held in three language forms, the same simplified, English and traditional
	/// pattern used by the store and destination name fields below.
	/// </summary>
	public const string gameName="法提的传说";
	public const string gameNameEn="The Legend of Faty";
	public const string gameNameFan="法提的傳說";
	public const bool isTest=false;
	/// <summary>
	/// Display text only; nothing in this class reads it when saving or loading.
	/// </summary>
	public const string versionCode="v1.9";

	public static AndroidJavaObject audioBypassInstance;

	/// <summary>
	/// Each sound id starts at -9999 and pairs by name with an AudioSource field below, which
	/// starts null.
	/// </summary>
	public static int attackSound=-9999;
	public static int npcAttackSound=-9999;
	public static int menuSound=-9999;
	public static int buttonSound=-9999;
	public static int skillBlastSound=-9999;
	public static int skillSingleSound=-9999;
	public static int skillEnhanceSound=-9999;
	public static int drugSound=-9999;
	public static int walkSound=-9999;
	public static int upgradeSound=-9999;
	public static int casinoWinSound=-9999;
	public static int casinoLoseSound=-9999;
	public static int storeSound=-9999;
	public static AudioSource attackSoundSource=null;
	public static AudioSource npcAttackSoundSource=null;
	public static AudioSource menuSoundSource=null;
	public static AudioSource buttonSoundSource=null;
	public static AudioSource skillBlastSoundSource=null;
	public static AudioSource skillSingleSoundSource=null;
	public static AudioSource skillEnhanceSoundSource=null;
	public static AudioSource drugSoundSource=null;
	public static AudioSource walkSoundSource=null;
	public static AudioSource upgradeSoundSource=null;
	public static AudioSource casinoWinSoundSource=null;
	public static AudioSource casinoLoseSoundSource=null;
	public static AudioSource storeSoundSource=null;

	/// <summary>
	/// Details of the store currently being dealt with; the three name fields hold one store name
	/// in the same three language forms as the game title.
	/// </summary>
	public static int storeType=1;
	public static string storeName=string.Empty;
	public static string storeNameEn=string.Empty;
	public static string storeNameFan=string.Empty;
	public static Race storeRace=Race.UNKNOW;
	public static float ctrlRadius;

	/// <summary>
	/// One entry per skill slot, sized by skillSum (25).
	/// </summary>
	public static string[] goodsName=new string[skillSum];

	public static GameObject selReward=null;

	/// <summary>
	/// Six destinations, each held in three parallel arrays, one per language form; index i means
	/// the same destination in all three.
	/// </summary>
	public static string[] destinationName=new string[6];
	public static string[] destinationNameEn=new string[6];
	public static string[] destinationNameFan=new string[6];

	public static string[] cropsName=new string[3];

	/// <summary>
	/// Text and progress of the current client dialogue, shared between the scripts that show it.
	/// </summary>
	public static string clientDialog=string.Empty;
	public static string clientMissionName=string.Empty;
	public static int clientState=0;

	/// <summary>
	/// Two slots each, indexed in parallel between the model and effect arrays.
	/// </summary>
	public static GameObject[] playerModelEx=new GameObject[2];
	public static GameObject[] playerModelEffect=new GameObject[2];

	public static bool playTimeWarning1=false;
	public static bool playTimeWarning2=false;

	/// <summary>
	/// Notification text and its timer start at -1 with no text.
	/// </summary>
	public static float notifyTime=-1f;
	public static string notifyText=string.Empty;

	/// <summary>
	/// The prompt text and the answer of the shared confirm dialog; confirmRetVal keeps the last
	/// answer until something writes it again.
	/// </summary>
	public static string confirmText=string.Empty;
	public static bool confirmRetVal=false;

	public static bool isConfirmingEnemy=false;
	public static bool criticalStrike=false;
	public static List<GameObject> listSkillEffect=new List<GameObject>();

	//////////////////////////Used for control///////////////////////////////////

	public static bool continueGame=true;
	/// <summary>
	/// ReadGameData restores scene objects only when this flag is set and the current scene's state
	/// is 1; while it is false, loading leaves NPCs, rewards, summons and houses as the scene built
	/// them.
	/// </summary>
	public static bool readData=false;
	public static bool initGame=true;
	public static bool isSetting=false;
	public static bool isStartSetting=false;
	public static bool isConfirming=false;
	public static bool isAttacking=false;
	public static bool isWalking=false;
	public static bool newAttack=false;
	public static bool isOutOfUIOrWalk=false;
	public static bool isOpenBagForDrug=false;
	public static bool isPlayerStatic=true;
	public static bool isUpdateScreen=true;
	public static bool isUpdateFriendship=false;
	/// <summary>
	/// Default 1920x1080 until other code stores the real screen size.
	/// </summary>
	public static int screenWidth=1920;
	public static int screenHeight=1080;
	/// <summary>
	/// listNPC and listNPCCtrl are kept in parallel; ReadChallengeData appends to both so index i
	/// of one matches index i of the other.
	/// </summary>
	public static List<GameObject> listNPC=new List<GameObject>();
	public static List<NPCControl> listNPCCtrl=new List<NPCControl>();
	/// <summary>
	/// Same pairing as the NPC lists, for summons; the save routines use listSummon and fetch
	/// SummonControl from each object themselves.
	/// </summary>
	public static List<GameObject> listSummon=new List<GameObject>();
	public static List<SummonControl> listSummonCtrl=new List<SummonControl>();
	/// <summary>
	/// Every object in this list and the house and farm lists gets its own PlayerPrefs keys built
	/// from its name, so names must not repeat across these lists or with listNPC and listSummon.
	/// </summary>
	public static List<GameObject> listReward=new List<GameObject>();
	public static List<GameObject> listHouse=new List<GameObject>();
	public static List<GameObject> listFarm=new List<GameObject>();
	public static bool isPause=false;
	public static bool doneBag=false;
	public static bool isDraggingBag=false;
	public static bool getNewFriend=false;
	/// <summary>
	/// Index of the bag slot being dragged; it only means something while isDraggingBag is true.
	/// </summary>
	public static int dragBagIndex=0;
	/// <summary>
	/// Currently picked objects; each field stays set until other code clears it, and a destroyed
	/// object compares equal to null.
	/// </summary>
	public static GameObject selected=null;
	public static GameObject attackTarget=null;
	public static GameObject selStore=null;
	public static GameObject selHouse=null;
	public static GameObject selFarm=null;
	public static GameObject gameEndUI=null;
	public static bool sendMissionItem=false;
	public static bool missionAccept=false;
	/// <summary>
	/// Centre of the on-screen move control, used with ctrlRadius.
	/// </summary>
	public static Vector2 moveCtrlCen=new Vector2();
	////////////////////////Used for game logic in game///////////////////////////

	public static Dictionary<string,Equipment> dicEquipments=new Dictionary<string, Equipment>();
	/// <summary>
	/// Lookup tables of game data keyed by name; dicStory uses an int key instead.
	/// </summary>
	public static Dictionary<string,Drug> dicDrugs=new Dictionary<string, Drug>();
	public static Dictionary<string,Skill> dicSkills=new Dictionary<string,Skill>();
	public static Dictionary<string,Mission> dicMission=new Dictionary<string,Mission>();
	public static Dictionary<string,Crops> dicCrops=new Dictionary<string, Crops>();
	public static Dictionary<int,StoryControl> dicStory=new Dictionary<int, StoryControl>();
	/// <summary>
	/// 45 fixed slots of effect objects for NPC skills.
	/// </summary>
	public static GameObject[] skillEffectForNPC=new GameObject[45];
	/// <summary>
	/// Kept apart from dicMissionState: that dictionary is saved and read key by key, but this one
	/// is not part of any save routine here.
	/// </summary>
	public static Dictionary<string,int> dicMissionRewardJudge=new Dictionary<string,int>();

	////////////////////////GameEnd info////////////////////////////////////
	public static int playerLife=9;
	/// <summary>
	/// With playerLife, these end-of-game totals are reset by InitGameCtrlData and written and read
	/// by the game save routines.
	/// </summary>
	public static float gameTime=0f;
	public static int killScores=0;
	public static int moneyScores=0;
	public static int missionScores=0;

	////////////////////////setting info////////////////////////////////////
	
	public static int playBGM=1;
	/// <summary>
	/// This setting and the ones below are saved by SaveSettingData under their own keys, which
	/// DeleteGameData never removes, so clearing a save keeps the player's settings.
	/// </summary>
	public static int playYX=1;
	public static int showBloodLen=0;
	public static float audioVolume=0.5f;
	/// <summary>
	/// ReadSettingData uses the current value as its default, so with no stored key the language
	/// stays 2 unless other code set it before the read.
	/// </summary>
	public static int languageVer=2;
	public static int screenResolution=1;
	public static int screenRotation=0;

	////////////////////////game info///////////////////////////////////////
	
	public static string firstSceneName="01SkyValley";
	/// <summary>
	/// firstSceneX and firstSceneZ give a start position on the ground plane; no height is kept.
	/// </summary>
	public static float firstSceneX=10f;
	public static float firstSceneZ=10f;
	/// <summary>
	/// Stored under the key "firstGame" by SaveGameData but read back by ReadSettingData, and
	/// DeleteGameData leaves that key in place.
	/// </summary>
	public static int firstGame=1;
	public static int showGuideUI=1;
	public static int dayState=0;
	public static float dayTime=0f;
	/// <summary>
	/// Saved and read with the game data, but InitGameCtrlData does not reset it.
	/// </summary>
	public static int gameMode=0;
	public static float cameraDis=20f;
	/// <summary>
	/// The tmp fields hold choices that are not yet applied; they are never written to PlayerPrefs
	/// here, unlike gameDifficulty and difficultDegree.
	/// </summary>
	public static int tmpGameDifficulty=1;
	public static float tmpDifficultDegree=1f;
	public static int tmpRaceIndex=0;
	/// <summary>
	/// Read back with the current value as the default, so a fresh read without a save keeps
	/// whatever difficulty is set in memory.
	/// </summary>
	public static int gameDifficulty=1;
	public static float difficultDegree=1f;
	public static float allyWeakenFactor=1f;
	/// <summary>
	/// Saved and read with the game data like the difficulty fields, and not reset by
	/// InitGameCtrlData.
	/// </summary>
	public static float moneyFactor=0.5f;

	////////////////////////player info/////////////////////////////////////

	public static ThePlayer player=new ThePlayer();

	///////////////////////scene data state/////////////////////////////////

	public static Dictionary<string,int> sceneState=new Dictionary<string,int>();
	/// <summary>
	/// Each key of sceneState and dicMissionState is used as a PlayerPrefs key as it is, so it
	/// shares one key space with every other key here; a key equal to "GameTime", for example,
	/// would overwrite that value.
	/// </summary>
	public static Dictionary<string,int> dicMissionState=new Dictionary<string,int>();
	/// <summary>
	/// Six boss entries, saved under the keys "BossState0" to "BossState5"; the save, read and
	/// delete loops all assume exactly six.
	/// </summary>
	public static int[] bossState=new int[6];

	//////////////////////////challenge data///////////////////////////////

	public static string preSceneName="01SkyValley";
	/// <summary>
	/// Challenge fields hold the scene and player pose to return to after an arena fight; only the
	/// pose, scene and challenger name are saved by SaveChallengeData.
	/// </summary>
	public static int arenaState=0;
	public static bool isChallenging=false;
	public static bool challengeWin=false;
	public static string challengerName=string.Empty;
	/// <summary>
	/// The pose is kept as separate floats: a position plus the four raw quaternion components,
	/// matching the keys SaveChallengeData writes.
	/// </summary>
	public static float playerPX=15f;
	public static float playerPY=15f;
	public static float playerPZ=0f;
	public static float playerRX=0f;
	public static float playerRY=0f;
	public static float playerRZ=0f;
	public static float playerRW=0f;

	/// <summary>
	/// Puts the in-progress fields back to the same values as their initializers and rebuilds scene
	/// state through SceneCtrl. It leaves gameMode, the difficulty fields, moneyFactor, bossState
	/// and dicMissionState unchanged, so a new game started after play keeps those unless other
	/// code resets them.
	/// </summary>
	public static void InitGameCtrlData()
	{
		firstSceneName="01SkyValley";
		firstSceneX=10f;
		firstSceneZ=10f;
		showGuideUI=1;
		dayState=0;
		dayTime=0f;
		cameraDis=20f;
		playerLife=9;
		gameTime=0f;
		killScores=0;
		moneyScores=0;
		missionScores=0;
		// Comes last so the scene dictionary is rebuilt after the scalar resets; later reads and
		// saves walk sceneState's keys.
		SceneCtrl.InitAllSceneState();
	}

	/// <summary>
	/// Writes the seven settings with no other keys; firstGame is left to SaveGameData, even though
	/// ReadSettingData reads it.
	/// </summary>
	public static void SaveSettingData()
	{
		PlayerPrefs.SetInt("playBGM",playBGM);
		PlayerPrefs.SetInt("playYX",playYX);
		PlayerPrefs.SetInt("showBloodLen",showBloodLen);
		// The volume is a float under the key "Volume"; the other settings are ints.
		PlayerPrefs.SetFloat("Volume",audioVolume);
		PlayerPrefs.SetInt("LanguageVer",languageVer);
		PlayerPrefs.SetInt("ScreenResolution",screenResolution);
		PlayerPrefs.SetInt("ScreenRotation",screenRotation);
	}

	/// <summary>
	/// The reverse of SaveSettingData plus firstGame. Each default matches the field initializer,
	/// so with no stored keys the settings come out as in a new install, except languageVer, which
	/// keeps its current value.
	/// </summary>
	public static void ReadSettingData()
	{
		firstGame=PlayerPrefs.GetInt("firstGame",1);
		playBGM=PlayerPrefs.GetInt("playBGM",1);
		playYX=PlayerPrefs.GetInt("playYX",1);
		showBloodLen=PlayerPrefs.GetInt("showBloodLen",0);
		audioVolume=PlayerPrefs.GetFloat("Volume",0.5f);
		languageVer=PlayerPrefs.GetInt("LanguageVer",languageVer);
		screenResolution=PlayerPrefs.GetInt("ScreenResolution",1);
		screenRotation=PlayerPrefs.GetInt("ScreenRotation",0);
	}

	/// <summary>
	/// Writes the whole game state. saveTag goes to SaveNPCData; with any value other than 1 the
	/// NPC entries are skipped, while rewards, summons and houses are still written. The order of
	/// the steps only matters for keys that collide, since PlayerPrefs simply overwrites: a later
	/// write wins.
	/// </summary>
	public static void SaveGameData(int saveTag=1)
	{
		PlayerPrefs.SetInt("firstGame",firstGame);
		PlayerPrefs.SetString("FirstSceneName",firstSceneName);
		PlayerPrefs.SetFloat("FirstSceneX",firstSceneX);
		PlayerPrefs.SetFloat("FirstSceneZ",firstSceneZ);
		PlayerPrefs.SetInt("ShowGuideUI",showGuideUI);
		PlayerPrefs.SetInt("DayState",dayState);
		PlayerPrefs.SetFloat("DayTime",dayTime);
		PlayerPrefs.SetInt("GameMode",gameMode);
		PlayerPrefs.SetFloat("CameraDis",cameraDis);
		PlayerPrefs.SetInt("PlayerLife",playerLife);
		PlayerPrefs.SetFloat("GameTime",gameTime);
		PlayerPrefs.SetInt("KillScores",killScores);
		PlayerPrefs.SetInt("MoneyScores",moneyScores);
		PlayerPrefs.SetInt("MissionScores",missionScores);
		PlayerPrefs.SetInt("GameDifficulty",gameDifficulty);
		PlayerPrefs.SetFloat("DifficultDegree",difficultDegree);
		PlayerPrefs.SetFloat("AllyWeakenFactor",allyWeakenFactor);
		PlayerPrefs.SetFloat("MoneyFactor",moneyFactor);
		// The current scene comes from SceneCtrl, not from a field here; ReadGameData puts it back
		// into SceneCtrl.curSceneName.
		PlayerPrefs.SetString("CurSceneName",SceneCtrl.curSceneName);
		// Every key present in sceneState and dicMissionState is written, so these dictionaries
		// must already hold all scenes and missions for the save to be complete.
		foreach(string key in sceneState.Keys)
			PlayerPrefs.SetInt(key,sceneState[key]);
		foreach(string key in dicMissionState.Keys)
			PlayerPrefs.SetInt(key,dicMissionState[key]);
		// Fixed at six to match the bossState array length.
		for(int i=0;i<6;i++)
			PlayerPrefs.SetInt("BossState"+i,bossState[i]);
		SaveSkillState();
		// The player writes its own keys; SaveNPCData comes after it, so the per-object keys that
		// scene objects build from their names can overwrite a player key with the same name.
		player.SavePlayerData();
		SaveNPCData(saveTag);
	}

	/// <summary>
	/// Stores Skill's static buff values and remaining times in pairs; avoidImprove is the only
	/// int, so it uses SetInt and ReadSkillState reads it with GetInt.
	/// </summary>
	public static void SaveSkillState()
	{
		PlayerPrefs.SetFloat("moveSpeedImprove",Skill.moveSpeedImprove);
		PlayerPrefs.SetFloat("moveSpeedDurTime",Skill.moveSpeedDurTime);
		PlayerPrefs.SetFloat("attackSpeedImprove",Skill.attackSpeedImprove);
		PlayerPrefs.SetFloat("attackSpeedDurTime",Skill.attackSpeedDurTime);
		PlayerPrefs.SetFloat("attackValImprove",Skill.attackValImprove);
		PlayerPrefs.SetFloat("attackValDurTime",Skill.attackValDurTime);
		PlayerPrefs.SetFloat("defenceValImprove",Skill.defenceValImprove);
		PlayerPrefs.SetFloat("defenceValDurTime",Skill.defenceValDurTime);
		PlayerPrefs.SetFloat("lifeRecoverValImprove",Skill.lifeRecoverValImprove);
		PlayerPrefs.SetFloat("lifeRecoverValDurTime",Skill.lifeRecoverValDurTime);
		PlayerPrefs.SetFloat("magicRecoverValImprove",Skill.magicRecoverValImprove);
		PlayerPrefs.SetFloat("magicRecoverValDurTime",Skill.magicRecoverValDurTime);
		PlayerPrefs.SetInt("avoidImprove",Skill.avoidImprove);
		PlayerPrefs.SetFloat("avoidDurTime",Skill.avoidDurTime);
		PlayerPrefs.SetFloat("splashImprove",Skill.splashImprove);
		PlayerPrefs.SetFloat("splashDurTime",Skill.splashDurTime);
		PlayerPrefs.SetFloat("critImprove",Skill.critImprove);
		PlayerPrefs.SetFloat("critDurTime",Skill.critDurTime);
		PlayerPrefs.SetFloat("bloodImprove",Skill.bloodImprove);
		PlayerPrefs.SetFloat("bloodDurTime",Skill.bloodDurTime);
		PlayerPrefs.SetFloat("peaceDurTime",Skill.peaceDurTime);
		PlayerPrefs.SetFloat("invisibleDurTime",Skill.invisibleDurTime);
	}

	/// <summary>
	/// The reverse of SaveGameData. A missing key falls back either to the current field value
	/// (first scene, guide flag, difficulty group) or to a literal equal to the field's
	/// initializer. Calling it after InitGameCtrlData with no save present leaves the reset values
	/// in place. readFriend goes straight to player.ReadPlayerData.
	/// </summary>
	public static void ReadGameData(bool readFriend=true)
	{
		firstSceneName=PlayerPrefs.GetString("FirstSceneName",firstSceneName);
		firstSceneX=PlayerPrefs.GetFloat("FirstSceneX",firstSceneX);
		firstSceneZ=PlayerPrefs.GetFloat("FirstSceneZ",firstSceneZ);
		showGuideUI=PlayerPrefs.GetInt("ShowGuideUI",showGuideUI);
		dayState=PlayerPrefs.GetInt("DayState",0);
		dayTime=PlayerPrefs.GetFloat("DayTime",0f);
		gameMode=PlayerPrefs.GetInt("GameMode",0);
		cameraDis=PlayerPrefs.GetFloat("CameraDis",20f);
		playerLife=PlayerPrefs.GetInt("PlayerLife",9);
		gameTime=PlayerPrefs.GetFloat("GameTime",0f);
		killScores=PlayerPrefs.GetInt("KillScores",0);
		moneyScores=PlayerPrefs.GetInt("MoneyScores",0);
		missionScores=PlayerPrefs.GetInt("MissionScores",0);
		gameDifficulty=PlayerPrefs.GetInt("GameDifficulty",gameDifficulty);
		difficultDegree=PlayerPrefs.GetFloat("DifficultDegree",difficultDegree);
		allyWeakenFactor=PlayerPrefs.GetFloat("AllyWeakenFactor",allyWeakenFactor);
		moneyFactor=PlayerPrefs.GetFloat("MoneyFactor",moneyFactor);
		// Falls back to the start scene when no current scene was saved, so the lookup below has a
		// scene name to work with.
		SceneCtrl.curSceneName=PlayerPrefs.GetString("CurSceneName",firstSceneName);
		// Iterates over a copy of the keys so the dictionary is not written to while its own key
		// collection is being walked; only keys already present are read, so missing scenes or
		// missions are never added.
		foreach(string key in new List<string>(sceneState.Keys))
			sceneState[key]=PlayerPrefs.GetInt(key,0);
		foreach(string key in new List<string>(dicMissionState.Keys))
			dicMissionState[key]=PlayerPrefs.GetInt(key,0);
		// A boss with no saved state reads back as 0.
		for(int i=0;i<6;i++)
			bossState[i]=PlayerPrefs.GetInt("BossState"+i,0);
		ReadSkillState();
		player.ReadPlayerData(readFriend);
		// readData is checked first, so the sceneState lookup only runs when scene data is wanted;
		// at that point curSceneName must be a key of sceneState, because the indexer throws
		// KeyNotFoundException for a missing key.
		if(readData&&sceneState[SceneCtrl.curSceneName]==1)
			ReadNPCData();
	}

	/// <summary>
	/// Each buff keeps its current in-memory value when its key is missing, so a save without skill
	/// keys leaves Skill's statics as they are.
	/// </summary>
	public static void ReadSkillState()
	{
		Skill.moveSpeedImprove=PlayerPrefs.GetFloat("moveSpeedImprove",Skill.moveSpeedImprove);
		Skill.moveSpeedDurTime=PlayerPrefs.GetFloat("moveSpeedDurTime",Skill.moveSpeedDurTime);
		Skill.attackSpeedImprove=PlayerPrefs.GetFloat("attackSpeedImprove",Skill.attackSpeedImprove);
		Skill.attackSpeedDurTime=PlayerPrefs.GetFloat("attackSpeedDurTime",Skill.attackSpeedDurTime);
		Skill.attackValImprove=PlayerPrefs.GetFloat("attackValImprove",Skill.attackValImprove);
		Skill.attackValDurTime=PlayerPrefs.GetFloat("attackValDurTime",Skill.attackValDurTime);
		Skill.defenceValImprove=PlayerPrefs.GetFloat("defenceValImprove",Skill.defenceValImprove);
		Skill.defenceValDurTime=PlayerPrefs.GetFloat("defenceValDurTime",Skill.defenceValDurTime);
		Skill.lifeRecoverValImprove=PlayerPrefs.GetFloat("lifeRecoverValImprove",Skill.lifeRecoverValImprove);
		Skill.lifeRecoverValDurTime=PlayerPrefs.GetFloat("lifeRecoverValDurTime",Skill.lifeRecoverValDurTime);
		Skill.magicRecoverValImprove=PlayerPrefs.GetFloat("magicRecoverValImprove",Skill.magicRecoverValImprove);
		Skill.magicRecoverValDurTime=PlayerPrefs.GetFloat("magicRecoverValDurTime",Skill.magicRecoverValDurTime);
		Skill.avoidImprove=PlayerPrefs.GetInt("avoidImprove",Skill.avoidImprove);
		Skill.avoidDurTime=PlayerPrefs.GetFloat("avoidDurTime",Skill.avoidDurTime);
		Skill.splashImprove=PlayerPrefs.GetFloat("splashImprove",Skill.splashImprove);
		Skill.splashDurTime=PlayerPrefs.GetFloat("splashDurTime",Skill.splashDurTime);
		Skill.critImprove=PlayerPrefs.GetFloat("critImprove",Skill.critImprove);
		Skill.critDurTime=PlayerPrefs.GetFloat("critDurTime",Skill.critDurTime);
		Skill.bloodImprove=PlayerPrefs.GetFloat("bloodImprove",Skill.bloodImprove);
		Skill.bloodDurTime=PlayerPrefs.GetFloat("bloodDurTime",Skill.bloodDurTime);
		Skill.peaceDurTime=PlayerPrefs.GetFloat("peaceDurTime",Skill.peaceDurTime);
		Skill.invisibleDurTime=PlayerPrefs.GetFloat("invisibleDurTime",Skill.invisibleDurTime);
	}

	/// <summary>
	/// Removes the keys written by SaveGameData, except "firstGame", which stays so the first-run
	/// state survives; settings and challenge keys also stay. Scene object keys are removed only
	/// for objects in the lists at the time of the call.
	/// </summary>
	public static void DeleteGameData()
	{
		PlayerPrefs.DeleteKey("FirstSceneName");
		PlayerPrefs.DeleteKey("FirstSceneX");
		PlayerPrefs.DeleteKey("FirstSceneZ");
		PlayerPrefs.DeleteKey("ShowGuideUI");
		PlayerPrefs.DeleteKey("DayState");
		PlayerPrefs.DeleteKey("DayTime");
		PlayerPrefs.DeleteKey("GameMode");
		PlayerPrefs.DeleteKey("CameraDis");
		PlayerPrefs.DeleteKey("PlayerLife");
		PlayerPrefs.DeleteKey("GameTime");
		PlayerPrefs.DeleteKey("KillScores");
		PlayerPrefs.DeleteKey("MoneyScores");
		PlayerPrefs.DeleteKey("MissionScores");
		PlayerPrefs.DeleteKey("GameDifficulty");
		PlayerPrefs.DeleteKey("DifficultDegree");
		PlayerPrefs.DeleteKey("AllyWeakenFactor");
		PlayerPrefs.DeleteKey("MoneyFactor");
		PlayerPrefs.DeleteKey("CurSceneName");
		// Only keys currently in sceneState and dicMissionState are removed; an entry saved
		// earlier under a key that is gone from the dictionary stays in PlayerPrefs.
		foreach(string key in sceneState.Keys)
			PlayerPrefs.DeleteKey(key);
		foreach(string key in dicMissionState.Keys)
			PlayerPrefs.DeleteKey(key);
		for(int i=0;i<6;i++)
			PlayerPrefs.DeleteKey("BossState"+i);
		DeleteSkillState();
		player.DeletePlayerData();
		// DeleteNPCData works on the live lists, so calling this from a scene that lacks some
		// objects leaves those objects' keys behind.
		DeleteNPCData();
	}

	/// <summary>
	/// Deletes the same 22 keys that SaveSkillState writes.
	/// </summary>
	public static void DeleteSkillState()
	{
		PlayerPrefs.DeleteKey("moveSpeedImprove");
		PlayerPrefs.DeleteKey("moveSpeedDurTime");
		PlayerPrefs.DeleteKey("attackSpeedImprove");
		PlayerPrefs.DeleteKey("attackSpeedDurTime");
		PlayerPrefs.DeleteKey("attackValImprove");
		PlayerPrefs.DeleteKey("attackValDurTime");
		PlayerPrefs.DeleteKey("defenceValImprove");
		PlayerPrefs.DeleteKey("defenceValDurTime");
		PlayerPrefs.DeleteKey("lifeRecoverValImprove");
		PlayerPrefs.DeleteKey("lifeRecoverValDurTime");
		PlayerPrefs.DeleteKey("magicRecoverValImprove");
		PlayerPrefs.DeleteKey("magicRecoverValDurTime");
		PlayerPrefs.DeleteKey("avoidImprove");
		PlayerPrefs.DeleteKey("avoidDurTime");
		PlayerPrefs.DeleteKey("splashImprove");
		PlayerPrefs.DeleteKey("splashDurTime");
		PlayerPrefs.DeleteKey("critImprove");
		PlayerPrefs.DeleteKey("critDurTime");
		PlayerPrefs.DeleteKey("bloodImprove");
		PlayerPrefs.DeleteKey("bloodDurTime");
		PlayerPrefs.DeleteKey("peaceDurTime");
		PlayerPrefs.DeleteKey("invisibleDurTime");
	}

	/// <summary>
	/// Writes per-object state under keys made of the object name plus a suffix, such as
	/// "Guard"+"posX". NPCs and summons use the same position, rotation and "lifeCurVal" suffixes,
	/// so an NPC and a summon with the same name would overwrite each other. Null entries are
	/// skipped, and a destroyed object also compares equal to null.
	/// </summary>
	public static void SaveNPCData(int saveTag=1)
	{
		if(saveTag==1)
		{
			foreach(GameObject npc in listNPC)
			{
				if(npc==null)
					continue;
				NPCControl ctrl=npc.GetComponent<NPCControl>();
				// Only NPCs that belong to the current scene are saved; NPCs brought in from
				// another scene keep whatever that scene last stored.
				if(ctrl.initSceneName!=SceneCtrl.curSceneName)
					continue;
				string key=npc.name;
				PlayerPrefs.SetInt(key+"Dead",ctrl.isDead);
				PlayerPrefs.SetFloat(key+"posX",npc.transform.position.x);
				PlayerPrefs.SetFloat(key+"posY",npc.transform.position.y);
				PlayerPrefs.SetFloat(key+"posZ",npc.transform.position.z);
				// Rotation is stored as the four raw quaternion components, not Euler angles;
				// ReadNPCData rebuilds it with new Quaternion(x,y,z,w).
				PlayerPrefs.SetFloat(key+"rotX",npc.transform.rotation.x);
				PlayerPrefs.SetFloat(key+"rotY",npc.transform.rotation.y);
				PlayerPrefs.SetFloat(key+"rotZ",npc.transform.rotation.z);
				PlayerPrefs.SetFloat(key+"rotW",npc.transform.rotation.w);
				PlayerPrefs.SetInt(key+"isGod",ctrl.isGod);
				PlayerPrefs.SetInt(key+"isEnemy",ctrl.isEnemy);
				PlayerPrefs.SetFloat(key+"lifeCurVal",ctrl.lifeCurrentVal);
				PlayerPrefs.SetFloat(key+"magicCurVal",ctrl.magicCurrentVal);
				PlayerPrefs.SetFloat(key+"SkillMoveSpeedTime",ctrl.SkillMoveSpeedTime);
				PlayerPrefs.SetFloat(key+"SkillMoveSpeed",ctrl.SkillMoveSpeed);
				PlayerPrefs.SetFloat(key+"SkillAttackSpeedTime",ctrl.SkillAttackSpeedTime);
				PlayerPrefs.SetFloat(key+"SkillAttackSpeed",ctrl.SkillAttackSpeed);
				PlayerPrefs.SetFloat(key+"SkillAttackValTime",ctrl.SkillAttackValTime);
				PlayerPrefs.SetFloat(key+"SkillAttackVal",ctrl.SkillAttackVal);
				PlayerPrefs.SetFloat(key+"SkillDefenceValTime",ctrl.SkillDefenceValTime);
				PlayerPrefs.SetFloat(key+"SkillDefenceVal",ctrl.SkillDefenceVal);
				PlayerPrefs.SetFloat(key+"SkillDamageValTime",ctrl.SkillDamageValTime);
				PlayerPrefs.SetFloat(key+"SkillDamageVal",ctrl.SkillDamageVal);
				// 23 keys per NPC in all; DeleteOneNPCData removes the same 23.
				PlayerPrefs.SetInt(key+"friendMoney",ctrl.friendMoney);
			}
		}
		// Rewards, summons and houses are written for every saveTag value, unlike the NPC block
		// above.
		foreach(GameObject rewardObj in listReward)
		{
			if(rewardObj==null)
				continue;
			RewardControl reward=rewardObj.GetComponent<RewardControl>();
			PlayerPrefs.SetInt(rewardObj.name+"RewardState",reward.rewardState);
			PlayerPrefs.SetString(rewardObj.name+"RewardName",reward.rewardName);
		}
		foreach(GameObject summonObj in listSummon)
		{
			if(summonObj==null)
				continue;
			string key=summonObj.name;
			PlayerPrefs.SetFloat(key+"posX",summonObj.transform.position.x);
			PlayerPrefs.SetFloat(key+"posY",summonObj.transform.position.y);
			PlayerPrefs.SetFloat(key+"posZ",summonObj.transform.position.z);
			PlayerPrefs.SetFloat(key+"rotX",summonObj.transform.rotation.x);
			PlayerPrefs.SetFloat(key+"rotY",summonObj.transform.rotation.y);
			PlayerPrefs.SetFloat(key+"rotZ",summonObj.transform.rotation.z);
			PlayerPrefs.SetFloat(key+"rotW",summonObj.transform.rotation.w);
			SummonControl summon=summonObj.GetComponent<SummonControl>();
			PlayerPrefs.SetFloat(key+"followDis",summon.followDis);
			// The summon's moveSpeed is stored under the key suffix "followSpeed", and ReadNPCData
			// reads it back into moveSpeed from that key.
			PlayerPrefs.SetFloat(key+"followSpeed",summon.moveSpeed);
			PlayerPrefs.SetFloat(key+"lifeCurVal",summon.lifeCurrentVal);
			PlayerPrefs.SetFloat(key+"lifeLimitVal",summon.lifeLimitVal);
			PlayerPrefs.SetFloat(key+"attackVal",summon.attackVal);
			PlayerPrefs.SetFloat(key+"attackDis",summon.attackDis);
			PlayerPrefs.SetFloat(key+"defenceVal",summon.defenceVal);
			PlayerPrefs.SetFloat(key+"attackSpeed",summon.attackSpeed);
			PlayerPrefs.SetInt(key+"attackType",(int)summon.attackType);
			PlayerPrefs.SetInt(key+"defenceType",(int)summon.defenceType);
		}
		foreach(GameObject houseObj in listHouse)
		{
			if(houseObj==null)
				continue;
			HouseControl house=houseObj.GetComponent<HouseControl>();
			PlayerPrefs.SetInt(houseObj.name+"HouseState",house.houseState);
		}
	}

	/// <summary>
	/// Restores scene objects from PlayerPrefs in a fixed order: NPCs, then rewards, which look at
	/// whether their NPC is still active, then summons and houses. continueGame picks between
	/// resuming a save (positions and stats restored) and starting over (positions kept, and only
	/// dead NPCs of some races plus rewards and summons are hidden). Each list is walked from last
	/// to first.
	/// </summary>
	public static void ReadNPCData()
	{
		for(int i=listNPC.Count-1;i>=0;i--)
		{
			GameObject npc=listNPC[i];
			if(npc==null)
				continue;
			NPCControl ctrl=npc.GetComponent<NPCControl>();
			// Same scene filter as SaveNPCData, so NPCs that belong to other scenes keep their
			// current state.
			if(ctrl.initSceneName!=SceneCtrl.curSceneName)
				continue;
			string key=npc.name;
			// A missing "Dead" key counts as dead, so an NPC that was never saved for this scene
			// is hidden when continuing, and also in a new game unless it is a MONSTER or ROBBER.
			int dead=PlayerPrefs.GetInt(key+"Dead",1);
			float posX=PlayerPrefs.GetFloat(key+"posX",npc.transform.position.x);
			float posY=PlayerPrefs.GetFloat(key+"posY",npc.transform.position.y);
			float posZ=PlayerPrefs.GetFloat(key+"posZ",npc.transform.position.z);
			float rotX=PlayerPrefs.GetFloat(key+"rotX",npc.transform.rotation.x);
			float rotY=PlayerPrefs.GetFloat(key+"rotY",npc.transform.rotation.y);
			float rotZ=PlayerPrefs.GetFloat(key+"rotZ",npc.transform.rotation.z);
			float rotW=PlayerPrefs.GetFloat(key+"rotW",npc.transform.rotation.w);
			// isGod, isEnemy and friendMoney are restored in both modes, before the branch on
			// continueGame.
			ctrl.isGod=PlayerPrefs.GetInt(key+"isGod",ctrl.isGod);
			ctrl.isEnemy=PlayerPrefs.GetInt(key+"isEnemy",ctrl.isEnemy);
			ctrl.friendMoney=PlayerPrefs.GetInt(key+"friendMoney",ctrl.friendMoney);
			// Position and rotation are only applied when continuing; in a new game the NPC stays
			// where the scene placed it.
			if(continueGame)
			{
				npc.transform.position=new Vector3(posX,posY,posZ);
				npc.transform.rotation=new Quaternion(rotX,rotY,rotZ,rotW);
			}
			// Continuing: any NPC saved as dead is hidden and marked dead.
			if(dead==1&&continueGame)
			{
				ctrl.isDead=1;
				npc.SetActive(false);
			}
			else if(dead==1&&ctrl.race!=Race.MONSTER&&ctrl.race!=Race.ROBBER)
			{
				ctrl.isDead=1;
				npc.SetActive(false);
			}
			else if(dead==0&&continueGame)
			{
				ctrl.lifeCurrentVal=PlayerPrefs.GetFloat(key+"lifeCurVal",ctrl.lifeCurrentVal);
				ctrl.magicCurrentVal=PlayerPrefs.GetFloat(key+"magicCurVal",ctrl.magicCurrentVal);
				ctrl.SkillMoveSpeedTime=PlayerPrefs.GetFloat(key+"SkillMoveSpeedTime",ctrl.SkillMoveSpeedTime);
				ctrl.SkillMoveSpeed=PlayerPrefs.GetFloat(key+"SkillMoveSpeed",ctrl.SkillMoveSpeed);
				ctrl.SkillAttackSpeedTime=PlayerPrefs.GetFloat(key+"SkillAttackSpeedTime",ctrl.SkillAttackSpeedTime);
				ctrl.SkillAttackSpeed=PlayerPrefs.GetFloat(key+"SkillAttackSpeed",ctrl.SkillAttackSpeed);
				ctrl.SkillAttackValTime=PlayerPrefs.GetFloat(key+"SkillAttackValTime",ctrl.SkillAttackValTime);
				ctrl.SkillAttackVal=PlayerPrefs.GetFloat(key+"SkillAttackVal",ctrl.SkillAttackVal);
				ctrl.SkillDefenceValTime=PlayerPrefs.GetFloat(key+"SkillDefenceValTime",ctrl.SkillDefenceValTime);
				ctrl.SkillDefenceVal=PlayerPrefs.GetFloat(key+"SkillDefenceVal",ctrl.SkillDefenceVal);
				ctrl.SkillDamageValTime=PlayerPrefs.GetFloat(key+"SkillDamageValTime",ctrl.SkillDamageValTime);
				ctrl.SkillDamageVal=PlayerPrefs.GetFloat(key+"SkillDamageVal",ctrl.SkillDamageVal);
			}
			// Runs after every branch above. A friend whose life is at or below its life limit
			// times loyalty is hidden; with a limit of 1000 and loyalty 0.3, a life of 300 or less
			// hides it.
			if(ctrl.IsFriend()&&ctrl.lifeCurrentVal<=ctrl.GetLimitLifeVal()*ctrl.loyalty)
				npc.SetActive(false);
		}
		// Must run after the NPC loop, because in a new game a reward is closed off when its
		// rewardNPC was just deactivated there.
		for(int i=listReward.Count-1;i>=0;i--)
		{
			GameObject rewardObj=listReward[i];
			if(rewardObj==null)
				continue;
			RewardControl reward=rewardObj.GetComponent<RewardControl>();
			// Continuing restores the saved state, and a missing state reads as 0 while a missing
			// name keeps the current name.
			if(continueGame)
			{
				reward.rewardState=PlayerPrefs.GetInt(rewardObj.name+"RewardState",0);
				reward.rewardName=PlayerPrefs.GetString(rewardObj.name+"RewardName",reward.rewardName);
			}
			else if(!reward.rewardNPC.activeSelf)
			{
				// Marks the reward as state 1 with no name and hides it, so it cannot be collected
				// from an NPC that is gone.
				reward.rewardState=1;
				reward.rewardName=string.Empty;
				rewardObj.SetActive(false);
			}
		}
		// Stats are read in both modes, but the pose only when continuing, the same split as for
		// NPCs.
		for(int i=listSummon.Count-1;i>=0;i--)
		{
			GameObject summonObj=listSummon[i];
			if(summonObj==null)
				continue;
			string key=summonObj.name;
			float posX=PlayerPrefs.GetFloat(key+"posX",summonObj.transform.position.x);
			float posY=PlayerPrefs.GetFloat(key+"posY",summonObj.transform.position.y);
			float posZ=PlayerPrefs.GetFloat(key+"posZ",summonObj.transform.position.z);
			float rotX=PlayerPrefs.GetFloat(key+"rotX",summonObj.transform.rotation.x);
			float rotY=PlayerPrefs.GetFloat(key+"rotY",summonObj.transform.rotation.y);
			float rotZ=PlayerPrefs.GetFloat(key+"rotZ",summonObj.transform.rotation.z);
			float rotW=PlayerPrefs.GetFloat(key+"rotW",summonObj.transform.rotation.w);
			if(continueGame)
			{
				summonObj.transform.position=new Vector3(posX,posY,posZ);
				summonObj.transform.rotation=new Quaternion(rotX,rotY,rotZ,rotW);
			}
			SummonControl summon=summonObj.GetComponent<SummonControl>();
			summon.followDis=PlayerPrefs.GetFloat(key+"followDis",summon.followDis);
			summon.moveSpeed=PlayerPrefs.GetFloat(key+"followSpeed",summon.moveSpeed);
			summon.lifeCurrentVal=PlayerPrefs.GetFloat(key+"lifeCurVal",summon.lifeCurrentVal);
			summon.lifeLimitVal=PlayerPrefs.GetFloat(key+"lifeLimitVal",summon.lifeLimitVal);
			summon.attackVal=PlayerPrefs.GetFloat(key+"attackVal",summon.attackVal);
			summon.attackDis=PlayerPrefs.GetFloat(key+"attackDis",summon.attackDis);
			summon.defenceVal=PlayerPrefs.GetFloat(key+"defenceVal",summon.defenceVal);
			summon.attackSpeed=PlayerPrefs.GetFloat(key+"attackSpeed",summon.attackSpeed);
			// Types come back as ints cast to BattleType; a missing key keeps the current type.
			summon.attackType=(BattleType)PlayerPrefs.GetInt(key+"attackType",(int)summon.attackType);
			summon.defenceType=(BattleType)PlayerPrefs.GetInt(key+"defenceType",(int)summon.defenceType);
			// In a new game every summon is hidden, whatever was read above.
			if(!continueGame)
				summonObj.SetActive(false);
			else if(summon.lifeCurrentVal<0f)
				summonObj.SetActive(false);
			else
			{
				// Turns the object on and also re-enables its health bar canvas, which is its own
				// GameObject.
				summonObj.SetActive(true);
				summon.hpCanvas.gameObject.SetActive(true);
			}
		}
		// Every house in the list is set, with no scene filter; a missing key gives state 0.
		foreach(GameObject houseObj in listHouse)
		{
			if(houseObj==null)
				continue;
			HouseControl house=houseObj.GetComponent<HouseControl>();
			house.houseState=PlayerPrefs.GetInt(houseObj.name+"HouseState",0);
		}
	}

	/// <summary>
	/// Removes the keys of every object currently in the four lists, using the same per-object
	/// helpers as single deletes; null entries are skipped there and here.
	/// </summary>
	public static void DeleteNPCData()
	{
		foreach(GameObject npc in listNPC)
			DeleteOneNPCData(npc);
		foreach(GameObject rewardObj in listReward)
		{
			if(rewardObj==null)
				continue;
			PlayerPrefs.DeleteKey(rewardObj.name+"RewardState");
			PlayerPrefs.DeleteKey(rewardObj.name+"RewardName");
		}
		foreach(GameObject summonObj in listSummon)
			DeleteOneSummonData(summonObj);
		foreach(GameObject houseObj in listHouse)
		{
			if(houseObj==null)
				continue;
			PlayerPrefs.DeleteKey(houseObj.name+"HouseState");
		}
	}

	/// <summary>
	/// Removes the 23 keys SaveNPCData writes for one NPC. The position, rotation and "lifeCurVal"
	/// suffixes are shared with summons, so this also removes those keys of a summon with the same
	/// name. A null argument does nothing.
	/// </summary>
	public static void DeleteOneNPCData(GameObject NPC)
	{
		if(NPC==null)
			return;
		string key=NPC.name;
		PlayerPrefs.DeleteKey(key+"Dead");
		PlayerPrefs.DeleteKey(key+"posX");
		PlayerPrefs.DeleteKey(key+"posY");
		PlayerPrefs.DeleteKey(key+"posZ");
		PlayerPrefs.DeleteKey(key+"rotX");
		PlayerPrefs.DeleteKey(key+"rotY");
		PlayerPrefs.DeleteKey(key+"rotZ");
		PlayerPrefs.DeleteKey(key+"rotW");
		PlayerPrefs.DeleteKey(key+"isGod");
		PlayerPrefs.DeleteKey(key+"isEnemy");
		PlayerPrefs.DeleteKey(key+"friendMoney");
		PlayerPrefs.DeleteKey(key+"lifeCurVal");
		PlayerPrefs.DeleteKey(key+"magicCurVal");
		PlayerPrefs.DeleteKey(key+"SkillMoveSpeedTime");
		PlayerPrefs.DeleteKey(key+"SkillMoveSpeed");
		PlayerPrefs.DeleteKey(key+"SkillAttackSpeedTime");
		PlayerPrefs.DeleteKey(key+"SkillAttackSpeed");
		PlayerPrefs.DeleteKey(key+"SkillAttackValTime");
		PlayerPrefs.DeleteKey(key+"SkillAttackVal");
		PlayerPrefs.DeleteKey(key+"SkillDefenceValTime");
		PlayerPrefs.DeleteKey(key+"SkillDefenceVal");
		PlayerPrefs.DeleteKey(key+"SkillDamageValTime");
		PlayerPrefs.DeleteKey(key+"SkillDamageVal");
	}

	/// <summary>
	/// Removes the 17 keys SaveNPCData writes for one summon; a null argument does nothing.
	/// </summary>
	public static void DeleteOneSummonData(GameObject summon)
	{
		if(summon==null)
			return;
		string key=summon.name;
		PlayerPrefs.DeleteKey(key+"posX");
		PlayerPrefs.DeleteKey(key+"posY");
		PlayerPrefs.DeleteKey(key+"posZ");
		PlayerPrefs.DeleteKey(key+"rotX");
		PlayerPrefs.DeleteKey(key+"rotY");
		PlayerPrefs.DeleteKey(key+"rotZ");
		PlayerPrefs.DeleteKey(key+"rotW");
		PlayerPrefs.DeleteKey(key+"followDis");
		PlayerPrefs.DeleteKey(key+"followSpeed");
		PlayerPrefs.DeleteKey(key+"lifeCurVal");
		PlayerPrefs.DeleteKey(key+"lifeLimitVal");
		PlayerPrefs.DeleteKey(key+"attackVal");
		PlayerPrefs.DeleteKey(key+"attackDis");
		PlayerPrefs.DeleteKey(key+"defenceVal");
		PlayerPrefs.DeleteKey(key+"attackSpeed");
		PlayerPrefs.DeleteKey(key+"attackType");
		PlayerPrefs.DeleteKey(key+"defenceType");
	}

	/// <summary>
	/// Saves the return pose and the challenger under their own "Challenge..." and "Challenger..."
	/// keys, which no delete routine here removes. The challenger is taken to be listNPC[0]; with
	/// an empty list, or a destroyed first entry, only the player part is written.
	/// </summary>
	public static void SaveChallengeData()
	{
		PlayerPrefs.SetString("PreSceneName",preSceneName);
		PlayerPrefs.SetString("ChallengerName",challengerName);
		PlayerPrefs.SetFloat("ChallengePlayerPX",playerPX);
		PlayerPrefs.SetFloat("ChallengePlayerPY",playerPY);
		PlayerPrefs.SetFloat("ChallengePlayerPZ",playerPZ);
		PlayerPrefs.SetFloat("ChallengePlayerRX",playerRX);
		PlayerPrefs.SetFloat("ChallengePlayerRY",playerRY);
		PlayerPrefs.SetFloat("ChallengePlayerRZ",playerRZ);
		PlayerPrefs.SetFloat("ChallengePlayerRW",playerRW);
		GameObject challenger=listNPC.Count>0?listNPC[0]:null;
		// Uses UnityEngine.Object's bool conversion, which is false for null and for destroyed
		// objects.
		if(challenger)
		{
			NPCControl ctrl=challenger.GetComponent<NPCControl>();
			PlayerPrefs.SetFloat("ChallengerPosX",challenger.transform.position.x);
			PlayerPrefs.SetFloat("ChallengerPosY",challenger.transform.position.y);
			PlayerPrefs.SetFloat("ChallengerPosZ",challenger.transform.position.z);
			PlayerPrefs.SetFloat("ChallengerRotX",challenger.transform.rotation.x);
			PlayerPrefs.SetFloat("ChallengerRotY",challenger.transform.rotation.y);
			PlayerPrefs.SetFloat("ChallengerRotZ",challenger.transform.rotation.z);
			PlayerPrefs.SetFloat("ChallengerRotW",challenger.transform.rotation.w);
			PlayerPrefs.SetFloat("ChallengerlifeCurVal",ctrl.lifeCurrentVal);
		}
	}

	/// <summary>
	/// Reads the return pose, then creates a fresh challenger from the prefab named by
	/// challengerName. That name must be the path of a loadable prefab under a Resources folder.
	/// With no saved challenger keys, the position and rotation literals below are used and life
	/// starts at the full limit.
	/// </summary>
	public static void ReadChallengeData()
	{
		preSceneName=PlayerPrefs.GetString("PreSceneName",preSceneName);
		challengerName=PlayerPrefs.GetString("ChallengerName",challengerName);
		playerPX=PlayerPrefs.GetFloat("ChallengePlayerPX",playerPX);
		playerPY=PlayerPrefs.GetFloat("ChallengePlayerPY",playerPY);
		playerPZ=PlayerPrefs.GetFloat("ChallengePlayerPZ",playerPZ);
		playerRX=PlayerPrefs.GetFloat("ChallengePlayerRX",playerRX);
		playerRY=PlayerPrefs.GetFloat("ChallengePlayerRY",playerRY);
		playerRZ=PlayerPrefs.GetFloat("ChallengePlayerRZ",playerRZ);
		playerRW=PlayerPrefs.GetFloat("ChallengePlayerRW",playerRW);
		GameObject challenger=Object.Instantiate(Resources.Load(challengerName)) as GameObject;
		if(challenger)
		{
			float posX=PlayerPrefs.GetFloat("ChallengerPosX",6.54f);
			float posY=PlayerPrefs.GetFloat("ChallengerPosY",2.84f);
			float posZ=PlayerPrefs.GetFloat("ChallengerPosZ",13.34f);
			float rotX=PlayerPrefs.GetFloat("ChallengerRotX",0f);
			float rotY=PlayerPrefs.GetFloat("ChallengerRotY",135f);
			float rotZ=PlayerPrefs.GetFloat("ChallengerRotZ",0f);
			// As elsewhere in the file, these are raw quaternion components passed straight to the
			// Quaternion constructor, not angles.
			float rotW=PlayerPrefs.GetFloat("ChallengerRotW",0f);
			challenger.transform.position=new Vector3(posX,posY,posZ);
			challenger.transform.rotation=new Quaternion(rotX,rotY,rotZ,rotW);
			// Added to both lists so listNPC and listNPCCtrl stay aligned; the new challenger
			// becomes the last entry, not index 0.
			listNPC.Add(challenger);
			NPCControl ctrl=challenger.GetComponent<NPCControl>();
			listNPCCtrl.Add(ctrl);
			// Falls back to the limit returned by GetLimitLifeVal, so a challenger with no saved
			// life starts at full health.
			ctrl.lifeCurrentVal=PlayerPrefs.GetFloat("ChallengerlifeCurVal",ctrl.GetLimitLifeVal());
		}
	}

	/// <summary>
	/// One long string of terms, each followed by the ideographic comma "、", with a separator as
	/// the first character as well. Some entries carry spaces around them and some appear more than
	/// once. Splitting on "、" without trimming therefore gives entries with spaces and an empty
	/// first and last element. Nothing in this class reads the string, so its matching rules depend
	/// entirely on the caller.
	/// </summary>
	public static string keyWords="、毛泽东、周恩来、刘少奇、朱德、彭德怀、林彪、刘伯承、陈毅、贺龙、聂荣臻、徐向前、罗荣桓、叶剑英、李大钊、"  +
		"陈独秀、孙中山、孙文、孙逸仙、邓小平、陈云、江泽民、李鹏、朱镕基、李瑞环、尉健行、李岚清、胡锦涛、罗干、温家宝、吴邦国、曾庆红、"  +
		"贾庆林、黄菊、吴官正、李长春、吴仪、回良玉、曾培炎、曹刚川、唐家璇、华建敏、陈至立、张德江、俞正声、王乐泉、刘云山、王刚、王兆国、"  +
		"刘淇、贺国强、郭伯雄、胡耀邦、王兆国、习近平、李克强、张高丽、刘延东、彭丽媛、王岐山、华国锋、习大大、吴帮国、无帮国、无邦国、无帮过、"  +
		"瘟家宝、假庆林、甲庆林、假青林、离长春、习远平、袭近平、李磕墙、贺过墙、和锅枪、胡主席、习主席、毛主席、胡启立、马国瑞、蔡英文、栗战书、"  +
		"汪洋、赵乐际、韩正、丁薛祥、王晨、刘鹤、许其亮、孙春兰、李希、李强、李鸿忠、杨洁篪、杨晓渡、张又侠、陈希、陈全国、陈敏尔、郭声琨、黄坤明、"  +
		"蔡奇、尤权、习金平、习金萍、习金瓶、习巾平、习巾瓶、习巾萍、习净瓶、习津平、习劲平、习京平、毛则东、毛则冬、毛泽冬、毛择冬、毛择东、江泽名、"  +
		"江泽铭、江泽明、江则明、江则名、江择明、江择名、江择铭、温家保、温家堡、温佳宝、温佳堡、温珈宝、温珈堡、李客强、李刻强、李客墙、李刻墙、李氪强、"  +
		"李氪墙、邓小凭、邓小萍、邓小苹、邓小瓶、邓晓凭、邓晓萍、邓晓苹、邓晓凭、韩振、韩郑、韩症、韩政、彭力源、彭力媛、彭丽源、彭丽媛、彭莉媛、彭莉源、"  +
		"周恩莱、周蒽来、发改委、布什、布莱尔、小泉、纯一郎、萨马兰奇、安南、阿拉法特、普京、默克尔、克林顿、里根、尼克松、林肯、杜鲁门、赫鲁晓夫、列宁、"  +
		"斯大林、马克思、恩格斯、金正日、金日成、萨达姆、胡志明、西哈努克、希拉克、撒切尔、阿罗约、曼德拉、卡斯特罗、富兰克林、华盛顿、艾森豪威尔、"  +
		"拿破仑、亚历山大、路易、拉姆斯菲尔德、劳拉、鲍威尔、奥巴马、梅德韦杰夫、金正恩、安倍晋三、川普、金三胖、三胖、本拉登、奥马尔、柴玲、达赖、"  +
		"达赖喇嘛、江青、张春桥、姚文元、王洪文、东条英机、希特勒、墨索里尼、冈村秀树、冈村宁次、高丽朴、赵紫阳、王丹、沃尔开西、李洪志、李大师、"  +
		"赖昌星、马加爵、班禅、额尔德尼、山本五十六、阿扁、阿扁万岁、热那亚、薄熙来、周永康、王立军、令计划、默罕默德、徐才厚、粥永康、轴永康、"  +
		"肘永康、周健康、粥健康、周小康、陈良宇、李登辉、连战、宋楚瑜、吕秀莲、郁慕明、蒋介石、蒋中正、蒋经国、马英九、新疆势力、法。轮。功、"  +
		"吴德、李贵鲜、卢福坦、李继耐、祁培文、邱会作、刘澜涛、国民政府、总菊、热比娅、穆罕穆德、六四、六四运动、东方闪电、茉莉花、美国之音、密宗、"  +
		"民国、民进党、民运、民主、民主潮、摩门教、纳粹、南华早报、南蛮、明慧网、起义、亲民党、瘸腿帮、人民报、法轮功、法轮大法、打倒共产党、"  +
		"台独万岁、圣战、示威、台独、台独分子、台联、台湾民国、台湾岛国、台湾国、台湾独立、太子党、天安门事件、屠杀、小泉、新党、新疆分裂、"  +
		"新疆国、疆独、西藏独立、西藏分裂、西藏国、藏独、藏青会、藏妇会、学潮、学运、一党专政、一中一台、两个中国、一贯道、游行、圆满、造反、"  +
		"真善忍、镇压、政变、政治、政治反对派、政治犯、中共、共产党、反党、反共、政府、民主党、中国之春、转法轮、共党、共匪、苏家屯、基地组织、"  +
		"塔利班、东亚病夫、支那、高治联、高自联、专政、专制、四人帮、新闻管制、核工业基地、核武器、铀、原子弹、氢弹、导弹、核潜艇、大参考、小参考、"  +
		"国内动态清样、东突、中央电视台、雪山狮子旗、占领中环、两国论、一边一国、赤匪、占中、港独、主权、国共、新四军、中共共产党、国军、政治打击、"  +
		"共军、政治压迫、大跃进、武力统一、政治迫害、超英赶美、言论自由、中国人民解放军、国共合作、国民政府、国务院、和平演变、中共中央、卍、催情、"  +
		"港灿、占中、新疆势力、雨伞运动、反共爱国同盟、维独、斯普拉特利群岛、尖阁群岛、常受教、道教、多维、佛教、佛祖、释迦牟尼、如来、阿弥陀佛、"  +
		"观世音、普贤、文殊、地藏、河殇、回教、密宗、摩门教、穆罕默德、穆斯林、升天、圣母、圣战、耶和华、耶稣、伊斯兰、真主、安拉、白莲教、天主教、"  +
		"基督教、东正教、真主安拉、灵灵派、灵山真宗佛大法、法轮、法轮功、瘸腿帮、真理教、真善忍、转法轮、自焚、走向圆满、黄大仙、风水、跳大神、"  +
		"神汉、神婆、真理教、大卫教、阎王、黑白无常、牛头马面、高丽棒子、回回、蒙古鞑子、台独、台独分子、台联、台湾民国、南蛮、老毛子、回民吃猪肉、"  +
		"蒙古独立、全能神、政治避难、浮夸风、世界以利亚、灵灵教、徒弟会、太阳花学运、犹大、谋杀、杀人、吸毒、贩毒、赌博、拐卖、走私、卖淫、造反、"  +
		"监狱、强奸、轮奸、抢劫、先奸后杀、枪支弹药、下注、押大、押小、抽头、坐庄、赌马、赌球、筹码、老虎机、轮盘赌、奸污、赌大小、押大小、盘口、"  +
		"操盘手、红黄蓝、安非他命、大麻、可卡因、海洛因、冰毒、摇头丸、杜冷丁、鸦片、罂粟、迷幻药、白粉、嗑药、卖枪支弹药、K粉、k粉、冰粉、毒品、"  +
		"偷窃、K药、肛、曹尼玛、大香蕉、敲里吗、艹尼玛、我去年买了个表、我去年买了个包、屄、肏、屌、马的、爆菊、马白勺、妈的、他娘、娘的、妈白勺、"  +
		"女马ㄉ、女马的、女马白勺、操你、操妳、操他、操人也、诱惑、操她、操女也、干你、干妳、干他、干人也、干她、干女也、超你、超妳、超他、超人也、"  +
		"超她、超女也、屌你、屌我、屌妳、屌他、屌人也、屌她、屌女也、凸你、凸我、凸妳、凸他、凸人也、凸她、凸女也、插你、插他、插我、插她、插妳、"  +
		"臭你、臭妳、臭他、臭人也、臭她、臭女也、机八、鸡八、G八、Ｇ八、机巴、鸡巴、G巴、Ｇ巴、机叭、鸡叭、G叭、Ｇ叭、机芭、鸡芭、G芭、臀神、股沟、"  +
		"马甲线、人鱼线、乳、丁字裤、翘臀、Ｇ芭、机掰、鸡掰、G掰、Ｇ掰、机Y、机Ｙ、鸡Y、鸡Ｙ、机8、鸡８、靠爸、靠母、哭爸、哭母、靠北、老GY、老ＧＹ、干GY、"  +
		"干ＧＹ、操GY、操ＧＹ、超GY、超ＧＹ、臭GY、臭ＧＹ、干七八、干78、干７８、操七八、操78、操７８、超七八、超78、超７８、臭七八、臭78、臭７８、懒叫、懒教、"  +
		"妈B、鸡巴、我日、婊、屌、璩美凤、操你、阴茎、妈的、日你、制服、上小姐、巨臀、阴道、干你、干死、强奸、你妈、TNND、幼齿、干死你、作爱、阝月、歇逼、"  +
		"蛤蟆、发骚、招妓、阴唇、操你妈、精子、奸淫、菜逼、奶奶的、日死你、贱人、江八点、你娘、肛交、破鞋、贱逼、娘的、狗卵子、骚货、操蛋、大比、龟公、"  +
		"穷逼、欠日、狗b、牛逼、装逼、妈批、欠操、我操你、烂逼、你爸、屁眼、密穴、鸡奸、群奸、烂比、牛比、喷你、大b、小b、性欲、你大爷、淫荡、轮奸、"  +
		"中国猪、狂操、插你、婊子、我操、淫秽、江猪媳、狗屎、十八摸、操逼、二B、猪毛、狗操、奶子、大花逼、逼样、去你妈的、完蛋操、下贱、淫穴、猪操、"  +
		"妓女、阴水、操比、精液、卖比、16dy-图库、獸交、爱女人、拔出来、操b、插进、插我、插穴、吃精、抽插、大乳、调教、黄色电影、激情电影、轮暴、"  +
		"迷奸、乳房、色猫、色欲、性爱图库、亚情、淫亂、淫女、淫蕩、淫水、淫汁、幼圖、中文搜性网、自慰、鷄巴、學生妹、１８歲淫亂、999日本妹、幹炮、"  +
		"摸阴蒂、金鳞岂是池中物、掰穴皮卡丘、白虎少妇、白虎阴穴、包二奶、暴淫、逼痒、蕩妹、肥逼、粉穴、干穴、开苞、口活、狼友、春药、风艳阁、激情小说、"  +
		"兽欲、全裸、秘唇、蜜穴、玉穴、应召、菊花蕾、大力抽送、干的爽、肉蒲团、后庭、淫叫、男女交欢、极品波霸、兽奸、流淫、销魂洞、操烂、成人网站、淫色、"  +
		"一夜欢、姦淫、给你爽、偷窥图片、性奴、大奶头、奸幼、中年美妇、豪乳、喷精、逼奸、脱内裤、发浪、浪叫、肉茎、菊花洞、成人自拍、自拍美穴、抠穴、"  +
		"颜射、肉棍、淫水爱液、阴核、露B、母子奸情、人妻熟女、色界、丁香社区、爱图公园、色色五月天、鹿城娱乐、色色、幼香阁、隐窝窝、乱伦熟女网、插阴、"  +
		"露阴照、美幼、97sese、嫩鲍鱼、日本AV女优、美女走光、33bbb走光、激情贴图、成人论坛、就去诱惑、浴室自拍、BlowJobs、激情裸体、丽春苑、窝窝客、银民吧、"  +
		"亚洲色、碧香亭、爱色cc、妹妹骚图、宾馆女郎、美腿丝足、好色cc、无码长片、淫水涟涟、放荡少妇、成人图片、黄金圣水、脚交、勾魂少妇、女尻、我要性交、SM女王、"  +
		"乳此丝袜、日本灌肠、集体性爱、国产骚货、操B指南、亚洲淫娃、熟女乱伦、SM舔穴、無碼H漫、大胆少女、乳此丰满、屄屄特写、熟女颜射、要色色、耻辱轮奸、"  +
		"巨乳素人、妩媚挑逗、骚姨妈、裸体少妇、美少妇、射奶、杨思敏、野外性交、风骚淫荡、白虎嫩B、明星淫图、淫乱熟女、高清性愛、高潮集锦、淫兽学园、俏臀摄魄、"  +
		"有容奶大、无套内射、毛鲍、3P炮图、性交课、激凸走光、性感妖娆、人妻交换、监禁陵辱、生徒胸触、東洋屄、翘臀嫩穴、春光外泻、淫妇自慰、本土无码、淫妻交换、"  +
		"日屄、近亲相奸、艳乳、白虎小穴、肛门喷水、淫荡贵妇、鬼畜轮奸、浴室乱伦、生奸内射、国产嫖娼、白液四溅、带套肛交、大乱交、精液榨取、性感乳娘、魅惑巨乳、"  +
		"无码炮图、群阴会、人性本色、极品波神、淫乱工作、白浆四溅、街头扒衣、口内爆射、嫩BB、肛门拳交、灌满精液、莲花逼、自慰抠穴、人妻榨乳、拔屄自拍、洗肠射尿、"  +
		"人妻色诱、淫浆、狂乳激揺、騷浪、射爽、蘚鮑、制服狩、無毛穴、骚浪美女、肏屄、舌头穴、人妻做爱、插逼、爆操、插穴止痒、骚乳、食精、爆乳娘、插阴茎、"  +
		"黑毛屄、肉便器、肉逼、淫亂潮吹、母奸、熟妇人妻、発射、幹砲、性佣、爽穴、插比、嫩鲍、骚母、吃鸡巴、金毛穴、体奸、爆草、爆菊、操妻、a4u、酥穴、屄毛、厕所盗摄、"  +
		"艳妇淫女、掰穴打洞、盗撮、薄码、少修正、巧淫奸戏、成人片、换妻大会、破处、穴爽、g点、欢欢娱乐时空、近親相姦、裤袜、乱伦、买春、妹妹阴毛、免费成人网站、"  +
		"免费偷窥网、免费A片、摩洛客、嫩b、捏弄、女优、肉棒、骚姐姐、色区、色书库、射颜、手淫、兽交、吸精少女、下流地带、性虎、性饥渴、阴部、淫妹、淫图、幼交、"  +
		"欲火、援交妹、嫩屄、嫩女、噴精、情色天崖、情色文学、群交亂舞、日本骚货、肉唇、肉沟、肉棍干骚妇、肉壶、肉淫器吞精、骚妹、骚女、骚水、骚穴、色狐狸网址、"  +
		"色狼论坛、色狼小说、湿穴、爽死我了、舔逼、舔屁眼、好嫩、大波、亂倫、做爱电影、色诱、秘裂、采花堂、含屌、亚洲性虐、夫妻自拍、熟女、操穴、裹本、淫妇、"  +
		"嫩逼、淫贱、欢乐性今宵、巨乳、性愛圖片、学生妹、炮友之家、花花公子、一夜情、乳沟、淫虫、叫床、porn、小姐打飞机、少女被插、Ｘ到噴屎尿、口淫、按摩棒、"  +
		"操我、奸情、被干、露逼、美女高潮、日逼、肉洞、阴缔、插暴、人妻、内射、肉具、欲仙欲浪、玉乳、被插、吞精、暴乳、成人午夜场、买春堂、性之站、成人社区、"  +
		"群交、激情聊天、三八淫、做爱自拍、淫妻、夫妻俱乐部、激情交友、诱色uu、就去色色、熟妇、mm美图、走光偷拍、77bbb、虎骑、咪咪图片、成人导航、深爱色色、"  +
		"厕所偷拍、成人A片、夫妻多p、我就色、释欲、你色吗、裙内偷拍、男女蒲典、色97爱、丝诱、人妻自拍、色情工厂、色色婷婷、美体艳姿、颜射自拍、熟母、肉丝裤袜、"  +
		"sm调教、打野炮、赤裸天使、淫欲世家、就去日、爱幼阁、巨屌、花样性交、裸陪、夫妻3p、大奶骚女、性愛插穴、日本熟母、幼逼、淫水四溅、大胆出位、旅馆自拍、"  +
		"无套自拍、快乐AV、国产无码、强制浣肠、援交自拍、凸肉优、撅起大白腚、骚妹妹、插穴手淫、双龙入洞、美女吞精、处女开包、调教虐待、淫肉诱惑、激情潮喷、"  +
		"骚穴怒放、馒头屄、无码丝袜、写真、寂寞自摸、警奴、轮操、淫店、精液浴、淫乱诊所、极品奶妹、惹火身材、暴力虐待、巨乳俏女医、扉之阴、淫の方程式、"  +
		"丁字裤翘臀、轮奸内射、空姐性交、美乳斗艳、舔鸡巴、骚B熟女、淫丝荡袜、奴隷调教、阴阜高耸、翘臀嫩逼、口交放尿、媚药少年、暴奸、无修正、国产AV、"  +
		"淫水横流、插入内射、东热空姐、大波粉B、互舔淫穴、丝袜淫妇、乳此动人、大波骚妇、无码做爱、口爆吞精、放荡熟女、巨炮兵团、叔嫂肉欲、肉感炮友、"  +
		"爱妻淫穴、无码精选、超毛大鲍、熟妇骚器、内射美妇、毒龙舔脚、性爱擂台、圣泉学淫、性奴会、密室淫行、亮屄、操肿、无码淫女、玩逼、淫虐、我就去色、"  +
		"淫痴、风骚欲女、亮穴、操穴喷水、幼男、肉箫、巨骚、骚妻、漏逼、骚屄、大奶美逼、高潮白浆、性战擂台、淫女炮图、小穴、淫水横溢、性交吞精、姦染、"  +
		"淫告白、乳射、操黑、朝天穴、公媳乱、女屄、慰春情、集体淫、淫B、屄屄、肛屄、小嫩鸡、舔B、嫩奶、a4y、品穴、淫水翻騰、一本道、乳尻、羞耻母、"  +
		"艳照、三P、露毛、紧穴、露点、18禁、g片、teen、無碼電影、爱液、插b、赤裸、荡妇、荡女、浪穴、露穴、美穴、猛插、迷药、嫩穴、肉穴、乳交、乳头、"  +
		"无码、吸精、现代情色小说、性交图、性息、艳情小说、阴部特写、阴道图片、淫书、幼女、玉蒲团玉女心经、援助交易、中国成人论坛、中国性爱城、自拍写真、"  +
		"做爱图片、掰穴、万淫堂、穴图、穴淫、艳舞淫业、咬着龟头、要射了、一夜性网、阴茎插小穴、陰穴新玩法、婬乱军团、淫逼、淫姐、淫浪、淫流、淫糜、淫蜜、"  +
		"淫魔、淫母、淫妞、淫奴、淫娃、淫液、钻插、H动漫、交换夫妻、美腿、舔脚、蜜洞、丝袜、淫情、亚洲情色网、强奸处女、鸡巴暴胀、美乳、大众色情成人网、"  +
		"火辣图片、淫声浪语、疯狂抽送、淫河、强暴、多人性愛、操屄、浪女、色情论坛、性虎色网、淫欲日本、操死、色迷城、petgirl、骚女叫春、成人百强、猖妓、"  +
		"天天干贴图、密穴贴图、凌辱、偷欢、小逼、酥痒、品色堂、浪妇、嫖妓指南、肉缝、色窝窝、被操、巨奶、骚洞、阴精、阴阜、阴屄、群魔色舞、扒穴、六月联盟、"  +
		"55sss偷拍区、张筱雨、xiao77、极品黑丝、丝袜写真、天天情色、成人小说、成人文学、情色艺术天空、222se图片、偷拍、淫色贴图、厕奴、美女成人、酥胸诱惑、"  +
		"五月天、人体摄影、东北xx网、玛雅网、成人bt、周六性吧、爆乳、诱惑视频、裙下风光、嘻游中国、操母狗、御の二代目、丝袜足交、肮脏美学、亚洲有码、欲仙欲死、"  +
		"丝袜高跟、偷拍美穴、原味丝袜、裸露自拍、针孔偷拍、放荡少妇宾馆、性感肉丝、拳交、迫奸、品香堂、北京xx网、虐奴、情色导航、欧美大乳、欧美无套、骚妇露逼、"  +
		"炮友、淫水丝袜、母女双飞、老少乱伦、幼妓、素人娘、前凸后翘、制服誘惑、舔屄、色色成人、迷奸系列、性交无码、惹火自拍、胯下呻吟、淫驴屯、少妇偷情、"  +
		"护士诱惑、群奸乱交、极品白虎、曲线消魂、淫腔、无码淫漫、假阳具插穴、蝴蝶逼、自插小穴、SM援交、西洋美女、爱液横流、无码无套、淫战群P、口爆、酒店援交、"  +
		"乳霸、湿身诱惑、火辣写真、动漫色图、熟女护士、粉红穴、经典炮图、童颜巨乳、性感诱惑、援交薄码、美乳美穴、奇淫宝鉴、美骚妇、跨下呻吟、无毛美少女、"  +
		"流蜜汁、日本素人、爆乳人妻、妖媚熟母、日本有码、激情打炮、制服美妇、无码彩图、放尿、入穴一游、丰唇艳姬、群奸轮射、高级逼、MM屄、美臀嫰穴、淫东方、"  +
		"国产偷拍、清晰内射、嫩穴肉缝、雪腿玉胯、骚妇掰B、白嫩骚妇、梅花屄、猛操狂射、潮喷、无码体验、吞精骚妹、紧缚凌辱、奸淫电车、堕淫、颜骑、互淫、逼毛、"  +
		"胸濤乳浪、夫妻乱交、黑屄、奶大屄肥、拔屄、穴海、换妻杂交、狂插、黑逼、粉屄、口射、多人轮、奶挺臀翘、扒屄、痴乳、鬼輪姦、乳爆、浴尿、淫样、発妻、姫辱、"  +
		"插后庭、操爽、嫩缝、操射、骚妈、激插、暴干、母子交欢、嫐屄、足脚交、露屄、柔阴术、相奸、淫师荡母、欠干、桃园蜜洞、二穴中出、奴畜抄、连続失禁、大鸡巴、"  +
		"玩穴、性交自拍、叫鸡、骚浪人妻、"  +
		"妈B、鸡巴、我日、婊、屌、璩美凤、操你、阴茎、妈的、日你、阴道、干你、干死、强奸、你妈、TNND、幼齿、干死你、作爱、阝月、歇逼、蛤蟆、"  +
		"发骚、招妓、阴唇、操你妈、精子、奸淫、菜逼、奶奶的、日死你、贱人、江八点、你娘、肛交、破鞋、贱逼、娘的、狗卵子、骚货、操蛋、大比、龟公、"  +
		"穷逼、欠日、狗b、牛逼、妈批、欠操、我操你、烂逼、你爸、屁眼、密穴、鸡奸、群奸、烂比、牛比、喷你、大b、小b、性欲、你大爷、淫荡、轮奸、"  +
		"中国猪、狂操、插你、婊子、我操、淫秽、江猪媳、狗屎、十八摸、操逼、二B、猪毛、狗操、奶子、大花逼、逼样、去你妈的、完蛋操、下贱、淫穴、猪操、"  +
		"妓女、阴水、操比、精液、卖比、16dy-图库、獸交、爱女人、拔出来、操b、插进、插我、插穴、吃精、抽插、大乳、调教、黄色电影、激情电影、轮暴、"  +
		"迷奸、乳房、色猫、色欲、性爱图库、亚情、淫亂、淫女、淫蕩、淫水、淫汁、幼圖、中文搜性网、自慰、鷄巴、學生妹、１８歲淫亂、999日本妹、幹炮、"  +
		"摸阴蒂、金鳞岂是池中物、掰穴皮卡丘、白虎少妇、白虎阴穴、包二奶、暴淫、逼痒、蕩妹、肥逼、粉穴、干穴、开苞、口活、狼友、春药、风艳阁、激情小说、"  +
		"兽欲、全裸、秘唇、蜜穴、玉穴、应召、菊花蕾、大力抽送、干的爽、肉蒲团、后庭、淫叫、男女交欢、极品波霸、兽奸、流淫、销魂洞、操烂、成人网站、淫色、"  +
		"一夜欢、姦淫、给你爽、偷窥图片、性奴、大奶头、奸幼、中年美妇、豪乳、喷精、逼奸、脱内裤、发浪、浪叫、肉茎、菊花洞、成人自拍、自拍美穴、抠穴、"  +
		"颜射、肉棍、淫水爱液、阴核、露B、母子奸情、人妻熟女、色界、丁香社区、爱图公园、色色五月天、鹿城娱乐、色色、幼香阁、隐窝窝、乱伦熟女网、插阴、"  +
		"露阴照、美幼、97sese、嫩鲍鱼、日本AV女优、美女走光、33bbb走光、激情贴图、成人论坛、就去诱惑、浴室自拍、BlowJobs、激情裸体、丽春苑、窝窝客、银民吧、"  +
		"亚洲色、碧香亭、爱色cc、妹妹骚图、宾馆女郎、美腿丝足、好色cc、无码长片、淫水涟涟、放荡少妇、成人图片、黄金圣水、脚交、勾魂少妇、女尻、我要性交、SM女王、"  +
		"乳此丝袜、日本灌肠、集体性爱、国产骚货、操B指南、亚洲淫娃、熟女乱伦、SM舔穴、無碼H漫、大胆少女、乳此丰满、屄屄特写、熟女颜射、要色色、耻辱轮奸、"  +
		"巨乳素人、妩媚挑逗、骚姨妈、裸体少妇、美少妇、射奶、杨思敏、野外性交、风骚淫荡、白虎嫩B、明星淫图、淫乱熟女、高清性愛、高潮集锦、淫兽学园、俏臀摄魄、"  +
		"有容奶大、无套内射、毛鲍、3P炮图、性交课、激凸走光、性感妖娆、人妻交换、监禁陵辱、生徒胸触、東洋屄、翘臀嫩穴、春光外泻、淫妇自慰、本土无码、淫妻交换、"  +
		"日屄、近亲相奸、艳乳、白虎小穴、肛门喷水、淫荡贵妇、鬼畜轮奸、浴室乱伦、生奸内射、国产嫖娼、白液四溅、带套肛交、大乱交、精液榨取、性感乳娘、魅惑巨乳、"  +
		"无码炮图、群阴会、人性本色、极品波神、淫乱工作、白浆四溅、街头扒衣、口内爆射、嫩BB、肛门拳交、灌满精液、莲花逼、自慰抠穴、人妻榨乳、拔屄自拍、洗肠射尿、"  +
		"人妻色诱、淫浆、狂乳激揺、騷浪、射爽、蘚鮑、制服狩、無毛穴、骚浪美女、肏屄、舌头穴、人妻做爱、插逼、爆操、插穴止痒、骚乳、食精、爆乳娘、插阴茎、"  +
		"黑毛屄、肉便器、肉逼、淫亂潮吹、母奸、熟妇人妻、発射、幹砲、性佣、爽穴、插比、嫩鲍、骚母、吃鸡巴、金毛穴、体奸、爆草、操妻、a4u、酥穴、屄毛、厕所盗摄、"  +
		"艳妇淫女、掰穴打洞、盗撮、薄码、少修正、巧淫奸戏、成人片、换妻大会、破处、穴爽、g点、欢欢娱乐时空、近親相姦、裤袜、乱伦、买春、妹妹阴毛、免费成人网站、"  +
		"免费偷窥网、免费A片、摩洛客、嫩b、捏弄、女优、肉棒、骚姐姐、色区、色书库、射颜、手淫、兽交、吸精少女、下流地带、性虎、性饥渴、阴部、淫妹、淫图、幼交、"  +
		"欲火、援交妹、嫩屄、嫩女、噴精、情色天崖、情色文学、群交亂舞、日本骚货、肉唇、肉沟、肉棍干骚妇、肉壶、肉淫器吞精、骚妹、骚女、骚水、骚穴、色狐狸网址、"  +
		"色狼论坛、色狼小说、湿穴、爽死我了、舔逼、舔屁眼、好嫩、大波、亂倫、做爱电影、色诱、秘裂、采花堂、含屌、亚洲性虐、夫妻自拍、熟女、操穴、裹本、淫妇、"  +
		"嫩逼、淫贱、欢乐性今宵、巨乳、性愛圖片、学生妹、炮友之家、花花公子、一夜情、乳沟、淫虫、叫床、porn、小姐打飞机、少女被插、Ｘ到噴屎尿、口淫、按摩棒、"  +
		"操我、奸情、被干、露逼、美女高潮、日逼、肉洞、阴缔、插暴、人妻、内射、肉具、欲仙欲浪、玉乳、被插、吞精、暴乳、成人午夜场、买春堂、性之站、成人社区、"  +
		"群交、激情聊天、三八淫、做爱自拍、淫妻、夫妻俱乐部、激情交友、诱色uu、就去色色、熟妇、mm美图、走光偷拍、77bbb、虎骑、咪咪图片、成人导航、深爱色色、"  +
		"厕所偷拍、成人A片、夫妻多p、我就色、释欲、你色吗、裙内偷拍、男女蒲典、色97爱、丝诱、人妻自拍、色情工厂、色色婷婷、美体艳姿、颜射自拍、熟母、肉丝裤袜、"  +
		"sm调教、打野炮、赤裸天使、淫欲世家、就去日、爱幼阁、巨屌、花样性交、裸陪、夫妻3p、大奶骚女、性愛插穴、日本熟母、幼逼、淫水四溅、大胆出位、旅馆自拍、"  +
		"无套自拍、快乐AV、国产无码、强制浣肠、援交自拍、凸肉优、撅起大白腚、骚妹妹、插穴手淫、双龙入洞、美女吞精、处女开包、调教虐待、淫肉诱惑、激情潮喷、"  +
		"骚穴怒放、馒头屄、无码丝袜、写真、寂寞自摸、警奴、轮操、淫店、精液浴、淫乱诊所、极品奶妹、惹火身材、暴力虐待、巨乳俏女医、扉之阴、淫の方程式、"  +
		"丁字裤翘臀、轮奸内射、空姐性交、美乳斗艳、舔鸡巴、骚B熟女、淫丝荡袜、奴隷调教、阴阜高耸、翘臀嫩逼、口交放尿、媚药少年、暴奸、无修正、国产AV、"  +
		"淫水横流、插入内射、东热空姐、大波粉B、互舔淫穴、丝袜淫妇、乳此动人、大波骚妇、无码做爱、口爆吞精、放荡熟女、巨炮兵团、叔嫂肉欲、肉感炮友、"  +
		"爱妻淫穴、无码精选、超毛大鲍、熟妇骚器、内射美妇、毒龙舔脚、性爱擂台、圣泉学淫、性奴会、密室淫行、亮屄、操肿、无码淫女、玩逼、淫虐、我就去色、"  +
		"淫痴、风骚欲女、亮穴、操穴喷水、幼男、肉箫、巨骚、骚妻、漏逼、骚屄、大奶美逼、高潮白浆、性战擂台、淫女炮图、小穴、淫水横溢、性交吞精、姦染、"  +
		"淫告白、乳射、操黑、朝天穴、公媳乱、女屄、慰春情、集体淫、淫B、屄屄、肛屄、小嫩鸡、舔B、嫩奶、a4y、品穴、淫水翻騰、一本道、乳尻、羞耻母、"  +
		"艳照、三P、露毛、紧穴、露点、18禁、g片、teen、無碼電影、爱液、插b、赤裸、荡妇、荡女、浪穴、露穴、美穴、猛插、迷药、嫩穴、肉穴、乳交、乳头、"  +
		"无码、吸精、现代情色小说、性交图、性息、艳情小说、阴部特写、阴道图片、淫书、幼女、玉蒲团玉女心经、援助交易、中国成人论坛、中国性爱城、自拍写真、"  +
		"做爱图片、掰穴、万淫堂、穴图、穴淫、艳舞淫业、咬着龟头、要射了、一夜性网、阴茎插小穴、陰穴新玩法、婬乱军团、淫逼、淫姐、淫浪、淫流、淫糜、淫蜜、"  +
		"淫魔、淫母、淫妞、淫奴、淫娃、淫液、钻插、H动漫、交换夫妻、美腿、舔脚、蜜洞、丝袜、淫情、亚洲情色网、强奸处女、鸡巴暴胀、美乳、大众色情成人网、"  +
		"火辣图片、淫声浪语、疯狂抽送、淫河、强暴、多人性愛、操屄、浪女、色情论坛、性虎色网、淫欲日本、操死、色迷城、petgirl、骚女叫春、成人百强、猖妓、"  +
		"天天干贴图、密穴贴图、凌辱、偷欢、小逼、酥痒、品色堂、浪妇、嫖妓指南、肉缝、色窝窝、被操、巨奶、骚洞、阴精、阴阜、阴屄、群魔色舞、扒穴、六月联盟、"  +
		"55sss偷拍区、张筱雨、xiao77、极品黑丝、丝袜写真、天天情色、成人小说、成人文学、情色艺术天空、222se图片、偷拍、淫色贴图、厕奴、美女成人、酥胸诱惑、"  +
		"五月天、人体摄影、东北xx网、玛雅网、成人bt、周六性吧、爆乳、诱惑视频、裙下风光、嘻游中国、操母狗、御の二代目、丝袜足交、肮脏美学、亚洲有码、欲仙欲死、"  +
		"丝袜高跟、偷拍美穴、原味丝袜、裸露自拍、针孔偷拍、放荡少妇宾馆、性感肉丝、拳交、迫奸、品香堂、北京xx网、虐奴、情色导航、欧美大乳、欧美无套、骚妇露逼、"  +
		"炮友、淫水丝袜、母女双飞、老少乱伦、幼妓、素人娘、前凸后翘、制服誘惑、舔屄、色色成人、迷奸系列、性交无码、惹火自拍、胯下呻吟、淫驴屯、少妇偷情、"  +
		"护士诱惑、群奸乱交、极品白虎、曲线消魂、淫腔、无码淫漫、假阳具插穴、蝴蝶逼、自插小穴、SM援交、西洋美女、爱液横流、三级片、东京热、无码无套、淫战群P、口爆、酒店援交、"  +
		"乳霸、湿身诱惑、火辣写真、动漫色图、熟女护士、粉红穴、经典炮图、童颜巨乳、性感诱惑、援交薄码、美乳美穴、奇淫宝鉴、美骚妇、跨下呻吟、无毛美少女、"  +
		"流蜜汁、日本素人、爆乳人妻、妖媚熟母、日本有码、激情打炮、制服美妇、无码彩图、放尿、入穴一游、丰唇艳姬、群奸轮射、高级逼、MM屄、美臀嫰穴、淫东方、"  +
		"国产偷拍、清晰内射、嫩穴肉缝、雪腿玉胯、骚妇掰B、白嫩骚妇、梅花屄、猛操狂射、潮喷、无码体验、吞精骚妹、紧缚凌辱、奸淫电车、堕淫、颜骑、互淫、逼毛、"  +
		"胸濤乳浪、夫妻乱交、黑屄、奶大屄肥、拔屄、穴海、换妻杂交、狂插、黑逼、粉屄、口射、多人轮、奶挺臀翘、扒屄、痴乳、鬼輪姦、乳爆、浴尿、淫样、発妻、姫辱、"  +
		"插后庭、操爽、嫩缝、操射、骚妈、激插、暴干、母子交欢、嫐屄、足脚交、露屄、柔阴术、相奸、淫师荡母、欠干、桃园蜜洞、二穴中出、奴畜抄、连続失禁、大鸡巴、"  +
		"玩穴、性交自拍、叫鸡、骚浪人妻、做爱、操、坐台、子宫、杂种、淫、阴毛、阴户、阴蒂、爷爷、摇头丸、阳具、性交、性爱、小鸡鸡、小弟弟、小便、武藤、慰安妇、"  +
		"猥亵、猥琐、生殖、煞笔、傻逼、傻B、色情、骚逼、三陪、肉欲、肉体、情色、排泄、女干、灭族、梅毒、卵子、淋病、口交、尻、贱、鸡吧、鸡八、胡瘟、龟头、"  +
		"狗日、狗娘、根正苗红、睾丸、疯狗、腚、大便、打炮、打飞机、娼、肏、瘪三、妈逼、屄、妈、爸、爹、爷、奶、儿子、sm、尼玛、装B、偷窥视频、裸聊、兽兽门、"  +
		"艾滋、艾滋病、二逼、阳物、找小姐、开房、援交、黄色网站、大血逼、大血比、性虐、草泥马、戒急用忍、干比、SM、Sm、特么的、撕逼、玛拉戈壁、爆菊、呆逼、"  +
		"本屌、齐B短裙、法克鱿、丢你老母、达菲鸡、装13、逼格、蛋疼、傻逼、绿茶婊、你妈的、婊砸、屌爆了、买了个婊、已撸、吉跋猫、麻蛋、逗比、我靠、碧莲、淫家、"  +
		"你妹、浮尸国、滚粗、碧池、日了狗、吃翔、中港、中澳、残废人、独眼龙、瞎子、聋子、傻子、呆子、弱智、智障、表砸、妈蛋、买了个表、然并卵、屁民、XX狗、"  +
		"蛮子、福摩萨、福尔摩莎、台湾主权独立、去中国化、突厥、ADMIN、Admin、xtl、system、admin、Administrator、administrator、管理、管里、管理员、服务管理、"  +
		"服务器、活动管理员、冬季热、官方、维护、系统、系统公告、审查、巡查、监督、监管、game、master、GAMEMASTER、GameMaster、GM、Gm、gm、gm、游戏管理员、"  +
		"Client、Server、CS、Cs、cs、cS、KEFU、kefu、Kefu、KeFu、助理、客户服务、客服、服务天使、TEsT、tESt、test、test、TeSt、tEST、Test、测试、辅助程序、"  +
		"蔡文胜、李兴平、汪东风、骆海坚、曹政、sf、私服、私人服务器、wg、外挂、新闻出版署、双十、蔡英文、爆菊、热比娅、川字肌、wqnmlgb、xijinping、likeqiang、"  +
		"zhangdejiang、yuzhengsheng、liuyunshan、wangqishan、zhanggaoli、dishun 、 Dishun 、hujintao、jiangzemin、 likeqiang、 zhangdejiang 、wangqishan 、"  +
		"liuyunshan 、zhanggaoli、 pengliyuan 、quannengshenjiao、 liruihuan、 wenjiabao、 lipeng、 lichangchun、 wubangguo、 zhurongji、 zhouyongkang、"  +
		" maozedong、 zhouenlai、 lihongzhi 、boxilai、 liulijun、 xinjiangduli 、xizangduli 、xinwenguanzhi、 lianggezhongguo、 taiwanduli 、dalailama、"  +
		"sex、fuck、 bitch、lilanqing、 jiaqinglin、 falungong 、falundafahao、 xiejiao 、gongchandang、zhonghuaminguo、yidangzhuanzheng、liushaoqi、"  +
		"xucaihou、zhaoziyang、 dengxiaoping、 jiangjieshi、 jiangjingguo、 chenshuibian、 huimin、 yisilan、 zhenzhu、 shijiamouni、 taidu、liusi、"  +
		" zengqinghong、 tiananmen、 renmindahuitang、 dang、guojia、 lingjihua、 DISHUN 、 DiShun 、zhude、pengdehuai、linbiao、liubocheng、chenyi、helong、"  +
		"nierongzhen、xuxiangqian、luoronghuan、yejianying、lidazhao、chenduxiu、sunzhongshan、sunwen、sunyixian、chenyun、liruihuan、weijianxing、lilanqing、"  +
		"luogan、zengqinghong、huangju、wuguanzheng、lichangchun、wuyi、huiliangyu、zengpeiyan、caogangchuan、tangjiaxuan、huajianmin、chenzhili、zhangdejiang、"  +
		"yuzhengsheng、wanglequan、liuyunshan、wanggang、wangzhaoguo、liuqi、heguoqiang、guobaxiong、huyaobang、wanglequan、wangzhaoguo、bushi、bulaier、xiaoquan、"  +
		"chunyilang、samalanqi、annan、Alafate、pujing、mokeer、kelindun、ligen、nikesong、linken、dulumen、heluxiaofu、liening、sidalin、makesi、engesi、"  +
		"jinzhengri、jinricheng、sadamu、huzhiming、xihanuke、xilake、saqieer、Aluoyue、mandela、kasiteluo、fulankelin、huashengdun、aisenhaoweier、napolun、"  +
		"yalishanda、luyi、lamusifeierde、laola、baoweier、aobama、meideweijiefu、jinzhengen、anbeijinsan、benladeng、aomaer、chailing、dalai、jiangqing、"  +
		"zhangchunqiao、yaowenyuan、wanghongwen、dongtiaoyingji、xitele、mosuolini、gangcunxiushu、gangcunningci、gaolipiao、zhaoziyang、wangdan、woerkaixi、"  +
		"lihongzhi、lidashi、laichangxing、majiajue、banchan、eerdeni、shanbenwushiliu、Abian、Abianwansui、renaya、wanglijun、lingjihua、mohanmode、xucaihou、"  +
		"yuyongkang、zhoujiankang、yujiankang、zhouxiaokang、chenliangyu、lidenghui、lianzhan、songchuyu、luxiulian、yumuming、jiangzhongzheng、mayingjiu、"  +
		"wangqishan、WANGQISHAN、 16大 、 18摸 、 21世纪中国基金会 、 6-4tianwang 、 89-64cdjp 、 ADMIN 、 AIDS 、 Aiort墓地 、 ai滋 、 Arqus会议场 、"  +
		" asshole 、 Atan的移动石 、 A片 、 Baichi 、 Baopi 、 Bao皮 、 bastard 、 Bc 、 biaozi 、 Biao子 、 bignews 、 bitch 、 Bi样 、 BLOWJOB 、 boxun 、"  +
		" B样 、 caoB 、 caobi 、 cao你 、 cao你妈 、  cao你大爷 、 cha你 、 chinaliberal 、 chinamz 、 chinesenewsnet 、 Clockgemstone 、 cnd 、 creaders 、"  +
		" Crestbone 、 dafa 、 dajiyuan 、 damn 、 dfdz 、 DICK 、 dpp 、 EVENT 、 falu 、 falun 、 falundafa 、 fa轮 、 Feelmistone 、 Fku 、 FLG 、 flg 、"  +
		" freechina 、 freedom 、 freenet 、 Fuck 、 fuck 、 GAMEMASTER 、 gan你 、 GCD 、 gcd 、 GM 、 Gruepin 、 HACKING 、 hongzhi 、 hrichina 、 http 、"  +
		" huanet 、 hypermart.net 、 incest 、 item 、 J8 、 JB 、 jiangdongriji 、 jian你 、 jiaochuang 、 jiaochun 、 jiba 、 jinv 、 Ji女 、 Kao 、 KISSMYASS 、"  +
		" lihongzhi 、 Mai骚 、 making 、 minghui 、 minghuinews 、 nacb 、 naive 、 Neckromancer 、 nmis 、 paper64 、 peacehall 、 PENIS 、 playboy 、 pussy 、"  +
		" qiangjian 、 Rape 、 renminbao 、 renmingbao 、 rfa 、 safeweb 、 saobi 、 sb 、 SEX 、 sex 、 sf 、 SHIT 、 shit 、 simple 、 SUCK 、 sucker 、 svdc 、"  +
		" System 、 taip 、 TEST 、 The9 、 The9City 、 tibetalk 、 TMD 、 TNND 、 triangle 、 triangleboy 、 Tringel 、 UltraSurf 、 unixbox 、 ustibet 、 voa 、"  +
		" voachinese 、 wangce 、 WEBZEN 、 WG 、 wstaiji 、 xinsheng 、 yuming 、 zhengjian 、 zhengjianwang 、 zhenshanren 、 zhuanfalunADMIN、AIDS、AIORT墓地、"  +
		"AI滋、ARQUS会议场、ASSHOLE、ATAN的移动石、A片、BAICHI、BAOPI、BAO皮、BASTARD、BC、BIAOZI、BIAO子、BIGNEWS、BITCH、BI样、BLOWJOB、BOXUN、B样、CAOB、"  +
		"CAOBI、CAO你、CC小雪、CHA你、CHINALIBERAL、CHINAMZ、CHINESENEWSNET、CLOCKGEMSTONE、CND、CREADERS、CRESTBONE、DAFA、DAJIYUAN、DAMN、DFDZ、DICK、DPP、"  +
		"EVENT、FALU、FALUN、FALUNDAFA、FA轮、FEELMISTONE、FKU、FLG、FREECHINA、FREEDOM、FREENET、FUCK、GAMEMASTER、GAN你、GCD、GM、GRUEPIN、HACKING、HONGZHI、"  +
		"HRICHINA、HTTP、HUANET、HYPERMART.NET、INCEST、ITEM、J8、JB、JIANGDONGRIJI、JIAN你、JIAOCHUANG、JIAOCHUN、JIBA、JINV、JI女、KAO、KISSMYASS、㎏、LIHONGZHI、"  +
		"MAI骚、MAKING、MINGHUI、MINGHUINEWS、㎎、㎜、NACB、NAIVE、NECKROMANCER、NMIS、PAPER64、PEACEHALL、PENIS、PLAYBOY、PUSSY、QIANGJIAN、RAPE、RENMINBAO、"  +
		"RENMINGBAO、RFA、SAFEWEB、SAOBI、SB、SEX、SF、SHIT、SIMPLE、SUCK、SUCKER、SVDC、SYSTEM、TAIP、TEST、THE9、THE9CITY、TIBETALK、TMD、TNND、TRIANGLE、"  +
		"TRIANGLEBOY、TRINGEL、ULTRASURF、UNIXBOX、USTIBET、VOA、VOACHINESE、WANGCE、WEBZEN、WG、WSTAIJI、WWW、WWW.、XINSHENG、YUMING、ZHENGJIAN、ZHENGJIANWANG、"  +
		"ZHENSHANREN、ZHUANFALUN、ice、ICE、narcotics、tai wan、isis、ISIS、1S1S、1SiS、IS1s、Isis、ISis、isil、ISIL、iSil、1s1l、1sil、is1l、";
}
