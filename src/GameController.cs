/*
 * Runs one play session: it sets up the player's team, counts enemy deaths to move through stages,
 * drops pooled coins and gems, and pays out gold and gems when the run ends. Awake reads the saved
 * pet slots from PlayerPrefs, spawns up to two pets and builds the target array with the player
 * first. It also resets the static stage counters and places 10 coins and 5 gems off-screen for
 * reuse. During play, other objects call Add_Death_Sound, Add_Coin, Add_Gem and the Spawn_
 * methods, and Update only reopens the sound throttles those calls close. CheckLost or CheckWin
 * then stops time, saves pets and totals, fills the result texts and may show an interstitial ad.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameController : MonoBehaviour {
    public GameObject[] clond_Preafabs;
    private GameObject[] clond_Object;

    public GameObject[] background_Preafabs;
    private GameObject[] background_Object;

    public Next_Stage_Controller next_Stage;

    public SpriteRenderer map_1_Sprite_Render;
    public Sprite map_1_Sprites;


    public GameObject[] map_GameObject;
    public SpriteRenderer[] map_Sprite_Render;
    public Sprite[] map_2_Sprites;
    public Sprite[] map_3_Sprites;
    public Sprite[] map_4_Sprites;

    public Animator stage_Ui_Ani;
    public UnityEngine.UI.Text stage_Text;
    
    private Show_Inter_Ads show_In_Ads;
    private AudioSource audi;
    public AudioClip[] clip_Audi;

    public AudioSource enemy_Death;
    private bool isEnemy_Death;
    private float time_Enemy_Death;


    //UI

    public Canvas uiCanvas;
    public Canvas pauseConvas;
    public Canvas gameoverCanvas;
    public GameObject gameover_Object;

    public Canvas levelCompoleteCanvas;
    public GameObject level_Conpokete_Object;

  
    public Text[] earnGold;
    public int currentGold;
    public int totalGold;
    private int gold_Per_Coin;
    public Text[] bouns_gold_Text;
    private int bouns_Gold;


    public Text[] earnGem;
    public int current_Gem;
    public int total_Gem;
    private int gem_Per_Pick_Up;
    public Text[] bouns_Gem_Text;
    private int bouns_Gem;


    public GameObject[] meel_Enemy_Peafabs;
    public GameObject[] gun_Enemy_Peafabs;
    public GameObject[] melee_Start_Enemy_Object;
    public EnemyController[] melee_Enemy_Control;
    public List<GameObject> melee_Current_Enemy_Object = new List<GameObject>();

    private int number_Melee_Enemy_Spawm;
    private int random_Melee_Enemy_Spawm;


    private GameObject[] gun_Start_Enemy_Object;
    private Gun_Enemy_Controller[] gun_Enemy_Control;
    public List<GameObject> gun_Current_Enemy_Object = new List<GameObject>();

    private Check_Gun_Sword_Enemy[] check_Pet_Die;

    /// <summary>
    /// Enemies still alive. Add_Death_Sound removes a dead one, and Check_Death_Pet walks the whole
    /// list.
    /// </summary>
    public List<GameObject> enemy_Live = new List<GameObject>();
    public int enemy_Live_List_Number;


    private int number_Gun_Enemy_Spawm;
    private int random_Gun_Enemy_Spawm;

    /// <summary>
    /// Stage counter shared through a static field. Static values outlive a scene reload, so Awake
    /// resets it to 0, and Add_Death_Sound raises it and passes it to next_Stage.
    /// </summary>
    public static int current_State;
    /// <summary>
    /// Deaths needed to finish a stage. With 5, the fifth call to Add_Death_Sound raises
    /// current_State and restarts the count. Because the test is &gt;=, a value of 0 advances on
    /// every death.
    /// </summary>
    public int number_Compalete_Enemy_Spawm;
    /// <summary>
    /// Static like current_State, so Awake puts it back to 1 on each scene load.
    /// </summary>
    public static int number_sortingLayer_Enemy;
    public bool is_Compalete_Spawm_Enemy;
    private int number_Enemy_death;

    public int enemy_Dame;
    public int boss_Dame;
    public int boss_Skill1_Dame;
    

    private Vector3 spawn_bot_Pos = new Vector3(100, 100, 0);


    //Pick Up Stuff
    private float time_PickUp_Coin;
    /// <summary>
    /// One throttle shared by Add_Coin and Add_Gem. Picking up a coin silences a gem picked up in
    /// the same window, and the reverse.
    /// </summary>
    private bool isPick_Up_Coin = false;
    public GameObject gold_Coin_Peafabs;
    public GameObject gem_Peafabs;
    private GameObject[] gold_Coin_Object;
    private int score_Spawn_Coin = 0;
    private GameObject[] gem_Object;
    private int score_Spawn_Gem = 0;
    private int random_Spawn_Coin = 0;
    private int random_Spawn_Gem = 0;


    public AudioSource summon_Enemy;
    private float time_Summon_Enemy;
    private bool is_Summon_Enemy;
    

    /// <summary>
    /// Awake sets this to true. While it stays true, Update returns at once and PauseGame is
    /// ignored.
    /// </summary>
    public bool isLost_Win;

    private int currentLevel;
    private int random_Show_Ads;

    public GameObject[] bossGame_Peafabs;
    private GameObject boss_Object;
    private Boss_Controller boss_Con;
    public Text begin_Stage_Text;
    public SpriteRenderer sprite_Ren;
    public GameObject sprite_Ren_Object;
    public Sprite cheap_Win_Game;
    /// <summary>
    /// Built in Set_Player_Pet_Chose: the player at index 0, then pet 1, then pet 2, sized to the
    /// team.
    /// </summary>
    public GameObject[] set_Target_Object;
    /// <summary>
    /// Team code set by Add_pet_Ability. 1 means slot 1 is empty, 2 means only pet 1, and 3 means
    /// both pets. A negative slot-1 value leaves it at 0. Set_pet_Next_Stage, Add_Exp_Player_Pet,
    /// CheckLost and CheckWin all branch on it.
    /// </summary>
    private int number_Team = 0;


    private GameObject player_target;
    private PlayerController player_Con;
    /// <summary>
    /// Static, so Awake clears it for each new scene.
    /// </summary>
    public static bool is_Pet_Death;

    //Add Pet
    private int pet_1_Score;
    private int pet_2_Score;

    private GameObject pet_1_Object;
    private GameObject pet_2_Object;
    public GameObject[] pet_peafabs;
    private Pet_Controller pet_1_Con;
    private Pet_Controller pet_2_Con;
    public Slider[] add_pet_Slider;
    public Text[] add_pet_Level_Text;
    public Image[] add_Pet_Image;
    public Sprite[] pet_Sprite_Icon;
    public GameObject[] pet_Object_UI;


    /// <summary>
    /// When true, PauseGame does nothing.
    /// </summary>
    public bool is_Wait_To_win_Game;
    public int monter_Killed;

    private void Awake() {
        // 1.6666666 is about 5:3, which fixes the camera's view width no matter the screen shape.
        Camera.main.aspect = 1.6666666f;

        // Time.timeScale is global and survives a scene load, and CheckLost, CheckWin and
        // PauseGame leave it at 0. Setting it to 1 here lets a reloaded scene run.
        Time.timeScale = 1;
        
        show_In_Ads = GetComponent<Show_Inter_Ads>();

        audi = GetComponent<AudioSource>();

        // The scene needs an object tagged Player, because its PlayerController is used for
        // experience and win sliders. It must be found before Set_Player_Pet_Chose, which puts it
        // first in set_Target_Object.
        player_target = GameObject.FindGameObjectWithTag("Player");
        player_Con = player_target.GetComponent<PlayerController>();
        // Runs first so number_Team and the pet controllers exist before anything branches on
        // them.
        Set_Player_Pet_Chose();

        current_State = 0;
        number_sortingLayer_Enemy = 1;
        number_Enemy_death = 0;
        is_Wait_To_win_Game = false;
        is_Compalete_Spawm_Enemy = false;
        is_Pet_Death = false;
        enemy_Live_List_Number = 0;

        Set_UP_Level();
        Load_Map();
        
        time_Enemy_Death = 0;
        isEnemy_Death = false;
        time_PickUp_Coin = 0;
        isPick_Up_Coin = false;
        time_Summon_Enemy = 0;
        is_Summon_Enemy = false;
        currentGold = 0;
        totalGold = 0;
        isLost_Win = true;
        random_Show_Ads = 0;
        score_Spawn_Coin = 0;
        score_Spawn_Gem = 0;
        random_Spawn_Gem = 0;
        random_Spawn_Coin = 0;
        // Coin pool of 10, parked at (100,100,100) out of view. Spawn_Gold_Coin moves them into
        // place instead of creating new objects.
        gold_Coin_Object = new GameObject[10];
        for (int i = 0; i < gold_Coin_Object.Length; i++) {
            gold_Coin_Object[i] = Instantiate(gold_Coin_Peafabs, Vector3.one * 100, Quaternion.identity);
        }
        
        // Gem pool of 5, parked the same way for Spawn_Gem.
        gem_Object = new GameObject[5];
        for (int j = 0; j < gem_Object.Length; j++) {
            gem_Object[j] = Instantiate(gem_Peafabs, Vector3.one * 100, Quaternion.identity);
        }

        // Starts from the saved lifetime count, so the value CheckLost and CheckWin write back is
        // the running total, not this run's kills.
        monter_Killed = PlayerPrefs.GetInt("MONTER_KILLED");
    }
    
	
    /// <summary>
    /// Rebuilds the array at the current size of enemy_Live and tells each living enemy to run its
    /// pet-death check. Every entry must carry a Check_Gun_Sword_Enemy component. An empty list
    /// makes an empty array and no calls.
    /// </summary>
    public void Check_Death_Pet() {
       check_Pet_Die = new Check_Gun_Sword_Enemy[enemy_Live.Count];
        for (int i = 0; i < enemy_Live.Count; i++) {
            check_Pet_Die[i] = enemy_Live[i].GetComponent<Check_Gun_Sword_Enemy>();
            check_Pet_Die[i].Add_Enemy_Check_Death_Pet();
        }
    }
    /// <summary>
    /// Slot values 1 to 4 pick pet_peafabs and pet_Sprite_Icon at index value minus 1. Slot 1
    /// spawns at x = 2 and slot 2 at x = -2, both at y = -2.9. Slot 2 is read only when slot 1
    /// holds a pet. For example, slot 1 = 3 and slot 2 = 0 spawns pet_peafabs[2] at (2,-2.9,0) and
    /// sets number_Team to 2.
    /// </summary>
    private void Add_pet_Ability() {
        pet_1_Score = PlayerPrefs.GetInt("SLOT_1_Pet_CHOSE");
        pet_2_Score = PlayerPrefs.GetInt("SLOT_2_Pet_CHOSE");
        if (pet_1_Score == 0) {
            number_Team = 1;
        }
        if (pet_1_Score > 0) {
            switch (pet_1_Score) {
                case 1:
                    pet_1_Object = Instantiate(pet_peafabs[0], new Vector3(2, -2.9f, 0), Quaternion.identity);
                    add_Pet_Image[0].sprite = pet_Sprite_Icon[0];
                    break;
                case 2:
                    pet_1_Object = Instantiate(pet_peafabs[1], new Vector3(2, -2.9f, 0), Quaternion.identity);
                    add_Pet_Image[0].sprite = pet_Sprite_Icon[1];
                    break;
                case 3:
                    pet_1_Object = Instantiate(pet_peafabs[2], new Vector3(2, -2.9f, 0), Quaternion.identity);
                    add_Pet_Image[0].sprite = pet_Sprite_Icon[2];
                    break;
                case 4:
                    pet_1_Object = Instantiate(pet_peafabs[3], new Vector3(2, -2.9f, 0), Quaternion.identity);
                    add_Pet_Image[0].sprite = pet_Sprite_Icon[3];
                    break;
                default:
                    break;
            }
            pet_1_Con = pet_1_Object.GetComponent<Pet_Controller>();
            // Pet 1 gets layer 1, sliders 0 and 1, level text 0 and image 0. Pet 2 below gets
            // layer 2, sliders 2 and 3, text 1 and image 1.
            pet_1_Con.Add_Pet_Layer_Start_Game(1, add_pet_Slider[0], add_pet_Slider[1], add_pet_Level_Text[0], add_Pet_Image[0]);
            pet_Object_UI[0].SetActive(true);
            if (pet_2_Score == 0) {
                number_Team = 2;
            }
            if (pet_2_Score > 0) {
                // Set before the switch, so a second pet of any positive value counts as a full
                // team of three.
                number_Team = 3;
                switch (pet_2_Score) {
                    case 1:
                        pet_2_Object = Instantiate(pet_peafabs[0], new Vector3(-2, -2.9f, 0), Quaternion.identity);
                        add_Pet_Image[1].sprite = pet_Sprite_Icon[0];
                        break;
                    case 2:
                        pet_2_Object = Instantiate(pet_peafabs[1], new Vector3(-2, -2.9f, 0), Quaternion.identity);
                        add_Pet_Image[1].sprite = pet_Sprite_Icon[1];
                        break;
                    case 3:
                        pet_2_Object = Instantiate(pet_peafabs[2], new Vector3(-2, -2.9f, 0), Quaternion.identity);
                        add_Pet_Image[1].sprite = pet_Sprite_Icon[2];
                        break;
                    case 4:
                        pet_2_Object = Instantiate(pet_peafabs[3], new Vector3(-2, -2.9f, 0), Quaternion.identity);
                        add_Pet_Image[1].sprite = pet_Sprite_Icon[3];
                        break;
                    default:
                        break;
                }
                pet_2_Con = pet_2_Object.GetComponent<Pet_Controller>();
                pet_2_Con.Add_Pet_Layer_Start_Game(2, add_pet_Slider[2], add_pet_Slider[3], add_pet_Level_Text[1], add_Pet_Image[1]);
                pet_Object_UI[1].SetActive(true);
            }

        }
    }
    /// <summary>
    /// Add_pet_Ability must run first, because the array size comes from number_Team. Teams 0 and 1
    /// hold only the player, 2 adds pet 1, and 3 adds both pets in slot order.
    /// </summary>
    private void Set_Player_Pet_Chose() {
        Add_pet_Ability();
        switch (number_Team) {
            case 0:
                set_Target_Object = new GameObject[1];
                set_Target_Object[0] = player_target;
                
                break;
            case 1:
                set_Target_Object = new GameObject[1];
                set_Target_Object[0] = player_target;

                break;
            case 2:
                set_Target_Object = new GameObject[2];
                set_Target_Object[0] = player_target;
                set_Target_Object[1] = pet_1_Object;

                break;
            case 3:
                set_Target_Object = new GameObject[3];
                set_Target_Object[0] = player_target;
                set_Target_Object[1] = pet_1_Object;
                set_Target_Object[2] = pet_2_Object;

                break;
            default:
                set_Target_Object = new GameObject[2];
                set_Target_Object[0] = player_target;
                set_Target_Object[1] = pet_1_Object;
                break;
        }
    }

    /// <summary>
    /// Between stages, living pets go back to their start spots. A pet at zero or less health is
    /// parked at x = ±500, far outside the view, instead of being destroyed, so its object and
    /// controller stay valid for the saves in CheckLost and CheckWin.
    /// </summary>
    public void Set_pet_Next_Stage() {
        switch (number_Team) {
            case 1:

                break;
            case 2:
                if(pet_1_Con.current_Health_Pet > 0) {
                    pet_1_Object.transform.position = new Vector3(2, -2.9f, 0);
                }
                if(pet_1_Con.current_Health_Pet <= 0) {
                    pet_1_Object.transform.position = new Vector3(500, -2.9f, 0);
                }
                break;
            case 3:
                if (pet_1_Con.current_Health_Pet > 0) {
                    pet_1_Object.transform.position = new Vector3(2, -2.9f, 0);
                }
                if (pet_1_Con.current_Health_Pet <= 0) {
                    pet_1_Object.transform.position = new Vector3(500, -2.9f, 0);
                }
                if (pet_2_Con.current_Health_Pet > 0) {
                    pet_2_Object.transform.position = new Vector3(-2, -2.9f, 0);
                }
                if (pet_2_Con.current_Health_Pet <= 0) {
                    pet_2_Object.transform.position = new Vector3(-500, -2.9f, 0);
                }
                break;
        }
    }
    private void Load_Map() {
       
    }
    /// <summary>
    /// Experience goes to the player and to every pet the team code says exists, whether alive or
    /// not.
    /// </summary>
    public void Add_Exp_Player_Pet() {
        switch (number_Team) {
            case 1:
                player_Con.Add_Exp_Player();
                break;
            case 2:
                player_Con.Add_Exp_Player();
                pet_1_Con.Add_Exp_Pet();
               
                break;
            case 3:
                player_Con.Add_Exp_Player();
                pet_1_Con.Add_Exp_Pet();
                pet_2_Con.Add_Exp_Pet();
                break;
        }
    }

    /// <summary>
    /// Each of the three timers only clears its flag; it never blocks by itself. A timer keeps
    /// growing while its flag is false, so after a long quiet spell the flag clears on the next
    /// frame. Once cleared, the timer restarts at 0, and a new sound within the window stays
    /// blocked until 0.2 s for pickups, 0.5 s for deaths or 0.4 s for summons has passed.
    /// </summary>
    void Update() {
        if (isLost_Win) {
            return;
        }
        time_PickUp_Coin += Time.deltaTime;
        if (time_PickUp_Coin >= 0.2f) {
            if (isPick_Up_Coin) {
                isPick_Up_Coin = false;
                time_PickUp_Coin = 0;
            }
        }
        time_Enemy_Death += Time.deltaTime;
        if (time_Enemy_Death >= 0.5f) {
            if (isEnemy_Death) {
                isEnemy_Death = false;
                time_Enemy_Death = 0;
            }
        }

        time_Summon_Enemy += Time.deltaTime;
        if (time_Summon_Enemy >= 0.4f) {
            if (is_Summon_Enemy) {
                is_Summon_Enemy = false;
                time_Summon_Enemy =0;
            }
        }
    }

    /// <summary>
    /// Losing pays no bonus, so both bonus texts show +0. Only this run's gold and gems are added
    /// to the saved totals.
    /// </summary>
    public void CheckLost() {
        uiCanvas.enabled = false;
        gameoverCanvas.enabled = true;
        gameover_Object.SetActive(true);
        switch (number_Team) {
            case 1:
               
                break;
            case 2:
              pet_1_Con.Save_Pet_Win_Or_Lost_Game();
                break;
            case 3:
                pet_1_Con.Save_Pet_Win_Or_Lost_Game();
                pet_2_Con.Save_Pet_Win_Or_Lost_Game();
                break;
        }
        // Stops the game before the saves, and nothing here restores time until a scene reload or
        // ResumeGame.
        Time.timeScale = 0;
        totalGold = PlayerPrefs.GetInt("TOTAL_GOLD");
        totalGold += currentGold ;
        PlayerPrefs.SetInt("TOTAL_GOLD", totalGold);

        earnGold[0].text = "+" + currentGold;
        bouns_gold_Text[0].text = "+0";

        total_Gem = PlayerPrefs.GetInt("TOTAL_GEM");
        total_Gem += current_Gem;
        PlayerPrefs.SetInt("TOTAL_GEM", total_Gem);
        earnGem[0].text = "+" + current_Gem;
        bouns_Gem_Text[0].text = "+0";
        PlayerPrefs.SetInt("MONTER_KILLED", monter_Killed);

        // Always 2 on a loss, so the ad is always requested and OnDesTroy_Ads will tear it down
        // later.
        random_Show_Ads = 2;
        Add_Show_Ads();
    }

    /// <summary>
    /// Opens the result screen, sets the slider and saves pets, then pays gold and gems with a
    /// bonus. Progress unlocks only when the level played is at least the saved LEVELS value.
    /// </summary>
    public void CheckWin() {
        uiCanvas.enabled = false;
        levelCompoleteCanvas.enabled = true;
        level_Conpokete_Object.SetActive(true);
        player_Con.Add_Slider_Win_Game();
        switch (number_Team) {
            case 1:
              
                break;
            case 2:
               pet_1_Con.Save_Pet_Win_Or_Lost_Game();
                break;
            case 3:
                pet_1_Con.Save_Pet_Win_Or_Lost_Game();
                pet_2_Con.Save_Pet_Win_Or_Lost_Game();
                break;
        }


        Time.timeScale = 0;
        int currentLevels = PlayerPrefs.GetInt("LEVELS");

        // First clear of the furthest level: with currentLevel = 5 and LEVELS = 5, a gold bonus of
        // 10 becomes 40 and LEVELS becomes 6. Replaying level 3 leaves both unchanged. The gem
        // bonus is never multiplied.
        if (currentLevel >= currentLevels) {
            bouns_Gold *= 4;
            currentLevel++;
            PlayerPrefs.SetInt("LEVELS", currentLevel);
        }

        totalGold = PlayerPrefs.GetInt("TOTAL_GOLD");
        totalGold += bouns_Gold + currentGold;
        PlayerPrefs.SetInt("TOTAL_GOLD", totalGold);

        earnGold[1].text = "+" + currentGold;
        bouns_gold_Text[1].text = "+" + bouns_Gold;

        total_Gem = PlayerPrefs.GetInt("TOTAL_GEM");
        total_Gem += current_Gem + bouns_Gem;
        PlayerPrefs.SetInt("TOTAL_GEM", total_Gem);
        earnGem[1].text = "+" + current_Gem;
        bouns_Gem_Text[1].text = "+" + bouns_Gem;
        PlayerPrefs.SetInt("MONTER_KILLED", monter_Killed);
        PlayerPrefs.Save();

        // The integer Random.Range excludes its upper bound, so this yields 1 or 2, and a win
        // shows the ad half the time.
        random_Show_Ads = Random.Range(1, 3);
        if(random_Show_Ads == 2) {
            Add_Show_Ads();
        }
    }

    /// <summary>
    /// The gem is always counted, but its sound plays only if no pickup sound started in the
    /// current window. Stop then Play restarts the clip from the beginning.
    /// </summary>
    public void Add_Gem() {
        current_Gem += gem_Per_Pick_Up;
        if (isPick_Up_Coin) {
            return;
        }
        else {
            audi.clip = clip_Audi[1];
            audi.Stop();
            audi.Play();
            isPick_Up_Coin = true;
        }
    }
    /// <summary>
    /// Same as Add_Gem, but it adds gold_Per_Coin and uses the same clip and throttle.
    /// </summary>
    public void Add_Coin(){
        currentGold += gold_Per_Coin;
        if (isPick_Up_Coin) {
            return;
        }
        else {
            audi.clip = clip_Audi[1];
            audi.Stop();
            audi.Play();
            isPick_Up_Coin = true;
        }
    }
    /// <summary>
    /// A gem drops only when the roll equals 2, so the chance is 1 in (20 − passive_Skill_6) for
    /// levels 0 to 10. That is 1/20 at level 0 and 1/10 at level 10, and any other value also gives
    /// 1/10.
    /// </summary>
    public void Spawn_Gem(Vector3 pos_Spawn_Gem) {
        switch (PlayerController.passive_Skill_6) {
            case 0:
               random_Spawn_Gem = Random.Range(0, 20);
                break;
            case 1:
               random_Spawn_Gem = Random.Range(0, 19);
                break;
            case 2:
                random_Spawn_Gem = Random.Range(0, 18);
                break;
            case 3:
                random_Spawn_Gem = Random.Range(0, 17);
                break;
            case 4:
                random_Spawn_Gem = Random.Range(0, 16);
                break;
            case 5:
                random_Spawn_Gem = Random.Range(0, 15);
                break;
            case 6:
                random_Spawn_Gem = Random.Range(0, 14);
                break;
            case 7:
                random_Spawn_Gem = Random.Range(0, 13);
                break;
            case 8:
                random_Spawn_Gem = Random.Range(0, 12);
                break;
            case 9:
                random_Spawn_Gem = Random.Range(0, 11);
                break;
            case 10:
                random_Spawn_Gem = Random.Range(0, 10);
                break;
            default:
                random_Spawn_Gem = Random.Range(0, 10);
                break;
        }
       
        if (random_Spawn_Gem == 2) {
            // The 5 gems reuse in turn, so a sixth drop pulls the first gem away even if it was
            // never picked up.
            gem_Object[score_Spawn_Gem].transform.position = pos_Spawn_Gem;
            score_Spawn_Gem++;
            if (score_Spawn_Gem >= gem_Object.Length) {
                score_Spawn_Gem = 0;
            }
        }
    }
    /// <summary>
    /// The drop chance is again a roll equal to 2. The range shrinks every two passive_Skill_5
    /// levels: 1/8 at level 0, 1/7 at 1–2, down to 1/3 at 9, 10 or any other value.
    /// </summary>
    public void Spawn_Gold_Coin(Vector3 pos_Spawn_Coin) {
        switch (PlayerController.passive_Skill_5) {
            case 0:
               random_Spawn_Coin = Random.Range(0, 8);
                break;
            case 1:
                random_Spawn_Coin = Random.Range(0, 7);
                break;
            case 2:
                random_Spawn_Coin = Random.Range(0, 7);
                break;
            case 3:
               random_Spawn_Coin = Random.Range(0, 6);
                break;
            case 4:
               random_Spawn_Coin = Random.Range(0, 6);
                break;
            case 5:
               random_Spawn_Coin = Random.Range(0, 5);
                break;
            case 6:
               random_Spawn_Coin = Random.Range(0, 5);
                break;
            case 7:
                random_Spawn_Coin = Random.Range(0, 4);
                break;
            case 8:
                random_Spawn_Coin = Random.Range(0, 4);
                break;
            case 9:
                random_Spawn_Coin = Random.Range(0, 3);
                break;
            case 10:
                random_Spawn_Coin = Random.Range(0, 3);
                break;
            default:
                random_Spawn_Coin = Random.Range(0, 3);
                break;
        }
        if (random_Spawn_Coin == 2) {
            // The ten coins form a ring pool, and the index wraps at the length of the array made
            // in Awake.
            gold_Coin_Object[score_Spawn_Coin].transform.position = pos_Spawn_Coin;
            score_Spawn_Coin++;
            if (score_Spawn_Coin >= gold_Coin_Object.Length) {
                score_Spawn_Coin = 0;
            }
        }
    }
    /// <summary>
    /// Ignored while the game is over or the win is pending. Otherwise it hides the main UI and
    /// freezes time.
    /// </summary>
    public void PauseGame(){
        if (isLost_Win) {
            return;
        }
        if (is_Wait_To_win_Game) {
            return;
        }
        uiCanvas.enabled = false;
        pauseConvas.enabled = true;

        Time.timeScale = 0;
    }
	/// <summary>
	/// Has no guard, so it returns time to 1 whatever state the game is in.
	/// </summary>
	public void ResumeGame(){
        uiCanvas.enabled = true;
        pauseConvas.enabled = false;
        Time.timeScale = 1;
        
    }
    private void Add_Show_Ads() {
        show_In_Ads.ShowInterstitial();
    }
    /// <summary>
    /// Destroys the interstitial only when random_Show_Ads is 2, set on every loss and on half of
    /// wins. Awake sets it to 0.
    /// </summary>
    public void OnDesTroy_Ads() {
        if(random_Show_Ads == 2) {
            show_In_Ads.DesTroy_In_Ads();
        }
    }
    /// <summary>
    /// Every call counts toward the stage and the kill total, even if the enemy was not in
    /// enemy_Live, because List.Remove simply returns false then. When the stage count is reached,
    /// current_State rises, next_Stage is told the new value and the count restarts at 0. Only the
    /// sound is throttled to one per 0.5 s window.
    /// </summary>
    public void Add_Death_Sound(GameObject dead_Enemy) {
        enemy_Live.Remove(dead_Enemy);
        number_Enemy_death++;
        if(number_Enemy_death >= number_Compalete_Enemy_Spawm) {
            current_State++;
            next_Stage.Set_Next_Stage(current_State);
            number_Enemy_death = 0;
        }

        monter_Killed++;

        if (isEnemy_Death) {
            return;
        }
        else {
            enemy_Death.Stop();
            enemy_Death.Play();
            isEnemy_Death = true;
        }
    }
    /// <summary>
    /// Plays the summon sound at most once per 0.4 s window cleared in Update.
    /// </summary>
    public void Add_Summon_Enemy_Sound() {
        if (is_Summon_Enemy) {
            return;
        }
        else {
            summon_Enemy.Stop();
            summon_Enemy.Play();
            is_Summon_Enemy = true;
        }
    }
    /// <summary>
    /// Uses clip 0 of the shared source with no throttle. A pickup sound playing on that source is
    /// cut off.
    /// </summary>
    public void Add_Void_Win() {
        audi.clip = clip_Audi[0];
        audi.Stop();
        audi.Play();
    }
}
