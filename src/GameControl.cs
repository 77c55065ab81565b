/*
 * Runs one gameplay scene of a Unity role-playing game: it drives the on-screen HUD, the player's
 * auto-attack, skills, potions, day and night, and click selection. Awake rebuilds the scene-wide
 * lists in the static GlobalCtrl from tagged objects. It then restores the player's model,
 * position, party, lighting and arena result. Update runs a fixed chain each frame: pending enemy
 * confirmation, notifications, skill timers, player stats, target panel, day cycle, attack and
 * mouse picking. HUD buttons call Button1Press to attack, ExecuteSkills for the four skill slots
 * and ExecuteDrugs for the three potion slots. All state is shared through GlobalCtrl, Skill and
 * SceneCtrl statics, and the isSetting, isConfirming and isPause flags decide which input is
 * honoured.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using System;

/// <summary>
/// Scene-level MonoBehaviour whose public fields are wired in the Inspector. Its methods talk to
/// each other almost entirely through GlobalCtrl statics rather than instance fields, so the order
/// in which Update calls them matters more than any field here.
/// </summary>
public class GameControl : MonoBehaviour {

	/// <summary>
	/// UI prefabs instantiated on demand. Each method that opens one first sets
	/// GlobalCtrl.isSetting or GlobalCtrl.isConfirming, and MousePick ignores world clicks while
	/// either flag is set.
	/// </summary>
	public GameObject loadingUI;
	public GameObject confirmUI;
	public GameObject settingUI;
	public GameObject storeConfirmUI;
	public GameObject storeBuyUI;
	public GameObject casinoUI;
	public GameObject airportUI;
	public GameObject reinforceStoreUI;
	public GameObject pickupUI;
	public GameObject bagUI;
	public GameObject helpUI;
	public GameObject missionUI;
	public GameObject transferUI;
	public GameObject gameGuideUI;
	public GameObject NPCDialogUI;
	public GameObject gameEndUI;
	public GameObject houseExchangeUI;
	public GameObject farmCtrlUI;
	/// <summary>
	/// Scene objects reused by the two summon skills: ExecuteSkills overwrites their SummonControl
	/// stats, moves them beside the player and activates them, instead of instantiating copies.
	/// </summary>
	public GameObject summonMonster;
	public GameObject summonDeath;
	/// <summary>
	/// Assigned in the Inspector and copied into matching GlobalCtrl statics in Awake, so other
	/// scripts can reach the sound sources through GlobalCtrl.
	/// </summary>
	public AudioSource attackSoundS;
	public AudioSource npcAttackSoundS;
	public AudioSource menuSoundS;
	public AudioSource buttonSoundS;
	public AudioSource skillBlastSound;
	public AudioSource skillSingleSoundS;
	public AudioSource skillEnhanceSoundS;
	public AudioSource drugSoundS;
	public AudioSource walkSoundS;
	public AudioSource upgradeSoundS;
	public AudioSource casinoWinSoundS;
	public AudioSource casinoLoseSoundS;
	public AudioSource storeSoundS;

	/// <summary>
	/// Shows sceneName, sceneNameEn or sceneNameFan depending on GlobalCtrl.languageVer 1, 2 or 3;
	/// any other language value leaves the text as authored.
	/// </summary>
	public Text sceneNameTxt;		
	public Text moneyTxt;
	public Text timeTxt;
	/// <summary>
	/// Displays GlobalCtrl.notifyText while GlobalCtrl.notifyTime is not negative;
	/// UpdateNotifyState hides it and clears the text when the timer runs out.
	/// </summary>
	public Text notifyTxt;			
	public Text PlayerLifeTxt;
	public Slider PlayerLifeBar;
	public Text PlayerMagicTxt;
	public Slider PlayerMagicBar;
	/// <summary>
	/// Target panel; UpdateSelectInfo shows it only while the selected object is an active object
	/// tagged NPC.
	/// </summary>
	public GameObject SelectInfo;
	public Text SelectNameTxt;
	public Text SelectLevelRaceTxt;
	public Text SelectAttackTxt;
	public Text SelectDefendTxt;
	public Text SelectLifeTxt;
	public Slider SelectLifeBar;
	/// <summary>
	/// Sprite for a potion button whose slot name is not a key of GlobalCtrl.dicDrugs, or whose
	/// drug type has no sprite array.
	/// </summary>
	public Sprite EmptyDrug;

	/// <summary>
	/// Fill images of the three sliders, cached once in Awake so UpdatePlayerState and
	/// UpdateSelectInfo can tint them every frame without calling GetComponent.
	/// </summary>
	private Image PlayerLifeBarImage;
	private Image PlayerMagicBarImage;
	private Image SelectLifeBarImage;

    /// <summary>
    /// Index 0 is the default body, 1 is used when relationship[4] is 1 and 2 when relationship[5]
    /// is 1. Awake also hands 1 and 2 to GlobalCtrl.playerModelEx.
    /// </summary>
    public GameObject[] playerModel = new GameObject[3];
	/// <summary>
	/// Two clone objects per body type; the clone skill picks the plain, angel or demon set from
	/// the same relationship flags that choose playerModel.
	/// </summary>
	public GameObject[] playerFS = new GameObject[2];
	public GameObject[] playerAngelFS = new GameObject[2];
	public GameObject[] playerDemonFS = new GameObject[2];
	/// <summary>
	/// 45 effect prefabs. ExecuteSkills uses indices 0 to 44, with index 19 used by two skills, and
	/// Awake shares only the first 39 with GlobalCtrl.skillEffectForNPC.
	/// </summary>
	public GameObject[] skillEffect = new GameObject[39+3+3];

    /// <summary>
    /// Indexed by the integer value of a drug's m_drugType in ExecuteDrugs, so the order must
    /// follow the GlobalCtrl.DrugType enum.
    /// </summary>
    public GameObject[] drugEffect = new GameObject[6];
    /// <summary>
    /// Entries 0 and 1 go to GlobalCtrl.playerModelEffect, entry 2 plays on level-up and entry 3 on
    /// a critical hit.
    /// </summary>
    public GameObject[] changeEffect = new GameObject[4];

    public string sceneName = string.Empty;
	public string sceneNameEn = string.Empty;
	public string sceneNameFan = string.Empty;
    /// <summary>
    /// Slot i of drugButton and skillButton mirrors GlobalCtrl.player.showDrug[i] and showSkill[i];
    /// the names stored there are looked up in dicDrugs and dicSkills.
    /// </summary>
    public Button[] drugButton = new Button[3];
	public Button[] skillButton = new Button[4];
	/// <summary>
	/// One sprite array per drug type, indexed by the drug's m_textureIndex;
	/// UpdateDrugAndSkillButton picks the array from m_drugType.
	/// </summary>
	public Sprite[] DrugRed = new Sprite[15];
	public Sprite[] DrugBlue = new Sprite[20];
	public Sprite[] DrugGreen = new Sprite[17];
	public Sprite[] DrugPurple = new Sprite[15];
	public Sprite[] DrugYellow = new Sprite[15];
	public Sprite[] DrugSuper = new Sprite[12];
	/// <summary>
	/// Indexed by a skill's m_textureIndex in UpdateDrugAndSkillButton.
	/// </summary>
	public Sprite[] SkillAll = new Sprite[39 + 3 + 2+2];
	/// <summary>
	/// Per-slot overlay that shows either the remaining cooldown count or "!" when mana is short.
	/// </summary>
	public Image[] SkillState = new Image[4];
	public Text[] SkillStateTxt = new Text[4];
	/// <summary>
	/// Frame time accumulated per slot; each time it passes 0.99 seconds the slot's integer
	/// cooldown drops by one and the accumulator restarts at zero.
	/// </summary>
	private float[] SkillStateTime = new float[4] { 0f,0f,0f,0f };
	/// <summary>
	/// Remembers whether the last mana check for a slot passed, so the cooldown branch of
	/// UpdateSkillState neither hides nor overwrites the "!" overlay.
	/// </summary>
	private bool[] magicEnough = new bool[4] { true, true, true, true };

	/// <summary>
	/// Current grey level of both directional lights. UpdateDayState moves it by 0.005 per frame
	/// between MinLightColor and MaxLightColor, and Awake snaps it to one end to match the saved
	/// day state.
	/// </summary>
	private float LightColor = 1.0f;
	public Light[] DirectLight = new Light[2];
    public GameObject[] PlayerLight = new GameObject[3];
    public GameObject PointLight;
    public float MaxLightColor = 0.99f;
    public float MinLightColor = 0.41f;



    /// <summary>
    /// Runs once per scene load, before the first Update. It resets per-scene statics and refills
    /// them from tagged objects, then places the player and applies any pending transfer or arena
    /// outcome.
    /// </summary>
    void Awake()
	{
		GlobalCtrl.isAttacking = false;
		GlobalCtrl.isChallenging = false;
		// SceneCtrl.isTranScene is read here and again further down, where the transfer block
		// clears it; reordering the two blocks would skip the transfer placement.
		if(SceneCtrl.isTranScene)
		{
			GlobalCtrl.continueGame = false;
		}
		if(GlobalCtrl.languageVer==1)
		{
			sceneNameTxt.text = sceneName;
		}
		else if(GlobalCtrl.languageVer==2)
		{
			sceneNameTxt.text = sceneNameEn;
		}
		else if(GlobalCtrl.languageVer==3)
		{
			sceneNameTxt.text = sceneNameFan;
		}
		// Settings and Escape set timeScale to 0, so it is restored here or a scene loaded from a
		// paused state would start frozen.
		Time.timeScale = 1.0f;
		// These static lists outlive scene loads, so they are emptied before being refilled;
		// otherwise they would still hold objects of the previous scene.
		GlobalCtrl.listNPC.Clear();
		GlobalCtrl.listNPCCtrl.Clear();
		GlobalCtrl.listReward.Clear();
		GlobalCtrl.listSummon.Clear();
		GlobalCtrl.listSummonCtrl.Clear();
		GlobalCtrl.listHouse.Clear();
		GlobalCtrl.listFarm.Clear();
		GlobalCtrl.isPause = false;
		GlobalCtrl.isSetting = false;
		//初始化NPC列表信息
		GameObject[] tempNPCs = GameObject.FindGameObjectsWithTag ("NPC");
		foreach (GameObject tempNPC in tempNPCs) 
		{
			GlobalCtrl.listNPC.Add(tempNPC);
			NPCControl tempNC = tempNPC.GetComponent<NPCControl> ();
			// The spawn position and a full life bar come from the object's placement in the
			// scene.
			tempNC.initPosition = tempNPC.transform.position;
			tempNC.lifeCurrentVal = tempNC.GetLimitLifeVal();
			GlobalCtrl.listNPCCtrl.Add (tempNC);
		}
		GameObject[] tempRewards = GameObject.FindGameObjectsWithTag ("Reward");
		foreach (GameObject tempReward in tempRewards) {
			GlobalCtrl.listReward.Add(tempReward);
		}
		GameObject[] tempSummons = GameObject.FindGameObjectsWithTag("Summon");
		foreach (GameObject tempSummon in tempSummons) {
			GlobalCtrl.listSummon.Add(tempSummon);
			GlobalCtrl.listSummonCtrl.Add(tempSummon.GetComponent<SummonControl>());
		}
		GameObject[] tempHouses = GameObject.FindGameObjectsWithTag("HouseSell");
		foreach (GameObject tempHouse in tempHouses) {
			GlobalCtrl.listHouse.Add(tempHouse);
		}
		GameObject[] tempFarms = GameObject.FindGameObjectsWithTag ("Farm");
		foreach (GameObject tempFarm in tempFarms) 
		{
			GlobalCtrl.listFarm.Add(tempFarm);
			FarmCtrl tempFC = tempFarm.GetComponent<FarmCtrl> ();
			// A farm's crop model is visible only when the player's saved farm record at FarmIndex
			// has m_farming other than 0.
			if (GlobalCtrl.player.listFarm [tempFC.FarmIndex].m_farming == 0) 
			{
				tempFC.cropsModel.SetActive(false);
			}
			else
			{
				tempFC.cropsModel.SetActive(true);
			}
		}

		//初始化player信息
		GlobalCtrl.player.model = playerModel[0];
		GlobalCtrl.player.relationship[4] = PlayerPrefs.GetInt("AngelRelation", 0);
		GlobalCtrl.player.relationship[5] = PlayerPrefs.GetInt("DemonRelation", 0);
		if(GlobalCtrl.player.relationship[4] == 1)
		{
			GlobalCtrl.player.model = playerModel[1];
		}
		else if(GlobalCtrl.player.relationship[5] == 1)
		{
			GlobalCtrl.player.model = playerModel[2];
		}
		GlobalCtrl.ReadGameData(true);
		// Both alternative bodies and the first two change effects go into shared arrays indexed 0
		// and 1.
		for (int i = 0; i < 2; i++) 
		{
			GlobalCtrl.playerModelEx[i] = playerModel [i + 1];
            GlobalCtrl.playerModelEffect[i] = changeEffect[i];
		}
		// The animator comes from whichever body was chosen above; Button1Press refuses to attack
		// while it is null.
		GlobalCtrl.player.animator = GlobalCtrl.player.model.GetComponent<Animator>();
		// Runs only on arrival through a scene transfer. It clears the flag so it fires once, then
		// moves the player to SceneCtrl.newScenePos.
		if(SceneCtrl.isTranScene)
		{
			SceneCtrl.isTranScene = false;
			GlobalCtrl.player.model.transform.position = SceneCtrl.newScenePos;
			//初始化队友位置
			for (int i = 0; i < GlobalCtrl.friendSum; i++) 
			{
				if (GlobalCtrl.player.listFriendName[i] != string.Empty) 
				{
					GlobalCtrl.player.listFriend[i].transform.rotation = GlobalCtrl.player.model.transform.rotation;
					NPCControl tempNPC = GlobalCtrl.player.listFriend[i].GetComponent<NPCControl>();
					float distance = tempNPC.modelRadius + 2.5f;
					float tempVecX = GlobalCtrl.player.vecX;
					float tempVecZ = GlobalCtrl.player.vecZ;
					if(i == 1)
					{
						tempVecX *= -1;
						tempVecZ *= -1;
					}
					GlobalCtrl.player.listFriend[i].transform.position = GlobalCtrl.player.model.transform.position + new Vector3(tempVecX * distance, tempNPC.highAdjust, tempVecZ * distance);
				}
			}
			GlobalCtrl.player.SavePlayerData();
		}
		// Writes 1 into GlobalCtrl.sceneState for the current scene name.
		GlobalCtrl.sceneState [SceneCtrl.curSceneName] = 1;
		// Buttons must be drawn before the first frame because UpdateSkillState only refreshes
		// overlays, not icons.
		UpdateDrugAndSkillButton ();
		Skill.InitAllSkillState ();

		//音效初始化
		GlobalCtrl.attackSoundSource = attackSoundS;
		GlobalCtrl.npcAttackSoundSource = npcAttackSoundS;
		GlobalCtrl.menuSoundSource = menuSoundS;
		GlobalCtrl.buttonSoundSource = buttonSoundS;
		GlobalCtrl.skillBlastSoundSource = skillBlastSound;
		GlobalCtrl.skillSingleSoundSource = skillSingleSoundS;
		GlobalCtrl.skillEnhanceSoundSource = skillEnhanceSoundS;
		GlobalCtrl.drugSoundSource = drugSoundS;
		GlobalCtrl.walkSoundSource = walkSoundS;
		GlobalCtrl.upgradeSoundSource = upgradeSoundS;
		GlobalCtrl.casinoWinSoundSource = casinoWinSoundS;
		GlobalCtrl.casinoLoseSoundSource = casinoLoseSoundS;
		GlobalCtrl.storeSoundSource = storeSoundS;



		//光照设置
		if (GlobalCtrl.dayState == 0) 
        {
            for (int i = 0; i < 3; i++)
            {
                PlayerLight[i].SetActive(false);
                
            }
            PointLight.SetActive(false);
            DirectLight[0].color = DirectLight[1].color = new Color(MaxLightColor, MaxLightColor, MaxLightColor);
			LightColor = MaxLightColor;
        } 
		else if (GlobalCtrl.dayState == 1) 
        {
            for (int i = 0; i < 3; i++)
            {
                PlayerLight[i].SetActive(true);
            }
            PointLight.SetActive(true);
            DirectLight[0].color = DirectLight[1].color = new Color(MinLightColor, MinLightColor, MinLightColor);
			LightColor = MinLightColor;
        }


		// A selection from the previous scene is dropped.
		GlobalCtrl.selected = null;
		GlobalCtrl.gameEndUI = gameEndUI;
		for (int i = 0; i < 39; i++) 
		{
			GlobalCtrl.skillEffectForNPC [i] = skillEffect [i];
		}
		//初始化任务回报NPC判断字典
		GlobalCtrl.dicMissionRewardJudge.Clear();
		for (int i = 0; i < GlobalCtrl.listReward.Count; i++) 
		{
			RewardControl rc = GlobalCtrl.listReward[i].GetComponent<RewardControl>();
			if (rc.missionName != string.Empty) 
			{
				if(GlobalCtrl.dicMission.ContainsKey(rc.missionName))
				{
					if(rc.rewardName == rc.missionRewardName)
					{
						if(!GlobalCtrl.dicMissionRewardJudge.ContainsKey(rc.missionName))
						{
							GlobalCtrl.dicMissionRewardJudge.Add(rc.missionName, 1);
						}
						else
						{
							GlobalCtrl.dicMissionRewardJudge[rc.missionName] = 1;
						}
					}
					else
					{
						if(!GlobalCtrl.dicMissionRewardJudge.ContainsKey(rc.missionName))
						{
							GlobalCtrl.dicMissionRewardJudge.Add(rc.missionName, 0);
						}
					}
				}
			}
		}
		// The guide appears once: the flag is reset to 0 and isSetting blocks world clicks while
		// it is open.
		if(gameGuideUI && GlobalCtrl.showGuideUI == 1)
		{
			GlobalCtrl.showGuideUI = 0;
			GlobalCtrl.isSetting = true;
			Instantiate(gameGuideUI);
		}

		PlayerLifeBarImage = PlayerLifeBar.fillRect.GetComponent<Image>();
		PlayerMagicBarImage = PlayerMagicBar.fillRect.GetComponent<Image>();
		SelectLifeBarImage = SelectLifeBar.fillRect.GetComponent<Image>();

		// A non-zero arenaState means the scene was reloaded after an arena challenge. The
		// challenger is found by object name, and money changes by the challenger's level. State 1
		// costs level × 10, state 2 pays level × 50 (also counted in moneyScores), and any other
		// value costs level × 5. Example: a level 8 challenger costs 80, pays 400, or costs 40.
		if(GlobalCtrl.arenaState !=0)
		{
			// The first NPC whose name equals challengerName supplies the level used below.
			NPCControl tempNC = new NPCControl();
			for(int i = 0; i < GlobalCtrl.listNPC.Count; i++)
			{
				if(GlobalCtrl.listNPC[i].name == GlobalCtrl.challengerName)
				{
					tempNC = GlobalCtrl.listNPC[i].GetComponent<NPCControl>();
					break;
				}
			}
			if(GlobalCtrl.arenaState == 1)
			{
				GlobalCtrl.player.money -= tempNC.level * 10;
				if(GlobalCtrl.languageVer == 1) 
				{
					GlobalCtrl.notifyText += "\n挑战失败";
				}
				else if(GlobalCtrl.languageVer == 2) 
				{
					GlobalCtrl.notifyText += "\nChallenge lose.";
				}
				else if(GlobalCtrl.languageVer == 3) 
				{
					GlobalCtrl.notifyText += "\n挑戰失敗";
				}	
				GlobalCtrl.notifyTime = 5f;
			}
			else if(GlobalCtrl.arenaState == 2)
			{
				GlobalCtrl.player.money += tempNC.level * 50;
				GlobalCtrl.moneyScores += tempNC.level * 50;
				// A win sets the challenger's friendMoney to its limit and shows its health
				// canvas; MousePick compares friendMoney with GetLimitMoney for demon NPCs.
				tempNC.friendMoney = tempNC.GetLimitMoney();
				tempNC.hpCanvas.gameObject.SetActive(true);
				if(GlobalCtrl.languageVer == 1) 
				{
					GlobalCtrl.notifyText += "\n挑战成功";
				}
				else if(GlobalCtrl.languageVer == 2) 
				{
					GlobalCtrl.notifyText += "\nChallenge win.";
				}
				else if(GlobalCtrl.languageVer == 3) 
				{
					GlobalCtrl.notifyText += "\n挑戰成功";
				}	
				GlobalCtrl.notifyTime = 5f;
			}
			else
			{
				GlobalCtrl.player.money -= tempNC.level * 5;
				if(GlobalCtrl.languageVer == 1) 
				{
					GlobalCtrl.notifyText += "\n挑战失败";
				}
				else if(GlobalCtrl.languageVer == 2) 
				{
					GlobalCtrl.notifyText += "\nChallenge fail.";
				}
				else if(GlobalCtrl.languageVer == 3) 
				{
					GlobalCtrl.notifyText += "\n挑戰失敗";
				}	
				GlobalCtrl.notifyTime = 5f;
			}
			// The player goes back to the position and rotation stored before the challenge; the
			// quaternion is rebuilt from its four saved components.
			GlobalCtrl.player.model.transform.position = new Vector3(GlobalCtrl.playerPX, GlobalCtrl.playerPY, GlobalCtrl.playerPZ);
			GlobalCtrl.player.model.transform.rotation = new Quaternion(GlobalCtrl.playerRX, GlobalCtrl.playerRY, GlobalCtrl.playerRZ, GlobalCtrl.playerRW);
			// arenaState is reset and the game saved at once, so reloading the scene cannot apply
			// the same outcome twice.
			GlobalCtrl.arenaState = 0;
			GlobalCtrl.SaveGameData(1);
		}
	}

	/// <summary>
	/// Saves only when the application is sent to the background; resuming does nothing here.
	/// </summary>
	void OnApplicationPause(bool isPause)
	{
		if (isPause == true) 
		{
			GlobalCtrl.SaveGameData(1);
		}
	}
		
	/// <summary>
	/// Per-frame driver. The clock and gameTime run even while paused, and everything after the
	/// isPause check is skipped until the pause is lifted.
	/// </summary>
	void Update ()
	{
		// Minutes below 10 get a leading zero and hours are never padded, for example 9:05 or
		// 14:30.
		if(DateTime.Now.Minute >= 10)
		{
			timeTxt.text = Convert.ToString (DateTime.Now.Hour + ":" + DateTime.Now.Minute);
		}
		else
		{
			timeTxt.text = Convert.ToString (DateTime.Now.Hour + ":0" + DateTime.Now.Minute);
		}
		GlobalCtrl.gameTime += Time.deltaTime;
		if (GlobalCtrl.isPause)
		{
			return;
		}
		// doneBag is a one-shot flag: it is cleared here and the buttons are redrawn once.
		if (GlobalCtrl.doneBag) 
		{
			GlobalCtrl.doneBag = false;
			UpdateDrugAndSkillButton ();
		}

		// Completes an attack that needed confirmation. Button1Press set isConfirmingEnemy and
		// opened confirmUI, and once confirmRetVal is true this block turns the selected NPC
		// hostile. Both flags are cleared before Button1Press is called again, so the block does
		// not repeat.
		if (GlobalCtrl.confirmRetVal == true && GlobalCtrl.isConfirmingEnemy == true) 
		{
			NPCControl tempNC = GlobalCtrl.selected.GetComponent<NPCControl>();
			// Only the first mission slot whose name equals the NPC's missionNameClient is
			// emptied, and that mission's state is set to 0.
			for (int j = 0; j < GlobalCtrl.missionSum; j++) 
			{
				if (GlobalCtrl.player.listMission [j] == tempNC.missionNameClient) 
				{
					GlobalCtrl.player.listMission [j] = string.Empty;
					GlobalCtrl.dicMissionState [tempNC.missionNameClient] = 0;
					break;
				}
			}
			GlobalCtrl.confirmRetVal = false;
			GlobalCtrl.isConfirmingEnemy = false;
			// A neutral (UNKNOW) NPC becomes hostile on its own, stored in PlayerPrefs under its
			// object name plus "isEnemy". Any other race gets relationship -1 as a whole.
			if (tempNC.race == GlobalCtrl.Race.UNKNOW) 
			{
				tempNC.isEnemy = 1;
				PlayerPrefs.SetInt(GlobalCtrl.selected.name + "isEnemy", tempNC.isEnemy);
			} 
			else 
			{
				GlobalCtrl.player.relationship [(int)tempNC.race] = -1;
			}
            tempNC.yellowCircle.SetActive(false);
            tempNC.redCircle.SetActive(true);
            // The sweep runs backwards because NPCs are removed from both lists inside it; going
            // from the end keeps the indices not yet visited valid.
            for (int i = GlobalCtrl.listNPC.Count - 1; i >= 0; i--) 
			{
				GameObject tempNPC = GlobalCtrl.listNPC [i];
				// Inactive NPCs are neither refreshed nor removed.
				if(tempNPC.activeSelf ==false)
				{
					continue;
				}
				tempNC = GlobalCtrl.listNPCCtrl [i];
				if (GlobalCtrl.player.relationship [(int)tempNC.race] == -1 || tempNC.isEnemy == 1) 
				{
					// A now-hostile NPC leaves the party: every friend slot whose name is
					// contained in the NPC's object name is emptied.
					for(int j = 0; j < GlobalCtrl.friendSum; j++)
					{
						if(GlobalCtrl.player.listFriendName[j] != string.Empty)
						{
							if(GlobalCtrl.listNPC[i].name.Contains(GlobalCtrl.player.listFriendName[j]))
							{
								GlobalCtrl.player.listFriendName[j] = string.Empty;
								GlobalCtrl.player.listFriend[j] = null;
							}
						}
					}

					//尚未存储或与玩家同场景则不销毁
					if(tempNC.initSceneName != SceneCtrl.curSceneName)
					{
						if(GlobalCtrl.attackTarget == GlobalCtrl.listNPC[i] || GlobalCtrl.selected == GlobalCtrl.listNPC[i])
						{
							GlobalCtrl.attackTarget = null;
							GlobalCtrl.selected = null;
						}
						if (GlobalCtrl.languageVer == 1)
						{
							GlobalCtrl.notifyText += "\n" + tempNC.GetName() + "逃跑了！";
						}
						else if(GlobalCtrl.languageVer==2)
						{
							GlobalCtrl.notifyText += "\n" + tempNC.GetName() + " escaped!";
						}
						else if(GlobalCtrl.languageVer==3)
						{
							GlobalCtrl.notifyText += "\n" + tempNC.GetName() + "逃跑了！";
						}
						GlobalCtrl.notifyTime = 5f;
						Destroy (GlobalCtrl.listNPC [i]);
						GlobalCtrl.listNPC.RemoveAt (i);
						GlobalCtrl.listNPCCtrl.RemoveAt (i);
						continue;
					}
				}
				tempNC.RefreshNPCState();
			}
			// Starts the attack on the selection that is now hostile. If the selection escaped and
			// was cleared, Button1Press falls back to the nearest hostile within 10 m.
			Button1Press ();
		}

		// Order matters: timers tick before UpdatePlayerState reads the resulting bonuses, and
		// Attacking runs after the panel refresh and before MousePick can change the selection.
		UpdateNotifyState ();
		UpdateSkillState ();
		UpdatePlayerState ();
		UpdateSelectInfo ();
		UpdateDayState ();
		Attacking ();
		MousePick ();
		// Escape opens settings only when no panel or confirmation is open. It saves first, then
		// pauses through isPause and a timeScale of 0.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (GlobalCtrl.isSetting == false && GlobalCtrl.isConfirming == false) 
			{
				GlobalCtrl.SaveGameData (1);
				GlobalCtrl.isSetting = true;
				GlobalCtrl.isPause = true;
				Time.timeScale = 0f;
				Instantiate (settingUI);
			}
		}
		//游戏时间2小时提示
		if (GlobalCtrl.playTimeWarning1 == false && Time.time > 7200) 
		{
			GlobalCtrl.playTimeWarning1 = true;
			if (GlobalCtrl.languageVer == 1) {
				GlobalCtrl.notifyText += "\n您已连续游戏2小时，请休息一下。";
			} else if (GlobalCtrl.languageVer == 2) {
				GlobalCtrl.notifyText += "\nYou have played for 2 hours.Please take a rest.";
			} else if (GlobalCtrl.languageVer == 3) {
				GlobalCtrl.notifyText += "\n您已連續遊戲2小時，請休息一下。";
			}
			GlobalCtrl.notifyTime = 10f;
		} 
		else if(GlobalCtrl.playTimeWarning2 == false && Time.time > 14400)
		{
			GlobalCtrl.playTimeWarning2 = true;
			if (GlobalCtrl.languageVer == 1) {
				GlobalCtrl.notifyText += "\n您已连续游戏4小时，为了您的健康请暂时停止游戏！";
			} else if (GlobalCtrl.languageVer == 2) {
				GlobalCtrl.notifyText += "\nYou have played for 4 hours.Please stop playing!";
			} else if (GlobalCtrl.languageVer == 3) {
				GlobalCtrl.notifyText += "\n您已連續遊戲4小時，為了您的健康請暫時停止遊戲！";
			}
			GlobalCtrl.notifyTime = 10f;
		}
	}

	/// <summary>
	/// Same path as Escape, plus a button sound, but it does not check whether another panel is
	/// already open.
	/// </summary>
	public void SettingPress()
	{
		if (GlobalCtrl.playYX == 1) 
		{
			AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
		}
		GlobalCtrl.SaveGameData (1);
		GlobalCtrl.isSetting = true;
		GlobalCtrl.isPause = true;
		Time.timeScale = 0f;
		Instantiate (settingUI);
	}

	/// <summary>
	/// Attack button. It marks the press so MousePick skips the mouse release that ends it, then
	/// refuses during the truce timer, without an animator, while walking, or when the selected NPC
	/// is already under attack. A hostile selection is attacked at once, a neutral one needs
	/// confirmation, and a god or ally selection gets a warning and is deselected. With no usable
	/// selection, the nearest hostile within 10 m is chosen.
	/// </summary>
	public void Button1Press()
	{
		GlobalCtrl.isOutOfUIOrWalk = true;
		if (GlobalCtrl.playYX == 1) 
		{
			AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
		}
		// peaceDurTime above 0 is the truce timer; Attacking likewise only fights while it is
		// below 0.
		if (Skill.peaceDurTime > 0 || GlobalCtrl.player.animator == null || GlobalCtrl.isWalking) 
		{
			return;
		}
		if (GlobalCtrl.isAttacking && GlobalCtrl.attackTarget == GlobalCtrl.selected) 
		{
			return;
		}
		Debug.Log ("button1");
		NPCControl tempNC;
		bool judge = false;
		// 9999 stands for "no candidate yet"; only NPCs closer than 10 m can replace it.
		float dis = 9999f;
		if(GlobalCtrl.selected != null)
		{
			if(GlobalCtrl.selected.activeSelf == true)
			{
				tempNC = GlobalCtrl.selected.GetComponent<NPCControl>();
				// Hostile means the NPC's race relationship is -1 or its own isEnemy is 1; gods
				// (isGod 1) never count as hostile.
				if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0)
				{
					if(GlobalCtrl.player.relationship[(int)tempNC.race] == -1 || tempNC.isEnemy == 1)
					{
						judge = true;
					}
				}
				if (judge == false)
				{
					// Each of the following race checks covers one race at relationship 0
					// (neutral). It writes a warning that the whole race becomes hostile, raises
					// isConfirmingEnemy and isConfirming, and opens confirmUI. Update applies the
					// choice later, and the return stops the attack for now.
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0 && tempNC.race == GlobalCtrl.Race.WARRIOR && GlobalCtrl.player.relationship[(int)tempNC.race] == 0)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.confirmText = "攻击战士族单位将与整个战士族为敌，是否确认？";
						} 
						else if(GlobalCtrl.languageVer==2) 
						{
							GlobalCtrl.confirmText = "Attack one warrior will declare war to all warriors.Are you sure?";
						}
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.confirmText = "攻擊戰士族單位將與整個戰士族為敵，是否確認？";
						}	
						GlobalCtrl.isConfirmingEnemy = true;
						GlobalCtrl.isConfirming = true;
						GlobalCtrl.isOutOfUIOrWalk = false;
						Instantiate (confirmUI);
						return;
					}
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0 && tempNC.race == GlobalCtrl.Race.FAIRY && GlobalCtrl.player.relationship[(int)tempNC.race] == 0)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.confirmText = "攻击精灵族单位将与整个精灵族为敌，是否确认？";
						} 
						else if(GlobalCtrl.languageVer==2) 
						{
							GlobalCtrl.confirmText = "Attack one fairy will declare war to all fairies.Are you sure?";
						}
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.confirmText = "攻擊精靈族單位將與整個精靈族為敵，是否確認？";
						}	
						GlobalCtrl.isConfirmingEnemy = true;
						GlobalCtrl.isConfirming = true;
						GlobalCtrl.isOutOfUIOrWalk = false;
						Instantiate (confirmUI);
						return;
					}
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0 && tempNC.race == GlobalCtrl.Race.GHOST && GlobalCtrl.player.relationship[(int)tempNC.race] == 0)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.confirmText = "攻击幽灵族单位将与整个幽灵族为敌，是否确认？";
						} 
						else if(GlobalCtrl.languageVer==2) 
						{
							GlobalCtrl.confirmText = "Attack one ghost will declare war to all ghosts.Are you sure?";
						}
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.confirmText = "攻擊幽靈族單位將與整個幽靈族為敵，是否確認？";
						}	
						GlobalCtrl.isConfirmingEnemy = true;
						GlobalCtrl.isConfirming = true;
						GlobalCtrl.isOutOfUIOrWalk = false;
						Instantiate (confirmUI);
						return;
					}
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0 && tempNC.race == GlobalCtrl.Race.MAGICIAN && GlobalCtrl.player.relationship[(int)tempNC.race] == 0)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.confirmText = "攻击魔法族单位将与整个魔法族为敌，是否确认？";
						} 
						else if(GlobalCtrl.languageVer==2) 
						{
							GlobalCtrl.confirmText = "Attack one magician will declare war to all magicians.Are you sure?";
						}
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.confirmText = "攻擊魔法族單位將與整個魔法族為敵，是否確認？";
						}	
						GlobalCtrl.isConfirmingEnemy = true;
						GlobalCtrl.isConfirming = true;
						GlobalCtrl.isOutOfUIOrWalk = false;
						Instantiate (confirmUI);
						return;
					}
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0 && tempNC.race == GlobalCtrl.Race.ANGEL && GlobalCtrl.player.relationship[(int)tempNC.race] == 0)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.confirmText = "攻击天使族单位将与整个天使族为敌，是否确认？";
						} 
						else if(GlobalCtrl.languageVer==2) 
						{
							GlobalCtrl.confirmText = "Attack one angel will declare war to all angels.Are you sure?";
						}
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.confirmText = "攻擊天使族單位將與整個天使族為敵，是否確認？";
						}	
						GlobalCtrl.isConfirmingEnemy = true;
						GlobalCtrl.isConfirming = true;
						GlobalCtrl.isOutOfUIOrWalk = false;
						Instantiate (confirmUI);
						return;
					}
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0 && tempNC.race == GlobalCtrl.Race.DEMON && GlobalCtrl.player.relationship[(int)tempNC.race] == 0)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.confirmText = "攻击恶魔族单位将与整个恶魔族为敌，是否确认？";
						} 
						else if(GlobalCtrl.languageVer==2) 
						{
							GlobalCtrl.confirmText = "Attack one demon will declare war to all demons.Are you sure?";
						}
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.confirmText = "攻擊惡魔族單位將與整個惡魔族為敵，是否確認？";
						}	
						GlobalCtrl.isConfirmingEnemy = true;
						GlobalCtrl.isConfirming = true;
						GlobalCtrl.isOutOfUIOrWalk = false;
						Instantiate (confirmUI);
						return;
					}
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0 && tempNC.race == GlobalCtrl.Race.VILLAGER && GlobalCtrl.player.relationship[(int)tempNC.race] == 0)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.confirmText = "攻击村民将与整个村为敌，是否确认？";
						} 
						else if(GlobalCtrl.languageVer==2) 
						{
							GlobalCtrl.confirmText = "Attack one villager will declare war to all villagers.Are you sure?";
						}
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.confirmText = "攻擊村民將與整個村為敵，是否確認？";
						}	
						GlobalCtrl.isConfirmingEnemy = true;
						GlobalCtrl.isConfirming = true;
						GlobalCtrl.isOutOfUIOrWalk = false;
						Instantiate (confirmUI);
						return;
					}
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0 && tempNC.race == GlobalCtrl.Race.CITIZEN && GlobalCtrl.player.relationship[(int)tempNC.race] == 0)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.confirmText = "攻击市民将与整个城市为敌，是否确认？";
						} 
						else if(GlobalCtrl.languageVer==2) 
						{
							GlobalCtrl.confirmText = "Attack one citizen will declare war to all citizens.Are you sure?";
						}
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.confirmText = "攻擊市民將與整個城市為敵，是否確認？";
						}	
						GlobalCtrl.isConfirmingEnemy = true;
						GlobalCtrl.isConfirming = true;
						GlobalCtrl.isOutOfUIOrWalk = false;
						Instantiate (confirmUI);
						return;
					}
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0 && tempNC.race == GlobalCtrl.Race.SAMURAI && GlobalCtrl.player.relationship[(int)tempNC.race] == 0)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.confirmText = "攻击武士单位将与所有武士为敌，是否确认？";
						} 
						else if(GlobalCtrl.languageVer==2) 
						{
							GlobalCtrl.confirmText = "Attack one samurai will declare war to all samurais.Are you sure?";
						}
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.confirmText = "攻擊武士單位將與所有武士為敵，是否確認？";
						}	
						GlobalCtrl.isConfirmingEnemy = true;
						GlobalCtrl.isConfirming = true;
						GlobalCtrl.isOutOfUIOrWalk = false;
						Instantiate (confirmUI);
						return;
					}
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0 && tempNC.race == GlobalCtrl.Race.VAMPIRE && GlobalCtrl.player.relationship[(int)tempNC.race] == 0)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.confirmText = "攻击吸血鬼单位将与所有吸血鬼为敌，是否确认？";
						} 
						else if(GlobalCtrl.languageVer==2) 
						{
							GlobalCtrl.confirmText = "Attack one vampire will declare war to all vampires.Are you sure?";
						}
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.confirmText = "攻擊吸血鬼單位將與所有吸血鬼為敵，是否確認？";
						}	
						GlobalCtrl.isConfirmingEnemy = true;
						GlobalCtrl.isConfirming = true;
						GlobalCtrl.isOutOfUIOrWalk = false;
						Instantiate (confirmUI);
						return;
					}
					// Neutral-race NPCs are asked about whatever their relationship value, because
					// confirming affects only that one NPC.
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 0 && tempNC.race == GlobalCtrl.Race.UNKNOW)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.confirmText = "是否确认攻击该中立单位？";
						} 
						else if(GlobalCtrl.languageVer==2) 
						{
							GlobalCtrl.confirmText = "Are you sure to attack this neutral being?";
						}
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.confirmText = "是否確認攻擊該中立單位？";
						}	
						GlobalCtrl.isConfirmingEnemy = true;
						GlobalCtrl.isConfirming = true;
						GlobalCtrl.isOutOfUIOrWalk = false;
						Instantiate (confirmUI);
						return;
					}
					// God NPCs cannot be attacked: the rings are hidden and the selection cleared.
					if(GlobalCtrl.selected.tag == "NPC" && tempNC != null && tempNC.isGod == 1)
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.notifyText += "\n警告：无法攻击对方！";
						} 
						else if (GlobalCtrl.languageVer == 2) 
						{
							GlobalCtrl.notifyText += "\nWarning:Can not attack.";
						} 
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.notifyText += "\n警告：無法攻擊對方！";
						}
						GlobalCtrl.notifyTime = 5f;
	                    tempNC.redCircle.SetActive(false);
	                    tempNC.greenCircle.SetActive(false);
	                    tempNC.yellowCircle.SetActive(false);
	                    GlobalCtrl.selected = null;
						return;
					}
					// Reached for everything else, including races with a positive relationship
					// and selections that are not NPCs. The null check guards objects that have no
					// NPCControl.
					if (GlobalCtrl.languageVer == 1) 
					{
						GlobalCtrl.notifyText += "\n警告：无法攻击盟友！";
					} 
					else if (GlobalCtrl.languageVer == 2) 
					{
						GlobalCtrl.notifyText += "\nWarning:Can not attack allies.";
					} 
					else if(GlobalCtrl.languageVer==3) 
					{
						GlobalCtrl.notifyText += "\n警告：無法攻擊盟友！";
					}
					GlobalCtrl.notifyTime = 5f;
					if (tempNC != null)
					{
						tempNC.redCircle.SetActive(false);
						tempNC.greenCircle.SetActive(false);
						tempNC.yellowCircle.SetActive(false);
					}
	                GlobalCtrl.selected = null;
					return;
				}
			}
		}
		// Also reached when the selection exists but is inactive, so a hidden target is replaced
		// by the nearest live one.
		if (judge == false) 
		{
			for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
			{
				GameObject tempNPC = GlobalCtrl.listNPC [i];
				tempNC = GlobalCtrl.listNPCCtrl [i];
				// Skips inactive or non-NPC objects, gods and every NPC that is not hostile.
				if(tempNPC.activeSelf == false || tempNPC.tag != "NPC" || tempNC == null || tempNC.isGod == 1 || (GlobalCtrl.player.relationship[(int)tempNC.race] != -1 && tempNC.isEnemy == 0))
				{
					continue;
				}
				float tempDis = (GlobalCtrl.player.model.transform.position - tempNPC.transform.position).magnitude;
				// Example: hostile NPCs at 6 m and 4 m in list order end with the 4 m one
				// selected; one at 12 m is never considered.
				if (tempDis < 10f && dis > tempDis) 
				{
					dis = tempDis;
					GlobalCtrl.selected = tempNPC;
					judge = true;
				}
			}
		}
		// Turns the player 20% of the way toward the target this frame and stores the facing in
		// vecX and vecZ, which party and summon placement use. It sets isAttacking, ends
		// invisibility with -1, and arms newAttack so the first swing can land.
		if (judge) 
		{
			GlobalCtrl.attackTarget = GlobalCtrl.selected;
			if(GlobalCtrl.selected != null)
			{
				GlobalCtrl.selected.GetComponent<NPCControl>().redCircle.SetActive(true);
			}
			Vector3 direction = GlobalCtrl.attackTarget.transform.position - GlobalCtrl.player.model.transform.position;
			direction.Normalize();
			Quaternion targetRotation = new Quaternion();
			GlobalCtrl.player.vecX = direction.x;
			GlobalCtrl.player.vecZ = direction.z;
			targetRotation.SetLookRotation(new Vector3(direction.x, 0, direction.z));
			GlobalCtrl.player.model.transform.rotation = Quaternion.Lerp(GlobalCtrl.player.model.transform.rotation, targetRotation, 0.2f);
			GlobalCtrl.isAttacking = true;
			Skill.invisibleDurTime = -1;
			GlobalCtrl.newAttack = true;
		}
		else 
		{
			if (GlobalCtrl.languageVer == 1) 
			{
				GlobalCtrl.notifyText += "\n提示：10米范围内没有敌人。";
			} 
			else if (GlobalCtrl.languageVer == 2) 
			{
				GlobalCtrl.notifyText += "\nTips:No enemy in 10 meters radius.";
			} 
			else if(GlobalCtrl.languageVer==3) 
			{
				GlobalCtrl.notifyText += "\n提示：10米範圍內沒有敵人。";
			}
			GlobalCtrl.notifyTime = 5f;
		}
	}

	/// <summary>
	/// Skill slot 0; Button3Press to Button5Press do the same for slots 1 to 3. A positive
	/// skillState is a running cooldown and blocks the press. Mana and cooldown are charged only
	/// when ExecuteSkills returns true, so a refused cast costs nothing.
	/// </summary>
	public void Button2Press()
	{
		GlobalCtrl.isOutOfUIOrWalk = true;
		if (GlobalCtrl.playYX == 1) 
		{
			AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
		}
		if (GlobalCtrl.player.skillState [0] > 0) 
		{
			return;
		}
		if (GlobalCtrl.dicSkills.ContainsKey (GlobalCtrl.player.showSkill [0])) 
		{
			if (ExecuteSkills(GlobalCtrl.player.showSkill[0])) 
			{
				GlobalCtrl.player.magicCurrentVal -= GlobalCtrl.dicSkills[GlobalCtrl.player.showSkill[0]].m_magicConsume;
				GlobalCtrl.player.skillState[0] = GlobalCtrl.dicSkills[GlobalCtrl.player.showSkill [0]].m_coolTime;
			}
		}
	}

	/// <summary>
	/// Slot 1 version of Button2Press.
	/// </summary>
	public void Button3Press()
	{
		GlobalCtrl.isOutOfUIOrWalk = true;
		if (GlobalCtrl.playYX == 1) 
		{
			AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
		}
		if (GlobalCtrl.player.skillState [1] > 0) 
		{
			return;
		}
		if (GlobalCtrl.dicSkills.ContainsKey (GlobalCtrl.player.showSkill [1])) 
		{
			if (ExecuteSkills(GlobalCtrl.player.showSkill[1])) 
			{
				GlobalCtrl.player.magicCurrentVal -= GlobalCtrl.dicSkills[GlobalCtrl.player.showSkill[1]].m_magicConsume;
				GlobalCtrl.player.skillState[1] = GlobalCtrl.dicSkills[GlobalCtrl.player.showSkill [1]].m_coolTime;
			}
		}
	}

	/// <summary>
	/// Slot 2 version of Button2Press.
	/// </summary>
	public void Button4Press()
	{
		GlobalCtrl.isOutOfUIOrWalk = true;
		if (GlobalCtrl.playYX == 1) 
		{
			AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
		}
		if (GlobalCtrl.player.skillState [2] > 0) 
		{
			return;
		}
		if (GlobalCtrl.dicSkills.ContainsKey (GlobalCtrl.player.showSkill [2])) 
		{
			if (ExecuteSkills(GlobalCtrl.player.showSkill[2])) 
			{
				GlobalCtrl.player.magicCurrentVal -= GlobalCtrl.dicSkills[GlobalCtrl.player.showSkill[2]].m_magicConsume;
				GlobalCtrl.player.skillState[2] = GlobalCtrl.dicSkills[GlobalCtrl.player.showSkill [2]].m_coolTime;
			}
		}
	}

	/// <summary>
	/// Slot 3 version of Button2Press.
	/// </summary>
	public void Button5Press()
	{
		GlobalCtrl.isOutOfUIOrWalk = true;
		if (GlobalCtrl.playYX == 1) 
		{
			AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
		}
		if (GlobalCtrl.player.skillState [3] > 0) 
		{
			return;
		}
		if (GlobalCtrl.dicSkills.ContainsKey (GlobalCtrl.player.showSkill [3])) 
		{
			if (ExecuteSkills(GlobalCtrl.player.showSkill[3])) 
			{
				GlobalCtrl.player.magicCurrentVal -= GlobalCtrl.dicSkills[GlobalCtrl.player.showSkill[3]].m_magicConsume;
				GlobalCtrl.player.skillState[3] = GlobalCtrl.dicSkills[GlobalCtrl.player.showSkill [3]].m_coolTime;
			}
		}
	}

	/// <summary>
	/// This and the next three buttons open a panel and set isSetting, which stops MousePick and
	/// Escape until the panel clears it.
	/// </summary>
	public void ButtonBagPress()
	{
		if (GlobalCtrl.playYX == 1) 
		{
			AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
		}
		GlobalCtrl.isSetting = true;
		Instantiate (bagUI);
	}

	public void ButtonHelpPress()
	{
		if (GlobalCtrl.playYX == 1) 
		{
			AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
		}
		GlobalCtrl.isSetting = true;
		Instantiate (helpUI);
	}

	public void ButtonMissionPress()
	{
		if (GlobalCtrl.playYX == 1) 
		{
			AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
		}
		GlobalCtrl.isSetting = true;
		Instantiate (missionUI);
	}

	public void ButtonFlyPress()
	{
		if (GlobalCtrl.playYX == 1) 
		{
			AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
		}
		GlobalCtrl.isSetting = true;
		Instantiate (transferUI);
	}

	/// <summary>
	/// Potion slot 0; the next two methods do the same for slots 1 and 2. An empty or unknown slot
	/// opens the bag with isOpenBagForDrug set instead. A known drug is applied, the slot is
	/// emptied because each potion is single-use, and the buttons are redrawn.
	/// </summary>
	public void ButtonDrug1Press()
	{
		GlobalCtrl.isOutOfUIOrWalk = true;
		if (GlobalCtrl.dicDrugs.ContainsKey (GlobalCtrl.player.showDrug [0]) == false) 
		{
			if (GlobalCtrl.playYX == 1) 
			{
				AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
			}
			GlobalCtrl.isOpenBagForDrug = true;
			GlobalCtrl.isSetting = true;
			Instantiate (bagUI);
		}
		else 
		{
			if (GlobalCtrl.playYX == 1) 
			{
				AudioCenter.PlaySound (GlobalCtrl.drugSound, GlobalCtrl.audioVolume, 0);
			}
			ExecuteDrugs (GlobalCtrl.player.showDrug [0]);
			GlobalCtrl.player.showDrug [0] = string.Empty;
			UpdateDrugAndSkillButton();
		}
	}

	public void ButtonDrug2Press()
	{
		GlobalCtrl.isOutOfUIOrWalk = true;
		if (GlobalCtrl.dicDrugs.ContainsKey (GlobalCtrl.player.showDrug [1]) == false) 
		{
			if (GlobalCtrl.playYX == 1) 
			{
				AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
			}
			GlobalCtrl.isOpenBagForDrug= true;
			GlobalCtrl.isSetting = true;
			Instantiate (bagUI);
		}
		else 
		{
			if (GlobalCtrl.playYX == 1) 
			{
				AudioCenter.PlaySound (GlobalCtrl.drugSound, GlobalCtrl.audioVolume, 0);
			}
			ExecuteDrugs (GlobalCtrl.player.showDrug [1]);
			GlobalCtrl.player.showDrug [1] = string.Empty;
			UpdateDrugAndSkillButton();
		}
	}

	public void ButtonDrug3Press()
	{
		GlobalCtrl.isOutOfUIOrWalk = true;
		if (GlobalCtrl.dicDrugs.ContainsKey (GlobalCtrl.player.showDrug [2]) == false) 
		{
			if (GlobalCtrl.playYX == 1) 
			{
				AudioCenter.PlaySound (GlobalCtrl.buttonSound, GlobalCtrl.audioVolume, 0);
			}
			GlobalCtrl.isOpenBagForDrug= true;
			GlobalCtrl.isSetting = true;
			Instantiate (bagUI);
		}
		else 
		{
			if (GlobalCtrl.playYX == 1) 
			{
				AudioCenter.PlaySound (GlobalCtrl.drugSound, GlobalCtrl.audioVolume, 0);
			}
			ExecuteDrugs (GlobalCtrl.player.showDrug [2]);
			GlobalCtrl.player.showDrug [2] = string.Empty;
			UpdateDrugAndSkillButton();
		}
	}

	/// <summary>
	/// Auto-attack state machine, run each frame. While walking it does nothing and leaves the
	/// flags alone. With an attack under way and the truce timer below 0, it chases the target when
	/// out of range and otherwise swings and applies damage once per animation cycle. In every
	/// other case it drops the attack and sets the idle state once, using isPlayerStatic to avoid
	/// re-triggering it every frame.
	/// </summary>
	private void Attacking()
	{
		if (GlobalCtrl.isWalking) 
		{
			return;
		}
		if (GlobalCtrl.isAttacking == true && Skill.peaceDurTime < 0f) 
		{
			float distance = (GlobalCtrl.player.model.transform.position - GlobalCtrl.attackTarget.transform.position).magnitude;
			NPCControl tempNC = GlobalCtrl.attackTarget.GetComponent<NPCControl>();
			AnimatorStateInfo info = GlobalCtrl.player.animator.GetCurrentAnimatorStateInfo (0);
			// Reach is the player's attack distance plus the target's modelRadius, measured centre
			// to centre.
			if (distance > GlobalCtrl.player.GetAttackDis() + tempNC.modelRadius) 
			{
				// The fraction of normalizedTime is progress within the looping clip, for example
				// 3.4 gives 0.4. A swing already past 25% is allowed to finish before chasing
				// starts.
				if (info.normalizedTime - (int)info.normalizedTime > 0.25f && info.IsName("attack01")) 
				{
					return;
				}
				Vector3 direction = GlobalCtrl.attackTarget.transform.position - GlobalCtrl.player.model.transform.position;
				direction.Normalize ();
				// The step is deltaTime × move speed along the flattened direction. The walk
				// animation plays at 0.2 × move speed so the stride keeps pace.
				float time = Time.deltaTime * GlobalCtrl.player.GetMoveSpeed(true);
				GlobalCtrl.player.model.transform.Translate (new Vector3 (direction.x * time, 0, direction.z * time), Space.World);
				GlobalCtrl.player.vecX = direction.x;
				GlobalCtrl.player.vecZ = direction.z;
				GlobalCtrl.player.animator.SetBool ("Walk", true);
				GlobalCtrl.player.animator.SetBool ("Attack1", false);	
				GlobalCtrl.player.animator.speed = GlobalCtrl.player.GetMoveSpeed(true) * 0.2f;
				GlobalCtrl.isPlayerStatic = false;
				// Re-arms the hit so the first swing after reaching the target can land.
				GlobalCtrl.newAttack = true;
				// Effects that follow the player are moved with it, and destroyed ones, which
				// Unity compares equal to null, are pruned from the end backwards.
				for (int i = GlobalCtrl.listSkillEffect.Count - 1; i >= 0; i--) 
				{
					if (GlobalCtrl.listSkillEffect[i] == null) 
					{
						GlobalCtrl.listSkillEffect.RemoveAt(i);
					}
					else 
					{
						GlobalCtrl.listSkillEffect[i].transform.position = GlobalCtrl.player.model.transform.position;
					}
				}
			}
			else 
			{
				GlobalCtrl.player.animator.SetBool ("Walk", false);
				GlobalCtrl.player.animator.SetBool ("Attack1", true);
				GlobalCtrl.player.animator.speed = GlobalCtrl.player.GetAttackSpeed(true);
				GlobalCtrl.isPlayerStatic = false;
				// A hit lands when the swing passes the judge fraction: 0.37, or 0.3 when
				// relationship[5] is 1. Below judge - 0.1 the hit is re-armed, and above judge an
				// armed hit fires and disarms, so exactly one hit lands per cycle. Example with
				// 0.37: fraction 0.2 arms, 0.4 hits, and 0.27 to 0.37 does nothing.
				float judge = 0.37f;
				if(GlobalCtrl.player.relationship[5] == 1)
				{
					judge = 0.3f;
				}
				if (info.normalizedTime - (int)info.normalizedTime< judge-0.1 && info.IsName("attack01") && GlobalCtrl.newAttack == false) 
				{
					GlobalCtrl.newAttack = true;
				}
				else if(info.normalizedTime - (int)info.normalizedTime> judge && info.IsName("attack01") && GlobalCtrl.newAttack == true) 
				{
					if (GlobalCtrl.playYX == 1) 
					{
						AudioCenter.PlaySound (GlobalCtrl.attackSound, GlobalCtrl.audioVolume, 0);
					}
					GlobalCtrl.newAttack = false;
					// Damage depends on the player's current attack and the equipped weapon's
					// battle type against the target's defence value and defence type.
					float dv = AssistFunc.CalDamage(GlobalCtrl.player.GetAttackVal(true), GlobalCtrl.dicEquipments[GlobalCtrl.player.curWeaponName].m_battleType, tempNC.GetDefenceVal(), tempNC.defenceType);
					// The criticalStrike flag is only consumed here for sound and a one-second
					// effect; it does not change dv in this method.
					if(GlobalCtrl.criticalStrike == true) 
					{
						if (GlobalCtrl.playYX == 1) 
						{
							AudioCenter.PlaySound (GlobalCtrl.skillSingleSound, GlobalCtrl.audioVolume, 0);
						}
						GlobalCtrl.criticalStrike = false;
						GameObject tempM = (GameObject)Instantiate (changeEffect [3], GlobalCtrl.attackTarget.transform.position, changeEffect [3].transform.rotation);
						Destroy (tempM, 1f);
					}
					tempNC.lifeCurrentVal -= dv;
					// Life steal is based on the dealt damage and capped at the life limit.
					GlobalCtrl.player.lifeCurrentVal += GlobalCtrl.player.GetBloodSuckVal(dv);
					if(GlobalCtrl.player.lifeCurrentVal > GlobalCtrl.player.GetLifeLimitVal())
					{
						GlobalCtrl.player.lifeCurrentVal = GlobalCtrl.player.GetLifeLimitVal();
					}
					// Splash applies only above 0.05. Every other NPC within 4 m of the player
					// (not of the target) that is hostile loses dv × splash. Example: dv 100 and
					// splash 0.2 take 20 from each. NPCs are compared by name, so any sharing the
					// target's name are skipped too.
					float tempSplash = GlobalCtrl.player.GetSplashVal();
					if(tempSplash > 0.05f)
					{
						for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
						{
							float distance1 = Vector3.Distance (GlobalCtrl.listNPC [i].transform.position, GlobalCtrl.player.model.transform.position);
							if (distance1 < 4 && GlobalCtrl.listNPC [i].name != GlobalCtrl.attackTarget.name) 
							{
								NPCControl tempANC = GlobalCtrl.listNPCCtrl [i];
								//只对敌人造成溅射
								if(GlobalCtrl.player.relationship[(int)tempANC.race] < 0 || tempANC.isEnemy == 1)
								{
									tempANC.lifeCurrentVal -= dv * tempSplash;
								}
							}
						}
					}
					// Any landed hit ends invisibility.
					Skill.invisibleDurTime = -1;
					// The attack stops once the target's life is zero or below.
					if (tempNC.lifeCurrentVal <= 0) 
					{
						GlobalCtrl.isAttacking = false;
						GlobalCtrl.attackTarget = null;
					}
				}
			}
		}
		else 
		{
			// Reached when not attacking or while the truce timer is still 0 or above.
			GlobalCtrl.isAttacking = false;
			GlobalCtrl.attackTarget = null;
			if (GlobalCtrl.isPlayerStatic) 
			{
				return;
			}
			GlobalCtrl.player.animator.SetBool ("Attack1", false);
			GlobalCtrl.player.animator.SetBool ("Walk", false);
			GlobalCtrl.player.animator.SetTrigger ("Idle");	
			GlobalCtrl.player.animator.speed = 1f;
			GlobalCtrl.isPlayerStatic = true;
		}
	}

	/// <summary>
	/// On left-button release, casts a ray from the main camera and acts on the tag of the hit
	/// transform. Rewards, houses and farms open their panels, and stores open one within 15 m
	/// chosen by storeType. Scenery deselects. Anything else becomes the selection, and a friendly
	/// or neutral NPC within 15 m opens the dialog.
	/// </summary>
	private void MousePick()
	{
		// Nothing is picked while a panel or a confirmation is open.
		if (GlobalCtrl.isSetting || GlobalCtrl.isConfirming || GlobalCtrl.isConfirmingEnemy)
		{
			return;
		}
		if (Input.GetMouseButtonUp (0)) 
		{
			// HUD buttons set isOutOfUIOrWalk, so the release that ends a button press is
			// swallowed once instead of also selecting what lies behind the button.
			if (GlobalCtrl.isOutOfUIOrWalk) 
			{
				GlobalCtrl.isOutOfUIOrWalk = false;
				return;
			}
			//ios上判断被触摸UI
			if(EventSystem.current.IsPointerOverGameObject(Input.GetTouch(0).fingerId) && EventSystem.current.currentSelectedGameObject != null && EventSystem.current.currentSelectedGameObject.name != "MoveControl")
			{
				return;
			}
			Debug.Log("pick");
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast (ray, out hit))
			{
				if(hit.transform.tag.Equals("Reward"))
				{
					// The clicked object is handed to the panel through a GlobalCtrl field, so the
					// panel must read GlobalCtrl.selReward and not the click.
					GlobalCtrl.selReward = hit.collider.gameObject;
					GlobalCtrl.isSetting = true;
					Instantiate (pickupUI);	
				}
				else if(hit.transform.tag.Equals("HouseSell"))
				{
					GlobalCtrl.selHouse = hit.collider.gameObject;
					GlobalCtrl.isSetting = true;
					Instantiate (houseExchangeUI);	
				}
				else if(hit.transform.tag.Equals("Farm"))
				{
					GlobalCtrl.selFarm = hit.collider.gameObject;
					FarmCtrl tempFC = GlobalCtrl.selFarm.GetComponent<FarmCtrl>();
					// The panel reads the three crop names from GlobalCtrl.cropsName, copied from
					// the clicked farm.
					for(int i = 0; i < 3; i++)
					{
						GlobalCtrl.cropsName[i] = tempFC.CropsName[i];
					}
					GlobalCtrl.isSetting = true;
					Instantiate (farmCtrlUI);	
				}
				else if(hit.transform.tag.Equals("Store"))
				{
					// Clicking a store drops any NPC selection and its rings.
					if (GlobalCtrl.selected != null && GlobalCtrl.selected.tag.Equals ("NPC")) 
					{
						GlobalCtrl.selected.GetComponent<NPCControl>().redCircle.SetActive(false);
						GlobalCtrl.selected.GetComponent<NPCControl>().greenCircle.SetActive(false);
						GlobalCtrl.selected.GetComponent<NPCControl>().yellowCircle.SetActive(false);
						GlobalCtrl.selected = null;
					}
					if (Vector3.Distance (GlobalCtrl.player.model.transform.position, hit.transform.position) > 15f) 
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.notifyText += "\n提示：距离商店太远了。";
						} 
						else if (GlobalCtrl.languageVer == 2) 
						{
							GlobalCtrl.notifyText += "\nTips:You are too far away from the store.";
						} 
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.notifyText += "\n提示：距離商店太遠了。";
						}
						GlobalCtrl.notifyTime = 5f;
					}
					else 
					{
						GlobalCtrl.selStore = hit.collider.gameObject;
						StoreControl tempSC = GlobalCtrl.selStore.GetComponent<StoreControl>();
						// The store pushes its data into GlobalCtrl before any panel is
						// instantiated, so the panel sees this store's contents.
						tempSC.UpdateToGlobal ();
						//WD或JYCN不扣钱
						if(tempSC.storeType == 6)
						{
							GlobalCtrl.isSetting = true;
							Instantiate (storeBuyUI);
						}
						//DCDC
						else if(tempSC.storeType == 7)
						{
							GlobalCtrl.isSetting = true;
							Instantiate (casinoUI);
						}
						//JCD
						else if(tempSC.storeType == 8)
						{
							GlobalCtrl.isSetting = true;
							Instantiate (airportUI);
						}
						//纹章强化
						else if(tempSC.storeType == 9)
						{
							GlobalCtrl.isSetting = true;
							Instantiate (reinforceStoreUI);
						}
						else
						{
							GlobalCtrl.isConfirming = true;
							Instantiate (storeConfirmUI);	
						}
					}
				}
				else if (hit.transform.tag.Equals ("Scene") || hit.transform.tag.Equals ("Untagged") || hit.transform.tag.Equals ("Player")) 
				{
					if (GlobalCtrl.selected != null && GlobalCtrl.selected.tag.Equals ("NPC")) 
					{
						GlobalCtrl.selected.GetComponent<NPCControl>().redCircle.SetActive(false);
						GlobalCtrl.selected.GetComponent<NPCControl>().greenCircle.SetActive(false);
						GlobalCtrl.selected.GetComponent<NPCControl>().yellowCircle.SetActive(false);
						GlobalCtrl.selected = null;
					}
				}
				else
				{
					// Any other tag replaces the selection, even with objects that are not NPCs;
					// UpdateSelectInfo simply hides the panel for those.
					if (GlobalCtrl.selected != null && GlobalCtrl.selected.tag.Equals ("NPC")) 
					{
						GlobalCtrl.selected.GetComponent<NPCControl>().redCircle.SetActive(false);
						GlobalCtrl.selected.GetComponent<NPCControl>().greenCircle.SetActive(false);
						GlobalCtrl.selected.GetComponent<NPCControl>().yellowCircle.SetActive(false);
						GlobalCtrl.selected = null;
					}
					Debug.Log(hit.transform.name);
					GlobalCtrl.selected = hit.collider.gameObject;
					if(GlobalCtrl.selected != null && GlobalCtrl.selected.tag.Equals ("NPC"))
					{
						NPCControl tempNC = GlobalCtrl.selected.GetComponent<NPCControl>();
						// Ring colour: red for hostile, yellow for relationship 0, green for
						// anything else.
						if(GlobalCtrl.player.relationship[(int)tempNC.race] == -1 || tempNC.isEnemy == 1)
						{
							tempNC.redCircle.SetActive (true);
						}
						else if(GlobalCtrl.player.relationship[(int)tempNC.race] == 0)
						{
							tempNC.yellowCircle.SetActive (true);
						}
						else
						{
							tempNC.greenCircle.SetActive (true);
						}
						//恶魔对方善良则不可点击弹对话框
						if(tempNC.race == GlobalCtrl.Race.DEMON && GlobalCtrl.player.GetMorality() > tempNC.allowMorality && tempNC.friendMoney < tempNC.GetLimitMoney())
						{
							return;
						}
						// Only non-hostile NPCs within 15 m open the dialog; hostile ones are just
						// selected for Button1Press.
						if(GlobalCtrl.player.relationship[(int)tempNC.race] != -1 && tempNC.isEnemy != 1)
						{
							if (Vector3.Distance (GlobalCtrl.player.model.transform.position, hit.transform.position) > 15f) 
							{
								if (GlobalCtrl.languageVer == 1) 
								{
									GlobalCtrl.notifyText += "\n提示：距离目标太远了。";
								} 
								else if (GlobalCtrl.languageVer == 2) 
								{
									GlobalCtrl.notifyText += "\nTips:You are too far away from the target.";
								} 
								else if(GlobalCtrl.languageVer==3) 
								{
									GlobalCtrl.notifyText += "\n提示：距離目標太遠了。";
								}
								GlobalCtrl.notifyTime = 5f;
							}
							else 
							{
								GlobalCtrl.isSetting = true;
								Instantiate (NPCDialogUI);
							}
						}
					}

				}
			}
			else 
			{
				Debug.Log("picknull");
			}
		}
	}

	/// <summary>
	/// Each frame: respawns on death or a fall, redraws the life, mana and money HUD, applies
	/// regeneration, and handles level-ups.
	/// </summary>
	private void UpdatePlayerState()
	{
		// Falling below y = -10 counts as death. Life returns at half the limit and one of
		// GlobalCtrl.playerLife is spent. The notice differs for more than one life left, exactly
		// one, and none.
		if (GlobalCtrl.player.lifeCurrentVal <= 0 || GlobalCtrl.player.model.transform.position.y < -10) 
		{
			GlobalCtrl.player.lifeCurrentVal = GlobalCtrl.player.GetLifeLimitVal() * 0.5f;
			GlobalCtrl.player.animator.speed = 1f;
			GlobalCtrl.isAttacking = false;
			GlobalCtrl.playerLife--;
			if (GlobalCtrl.languageVer == 1) 
			{
				if (GlobalCtrl.playerLife > 1) 
				{
					GlobalCtrl.notifyText += "\n提示：你还剩" + Convert.ToString (GlobalCtrl.playerLife) + "条命！";
				} 
				else if (GlobalCtrl.playerLife == 1) 
				{
					GlobalCtrl.notifyText += "\nTips:这是你最后一条命！";
				}
			} 
			else if (GlobalCtrl.languageVer == 2) 
			{
				if (GlobalCtrl.playerLife > 1) 
				{
					GlobalCtrl.notifyText += "\nTips:You have " + Convert.ToString (GlobalCtrl.playerLife) + " more lives";
				} 
				else if (GlobalCtrl.playerLife == 1) 
				{
					GlobalCtrl.notifyText += "\nTips:It's your last life.";
				}
			} 
			else if(GlobalCtrl.languageVer==3) 
			{
				if (GlobalCtrl.playerLife > 1) 
				{
					GlobalCtrl.notifyText += "\n提示：你還剩" + Convert.ToString (GlobalCtrl.playerLife) + "條命！";
				} 
				else if (GlobalCtrl.playerLife == 1) 
				{
					GlobalCtrl.notifyText += "\nTips:這是你最後一條命！";
				}
			}
			GlobalCtrl.notifyTime = 5f;
			// With no lives left, gameEndUI is shown. Otherwise the player respawns at the first
			// scene's point.
			if (GlobalCtrl.playerLife < 1) 
			{
				Instantiate (gameEndUI);
			}
			else 
			{
				// In another scene, NPCs and the game are saved and a transfer is staged so the
				// next Awake places the player at newScenePos. The UI flags are cleared before
				// loading the first scene. In the first scene itself, the player is simply moved
				// there at y = 0.
				if(SceneCtrl.curSceneName != GlobalCtrl.firstSceneName)
				{
					SceneCtrl.isTranScene = true;
					GlobalCtrl.SaveNPCData(1);
					SceneCtrl.curSceneName = GlobalCtrl.firstSceneName;
					SceneCtrl.newScenePos = new Vector3(GlobalCtrl.firstSceneX, 0, GlobalCtrl.firstSceneZ);
					GlobalCtrl.readData = true;
					GlobalCtrl.SaveGameData(2);
					Instantiate (loadingUI);
					GlobalCtrl.isSetting = false;
					GlobalCtrl.isConfirming = false;
					GlobalCtrl.isConfirmingEnemy = false;
					SceneManager.LoadScene (GlobalCtrl.firstSceneName);
				}
				else
				{
					GlobalCtrl.player.model.transform.position = new Vector3(GlobalCtrl.firstSceneX, 0, GlobalCtrl.firstSceneZ);
				}
			}
		}
		// The text shows whole numbers, and the bar colour goes from red to green with the ratio.
		// Example: 300/1200 gives 0.25 and colour (0.75, 0.25, 0).
		float tempLifeLimit = GlobalCtrl.player.GetLifeLimitVal ();
		PlayerLifeTxt.text = Convert.ToString ((int)(GlobalCtrl.player.lifeCurrentVal) + "/" + (int)(tempLifeLimit));
		float currentRatio = GlobalCtrl.player.lifeCurrentVal / tempLifeLimit;
		PlayerLifeBar.value = currentRatio;
		PlayerLifeBarImage.color = new Color(1-currentRatio,currentRatio,0.0f,0.8f);           
		// Regeneration runs only below the limit. Anything above limit + 0.5 is clipped, so a
		// small overshoot from the last regeneration step is tolerated.
		if (GlobalCtrl.player.lifeCurrentVal < tempLifeLimit)
		{
			GlobalCtrl.player.lifeCurrentVal += Time.deltaTime * GlobalCtrl.player.GetLifeRecover(true);
		}
		else if (GlobalCtrl.player.lifeCurrentVal > (tempLifeLimit + 0.5))
		{
			GlobalCtrl.player.lifeCurrentVal = tempLifeLimit;
		}
		float tempMagicLimit = GlobalCtrl.player.GetMagicLimitVal ();
		PlayerMagicTxt.text = Convert.ToString ((int)(GlobalCtrl.player.magicCurrentVal) + "/" + (int)(tempMagicLimit));
		PlayerMagicBar.value = GlobalCtrl.player.magicCurrentVal / tempMagicLimit;
		PlayerMagicBarImage.color = new Color(0.0f,0.0f,1.0f,0.8f); 
		if (GlobalCtrl.player.magicCurrentVal < tempMagicLimit) 
		{
			GlobalCtrl.player.magicCurrentVal += Time.deltaTime * GlobalCtrl.player.GetMagicRecover(true);
		}
		else if (GlobalCtrl.player.magicCurrentVal > (tempMagicLimit + 0.5))
		{
			GlobalCtrl.player.magicCurrentVal =tempMagicLimit;
		}
		moneyTxt.text = Convert.ToString (GlobalCtrl.player.money);
		// Experience is cumulative: expCurrentVal is never reduced, and expLimitVal is the next
		// threshold. The threshold grows by ×2 up to level 5, ×1.3 up to 10, ×1.1 up to 30 and
		// ×1.05 below 99, truncated to an integer. Example: 1000 at level 6 becomes 1300. At most
		// one level is gained per frame, and at 99 experience is held one below the limit.
		if (GlobalCtrl.player.expCurrentVal >= GlobalCtrl.player.expLimitVal) 
		{
			if (GlobalCtrl.playYX == 1) 
			{
				AudioCenter.PlaySound (GlobalCtrl.upgradeSound, GlobalCtrl.audioVolume, 0);
			}
			// The level-up effect is added to listSkillEffect so Attacking keeps it on the player
			// while chasing.
			GameObject tempM = (GameObject)Instantiate (changeEffect [2], GlobalCtrl.player.model.transform.position, changeEffect [2].transform.rotation);
			GlobalCtrl.listSkillEffect.Add (tempM);
			Destroy (tempM, 1f);
			if (GlobalCtrl.player.level <= 5) 
			{
				GlobalCtrl.player.expLimitVal = GlobalCtrl.player.expLimitVal * 2;
			} 
			else if (GlobalCtrl.player.level <= 10) 
			{
				GlobalCtrl.player.expLimitVal = (int)(GlobalCtrl.player.expLimitVal * 1.3f);
			} 
			else if (GlobalCtrl.player.level <= 30) 
			{
				GlobalCtrl.player.expLimitVal = (int)(GlobalCtrl.player.expLimitVal * 1.1f);
			} 
			else if (GlobalCtrl.player.level < 99) 
			{
				GlobalCtrl.player.expLimitVal = (int)(GlobalCtrl.player.expLimitVal * 1.05f);
			} 
			else 
			{
				GlobalCtrl.player.expCurrentVal = GlobalCtrl.player.expLimitVal - 1;
				return;
			}
			// Each level adds fixed amounts to the base stats and refills life and mana to their
			// new limits.
			GlobalCtrl.player.level++;
			GlobalCtrl.player.lifeLimitVal += 100;
			GlobalCtrl.player.lifeCurrentVal = GlobalCtrl.player.GetLifeLimitVal ();
			GlobalCtrl.player.magicLimitVal += 40;
			GlobalCtrl.player.magicCurrentVal = GlobalCtrl.player.GetMagicLimitVal ();
			GlobalCtrl.player.lifeRecovery += 0.1f;
			GlobalCtrl.player.magicRecovery += 0.05f;
			GlobalCtrl.player.attackSpeed += 0.01f;
			GlobalCtrl.player.attackVal += 3f;
			GlobalCtrl.player.defenceVal += 0.3f;
		}
	}

	/// <summary>
	/// Fills the target panel from the selected NPC. Negative life reads as 0 in the text, but the
	/// slider gets the raw ratio and clamps it to its own range.
	/// </summary>
	private void UpdateSelectInfo() 
	{
		if (GlobalCtrl.selected == null || GlobalCtrl.selected.activeSelf == false || GlobalCtrl.selected.tag != "NPC")
		{
			SelectInfo.SetActive (false);
        }
		else 
		{
			SelectInfo.SetActive (true);
            NPCControl tempNC = GlobalCtrl.selected.GetComponent<NPCControl>();
            SelectNameTxt.text = tempNC.GetName();
            SelectLevelRaceTxt.text = tempNC.GetRaceName() + "\n" + Convert.ToString(tempNC.level);
            SelectAttackTxt.text = tempNC.GetDamageType() + "\n" + Convert.ToString((int)tempNC.GetAttackVal());
            SelectDefendTxt.text = tempNC.GetArmorType() + "\n" + Convert.ToString((int)tempNC.GetDefenceVal());
            if(tempNC.lifeCurrentVal < 0)
            {
                SelectLifeTxt.text = Convert.ToString("0/" + (int)tempNC.GetLimitLifeVal());
            }
            else
            {
                SelectLifeTxt.text = Convert.ToString((int)(tempNC.lifeCurrentVal) + "/" + (int)tempNC.GetLimitLifeVal());
            }           
			SelectLifeBar.value = tempNC.lifeCurrentVal / tempNC.GetLimitLifeVal();
            float tempLife = tempNC.lifeCurrentVal / tempNC.GetLimitLifeVal();
			SelectLifeBarImage.color = new Color(1-tempLife,tempLife,0.0f,0.8f);  
        }
	}

	/// <summary>
	/// Unknown names do nothing. The effect lasts m_duration and follows the player. Life and mana
	/// amounts are spread over the duration as a per-second bonus: m_lifeVal 300 over 10 s gives 30
	/// per second. Attack, defence and both speeds add that fraction of the base stat, so
	/// m_attackVal 0.2 with base attack 150 adds 30. Each applied field replaces any bonus a skill
	/// had put in the same Skill slot, and fields within 0.01 of zero leave it as it was.
	/// </summary>
	public void ExecuteDrugs(string drugName)
	{
		if (GlobalCtrl.dicDrugs.ContainsKey (drugName) == true) 
		{
			int index = (int)GlobalCtrl.dicDrugs [drugName].m_drugType;
			GameObject tempDrug = (GameObject)Instantiate (drugEffect [index], 
				GlobalCtrl.player.model.transform.position, drugEffect [index].transform.rotation);
			GlobalCtrl.listSkillEffect.Add (tempDrug);
			Destroy (tempDrug, GlobalCtrl.dicDrugs [drugName].m_duration);
			if (Mathf.Abs (GlobalCtrl.dicDrugs [drugName].m_lifeVal) > 0.01) 
			{
				Skill.lifeRecoverValImprove = GlobalCtrl.dicDrugs [drugName].m_lifeVal 
				/ GlobalCtrl.dicDrugs [drugName].m_duration;
				Skill.lifeRecoverValDurTime = GlobalCtrl.dicDrugs [drugName].m_duration;
			}
			if (Mathf.Abs (GlobalCtrl.dicDrugs [drugName].m_magicVal) > 0.01) 
			{
				Skill.magicRecoverValImprove = GlobalCtrl.dicDrugs [drugName].m_magicVal 
				/ GlobalCtrl.dicDrugs [drugName].m_duration;
				Skill.magicRecoverValDurTime  = GlobalCtrl.dicDrugs [drugName].m_duration;
			}
			if (Mathf.Abs (GlobalCtrl.dicDrugs [drugName].m_attackVal) > 0.01) 
			{
				Skill.attackValImprove = GlobalCtrl.player.GetAttackVal(false) * GlobalCtrl.dicDrugs [drugName].m_attackVal;
				Skill.attackValDurTime = GlobalCtrl.dicDrugs [drugName].m_duration;
			} 
			if (Mathf.Abs (GlobalCtrl.dicDrugs [drugName].m_defenceVal) > 0.01) 
			{
				Skill.defenceValImprove = GlobalCtrl.player.GetDefenceVal(false) * GlobalCtrl.dicDrugs [drugName].m_defenceVal;
				Skill.defenceValDurTime = GlobalCtrl.dicDrugs [drugName].m_duration;
			}
			if (Mathf.Abs (GlobalCtrl.dicDrugs [drugName].m_attackSpeed) > 0.01) 
			{
				Skill.attackSpeedImprove = GlobalCtrl.player.GetAttackSpeed(false) * GlobalCtrl.dicDrugs [drugName].m_attackSpeed;
				Skill.attackSpeedDurTime = GlobalCtrl.dicDrugs [drugName].m_duration;
			}
			if (Mathf.Abs (GlobalCtrl.dicDrugs [drugName].m_moveSpeed) > 0.01) 
			{
				Skill.moveSpeedImprove = GlobalCtrl.player.GetMoveSpeed(false) * GlobalCtrl.dicDrugs [drugName].m_moveSpeed;
				Skill.moveSpeedDurTime = GlobalCtrl.dicDrugs [drugName].m_duration;
			}
		}
	}
		
		/// <summary>
		/// Skill buttons for empty or unknown slots are hidden. Potion buttons always stay visible
		/// and show EmptyDrug instead.
		/// </summary>
		private void UpdateDrugAndSkillButton()
		{
			for (int i = 0; i < 4; i++) 
			{
				if (GlobalCtrl.dicSkills.ContainsKey (GlobalCtrl.player.showSkill [i])) 
				{
					skillButton [i].gameObject.SetActive (true);
					skillButton [i].GetComponent<Image> ().sprite = 
						SkillAll [GlobalCtrl.dicSkills [GlobalCtrl.player.showSkill [i]].m_textureIndex];
				}
				else 
				{
					skillButton [i].gameObject.SetActive (false);
				}
			}
			for (int i = 0; i < 3; i++) 
			{
				if (GlobalCtrl.dicDrugs.ContainsKey (GlobalCtrl.player.showDrug [i])) 
				{
					drugButton [i].gameObject.SetActive (true);
					GlobalCtrl.DrugType tempType = GlobalCtrl.dicDrugs [GlobalCtrl.player.showDrug [i]].m_drugType;
					if(tempType == GlobalCtrl.DrugType.RED)
					{
						drugButton [i].GetComponent<Image> ().sprite = 
							DrugRed[GlobalCtrl.dicDrugs [GlobalCtrl.player.showDrug [i]].m_textureIndex];
					}
					else if(tempType == GlobalCtrl.DrugType.BLUE)
					{
						drugButton [i].GetComponent<Image> ().sprite = 
							DrugBlue[GlobalCtrl.dicDrugs [GlobalCtrl.player.showDrug [i]].m_textureIndex];
					}
					else if(tempType == GlobalCtrl.DrugType.GREEN)
					{
						drugButton [i].GetComponent<Image> ().sprite = 
							DrugGreen[GlobalCtrl.dicDrugs [GlobalCtrl.player.showDrug [i]].m_textureIndex];
					}
					else if(tempType == GlobalCtrl.DrugType.PURPLE)
					{
						drugButton [i].GetComponent<Image> ().sprite = 
							DrugPurple[GlobalCtrl.dicDrugs [GlobalCtrl.player.showDrug [i]].m_textureIndex];
					}
					else if(tempType == GlobalCtrl.DrugType.YELLOW)
					{
						drugButton [i].GetComponent<Image> ().sprite = 
							DrugYellow[GlobalCtrl.dicDrugs [GlobalCtrl.player.showDrug [i]].m_textureIndex];
					}
					else if(tempType == GlobalCtrl.DrugType.SUPER)
					{
						drugButton [i].GetComponent<Image> ().sprite = 
							DrugSuper[GlobalCtrl.dicDrugs [GlobalCtrl.player.showDrug [i]].m_textureIndex];
					}
					else
					{
						drugButton [i].GetComponent<Image> ().sprite = EmptyDrug;
					}
				}
				else 
				{
					drugButton [i].GetComponent<Image> ().sprite = EmptyDrug;
				}
			}
		}

		/// <summary>
		/// Per skill slot it shows "!" when mana is short, which takes priority over the cooldown
		/// number, and counts the cooldown down in whole seconds. Example: cooldown 3 shows 3, 2, 1
		/// and is hidden after about three seconds.
		/// </summary>
		private void UpdateSkillState()
		{
			for (int i = 0; i < 4; i++) 
			{
				if (GlobalCtrl.dicSkills.ContainsKey (GlobalCtrl.player.showSkill [i])) 
				{
					if (GlobalCtrl.dicSkills [GlobalCtrl.player.showSkill [i]].m_magicConsume > GlobalCtrl.player.magicCurrentVal) 
					{
						magicEnough [i] = false;
						SkillState[i].gameObject.SetActive(true);
						SkillStateTxt [i].text = "!";
					}
					else 
					{
						magicEnough [i] = true;
					}
				}
				if (GlobalCtrl.player.skillState [i] == 0) 
				{
					if (magicEnough [i]) 
					{
						SkillState [i].gameObject.SetActive (false);
					}
				}
				else 
				{
					if (magicEnough [i]) 
					{
						SkillState [i].gameObject.SetActive (true);
						SkillStateTxt [i].text = Convert.ToString (GlobalCtrl.player.skillState [i]);
					}
					SkillStateTime[i] += Time.deltaTime;
					if(SkillStateTime[i] > 0.99)
					{
						SkillStateTime[i] = 0;
						GlobalCtrl.player.skillState [i] -= 1;
					}
				}
			}

			// Every Skill timer counts down only while positive, so each ends at a small value of
			// 0 or below; checks elsewhere compare against 0, such as peaceDurTime < 0 in
			// Attacking.
			if (Skill.moveSpeedDurTime > 0) 
			{
				Skill.moveSpeedDurTime -= Time.deltaTime;
			}
			if (Skill.attackSpeedDurTime > 0) 
			{
				Skill.attackSpeedDurTime -= Time.deltaTime;
			}
			if (Skill.attackValDurTime > 0) 
			{
				Skill.attackValDurTime -= Time.deltaTime;
			}
			if (Skill.defenceValDurTime > 0) 
			{
				Skill.defenceValDurTime -= Time.deltaTime;
			}
			if (Skill.lifeRecoverValDurTime > 0) 
			{
				Skill.lifeRecoverValDurTime -= Time.deltaTime;
			}
			if (Skill.magicRecoverValDurTime > 0) 
			{
				Skill.magicRecoverValDurTime -= Time.deltaTime;
			}
			if (Skill.avoidDurTime > 0) 
			{
				Skill.avoidDurTime -= Time.deltaTime;
			}
			if (Skill.splashDurTime > 0) 
			{
				Skill.splashDurTime -= Time.deltaTime;
			}
			if (Skill.critDurTime > 0) 
			{
				Skill.critDurTime -= Time.deltaTime;
			}
			if (Skill.bloodDurTime > 0) 
			{
				Skill.bloodDurTime -= Time.deltaTime;
			}
			if (Skill.peaceDurTime > 0) 
			{
				Skill.peaceDurTime -= Time.deltaTime;
			}
			if (Skill.invisibleDurTime > 0) 
			{
				Skill.invisibleDurTime -= Time.deltaTime;
			}
			if (Skill.godDurTime > 0) 
			{
				Skill.godDurTime -= Time.deltaTime;
			}
		if (Skill.nightImproveTime > 0) 
		{
			Skill.nightImproveTime -= Time.deltaTime;
		}
		}

	/// <summary>
	/// Messages are appended with a line break and pile up until the timer expires. Any new message
	/// resets notifyTime, which keeps the whole accumulated text on screen.
	/// </summary>
	private void UpdateNotifyState()
	{
		if (GlobalCtrl.notifyTime < 0) 
		{
			GlobalCtrl.notifyText = string.Empty;
			notifyTxt.gameObject.SetActive (false);
		}
		else 
		{
			notifyTxt.gameObject.SetActive (true);
			notifyTxt.text = GlobalCtrl.notifyText;
			GlobalCtrl.notifyTime -= Time.deltaTime;		
		}
	}

	/// <summary>
	/// Day (state 0) lasts 420 seconds of dayTime and night (state 1) lasts 180, each followed by a
	/// fade of 0.005 per frame. The fade is frame-based: (0.99 - 0.41) / 0.005 is about 116 frames,
	/// near 2 s at 60 fps. dayTime resets at each switch, and no time passes here while paused
	/// because Update returns earlier.
	/// </summary>
	private void UpdateDayState() 
	{
		GlobalCtrl.dayTime += Time.deltaTime;
        if (GlobalCtrl.dayTime > 420 && GlobalCtrl.dayState == 0)
        {
            if (LightColor > MinLightColor)
            {
                LightColor -= 0.005f;
                DirectLight[0].color = DirectLight[1].color = new Color(LightColor, LightColor, LightColor);
            }
            else 
			{
                GlobalCtrl.dayTime = 0;
                GlobalCtrl.dayState = 1;
                PointLight.SetActive(true);
				//开灯光
                for (int i = 0; i < 3; i++)
                {
                    PlayerLight[i].SetActive(true);
                }
                //房屋收益
                int tempProfit = GlobalCtrl.player.GetHouseProfit();
                if (tempProfit != 0)
                {
                    GlobalCtrl.player.money += tempProfit;
					GlobalCtrl.moneyScores += tempProfit;
                    if (GlobalCtrl.languageVer == 1)
                    {
                        GlobalCtrl.notifyText += "\n房屋收益：$" + tempProfit;
                    }
                    else if (GlobalCtrl.languageVer == 2)
                    {
                        GlobalCtrl.notifyText += "\nHouse Profit：$" + tempProfit;
                    }
                    else if (GlobalCtrl.languageVer == 3)
                    {
                        GlobalCtrl.notifyText += "\n房屋收益：$" + tempProfit;
                    }
                    GlobalCtrl.notifyTime = 5f;
                }
            }
        }
		else if (GlobalCtrl.dayTime > 180 && GlobalCtrl.dayState == 1) 
		{
			if (GlobalCtrl.dayState == 1 && LightColor < MaxLightColor)
			{
				LightColor += 0.005f;
                DirectLight[0].color = DirectLight[1].color = new Color(LightColor, LightColor, LightColor);
            }
			else 
			{
				GlobalCtrl.dayTime = 0;
				GlobalCtrl.dayState = 0;
                PointLight.SetActive(false);
                //关灯光
                for (int i = 0; i < 3; i++)
                {
                    PlayerLight[i].SetActive(false);
                }
            }
		}
	}


		/// <summary>
		/// Casts a skill by exact name and returns true only when it took effect, so the caller can
		/// charge mana and cooldown. Single-target skills need attackTarget within 3, 4 or 5 m
		/// depending on the skill. Area skills hit hostile NPCs within 5 or 10 m of the player.
		/// Buffs set a Skill bonus and its timer, with most magnitudes scaled by GetMagicAmplify. A
		/// name in dicSkills that matches no branch returns true without any effect.
		/// </summary>
		private bool ExecuteSkills(string skillName)
		{
			if (GlobalCtrl.dicSkills [skillName].m_magicConsume > GlobalCtrl.player.magicCurrentVal) 
			{
				if (GlobalCtrl.languageVer == 1) 
				{
					GlobalCtrl.notifyText += "\n警告：魔法值不足" + Convert.ToString (GlobalCtrl.dicSkills [skillName].m_magicConsume);
				} 
				else if (GlobalCtrl.languageVer == 2) 
				{
					GlobalCtrl.notifyText += "\nWarning:Magic value is less than " + Convert.ToString (GlobalCtrl.dicSkills [skillName].m_magicConsume);
				} 
				else if(GlobalCtrl.languageVer==3) 
				{
					GlobalCtrl.notifyText += "\n警告：魔法值不足" + Convert.ToString (GlobalCtrl.dicSkills [skillName].m_magicConsume);
				}
				GlobalCtrl.notifyTime = 5f;
				return false;
			}
			// tooFar marks a target that is out of range, and noTarget marks a missing target.
			// Either one makes the method return false, so no mana or cooldown is spent.
			bool tooFar = false;
			bool noTarget = false;
			// Within 5 m: damage of twice the current attack × amplify (attack 100 and amplify 1
			// deal 200), and SkillDefenceVal set to 20% of the target's defenceVal for m_durTime.
			if (skillName == "毒刃") 
			{
				if(GlobalCtrl.attackTarget)
				{
					float distance = Vector3.Distance(GlobalCtrl.attackTarget.transform.position, GlobalCtrl.player.model.transform.position);
					if(distance < 5f)
					{
						if (GlobalCtrl.playYX == 1) 
						{
							AudioCenter.PlaySound (GlobalCtrl.skillSingleSound, GlobalCtrl.audioVolume, 0);
						}
						GameObject tempM = (GameObject)Instantiate (skillEffect [0], GlobalCtrl.attackTarget.transform.position, 
						skillEffect[0].transform.rotation);
					Destroy (tempM, 1f);
					NPCControl tempNC = GlobalCtrl.attackTarget.GetComponent<NPCControl>();
					tempNC.lifeCurrentVal -= GlobalCtrl.player.GetAttackVal(true) * 2 * GlobalCtrl.player.GetMagicAmplify();
					tempNC.SkillDefenceVal = tempNC.defenceVal * 0.2f * GlobalCtrl.player.GetMagicAmplify();
					tempNC.SkillDefenceValTime = GlobalCtrl.dicSkills [skillName].m_durTime;
					}
					else 
					{
						tooFar = true;
					}
				}
				else 
				{
					noTarget = true;	
				}
			} 
			else if (skillName == "停战协议") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [1], GlobalCtrl.player.model.transform.position, 
					skillEffect[1].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.peaceDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			} 
		else if (skillName == "死亡之力") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [2], GlobalCtrl.player.model.transform.position, 
					skillEffect[2].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				GlobalCtrl.player.lifeCurrentVal *= 0.5f;
				Skill.attackValImprove = GlobalCtrl.player.GetAttackVal(false) * 2.5f * GlobalCtrl.player.GetMagicAmplify();
				Skill.attackValDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
		else if(skillName == "召唤陨石") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillBlastSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [3], GlobalCtrl.player.model.transform.position, 
					skillEffect[3].transform.rotation);
			GlobalCtrl.listSkillEffect.Add (tempM);
			Destroy (tempM, 1f);
			GlobalCtrl.player.lifeCurrentVal -= 500 * GlobalCtrl.player.GetMagicAmplify();
			for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
			{
				GameObject tempNPC = GlobalCtrl.listNPC [i];
				float distance = Vector3.Distance (tempNPC.transform.position, GlobalCtrl.player.model.transform.position);
				if (distance < 10) 
				{
					NPCControl tempNC = GlobalCtrl.listNPCCtrl [i];
					if(GlobalCtrl.player.relationship[(int)tempNC.race] < 0 || tempNC.isEnemy == 1)
					{
						tempNC.lifeCurrentVal -= 1000 * GlobalCtrl.player.GetMagicAmplify();
					}
				}
			}
			} 
		else if (skillName == "暗箭伤人") 
			{
				if(GlobalCtrl.attackTarget)
				{
					float distance = Vector3.Distance(GlobalCtrl.attackTarget.transform.position, GlobalCtrl.player.model.transform.position);
				if (distance < 5f) 
				{
						if (GlobalCtrl.playYX == 1) 
						{
							AudioCenter.PlaySound (GlobalCtrl.skillSingleSound, GlobalCtrl.audioVolume, 0);
						}
						GameObject tempM = (GameObject)Instantiate (skillEffect [4], GlobalCtrl.attackTarget.transform.position, 
						skillEffect[4].transform.rotation);

					Destroy (tempM, 1f);
					NPCControl tempNC = GlobalCtrl.attackTarget.GetComponent<NPCControl>();
					tempNC.lifeCurrentVal -= 100 * GlobalCtrl.player.GetMagicAmplify();
					tempNC.SkillDefenceVal = 5 * GlobalCtrl.player.GetMagicAmplify();
					tempNC.SkillDefenceValTime = GlobalCtrl.dicSkills [skillName].m_durTime;
				}
				else 
				{
					tooFar = true;
				}
				}
				else 
				{
					noTarget = true;	
				}
			}
		else if (skillName == "急速冲刺") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [5], GlobalCtrl.player.model.transform.position, 
					skillEffect[5].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.moveSpeedImprove = GlobalCtrl.player.GetMoveSpeed(false) * 0.6f * GlobalCtrl.player.GetMagicAmplify();
				Skill.moveSpeedDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
		else if (skillName == "深渊的恐吓") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillBlastSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [6], GlobalCtrl.player.model.transform.position, 
					skillEffect[6].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, 1f);
				for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
				{
					GameObject tempNPC = GlobalCtrl.listNPC [i];
					float distance = Vector3.Distance (tempNPC.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 5) 
					{
						NPCControl tempNC = GlobalCtrl.listNPCCtrl [i];
						if(GlobalCtrl.player.relationship[(int)tempNC.race] < 0 || tempNC.isEnemy == 1)
						{
							tempNC.SkillAttackVal = tempNC.attackVal * 0.3f * GlobalCtrl.player.GetMagicAmplify();
							tempNC.SkillDefenceVal = tempNC.defenceVal * 0.3f * GlobalCtrl.player.GetMagicAmplify();
							tempNC.SkillAttackValTime = tempNC.SkillDefenceValTime = GlobalCtrl.dicSkills [skillName].m_durTime;
						}
					}
				}
			} 
		else if (skillName == "霜之冻结") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillBlastSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [7], GlobalCtrl.player.model.transform.position, 
					skillEffect[7].transform.rotation);
			Destroy (tempM, 1f);
			for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
			{
				GameObject tempNPC = GlobalCtrl.listNPC [i];
				float distance = Vector3.Distance (tempNPC.transform.position, GlobalCtrl.player.model.transform.position);
				if (distance < 5) 
				{
					NPCControl tempNC = GlobalCtrl.listNPCCtrl [i];
					if(GlobalCtrl.player.relationship[(int)tempNC.race] < 0 || tempNC.isEnemy == 1)
					{
						tempNC.SkillAttackSpeed = tempNC.attackSpeed * 0.3f * GlobalCtrl.player.GetMagicAmplify();
						tempNC.SkillMoveSpeed = tempNC.moveSpeed * 0.3f * GlobalCtrl.player.GetMagicAmplify();
						tempNC.SkillAttackSpeedTime = tempNC.SkillMoveSpeedTime = GlobalCtrl.dicSkills [skillName].m_durTime;
					}
				}
			}
		} 
		else if (skillName == "神圣之光") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [8], GlobalCtrl.player.model.transform.position, 
					skillEffect[8].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.avoidImprove = (int)(30 * GlobalCtrl.player.GetMagicAmplify());
				Skill.avoidDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			} 
		else if (skillName == "巫师的诅咒") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [9], GlobalCtrl.player.model.transform.position, 
					skillEffect[9].transform.rotation);
				Destroy (tempM, 1f);
				for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
				{
					GameObject tempNPC = GlobalCtrl.listNPC [i];
					float distance = Vector3.Distance (tempNPC.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 5) 
					{
						NPCControl tempNC = GlobalCtrl.listNPCCtrl [i];
						if(GlobalCtrl.player.relationship[(int)tempNC.race] < 0 || tempNC.isEnemy == 1)
						{
							tempNC.SkillDamageVal = 50 * GlobalCtrl.player.GetMagicAmplify();
							tempNC.SkillDamageValTime = GlobalCtrl.dicSkills [skillName].m_durTime;
						}
					}
				}
			} 
		else if (skillName == "神秘守护") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [10], GlobalCtrl.player.model.transform.position, 
					skillEffect[10].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.defenceValImprove = GlobalCtrl.player.GetDefenceVal(false) * 0.7f * GlobalCtrl.player.GetMagicAmplify();
				Skill.defenceValDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
		else if (skillName == "洞察之眼") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [11], GlobalCtrl.player.model.transform.position, 
					skillEffect[11].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.avoidImprove = (int)(50 * GlobalCtrl.player.GetMagicAmplify());
				Skill.avoidDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			} 
		else if (skillName == "盲目飞镖") 
			{
				if(GlobalCtrl.attackTarget)
				{
					float distance = Vector3.Distance(GlobalCtrl.attackTarget.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 5f)
					{
						if (GlobalCtrl.playYX == 1) 
						{
							AudioCenter.PlaySound (GlobalCtrl.skillSingleSound, GlobalCtrl.audioVolume, 0);
						}
						GameObject tempM = (GameObject)Instantiate (skillEffect [12], GlobalCtrl.attackTarget.transform.position, 
						skillEffect[12].transform.rotation);
					Destroy (tempM, 1f);
					NPCControl tempNC = GlobalCtrl.attackTarget.GetComponent<NPCControl>();
					int tempRandom = UnityEngine.Random.Range(1, 3);
					if(tempRandom == 1)
					{
						tempNC.lifeCurrentVal -= 1000 * GlobalCtrl.player.GetMagicAmplify();
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.notifyText += "\n提示：击中目标";
						} 
						else if (GlobalCtrl.languageVer == 2) 
						{
							GlobalCtrl.notifyText += "\nTips:Hit the target.";
						} 
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.notifyText += "\n提示：擊中目標";
						}
						GlobalCtrl.notifyTime = 5f;
					}
					else
					{
						if (GlobalCtrl.languageVer == 1) 
						{
							GlobalCtrl.notifyText += "\n提示：未击中";
						} 
						else if (GlobalCtrl.languageVer == 2) 
						{
							GlobalCtrl.notifyText += "\nTips:Miss the target.";
						} 
						else if(GlobalCtrl.languageVer==3) 
						{
							GlobalCtrl.notifyText += "\n提示：未擊中";
						}
						GlobalCtrl.notifyTime = 5f;
					}
					}
					else 
					{
						tooFar = true;
					}
				}
				else 
				{
					noTarget = true;
				}
			}
			else if(skillName == "自然之力") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [13], GlobalCtrl.player.model.transform.position, 
					skillEffect[13].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, 1f);
				GlobalCtrl.player.lifeCurrentVal += GlobalCtrl.player.GetLifeLimitVal() * 0.1f * GlobalCtrl.player.GetMagicAmplify();
				if(GlobalCtrl.player.lifeCurrentVal > GlobalCtrl.player.GetLifeLimitVal())
				{
					GlobalCtrl.player.lifeCurrentVal = GlobalCtrl.player.GetLifeLimitVal();
				}
				for (int i = 0; i < GlobalCtrl.listSummon.Count; i++) 
				{
					GameObject tempSummon = GlobalCtrl.listSummon [i];
					if (tempSummon.activeSelf == false) 
					{
						continue;
					}
					SummonControl tempSC = GlobalCtrl.listSummonCtrl [i];
					tempSC.lifeCurrentVal += tempSC.lifeLimitVal * 0.1f * GlobalCtrl.player.GetMagicAmplify();
					if(tempSC.lifeCurrentVal > tempSC.lifeLimitVal)
					{
						tempSC.lifeCurrentVal = tempSC.lifeLimitVal;
					}
				}
			}
			else if(skillName == "攻击之爪") 
			{
				if(GlobalCtrl.attackTarget)
				{
					float distance = Vector3.Distance(GlobalCtrl.attackTarget.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 4f)
					{
						if (GlobalCtrl.playYX == 1) 
						{
							AudioCenter.PlaySound (GlobalCtrl.skillSingleSound, GlobalCtrl.audioVolume, 0);
						}
						GameObject tempM = (GameObject)Instantiate (skillEffect [14], GlobalCtrl.attackTarget.transform.position, 
						skillEffect[14].transform.rotation);
					Destroy (tempM, 1f);
					NPCControl tempNC = GlobalCtrl.attackTarget.GetComponent<NPCControl>();
					tempNC.lifeCurrentVal -= 300 * GlobalCtrl.player.GetMagicAmplify();
					}
					else 
					{
						tooFar = true;
					}
				}
				else 
				{
					noTarget = true;
				}
			}
			else if(skillName == "乱箭穿心")
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillBlastSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [15], GlobalCtrl.player.model.transform.position, 
					skillEffect[15].transform.rotation);
				Destroy (tempM, 1f);
				for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
				{
					GameObject tempNPC = GlobalCtrl.listNPC [i];
					float distance = Vector3.Distance (tempNPC.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 10) 
					{
						NPCControl tempNC = GlobalCtrl.listNPCCtrl [i];
						if(GlobalCtrl.player.relationship[(int)tempNC.race] < 0 || tempNC.isEnemy == 1)
						{
							tempNC.lifeCurrentVal -= 150 * GlobalCtrl.player.GetMagicAmplify();
						}
					}
				}
			} 
			else if(skillName == "毒刺") 
			{
				if(GlobalCtrl.attackTarget)
				{
					float distance = Vector3.Distance(GlobalCtrl.attackTarget.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 4f)
					{
						if (GlobalCtrl.playYX == 1) 
						{
							AudioCenter.PlaySound (GlobalCtrl.skillSingleSound, GlobalCtrl.audioVolume, 0);
						}
						GameObject tempM = (GameObject)Instantiate (skillEffect [16], GlobalCtrl.attackTarget.transform.position, 
							skillEffect[16].transform.rotation);
						Destroy (tempM, 1f);
						NPCControl tempNC = GlobalCtrl.attackTarget.GetComponent<NPCControl>();
						tempNC.lifeCurrentVal -= 200 * GlobalCtrl.player.GetMagicAmplify();
						tempNC.SkillDamageVal = 20 * GlobalCtrl.player.GetMagicAmplify();
						tempNC.SkillDamageValTime = GlobalCtrl.dicSkills [skillName].m_durTime;
					}
					else 
					{
						tooFar = true;
					}
				}
				else 
				{
					noTarget = true;
				}
			}
			else if(skillName == "天神之力")
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [17], GlobalCtrl.player.model.transform.position, 
					skillEffect[17].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.attackValImprove = GlobalCtrl.player.GetAttackVal(false) * 0.5f * GlobalCtrl.player.GetMagicAmplify();
				Skill.attackValDurTime = Skill.godDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
			else if(skillName == "黑暗吞噬") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillBlastSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [18], GlobalCtrl.player.model.transform.position, 
					skillEffect[18].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, 1f);
				for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
				{
					GameObject tempNPC = GlobalCtrl.listNPC [i];
					float distance = Vector3.Distance (tempNPC.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 5) 
					{
						NPCControl tempNC = GlobalCtrl.listNPCCtrl [i];
						if(GlobalCtrl.player.relationship[(int)tempNC.race] < 0 || tempNC.isEnemy == 1)
						{
							float tempDamage = tempNC.lifeCurrentVal * 0.1f * GlobalCtrl.player.GetMagicAmplify();
							tempNC.lifeCurrentVal -= tempDamage;
							GlobalCtrl.player.lifeCurrentVal += tempDamage; 
						}
					}
				}
				if(GlobalCtrl.player.lifeCurrentVal > GlobalCtrl.player.GetLifeLimitVal())
				{
					GlobalCtrl.player.lifeCurrentVal = GlobalCtrl.player.GetLifeLimitVal();
				}
			}
			else if(skillName == "魔王之力") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [19], GlobalCtrl.player.model.transform.position, 
					skillEffect[19].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.attackValImprove = GlobalCtrl.player.GetAttackVal(false) * 0.7f * GlobalCtrl.player.GetMagicAmplify();
				Skill.attackValDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
			else if(skillName == "破甲") 
			{
				if(GlobalCtrl.attackTarget)
				{
					float distance = Vector3.Distance(GlobalCtrl.attackTarget.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 4f)
					{
						if (GlobalCtrl.playYX == 1) 
						{
							AudioCenter.PlaySound (GlobalCtrl.skillSingleSound, GlobalCtrl.audioVolume, 0);
						}
						GameObject tempM = (GameObject)Instantiate (skillEffect [20], GlobalCtrl.attackTarget.transform.position, 
							skillEffect[20].transform.rotation);
						Destroy (tempM, 1f);
						NPCControl tempNC = GlobalCtrl.attackTarget.GetComponent<NPCControl>();
						tempNC.SkillDefenceVal = tempNC.defenceVal * 0.5f * GlobalCtrl.player.GetMagicAmplify();
						tempNC.SkillDefenceValTime = GlobalCtrl.dicSkills [skillName].m_durTime;
					}
					else 
					{
						tooFar = true;
					}
				}
				else 
				{
					noTarget = true;
				}
			}
			else if(skillName == "专注防御")
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [21], GlobalCtrl.player.model.transform.position, 
					skillEffect[21].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.attackValImprove = -GlobalCtrl.player.GetAttackVal(false) * 0.2f * GlobalCtrl.player.GetMagicAmplify();
				Skill.defenceValImprove = GlobalCtrl.player.GetDefenceVal(false) * 0.5f * GlobalCtrl.player.GetMagicAmplify();
				Skill.attackValDurTime = Skill.defenceValDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
			else if(skillName == "催眠")
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [22], GlobalCtrl.player.model.transform.position, 
					skillEffect[22].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.invisibleDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
			else if(skillName == "碎骨一击") 
			{
				if(GlobalCtrl.attackTarget)
				{
					float distance = Vector3.Distance(GlobalCtrl.attackTarget.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 4f)
					{
						if (GlobalCtrl.playYX == 1) 
						{
							AudioCenter.PlaySound (GlobalCtrl.skillSingleSound, GlobalCtrl.audioVolume, 0);
						}
						GameObject tempM = (GameObject)Instantiate (skillEffect [23], GlobalCtrl.attackTarget.transform.position, 
							skillEffect[23].transform.rotation);
						Destroy (tempM, 1f);
						NPCControl tempNC = GlobalCtrl.attackTarget.GetComponent<NPCControl>();
						tempNC.lifeCurrentVal -= 300 * GlobalCtrl.player.GetMagicAmplify();
						tempNC.SkillAttackSpeed = tempNC.attackSpeed * 0.2f * GlobalCtrl.player.GetMagicAmplify();
						tempNC.SkillAttackSpeedTime = GlobalCtrl.dicSkills [skillName].m_durTime;
					}
					else 
					{
						tooFar = true;
					}
				}
				else 
				{
					noTarget = true;
				}
			}
			else if(skillName == "森林的束缚")
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [24], GlobalCtrl.player.model.transform.position, 
					skillEffect[24].transform.rotation);
				Destroy (tempM, 1f);
				for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
				{
					GameObject tempNPC = GlobalCtrl.listNPC [i];
					float distance = Vector3.Distance (tempNPC.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 10) 
					{
						NPCControl tempNC = GlobalCtrl.listNPCCtrl [i];
						if(GlobalCtrl.player.relationship[(int)tempNC.race] < 0 || tempNC.isEnemy == 1)
						{
							tempNC.SkillMoveSpeed = tempNC.moveSpeed * 0.7f * GlobalCtrl.player.GetMagicAmplify();
							tempNC.SkillMoveSpeedTime = GlobalCtrl.dicSkills [skillName].m_durTime;
						}
					}
				}
			}
			else if(skillName == "毒网") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [25], GlobalCtrl.player.model.transform.position, 
					skillEffect[25].transform.rotation);
				Destroy (tempM, 1f);
				for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
				{
					GameObject tempNPC = GlobalCtrl.listNPC [i];
					float distance = Vector3.Distance (tempNPC.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 10) 
					{
						NPCControl tempNC = GlobalCtrl.listNPCCtrl [i];
						if(GlobalCtrl.player.relationship[(int)tempNC.race] < 0 || tempNC.isEnemy == 1)
						{
							tempNC.SkillMoveSpeed = 2 * GlobalCtrl.player.GetMagicAmplify();
							tempNC.SkillDamageVal = 50 * GlobalCtrl.player.GetMagicAmplify();
							tempNC.SkillMoveSpeedTime = tempNC.SkillDamageValTime = GlobalCtrl.dicSkills [skillName].m_durTime;
						}
					}
				}
			}
			else if (skillName == "发狂") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [26], GlobalCtrl.player.model.transform.position, 
					skillEffect[26].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.attackSpeedImprove = GlobalCtrl.player.GetAttackSpeed(false) * GlobalCtrl.player.GetMagicAmplify();
				Skill.defenceValImprove = -GlobalCtrl.player.GetDefenceVal(false) * GlobalCtrl.player.GetMagicAmplify();
				Skill.attackSpeedDurTime =  Skill.defenceValDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
			else if(skillName == "投毒") 
			{
				if(GlobalCtrl.attackTarget)
				{
					float distance = Vector3.Distance(GlobalCtrl.attackTarget.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 4f)
					{
						if (GlobalCtrl.playYX == 1) 
						{
							AudioCenter.PlaySound (GlobalCtrl.skillSingleSound, GlobalCtrl.audioVolume, 0);
						}
						GameObject tempM = (GameObject)Instantiate (skillEffect [27], GlobalCtrl.attackTarget.transform.position, 
							skillEffect[27].transform.rotation);
						Destroy (tempM, 1f);
						NPCControl tempNC = GlobalCtrl.attackTarget.GetComponent<NPCControl>();
						tempNC.SkillDamageVal = 20 * GlobalCtrl.player.GetMagicAmplify();
						tempNC.SkillAttackSpeed = tempNC.attackSpeed * 0.25f * GlobalCtrl.player.GetMagicAmplify();
						tempNC.SkillDamageValTime = tempNC.SkillAttackSpeedTime = GlobalCtrl.dicSkills [skillName].m_durTime;
					}
					else 
					{
						tooFar = true;
					}
				}
				else 
				{
					noTarget = true;
				}
			}
			else if(skillName == "骑士精神") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [28], GlobalCtrl.player.model.transform.position, 
					skillEffect[28].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.attackValImprove = GlobalCtrl.player.GetAttackVal(false) * GlobalCtrl.player.GetMagicAmplify();
				Skill.defenceValImprove = -GlobalCtrl.player.GetDefenceVal(false) * 0.7f * GlobalCtrl.player.GetMagicAmplify();
				Skill.attackValDurTime =  Skill.defenceValDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
		else if (skillName == "自愈") 
		{
			if (GlobalCtrl.playYX == 1) 
			{
				AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
			}
			GameObject tempM = (GameObject)Instantiate (skillEffect [29], GlobalCtrl.player.model.transform.position, 
				skillEffect[29].transform.rotation);
			GlobalCtrl.listSkillEffect.Add (tempM);
			Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
			Skill.lifeRecoverValImprove = GlobalCtrl.player.GetLifeRecover(false) * GlobalCtrl.player.GetMagicAmplify();
			Skill.lifeRecoverValDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
		} 
		else if(skillName == "本草纲目") 
		{
			if (GlobalCtrl.playYX == 1) 
			{
				AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
			}
			GameObject tempM = (GameObject)Instantiate (skillEffect [30], GlobalCtrl.player.model.transform.position, 
				skillEffect[30].transform.rotation);
			GlobalCtrl.listSkillEffect.Add (tempM);
			Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
			Skill.lifeRecoverValImprove = 100 * GlobalCtrl.player.GetMagicAmplify();
			Skill.lifeRecoverValDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
		}
			else if(skillName == "蛮牛之力") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [31], GlobalCtrl.player.model.transform.position, 
					skillEffect[31].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.attackSpeedImprove = GlobalCtrl.player.GetAttackSpeed(false) * 0.2f * GlobalCtrl.player.GetMagicAmplify();
				Skill.attackValImprove = 100 * GlobalCtrl.player.GetMagicAmplify();
				Skill.attackSpeedDurTime = Skill.attackValDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
			else if(skillName == "恶魔的交易") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [32], GlobalCtrl.player.model.transform.position, 
					skillEffect[32].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, 1f);
			float tempVal = GlobalCtrl.player.magicCurrentVal * 0.5f * GlobalCtrl.player.GetMagicAmplify();
			GlobalCtrl.player.magicCurrentVal -= tempVal;
			GlobalCtrl.player.lifeCurrentVal += tempVal;
				if(GlobalCtrl.player.lifeCurrentVal > GlobalCtrl.player.GetLifeLimitVal())
				{
					GlobalCtrl.player.lifeCurrentVal = GlobalCtrl.player.GetLifeLimitVal();
				}
			}
		else if (skillName == "溅射增强") 
		{
			if (GlobalCtrl.playYX == 1) 
			{
				AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
			}
			GameObject tempM = (GameObject)Instantiate (skillEffect [33], GlobalCtrl.player.model.transform.position, 
				skillEffect[33].transform.rotation);
			GlobalCtrl.listSkillEffect.Add (tempM);
			Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
			Skill.splashImprove = 0.2f * GlobalCtrl.player.GetMagicAmplify();
			Skill.splashDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
		}
			else if(skillName == "远古咆哮")
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillBlastSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [34], GlobalCtrl.player.model.transform.position, 
					skillEffect[34].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, 1f);
				for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
				{
					GameObject tempNPC = GlobalCtrl.listNPC [i];
					float distance = Vector3.Distance (tempNPC.transform.position, GlobalCtrl.player.model.transform.position);
					if (distance < 10) 
					{
						NPCControl tempNC = GlobalCtrl.listNPCCtrl [i];
						if(GlobalCtrl.player.relationship[(int)tempNC.race] < 0 || tempNC.isEnemy == 1)
						{
							tempNC.SkillDefenceVal = 10 * GlobalCtrl.player.GetMagicAmplify();
							tempNC.SkillDefenceValTime = GlobalCtrl.dicSkills [skillName].m_durTime;
						}
					}
				}
			}
			else if (skillName == "分身") 
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [35], GlobalCtrl.player.model.transform.position, 
					skillEffect[35].transform.rotation);
				Destroy (tempM, 1f);
				GameObject tempFS;
				SummonControl tempSC;
				for (int i = 0; i < 2; i++) 
				{
					tempFS = playerFS [i];
					if (GlobalCtrl.player.relationship [4] == 1)//分身天使
					{
						tempFS.GetComponent<SummonControl>().lifeCurrentVal = -1f;
						tempFS = playerAngelFS [i];
						playerFS[i].SetActive(false);
                        playerDemonFS[i].SetActive(false);
					}
					else if (GlobalCtrl.player.relationship [5] == 1)//分身恶魔
					{
						tempFS.GetComponent<SummonControl>().lifeCurrentVal = -1f;
						tempFS = playerDemonFS [i];
						playerFS[i].SetActive(false);
                        playerAngelFS[i].SetActive(false);
                    }
					tempSC = tempFS.GetComponent<SummonControl> ();
					if (GlobalCtrl.player.relationship [5] == 1)
					{
						tempSC.atkJudge = 0.3f;
					}
					tempSC.hpCanvas.gameObject.SetActive (true);
					tempSC.lifeCurrentVal = GlobalCtrl.player.lifeCurrentVal;
					tempSC.lifeLimitVal = GlobalCtrl.player.GetLifeLimitVal ();
					tempSC.moveSpeed = GlobalCtrl.player.GetMoveSpeed (false) * 0.9f;
					tempSC.attackSpeed = GlobalCtrl.player.GetAttackSpeed (false);
					tempSC.attackVal = GlobalCtrl.player.GetAttackVal (false) * 0.3f * GlobalCtrl.player.GetMagicAmplify();
					tempSC.defenceVal = GlobalCtrl.player.GetDefenceVal (false) * 0.5f * GlobalCtrl.player.GetMagicAmplify();
					tempSC.attackDis = GlobalCtrl.player.GetAttackDis () - tempSC.modelRadius;
					tempSC.attackType = GlobalCtrl.dicEquipments [GlobalCtrl.player.curWeaponName].m_battleType;
					tempSC.defenceType = GlobalCtrl.dicEquipments [GlobalCtrl.player.curArmorName].m_battleType;
					float tempX = -GlobalCtrl.player.vecZ * 1.5f;
					float tempZ = GlobalCtrl.player.vecX * 1.5f;
				if (i == 1)//第二个分身向左90度偏递补
					{
						tempX *= -1;
						tempZ *= -1;
						tempSC.moveSpeed = GlobalCtrl.player.GetMoveSpeed (false) * 0.85f;
						tempSC.followDis = 3.5f;
					}
					tempFS.transform.position = GlobalCtrl.player.model.transform.position + new Vector3 (tempX, 0, tempZ);
					tempFS.transform.rotation = GlobalCtrl.player.model.transform.rotation;
					tempFS.SetActive (true);
				}
			}
			else if(skillName == "远古召唤")
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [36], GlobalCtrl.player.model.transform.position, 
					skillEffect[36].transform.rotation);
				Destroy (tempM, 1f);
				SummonControl tempSC = summonMonster.GetComponent<SummonControl>();
				tempSC.hpCanvas.gameObject.SetActive (true);
				tempSC.lifeCurrentVal = tempSC.lifeLimitVal = 200 * GlobalCtrl.player.GetMagicAmplify();
				tempSC.moveSpeed = GlobalCtrl.player.GetMoveSpeed (false) * 0.7f;
				tempSC.attackSpeed = GlobalCtrl.player.GetAttackSpeed (false) * 0.8f;
				tempSC.attackVal = 120 * GlobalCtrl.player.GetMagicAmplify();
				tempSC.defenceVal = 5 * GlobalCtrl.player.GetMagicAmplify();
				tempSC.attackType = tempSC.defenceType = GlobalCtrl.BattleType.FIRE;
				tempSC.attackDis = 3f;
				tempSC.followDis = 8f;
				tempSC.atkJudge = 0.4f;
				float tempX = GlobalCtrl.player.vecX * 2f;
				float tempZ = GlobalCtrl.player.vecZ * 2f;
				summonMonster.transform.position = GlobalCtrl.player.model.transform.position + new Vector3 (-tempX, 0, -tempZ);
				summonMonster.transform.rotation = GlobalCtrl.player.model.transform.rotation;
				summonMonster.SetActive (true);
			} 
			else if(skillName == "潜行")
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [37], GlobalCtrl.player.model.transform.position, 
					skillEffect[37].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.moveSpeedImprove = GlobalCtrl.player.GetMoveSpeed(false) * 0.4f * GlobalCtrl.player.GetMagicAmplify();
				Skill.moveSpeedDurTime = Skill.invisibleDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
			else if(skillName == "暴击增强")
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [38], GlobalCtrl.player.model.transform.position, 
					skillEffect[38].transform.rotation);
				GlobalCtrl.listSkillEffect.Add (tempM);
				Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
				Skill.critImprove = 2f * GlobalCtrl.player.GetMagicAmplify();
				Skill.critDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
			}
			else if(skillName == "亡灵召唤")
			{
				if (GlobalCtrl.playYX == 1) 
				{
					AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
				}
				GameObject tempM = (GameObject)Instantiate (skillEffect [39], GlobalCtrl.player.model.transform.position, 
					skillEffect[39].transform.rotation);
				Destroy (tempM, 1f);
				SummonControl tempSC = summonDeath.GetComponent<SummonControl>();
				tempSC.hpCanvas.gameObject.SetActive (true);
				tempSC.moveSpeed = GlobalCtrl.player.GetMoveSpeed (false) * 0.8f;
				tempSC.attackSpeed = GlobalCtrl.player.GetAttackSpeed (false);
				int tempNum = UnityEngine.Random.Range (20, 151);
				tempSC.lifeCurrentVal = tempSC.lifeLimitVal = GlobalCtrl.player.GetLifeLimitVal () * tempNum * 0.01f * GlobalCtrl.player.GetMagicAmplify();
				tempSC.attackVal = GlobalCtrl.player.GetAttackVal(false) * tempNum * 0.01f * GlobalCtrl.player.GetMagicAmplify();
				tempSC.defenceVal = GlobalCtrl.player.GetDefenceVal(false) * tempNum * 0.01f * GlobalCtrl.player.GetMagicAmplify();
				tempSC.attackType = tempSC.defenceType = GlobalCtrl.BattleType.DARK;
				tempSC.attackDis = 1.7f;
				tempSC.followDis = 5f;
				tempSC.atkJudge = 0.22f;
				float tempX = GlobalCtrl.player.vecX * 1.5f;
				float tempZ = GlobalCtrl.player.vecZ * 1.5f;
				summonDeath.transform.position = GlobalCtrl.player.model.transform.position + new Vector3 (tempX, 0, tempZ);
				summonDeath.transform.rotation = GlobalCtrl.player.model.transform.rotation;
				summonDeath.SetActive (true);
				if (GlobalCtrl.languageVer == 1) 
				{
					GlobalCtrl.notifyText += "\n亡灵能力" + Convert.ToString (tempNum) + "%";
				} 
				else if (GlobalCtrl.languageVer == 2) 
				{
					GlobalCtrl.notifyText += "\nThe dead " + Convert.ToString (tempNum) + "%";
				} 
				else if(GlobalCtrl.languageVer==3) 
				{
					GlobalCtrl.notifyText += "\n亡靈能力" + Convert.ToString (tempNum) + "%";
				}
				GlobalCtrl.notifyTime = 5f;
			} 
		else if (skillName == "斩击") 
		{
			if(GlobalCtrl.attackTarget)
			{
				float distance = Vector3.Distance(GlobalCtrl.attackTarget.transform.position, GlobalCtrl.player.model.transform.position);
				if (distance < 4f)
				{
					if (GlobalCtrl.playYX == 1) 
					{
						AudioCenter.PlaySound (GlobalCtrl.skillSingleSound, GlobalCtrl.audioVolume, 0);
					}
					GameObject tempM = (GameObject)Instantiate (skillEffect [40], GlobalCtrl.attackTarget.transform.position, 
						skillEffect[40].transform.rotation);
					Destroy (tempM, 1f);
					NPCControl tempNC = GlobalCtrl.attackTarget.GetComponent<NPCControl>();
					tempNC.lifeCurrentVal -= 200 * GlobalCtrl.player.GetMagicAmplify();
				}
				else 
				{
					tooFar = true;
				}
			}
			else 
			{
				noTarget = true;
			}
		}
				else if (skillName == "嗜血") 
				{
					if (GlobalCtrl.playYX == 1) 
					{
						AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
					}
					GameObject tempM = (GameObject)Instantiate (skillEffect [41], GlobalCtrl.player.model.transform.position, 
						skillEffect[41].transform.rotation);
					GlobalCtrl.listSkillEffect.Add (tempM);
					Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
					Skill.bloodImprove = 0.1f * GlobalCtrl.player.GetMagicAmplify();
					Skill.bloodDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
				}
				else if (skillName == "以攻为守") 
				{
					if (GlobalCtrl.playYX == 1) 
					{
						AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
					}
					GameObject tempM = (GameObject)Instantiate (skillEffect [42], GlobalCtrl.player.model.transform.position, 
						skillEffect[42].transform.rotation);
					GlobalCtrl.listSkillEffect.Add (tempM);
					Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
					Skill.attackValImprove = 50 * GlobalCtrl.player.GetMagicAmplify();
					Skill.defenceValImprove = -5 * GlobalCtrl.player.GetMagicAmplify();
					Skill.defenceValDurTime = Skill.attackValDurTime = GlobalCtrl.dicSkills [skillName].m_durTime;
				}
				else if (skillName == "天崩地裂") 
				{
					if (GlobalCtrl.playYX == 1) 
					{
						AudioCenter.PlaySound (GlobalCtrl.skillBlastSound, GlobalCtrl.audioVolume, 0);
					}
					GameObject tempM = (GameObject)Instantiate (skillEffect [43], GlobalCtrl.player.model.transform.position, 
						skillEffect[43].transform.rotation);
					Destroy (tempM, 1f);
					for (int i = 0; i < GlobalCtrl.listNPC.Count; i++) 
					{
						GameObject tempNPC = GlobalCtrl.listNPC [i];
						float distance = Vector3.Distance (tempNPC.transform.position, GlobalCtrl.player.model.transform.position);
						if (distance < 10) 
						{
							NPCControl tempNC = GlobalCtrl.listNPCCtrl [i];
							if(GlobalCtrl.player.relationship[(int)tempNC.race] < 0 || tempNC.isEnemy == 1)
							{
								tempNC.SkillDamageVal = GlobalCtrl.player.GetAttackVal(true) * 0.5f * GlobalCtrl.player.GetMagicAmplify();
								tempNC.SkillDamageValTime = GlobalCtrl.dicSkills [skillName].m_durTime;
							}
						}
					}
				}
				else if (skillName == "穿心一击") 
				{
					if(GlobalCtrl.attackTarget)
					{
						float distance = Vector3.Distance(GlobalCtrl.attackTarget.transform.position, GlobalCtrl.player.model.transform.position);
						if (distance < 3f)
						{
							if (GlobalCtrl.playYX == 1) 
							{
								AudioCenter.PlaySound (GlobalCtrl.skillBlastSound, GlobalCtrl.audioVolume, 0);
							}
							GameObject tempM = (GameObject)Instantiate (skillEffect [44], GlobalCtrl.attackTarget.transform.position, 
								skillEffect[44].transform.rotation);
							Destroy (tempM, 1f);
							NPCControl tempNC = GlobalCtrl.attackTarget.GetComponent<NPCControl>();
							if(tempNC.lifeCurrentVal * 10 < tempNC.GetLimitLifeVal() * GlobalCtrl.player.GetMagicAmplify())
							{
								tempNC.lifeCurrentVal = -100f;
							}
						}
						else 
						{
							tooFar = true;
						}
					}
					else 
					{
						noTarget = true;
					}
				}
					else if (skillName == "夜魔之力") 
					{
						if (GlobalCtrl.playYX == 1) 
						{
							AudioCenter.PlaySound (GlobalCtrl.skillEnhanceSound, GlobalCtrl.audioVolume, 0);
						}
						GameObject tempM = (GameObject)Instantiate (skillEffect [19], GlobalCtrl.player.model.transform.position, 
							skillEffect[19].transform.rotation);
						GlobalCtrl.listSkillEffect.Add (tempM);
						Destroy (tempM, GlobalCtrl.dicSkills [skillName].m_durTime);
						Skill.nightImprove = 1.3f;
						Skill.nightImproveTime = GlobalCtrl.dicSkills [skillName].m_durTime;
					}
				// A refused single-target cast returns false with a notice, so the button charges
				// neither mana nor cooldown.
				if(tooFar)
				{
					if (GlobalCtrl.languageVer == 1) 
					{
						GlobalCtrl.notifyText += "\n提示：距离太远";
					} 
					else if(GlobalCtrl.languageVer==2) 
					{
						GlobalCtrl.notifyText += "\nTips:Too far away.";
					} 
					else if(GlobalCtrl.languageVer==3) 
					{
						GlobalCtrl.notifyText += "\n提示：距離太遠";
					}
					GlobalCtrl.notifyTime = 5f;
					return false;
				}
				if(noTarget)
				{
					if (GlobalCtrl.languageVer == 1) 
					{
						GlobalCtrl.notifyText += "\n提示：当前没有攻击目标";
					} 
					else if(GlobalCtrl.languageVer==2) 
					{
						GlobalCtrl.notifyText += "\nTips:You are not attacking.";
					} 
					else if(GlobalCtrl.languageVer==3) 
					{
						GlobalCtrl.notifyText += "\n提示：當前沒有攻擊目標";
					}
					GlobalCtrl.notifyTime = 5f;
					return false;
					
				}
				// Reached by every branch that did not refuse, including names with no branch.
				return true;
			}
}
