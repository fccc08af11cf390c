/*
 * Runs one companion pet in a 2D side-on fight. It loads the pet's stats from PlayerPrefs, picks
 * the nearest live enemy on the x axis from GameController.enemy_Live, walks to it and plays a
 * three-hit combo that arms a random skill. When the pet drifts 12 units from the player, it runs
 * back to the player instead. Add_Pet_Layer_Start_Game hands in the UI widgets and slot number;
 * Start then loads stats and pools bullets for the kind in score_Pet, and Update runs the
 * per-frame state machine gated by isAttack and isPet_Death. The public end, bullet and sound
 * methods are not called inside this class, yet attacks only finish, shots only fire and the pet
 * only retires through them. Level and exp go back to PlayerPrefs on level-up and in
 * Save_Pet_Win_Or_Lost_Game.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

/// <summary>
/// Needs an Animator, Rigidbody2D, SpriteRenderer and AudioSource on the same GameObject, because
/// Awake fetches each with GetComponent and later code uses them without null checks.
/// </summary>
public class Pet_Controller : MonoBehaviour
{


    private AudioSource pet_Audi;
    /// <summary>
    /// Indexed 0 to 6 across this class: 0 by Add_Sound_Pet_Punch, 1 by Add_Sound_Pet_Sword, 2 by
    /// Add_Butllet_Nomar_Ussop, 3 by Add_Butllet_Skill_1 for kinds 1 to 3, 4 by
    /// Add_Butllet_Skill_2_Ussop, the kind 4 skill shots and Add_Sound_Pet_5, and 5 and 6 by
    /// Add_Sound_Pet_6 and Add_Sound_Pet_7.
    /// </summary>
    public AudioClip[] pet_Audi_Clip;
    /// <summary>
    /// Pet kind, 1 to 4. It selects the PlayerPrefs keys and stat formula in Add_Health_Pet, which
    /// bullets Start pools and which branch Add_Butllet_Skill_1 fires. Any other value loads no
    /// stats and pools no bullets.
    /// </summary>
    public int score_Pet;

    //slider thanh mau va text level
    public Text pet_Level_Text;
    /// <summary>
    /// Public, yet Add_Pet_Layer_Start_Game overwrites both sliders and the level text with the
    /// widgets it is handed, so whatever it receives wins over inspector values.
    /// </summary>
    public Slider pet_Exp_Slider;
    public Slider pet_Health_Slider;
    public Image pet_Image_Icon;
    //khai bao gameobjec ngoai nha luc ngoai man hinh
    private GameObject gameCon;
    private GameController gameControll;
    //thay doi layer pet khi acrive hay thay doi vi tri luc bat dau game
    private SpriteRenderer pet_Sprite_Render;
    /// <summary>
    /// Four objects whose tags Add_Pet_Layer_Start_Game rewrites, in index order, to Pet m_Attack,
    /// Pet m_Skill_1, Pet m_Skill_2 and Pet m_Skill_3.
    /// </summary>
    public GameObject[] tag_Sprite_Render;

    //khai bao gia tri nguoi choi
    private GameObject playerObject;
    private PlayerController player_Con;
    //khai bao bien game object loai quai gan day
    private Rigidbody2D rb;
    private Animator ani;
    //khai bao bien tan cong
    private bool isAttack;
    /// <summary>
    /// isAttack locks Update out of moving and targeting once an attack is triggered. isEnd_Attack
    /// is raised by EndAttack, and only then does timeAttack count up to time_Wait_Attack before
    /// both flags clear.
    /// </summary>
    private bool isEnd_Attack;
    private float timeAttack;
    private float time_Wait_Attack;

    //thoi gian cho phep skill
    private int random_Skill;
    /// <summary>
    /// Raised by the third combo hit. While it is set, each attack rolls random_Skill (1 or 2) and,
    /// on a 2, chose_Skill (1 to 3) to pick the skill trigger.
    /// </summary>
    private bool is_Skill_Active;
    private int chose_Skill;

    //pet co the attack ngac nhien skill
    public float distance_Attack;
    //khoang cach gan voi player
    private float distance_With_Player;
    //khoang cach gan nhat voi game object pet
    public GameObject target_Enemy_Need_Attack;

    //khai  bao game object gun sword
    // thay doi mau Obj ngan cua quai



    private Check_Gun_Sword_Enemy check_Gun_Sword_Script;
    /// <summary>
    /// Only the controller matching the target's score_Gun_Sword_Enemy (1, 2 or 3) is refreshed by
    /// Add_Script_Enemy. The other two keep whatever they last held, and
    /// Check_Health_thisTarget_Death reads only the matching one.
    /// </summary>
    private EnemyController enemy_Control;
    private Gun_Enemy_Controller gun_Enemy_Control;
    private Boss_Controller boss_Controll;
    //tao mang 
    private float[] who_Distance_Enemy;
    //tao list de luu lai khoang cach am va duong
    public List<float> who_Distance_Enemy_Min_Am;
   
    /// <summary>
    /// Scratch lists for Add_Target_Enemy_Need_Attack. _Duong collects offsets pet.x - enemy.x that
    /// are zero or more, meaning the enemy is at or left of the pet; _Am collects negative ones,
    /// meaning the enemy is to the right. They are emptied only by Add_Script_Enemy, which has to
    /// follow every pass.
    /// </summary>
    public List<float> who_Distance_Enemy_Min_Duong;
    //tao min khoang cach am va duong cua quai
    public float min_Distace_Am;
    /// <summary>
    /// Results of the last target pass: min_Distace_Duong is the smallest non-negative offset, and
    /// min_Distace_Am is the negative offset closest to zero.
    /// </summary>
    public float min_Distace_Duong;
    public float min_Distance_Enemy;

    //khai bao speed
    private float speed;
    //khai bao hinh ao khi bien 
    public int start_Health_Pet;
    /// <summary>
    /// current_Health_Pet counts down in Add_Pet_Hit_Dame and is clamped to 0 on death.
    /// start_Health_Pet is the ceiling, restored on load and on level-up.
    /// </summary>
    public int current_Health_Pet;
    /// <summary>
    /// dame_Pet and defe_pet come from Add_Health_Pet's formulas. defe_pet is subtracted from every
    /// incoming hit, and health_pet_Lost keeps the last hit's outcome.
    /// </summary>
    private int dame_Pet;
    private int defe_pet;
    private int health_pet_Lost;

    //khai bao pay man min cho game
    private int score_Dame;
    /// <summary>
    /// Static, so every Pet_Controller shares these. Slot 1 writes dame_Pet_1 and the pet_1 skill
    /// values, slot 2 writes the pet_2 ones, and the last pet loaded into a slot overwrites the
    /// earlier one.
    /// </summary>
    public static int dame_Pet_1;
    public static int dame_Pet_2;
    //set hinh lop % cua cac pet
    public float set_Pet_Skill_1;
    public float set_Pet_Skill_2;
    public float set_Pet_Skill_3;
    //hinh luc tao scrip dame pet lai de view CDskill
    public static int pet_1_Dame_Skill_1;
    public static int pet_1_Dame_Skill_2;
    public static int pet_1_Dame_Skill_3;
    public static int pet_2_Dame_Skill_1;
    public static int pet_2_Dame_Skill_2;
    public static int pet_2_Dame_Skill_3;

    //levle pet
    private int pet_Level;
    /// <summary>
    /// pet_Level, pet_Exp and pet_Upgrades mirror the Pet_n_LEVELS, Pet_n_EXP and Pet_n_UPDATE
    /// PlayerPrefs keys for kind n. Only level and exp are ever written back.
    /// </summary>
    private int pet_Exp;

    private int next_Exp_Pet; // exp next pet
    private int pet_Upgrades;

    //khai bao pet chet
    public bool isPet_Death;

    // du5ng check doi phuong hinh anh 
    private int score_Attack;

    //khai bao scrip check de tao butllet luan phien 
    private int score_Bullet_Ussop;
    /// <summary>
    /// score_Bullet_Ussop cycles 0 to 3 over the four normal bullets, and score_Bullet_Zoro toggles
    /// 0 and 1 over the two kind 4 bullets, so back-to-back shots use different pooled objects.
    /// </summary>
    private int score_Bullet_Zoro;

    //pet khi o xa player
    private bool is_Follow_Player;
    //tao bull pet game onject

    public GameObject[] pet_Butllet_preafabs;
    /// <summary>
    /// Ten fixed slots shared by all kinds: 0 to 5 for kind 1, 6 for kind 2, 7 for kind 3, and 8
    /// and 9 for kind 4. Slots a kind does not fill stay null, and pet_Butllet_preafabs needs
    /// entries up to the highest index that kind uses.
    /// </summary>
    private GameObject[] pet_Butllet = new GameObject[10];
    private Pet_Bullet[] pet_Butllet_Controll = new Pet_Bullet[10];
    /// <summary>
    /// Add_Pet_Layer_Start_Game writes to pet_Sprite_Render, which is only set here, so Awake has
    /// to have run before that call.
    /// </summary>
    private void Awake()
    {
        // A GameObject tagged GameController and one tagged Player must exist by now.
        // FindGameObjectWithTag returns null when none matches, and the GetComponent call on the
        // next line would then throw.
        gameCon = GameObject.FindGameObjectWithTag("GameController"); //gameobject trong controller game
        gameControll = gameCon.GetComponent<GameController>();

        playerObject = GameObject.FindGameObjectWithTag("Player");
        player_Con = playerObject.GetComponent<PlayerController>();
       
        ani = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>(); //lay rigidbody
        pet_Sprite_Render = GetComponent<SpriteRenderer>();
        pet_Audi = GetComponent<AudioSource>();

        is_Skill_Active = false;
        isAttack = false;
        isPet_Death = false;
        isEnd_Attack = false;
        is_Follow_Player = false;

        // distance_With_Player is the 3.5-unit band around the player where follow mode ends.
        // speed is in world units per second, since Update multiplies it by Time.deltaTime.
        distance_With_Player = 3.5f;
        speed = 7f;
        score_Attack = 0;
    }


    /// <summary>
    /// Reads score_Dame, which only Add_Pet_Layer_Start_Game sets, to build bullet tags and the
    /// static skill values. That call has to come first for them to carry the slot number;
    /// otherwise they are built with 0.
    /// </summary>
    void Start()
    {
        // Loads stats and primes both sliders, so pet_Health_Slider, pet_Exp_Slider and
        // pet_Level_Text must already be assigned.
        Add_Health_Pet(); //load max mau pet
       
        //add enemy
        target_Enemy_Need_Attack = gameControll.enemy_Live[0]; //lay enemy dau tien cua list

        // GameController.enemy_Live needs at least one entry when Start runs. Its first enemy is
        // only a placeholder target until the nearest-enemy pass invoked one second later replaces
        // it.
        check_Gun_Sword_Script = gameControll.enemy_Live[0].GetComponent<Check_Gun_Sword_Enemy>(); // lay component cua enemy
        Add_Script_Enemy();

        //lauch function check distance enemy
        Invoke("Add_Start_Game_Check_Enemy", 1f);

        //add bullet pet
        switch (score_Pet)
        {
            // Each bullet is instantiated once at (100, 100, 0) and afterwards only repositioned
            // and re-enabled when fired. Kind 1 gets four normal bullets plus one for skill 2 and
            // one for skill 1.
            case 1:
                if (score_Pet == 1) //pet 1
                {
                    pet_Butllet[0] = Instantiate(pet_Butllet_preafabs[0], new Vector3(100, 100, 0), Quaternion.identity); //buttle attack igun
                    pet_Butllet_Controll[0] = pet_Butllet[0].GetComponent<Pet_Bullet>();

                    pet_Butllet[1] = Instantiate(pet_Butllet_preafabs[1], new Vector3(100, 100, 0), Quaternion.identity); //buttle attack igun
                    pet_Butllet_Controll[1] = pet_Butllet[1].GetComponent<Pet_Bullet>();

                    pet_Butllet[2] = Instantiate(pet_Butllet_preafabs[2], new Vector3(100, 100, 0), Quaternion.identity); //buttle attack igun
                    pet_Butllet_Controll[2] = pet_Butllet[2].GetComponent<Pet_Bullet>();

                    pet_Butllet[3] = Instantiate(pet_Butllet_preafabs[3], new Vector3(100, 100, 0), Quaternion.identity); //buttle attack igun
                    pet_Butllet_Controll[3] = pet_Butllet[3].GetComponent<Pet_Bullet>();

                    pet_Butllet[4] = Instantiate(pet_Butllet_preafabs[4], new Vector3(100, 100, 0), Quaternion.identity); //buttle skill_2 igun
                    pet_Butllet_Controll[4] = pet_Butllet[4].GetComponent<Pet_Bullet>();

                    pet_Butllet[5] = Instantiate(pet_Butllet_preafabs[5], new Vector3(100, 100, 0), Quaternion.identity); //buttle skill iguu
                    pet_Butllet_Controll[5] = pet_Butllet[5].GetComponent<Pet_Bullet>();


                    // Tags are built from score_Dame, so slot 2 gives Pet 2_Attack and Pet
                    // 2_Skill_1. Unity throws when a tag is not defined in the project's tag list,
                    // so every slot's tag names must exist there.
                    pet_Butllet[0].tag = "Pet " + score_Dame + "_Attack";
                    pet_Butllet[1].tag = "Pet " + score_Dame + "_Attack";
                    pet_Butllet[2].tag = "Pet " + score_Dame + "_Attack";
                    pet_Butllet[3].tag = "Pet " + score_Dame + "_Attack";

                    pet_Butllet[4].tag = "Pet " + score_Dame + "_Skill_2";
                    pet_Butllet[5].tag = "Pet " + score_Dame + "_Skill_1";
                }
                break;
            case 2:
                if (score_Pet == 2) //pet 2
                {
                    // Kinds 2 and 3 pool a single skill 1 bullet each, in slots 6 and 7.
                    pet_Butllet[6] = Instantiate(pet_Butllet_preafabs[6], new Vector3(100, 100, 0), Quaternion.identity); //buttle skill_1
                    pet_Butllet_Controll[6] = pet_Butllet[6].GetComponent<Pet_Bullet>();


                    pet_Butllet[6].tag = "Pet " + score_Dame + "_Skill_1";
                }

                break;
            case 3:
                if (score_Pet == 3) //pet 3
                {
                    pet_Butllet[7] = Instantiate(pet_Butllet_preafabs[7], new Vector3(100, 100, 0), Quaternion.identity); //buttle skill_1
                    pet_Butllet_Controll[7] = pet_Butllet[7].GetComponent<Pet_Bullet>();


                    pet_Butllet[7].tag = "Pet " + score_Dame + "_Skill_1";
                }

                break;
            case 4:
                if (score_Pet == 4) //pet 4
                {
                    // Kind 4 pools two skill 1 bullets, which Add_Butllet_Skill_1 alternates
                    // between through score_Bullet_Zoro.
                    pet_Butllet[8] = Instantiate(pet_Butllet_preafabs[8], new Vector3(100, 100, 0), Quaternion.identity); //buttle skill_1
                    pet_Butllet_Controll[8] = pet_Butllet[8].GetComponent<Pet_Bullet>();

                    pet_Butllet[9] = Instantiate(pet_Butllet_preafabs[9], new Vector3(100, 100, 0), Quaternion.identity); //buttle skill_1
                    pet_Butllet_Controll[9] = pet_Butllet[9].GetComponent<Pet_Bullet>();

                    pet_Butllet[8].tag = "Pet " + score_Dame + "_Skill_1";
                    pet_Butllet[9].tag = "Pet " + score_Dame + "_Skill_1";
                }
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// One nearest-target pass followed by a controller refresh. The order matters:
    /// Add_Script_Enemy reads the new target and clears the scratch lists the pass just filled.
    /// </summary>
    private void Add_Start_Game_Check_Enemy()
    {
        Add_Target_Enemy_Need_Attack();
        Add_Script_Enemy();
    }
    /// <summary>
    /// Splits enemies by side of the pet, takes the nearest on each side, and targets the closer of
    /// the two. Callers must follow it with Add_Script_Enemy, or the lists keep growing across
    /// calls.
    /// </summary>
    public void Add_Target_Enemy_Need_Attack() // goi ham1 khoang cach dan pet con vai tri him
    {
        // Offsets are recomputed on every call. If enemy_Live is empty, both lists stay empty,
        // none of the three branches below runs, and the previous target is kept.
        who_Distance_Enemy = new float[gameControll.enemy_Live.Count];

        for (int i = 0; i < gameControll.enemy_Live.Count; i++)
        {

            // A positive offset means the enemy is left of the pet and a negative one means it is
            // right: pet at 2 and enemy at 5 gives -3.
            who_Distance_Enemy[i] = this.transform.position.x - gameControll.enemy_Live[i].transform.position.x;

            // An enemy at exactly the pet's x gives 0 and counts as a left-side enemy.
            if (who_Distance_Enemy[i] >= 0) // khoang cach duong
            {
                who_Distance_Enemy_Min_Duong.Add(who_Distance_Enemy[i]);

            }
            else
            {
                who_Distance_Enemy_Min_Am.Add(who_Distance_Enemy[i]);
            }
        }
        //tim min


        if (who_Distance_Enemy_Min_Am.Count > 0 && who_Distance_Enemy_Min_Duong.Count <= 0)
        {

            // Only enemies to the right: Mathf.Max over negative offsets finds the one closest to
            // zero, so offsets -7 and -2 give -2, the nearer enemy.
            min_Distace_Am = Mathf.Max(who_Distance_Enemy_Min_Am.ToArray());
            for (int i = 0; i < gameControll.enemy_Live.Count; i++)
            {
                // The match repeats the same subtraction on the same positions, so exact float
                // equality finds the enemy that produced the chosen value. When two enemies share
                // that offset, the lower index wins.
                if (this.transform.position.x - gameControll.enemy_Live[i].transform.position.x == min_Distace_Am)
                {
                    target_Enemy_Need_Attack = gameControll.enemy_Live[i];
                    return;
                }

            }

            return;

        }

        if (who_Distance_Enemy_Min_Am.Count <= 0 && who_Distance_Enemy_Min_Duong.Count > 0)
        {
            // Only enemies at or to the left: Mathf.Min over non-negative offsets picks the
            // nearest one, so offsets 6 and 1 give 1.
            min_Distace_Duong = Mathf.Min(who_Distance_Enemy_Min_Duong.ToArray());
            for (int i = 0; i < gameControll.enemy_Live.Count; i++)
            {

                if (this.transform.position.x - gameControll.enemy_Live[i].transform.position.x == min_Distace_Duong)
                {
                    target_Enemy_Need_Attack = gameControll.enemy_Live[i];
                    return;
                }

            }
            return;
        }
        if (who_Distance_Enemy_Min_Am.Count > 0 && who_Distance_Enemy_Min_Duong.Count > 0)
        {
            // Enemies on both sides: take the nearest candidate from each side, then compare their
            // distances.
            min_Distace_Am = Mathf.Max(who_Distance_Enemy_Min_Am.ToArray());
            min_Distace_Duong = Mathf.Min(who_Distance_Enemy_Min_Duong.ToArray());

            // -min_Distace_Am is the right-hand distance. Pet at 0 with enemies at -3 and 5 gives
            // Duong 3 and Am -5; 5 - 3 = 2 >= 0, so the left enemy at -3 is chosen. An exact tie
            // also goes to the left one.
            if (min_Distace_Am * -1 - min_Distace_Duong >= 0)
            {
                for (int i = 0; i < gameControll.enemy_Live.Count; i++)
                {
                    if (this.transform.position.x - gameControll.enemy_Live[i].transform.position.x == min_Distace_Duong)
                    {
                        target_Enemy_Need_Attack = gameControll.enemy_Live[i];
                        return;
                    }
                }
                return;

            }
            // Here the right-hand enemy is strictly closer: enemies at -6 and 2 give 2 - 6 = -4.
            if (min_Distace_Am * -1 - min_Distace_Duong < 0)
            {
                for (int i = 0; i < gameControll.enemy_Live.Count; i++)
                {
                    if (this.transform.position.x - gameControll.enemy_Live[i].transform.position.x == min_Distace_Am)
                    {
                        target_Enemy_Need_Attack = gameControll.enemy_Live[i];
                        return;
                    }
                }

                return;
            }


        }




    }
    //ham lay script cua enemy can attack
    private void Add_Script_Enemy()
    {
        // The target must carry Check_Gun_Sword_Enemy. Its score_Gun_Sword_Enemy decides which
        // controller type is fetched below.
        check_Gun_Sword_Script = target_Enemy_Need_Attack.GetComponent<Check_Gun_Sword_Enemy>();

        //check var tro de lay script
        switch (check_Gun_Sword_Script.score_Gun_Sword_Enemy)
        {
            case 1: //enemy
                enemy_Control = target_Enemy_Need_Attack.GetComponent<EnemyController>();
                break;
            case 2:
                gun_Enemy_Control = target_Enemy_Need_Attack.GetComponent<Gun_Enemy_Controller>();
                break;
            case 3:
                boss_Controll = target_Enemy_Need_Attack.GetComponent<Boss_Controller>();
                break;
            // Any other value refreshes none of the three references.
            default:
                break;
        }
        // Emptying the scratch lists here is what lets the next Add_Target_Enemy_Need_Attack pass
        // start from nothing.
        who_Distance_Enemy_Min_Duong.Clear();
        who_Distance_Enemy_Min_Am.Clear();
    }
    //ham check xem map co con quai vat khong
    private void Check_Health_thisTarget_Death()
    {
        // Called on every Update frame outside an attack. It reads health through the controller
        // chosen by Add_Script_Enemy, so that type must match the current target, and at 0 or
        // below it runs a new target pass.
        switch (check_Gun_Sword_Script.score_Gun_Sword_Enemy)
        {
            case 1: //enemy


                if (enemy_Control.current_Health_Enemy <= 0)
                {
                    Add_Target_Enemy_Need_Attack();
                    Add_Script_Enemy();
                }
                break;
            case 2:
                if (gun_Enemy_Control.current_Health_Enemy <= 0)
                {
                    Add_Target_Enemy_Need_Attack();
                    Add_Script_Enemy();

                }
                break;
            case 3:
                if (boss_Controll.current_Health_Boss <= 0)
                {
                    Add_Target_Enemy_Need_Attack();
                    Add_Script_Enemy();

                }
                break;
            default:
                // Targets whose type is not 1, 2 or 3 are never checked here.
                break;
        }

    }
    //ham luu diem gamecontrol
    public void Add_Pet_Layer_Start_Game(int m, Slider a, Slider b, Text c, Image d)
    {
        // m is the slot number. It feeds score_Dame and the Pet m names used for the sorting layer
        // and tags, and tag_Sprite_Render needs at least four entries.
        pet_Health_Slider = a;
        pet_Exp_Slider = b;
        pet_Level_Text = c;
        score_Dame = m; //luu bien tao merg 2 tag,layerds
        // The sorting layer is named after the slot, so two pets in different slots draw on
        // separate layers.
        pet_Sprite_Render.sortingLayerName = "Pet " + m; //thay doi layer luc bat dau game

        //thay doi tag Skill icon pet
        tag_Sprite_Render[0].tag = "Pet " + m + "_Attack";
        tag_Sprite_Render[1].tag = "Pet " + m + "_Skill_1";
        tag_Sprite_Render[2].tag = "Pet " + m + "_Skill_2";
        tag_Sprite_Render[3].tag = "Pet " + m + "_Skill_3";
        pet_Image_Icon = d;
    }

    //ham load mau pet
    public void Add_Health_Pet()
    {
        // Loads upgrades, level and exp for the kind, derives dame_Pet, defe_pet and health, and
        // fills the health slider to full.
        switch (score_Pet)
        {
            case 1:
                // PlayerPrefs.GetInt returns 0 for a key never written, so a pet with no saved
                // data has 0 upgrades and level 0, and every stat comes out as 0.
                pet_Upgrades = PlayerPrefs.GetInt("Pet_1_UPDATE"); //lay update ability cua pet 
                pet_Level = PlayerPrefs.GetInt("Pet_1_LEVELS"); // lay level cua pet
                pet_Exp = PlayerPrefs.GetInt("Pet_1_EXP");

                // Upgrades weigh far more than levels. For kind 1 with 2 upgrades at level 5: dame
                // 2*100+5*10 = 250, defe 2*70+5*5 = 165, health 2*200+5*30 = 550.
                dame_Pet = pet_Upgrades * 100 + pet_Level * 10;
                defe_pet = pet_Upgrades * 70 + pet_Level * 5;
                start_Health_Pet = pet_Upgrades * 200 + pet_Level * 30;
                // Each load starts the pet at full health.
                current_Health_Pet = start_Health_Pet;

                pet_Health_Slider.maxValue = start_Health_Pet;
                pet_Health_Slider.value = current_Health_Pet;
                break;
            case 2:
                pet_Upgrades = PlayerPrefs.GetInt("Pet_2_UPDATE"); //lay update ability cua pet 
                pet_Level = PlayerPrefs.GetInt("Pet_2_LEVELS"); // lay level cua pet
                pet_Exp = PlayerPrefs.GetInt("Pet_2_EXP");

                dame_Pet = pet_Upgrades * 110 + pet_Level * 10;
                defe_pet = pet_Upgrades * 80 + pet_Level * 5;
                start_Health_Pet = pet_Upgrades * 230 + pet_Level * 30;
                current_Health_Pet = start_Health_Pet;

                pet_Health_Slider.maxValue = start_Health_Pet;
                pet_Health_Slider.value = current_Health_Pet;
                break;
            case 3:
                pet_Upgrades = PlayerPrefs.GetInt("Pet_3_UPDATE"); //lay update ability cua pet 
                pet_Level = PlayerPrefs.GetInt("Pet_3_LEVELS"); // lay level cua pet
                pet_Exp = PlayerPrefs.GetInt("Pet_3_EXP");

                dame_Pet = pet_Upgrades * 120 + pet_Level * 10;
                defe_pet = pet_Upgrades * 85 + pet_Level * 5;
                start_Health_Pet = pet_Upgrades * 240 + pet_Level * 30;
                current_Health_Pet = start_Health_Pet;

                pet_Health_Slider.maxValue = start_Health_Pet;
                pet_Health_Slider.value = current_Health_Pet;
                break;
            case 4:
                pet_Upgrades = PlayerPrefs.GetInt("Pet_4_UPDATE"); //lay update ability cua pet 
                pet_Level = PlayerPrefs.GetInt("Pet_4_LEVELS"); // lay level cua pet
                pet_Exp = PlayerPrefs.GetInt("Pet_4_EXP");

                // Kind 4 also raises the per-level factors to 12, 6 and 35, against 10, 5 and 30
                // for kinds 1 to 3.
                dame_Pet = pet_Upgrades * 120 + pet_Level * 12;
                defe_pet = pet_Upgrades * 90 + pet_Level * 6;
                start_Health_Pet = pet_Upgrades * 250 + pet_Level * 35;
                current_Health_Pet = start_Health_Pet;

                pet_Health_Slider.maxValue = start_Health_Pet;
                pet_Health_Slider.value = current_Health_Pet;
                break;
            default:
                break;
        }
        //dame pet skill de load view icon pet
        if (score_Dame == 1)
        {
            // Static per-slot values. Only slots 1 and 2 are written; any other score_Dame leaves
            // them untouched.
            dame_Pet_1 = dame_Pet;
            pet_1_Dame_Skill_1 = (int)(dame_Pet_1 * set_Pet_Skill_1);
            pet_1_Dame_Skill_2 = (int)(dame_Pet_1 * set_Pet_Skill_2);
            pet_1_Dame_Skill_3 = (int)(dame_Pet_1 * set_Pet_Skill_3);
        }
        if (score_Dame == 2)
        {
            dame_Pet_2 = dame_Pet;
            pet_2_Dame_Skill_1 = (int)(dame_Pet_2 * set_Pet_Skill_1);
            pet_2_Dame_Skill_2 = (int)(dame_Pet_2 * set_Pet_Skill_2);
            pet_2_Dame_Skill_3 = (int)(dame_Pet_2 * set_Pet_Skill_3);
        }

        pet_Level_Text.text = "Lv." + pet_Level;

        // Set_Next_Exp_Level also writes pet_Exp into the slider, so it has to run after exp has
        // been loaded above.
        Set_Next_Exp_Level(); //set exp
    }

    public void Add_Exp_Pet() //Set exp
    {
        // A dead pet gains nothing.
        if (isPet_Death)
        {
            return;
        }
        // Exp gain stops while the pet's level is at or above player_Con.level_Player, so the
        // player's level caps the pet.
        if (pet_Level >= player_Con.level_Player)
        {
            return;
        }


        // All three checks compare the same unchanged pet_Level, so exactly one applies. With
        // LevelController.this_Level 4: a level 3 pet gains 4*2+3 = 11, a level 4 pet gains 4+2 =
        // 6, and a level 6 pet gains 4/2+1 = 3 by integer division.
        if (pet_Level < LevelController.this_Level)
        {
            pet_Exp = pet_Exp + LevelController.this_Level * 2 + 3;
        }
        if (pet_Level == LevelController.this_Level)
        {
            pet_Exp = pet_Exp + LevelController.this_Level + 2;
        }
        if (pet_Level > LevelController.this_Level)
        {
            pet_Exp = pet_Exp + LevelController.this_Level / 2 + 1;
        }



        pet_Exp_Slider.value = pet_Exp;

        // At most one level per call, and exp restarts at 0 so any excess is dropped. At level 1
        // with 48 exp, a gain of 11 reaches 59 >= 50, giving level 2 with 0 exp.
        if (pet_Exp >= next_Exp_Pet)
        {
            pet_Level++;
            pet_Level_Text.text = "Lv." + pet_Level;

            // Heals to start_Health_Pet, which is not recomputed here; the higher level only feeds
            // the stats the next time Add_Health_Pet runs.
            current_Health_Pet = start_Health_Pet;
            pet_Health_Slider.value = current_Health_Pet;

            pet_Exp = 0;


            //load exp
            Set_Next_Exp_Level();

            // Level-up is saved to disk at once, independently of Save_Pet_Win_Or_Lost_Game.
            switch (score_Pet)
            {
                case 1:
                    PlayerPrefs.SetInt("Pet_1_LEVELS", pet_Level);
                    PlayerPrefs.SetInt("Pet_1_EXP", pet_Exp);

                    break;
                case 2:
                    PlayerPrefs.SetInt("Pet_2_LEVELS", pet_Level);
                    PlayerPrefs.SetInt("Pet_2_EXP", pet_Exp);

                    break;
                case 3:
                    PlayerPrefs.SetInt("Pet_3_LEVELS", pet_Level);
                    PlayerPrefs.SetInt("Pet_3_EXP", pet_Exp);

                    break;
                case 4:
                    PlayerPrefs.SetInt("Pet_4_LEVELS", pet_Level);
                    PlayerPrefs.SetInt("Pet_4_EXP", pet_Exp);

                    break;
                default:
                    break;
            }
            PlayerPrefs.Save();

        }

    }
    //ham save pet
    public void Save_Pet_Win_Or_Lost_Game()
    {
        // Writes the current level and exp for the kind and flushes them; upgrades are left as
        // stored.
        switch (score_Pet)
        {
            case 1:
                PlayerPrefs.SetInt("Pet_1_LEVELS", pet_Level);
                PlayerPrefs.SetInt("Pet_1_EXP", pet_Exp);
                break;
            case 2:
                PlayerPrefs.SetInt("Pet_2_LEVELS", pet_Level);
                PlayerPrefs.SetInt("Pet_2_EXP", pet_Exp);
                break;
            case 3:
                PlayerPrefs.SetInt("Pet_3_LEVELS", pet_Level);
                PlayerPrefs.SetInt("Pet_3_EXP", pet_Exp);
                break;
            case 4:
                PlayerPrefs.SetInt("Pet_4_LEVELS", pet_Level);
                PlayerPrefs.SetInt("Pet_4_EXP", pet_Exp);

                break;
            default:
                break;
        }
        PlayerPrefs.Save();
    }
    private void Set_Next_Exp_Level()
    {
        // Exp needed to leave each level from 1 to 50. Any level outside that range leaves
        // next_Exp_Pet at its previous value, which is 0 before the first match.
        switch (pet_Level)
        {
            case 1:
                next_Exp_Pet = 50;
                break;
            case 2:
                next_Exp_Pet = 80;
                break;
            case 3:
                next_Exp_Pet = 150;
                break;
            case 4:
                next_Exp_Pet = 270;
                break;
            case 5:
                next_Exp_Pet = 550;
                break;
            case 6:
                next_Exp_Pet = 1000;
                break;
            case 7:
                next_Exp_Pet = 1600;
                break;
            case 8:
                next_Exp_Pet = 2400;
                break;
            case 9:
                next_Exp_Pet = 3100;
                break;
            case 10:
                next_Exp_Pet = 4000;
                break;
            case 11:
                next_Exp_Pet = 5000;
                break;
            case 12:
                next_Exp_Pet = 6500;
                break;
            case 13:
                next_Exp_Pet = 8000;
                break;
            case 14:
                next_Exp_Pet = 10000;
                break;
            case 15:
                next_Exp_Pet = 12000;
                break;
            case 16:
                next_Exp_Pet = 14500;
                break;
            case 17:
                next_Exp_Pet = 17000;
                break;
            case 18:
                next_Exp_Pet = 20000;
                break;
            case 19:
                next_Exp_Pet = 23000;
                break;
            case 20:
                next_Exp_Pet = 26000;
                break;
            case 21:
                next_Exp_Pet = 29000;
                break;
            case 22:
                next_Exp_Pet = 32000;
                break;
            case 23:
                next_Exp_Pet = 34000;
                break;
            case 24:
                next_Exp_Pet = 37000;
                break;
            case 25:
                next_Exp_Pet = 40000;
                break;
            case 26:
                next_Exp_Pet = 44000;
                break;
            case 27:
                next_Exp_Pet = 49000;
                break;
            case 28:
                next_Exp_Pet = 53000;
                break;
            case 29:
                next_Exp_Pet = 57000;
                break;
            case 30:
                next_Exp_Pet = 62000;
                break;
            case 31:
                next_Exp_Pet = 67000;
                break;
            case 32:
                next_Exp_Pet = 73000;
                break;
            case 33:
                next_Exp_Pet = 79000;
                break;
            case 34:
                next_Exp_Pet = 86000;
                break;
            case 35:
                next_Exp_Pet = 92000;
                break;
            case 36:
                next_Exp_Pet = 100000;
                break;
            case 37:
                next_Exp_Pet = 110000;
                break;
            case 38:
                next_Exp_Pet = 120000;
                break;
            case 39:
                next_Exp_Pet = 130000;
                break;
            case 40:
                next_Exp_Pet = 140000;
                break;
            case 41:
                next_Exp_Pet = 150000;
                break;
            case 42:
                next_Exp_Pet = 160000;
                break;
            case 43:
                next_Exp_Pet = 170000;
                break;
            case 44:
                next_Exp_Pet = 180000;
                break;
            case 45:
                next_Exp_Pet = 195000;
                break;
            case 46:
                next_Exp_Pet = 210000;
                break;
            case 47:
                next_Exp_Pet = 225000;
                break;
            case 48:
                next_Exp_Pet = 240000;
                break;
            case 49:
                next_Exp_Pet = 260000;
                break;
            case 50:
                next_Exp_Pet = 280000;
                break;
            default:
                break;
        }
        // Resizes the exp bar to the new threshold and redraws the current exp against it.
        pet_Exp_Slider.maxValue = next_Exp_Pet;
        pet_Exp_Slider.value = pet_Exp;
    }

    //ham tru mau pet
    public void Add_Pet_Hit_Dame(int a)
    {
        // Hits are ignored once the round is decided, while it waits to be won, or after the pet
        // has died.
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (gameControll.is_Wait_To_win_Game)
        {
            return;
        }
        if (isPet_Death)
        {
            return;
        }
        // Flat reduction by defence: a hit of 300 against defe 165 takes 135.
        health_pet_Lost = a - defe_pet;
        // Floor for hits that defence absorbs: the loss is redrawn from the raw hit size. A hit of
        // 50 against defe 165 gives -115 and is replaced by 2 to 4.
        if (health_pet_Lost <= 1)
        {
            if (a < 10)
            {
                health_pet_Lost = 1;
            }
            if (a >= 10 && a < 100)
            {
                // Random.Range with int arguments excludes the upper bound, so (2, 5) yields 2 to
                // 4, (4, 9) yields 4 to 8, and (10, 21) yields 10 to 20.
                health_pet_Lost = Random.Range(2, 5);
            }
            if (a >= 100 && a < 1000)
            {
                health_pet_Lost = Random.Range(4, 9);
            }
            if (a >= 1000 && a < 10000)
            {
                health_pet_Lost = Random.Range(10, 21);
            }
        }

        current_Health_Pet = current_Health_Pet - health_pet_Lost;
        // The slider mirrors health as it drops, including values below zero until the clamp
        // further down.
        pet_Health_Slider.value = current_Health_Pet;

        if (current_Health_Pet <= 0)
        {

            // Death knockback pushes the pet toward x = 0 at an int speed of 8 to 11; the velocity
            // is zeroed first so the push replaces any earlier motion.
            rb.velocity = Vector3.zero;

            if (this.transform.position.x < 0)
            {
                rb.velocity = Vector3.right * Random.Range(8, 12);
            }
            else
            {
                rb.velocity = Vector3.left * Random.Range(8, 12);
            }


            // Grey tint marks the dying pet.
            pet_Sprite_Render.color = new Color(0.5f, 0.5f, 0.5f, 1);

            current_Health_Pet = 0;

            ani.SetTrigger("Death");

            // Once this is set, Update, Add_Exp_Pet and further hits all return early, and the pet
            // stays where it is until End_Death_Enemy_2 retires it.
            isPet_Death = true;

        }


    }

    /// <summary>
    /// Per-frame state machine: an attack cooldown first, then either follow mode toward the player
    /// or engaging the current target.
    /// </summary>
    void Update()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (isPet_Death)
        {
            return;
        }

        // The cooldown only runs after EndAttack has set isEnd_Attack. A quick hit waits 0.2 s and
        // a heavy hit or skill waits 1 s before the next decision.
        if (isAttack && isEnd_Attack)
        {
            timeAttack += Time.deltaTime;
            if (timeAttack >= time_Wait_Attack)
            {
                isAttack = false;
                isEnd_Attack = false;
                timeAttack = 0;
            }

        }

        // While an attack is playing, the pet neither moves nor retargets.
        if (isAttack)
        {
            return;
        }

        //check enemy map death or live
        if (target_Enemy_Need_Attack == null)
        {
            // A destroyed target compares equal to null in Unity, so a fresh target pass runs
            // before the health check reads the target's controller.
            Add_Start_Game_Check_Enemy();
        }
        // May switch targets when the current one is at 0 health or below.
        Check_Health_thisTarget_Death(); // check quai vat trong map

        //khi player xa pet tu 12 tro len thi pet chay theo player
        if (playerObject.transform.position.x - this.transform.position.x <= 0)
        {
            // The two nested checks together raise follow mode when |player.x - pet.x| >= 12, for
            // example player at 20 and pet at 7. Nothing here lowers it; only reaching the player
            // does.
            if (playerObject.transform.position.x - this.transform.position.x <= -12)
            {
                is_Follow_Player = true;
            }
        }
        if (playerObject.transform.position.x - this.transform.position.x > 0)
        {
            if (playerObject.transform.position.x - this.transform.position.x >= 12)
            {
                is_Follow_Player = true;
            }
        }
        if (is_Follow_Player)
        {


            // Arrival within 3.5 units on either side: the pet faces the player, stops running,
            // picks the nearest enemy again and leaves follow mode.
            if (playerObject.transform.position.x - this.transform.position.x > -distance_With_Player
                 && playerObject.transform.position.x - this.transform.position.x < distance_With_Player
                 && !gameControll.isLost_Win)
            {
                if (this.transform.position.x < playerObject.transform.position.x)
                {
                    this.transform.localScale = new Vector3(1, 1, 1);

                }
                if (this.transform.position.x > playerObject.transform.position.x)
                {
                    this.transform.localScale = new Vector3(-1, 1, 1);
                }
                ani.SetBool("Run", false);

                Add_Target_Enemy_Need_Attack();
                Add_Script_Enemy();
                is_Follow_Player = false;
                return;

            }
            // chay
            if (this.transform.position.x + distance_With_Player < playerObject.transform.position.x
               && !gameControll.isLost_Win)
            {
                // Outside the band, the pet runs toward the player at speed units per second,
                // setting localScale.x to face the direction of travel.
                ani.SetBool("Run", true);

                this.transform.localScale = new Vector3(1, 1, 1);
                this.transform.position += Vector3.right * speed * Time.deltaTime;

            }
            if (this.transform.position.x > (playerObject.transform.position.x + distance_With_Player)
                && !gameControll.isLost_Win)
            {
                ani.SetBool("Run", true);

                this.transform.localScale = new Vector3(-1, 1, 1);
                this.transform.position += Vector3.left * speed * Time.deltaTime;

            }
        }
        else
        {
            //khi quai vat kh qua xa player
            if (target_Enemy_Need_Attack.transform.position.x - this.transform.position.x > -12)
            {
                // Together with the previous check, this limits engagement to targets within 12
                // units on x. A target farther away leaves the pet standing this frame, neither
                // running nor attacking.
                if (target_Enemy_Need_Attack.transform.position.x - this.transform.position.x < 12
                    && !gameControll.isLost_Win)
                {
                    // Inside distance_Attack the pet faces the target, stops, and starts exactly
                    // one attack.
                    if (target_Enemy_Need_Attack.transform.position.x - this.transform.position.x > -distance_Attack
                    && target_Enemy_Need_Attack.transform.position.x - this.transform.position.x < distance_Attack
                    && !gameControll.isLost_Win)
                    {
                        if (this.transform.position.x < target_Enemy_Need_Attack.transform.position.x)
                        {
                            this.transform.localScale = new Vector3(1, 1, 1);

                        }
                        if (this.transform.position.x > target_Enemy_Need_Attack.transform.position.x)
                        {
                            this.transform.localScale = new Vector3(-1, 1, 1);
                        }
                        ani.SetBool("Run", false);

                        //lauch skill min cho pet
                        if (is_Skill_Active)
                        {
                            //khai bao bien random skill
                            random_Skill = Random.Range(1, 3); //random
                            // The roll is 1 or 2 because the int upper bound is exclusive. A 1
                            // plays Attack 1 and leaves is_Skill_Active set, so the next attack
                            // rolls again; a 2 plays one of three skills and clears the flag.
                            switch (random_Skill)
                            {
                                case 1: //dinh skill man hinh
                                    ani.SetTrigger("Attack 1");
                                    score_Attack = 1;
                                    time_Wait_Attack = 0.2f;
                                    break;
                                case 2:
                                    chose_Skill = Random.Range(1, 4);
                                    switch (chose_Skill)
                                    {
                                        case 1:
                                            ani.SetTrigger("Skill 1");
                                            time_Wait_Attack = 1f;
                                            break;
                                        case 2:
                                            ani.SetTrigger("Skill 2");
                                            time_Wait_Attack = 1f;
                                            break;
                                        case 3:
                                            ani.SetTrigger("Skill 3");
                                            time_Wait_Attack = 1f;
                                            break;
                                    }
                                    // score_Attack stays as it was, so after a skill taken
                                    // following a rolled Attack 1, the plain combo resumes at
                                    // Attack 2.
                                    is_Skill_Active = false;
                                    break;
                            }
                        }
                        else
                        {
                            //dinh ga np
                            switch (score_Attack)
                            {
                                // Plain combo: Attack 1 and Attack 2 with 0.2 s waits, then Attack
                                // 3 with a 1 s wait, which also arms is_Skill_Active for the next
                                // attack.
                                case 0:
                                    ani.SetTrigger("Attack 1");
                                    score_Attack = 1;
                                    time_Wait_Attack = 0.2f;
                                    break;
                                case 1:
                                    ani.SetTrigger("Attack 2");
                                    score_Attack = 2;
                                    time_Wait_Attack = 0.2f;
                                    break;
                                case 2:
                                    ani.SetTrigger("Attack 3");
                                    score_Attack = 0;
                                    time_Wait_Attack = 1f;
                                    is_Skill_Active = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                        //end skill



                        isAttack = true;
                        // Returning keeps the pet from moving in the same frame. Update then stays
                        // locked until EndAttack sets isEnd_Attack and time_Wait_Attack has
                        // passed.
                        return;



                    }
                    // chay
                    if (this.transform.position.x + distance_Attack < target_Enemy_Need_Attack.transform.position.x
                       && !gameControll.isLost_Win)
                    {
                        // Out of range but within 12 units, the pet closes in on the target at
                        // speed, facing its direction of travel.
                        ani.SetBool("Run", true);

                        this.transform.localScale = new Vector3(1, 1, 1);
                        this.transform.position += Vector3.right * speed * Time.deltaTime;

                    }
                    if (this.transform.position.x > (target_Enemy_Need_Attack.transform.position.x + distance_Attack)
                        && !gameControll.isLost_Win)
                    {
                        ani.SetBool("Run", true);

                        this.transform.localScale = new Vector3(-1, 1, 1);
                        this.transform.position += Vector3.left * speed * Time.deltaTime;

                    }
                }
            }

        }



    }

    /// <summary>
    /// Sets the Idle trigger and starts Update's cooldown. Without this call isAttack never clears,
    /// and the pet stops moving and attacking.
    /// </summary>
    public void EndAttack() // end animation attack
    {
        ani.SetTrigger("Idle");
        isEnd_Attack = true;
    }
    public void End_Death_Enemy_1()
    {
        // Stops the knockback velocity set when health reached zero.
        rb.velocity = Vector3.zero;
    }
    /// <summary>
    /// Final step of death: parks the pet at (500, 100, 0), sets the death flags, reports to
    /// GameController.Check_Death_Pet and the static GameController.is_Pet_Death, and then
    /// deactivates the GameObject, which halts Update.
    /// </summary>
    public void End_Death_Enemy_2() // ket thuc animation chet clown
    {
        this.transform.position = new Vector3(500, 100, 0);
        isAttack = false;
        isPet_Death = true;
        isEnd_Attack = false;

        gameControll.Check_Death_Pet();
        GameController.is_Pet_Death = true;


        this.gameObject.SetActive(false);

    }
    //Add_Butllet_Skill_1
    public void Add_Butllet_Skill_1()
    {
        // Fires the kind's skill 1 bullet from the pool built in Start. A kind with no pooled
        // bullet here would hit a null slot.
        switch (score_Pet)
        {
            case 1:
                // Facing comes from localScale.x as set by Update: positive fires right from 1
                // unit ahead, negative fires left. The height is fixed per kind at -2.9, -3.4 or
                // -2.6.
                if (this.transform.localScale.x > 0)
                {
                    pet_Butllet[5].transform.position = new Vector3(this.transform.position.x + 1, -2.9f, 0);
                    pet_Butllet[5].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[5].speed = 20;
                    // Firing re-enables the pooled object at a new spot. Firing again before the
                    // bullet finishes moves that same object.
                    pet_Butllet[5].SetActive(true);

                }
                else
                {
                    pet_Butllet[5].transform.position = new Vector3(this.transform.position.x - 1, -2.9f, 0);
                    pet_Butllet[5].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[5].speed = -20;
                    pet_Butllet[5].SetActive(true);
                }
                // Stop before Play restarts the clip from the start even if it is already playing.
                pet_Audi.clip = pet_Audi_Clip[3];
                pet_Audi.Stop();
                pet_Audi.Play();

                break;
            case 2:
                if (this.transform.localScale.x > 0)
                {
                    pet_Butllet[6].transform.position = new Vector3(this.transform.position.x + 1, -3.4f, 0);
                    pet_Butllet[6].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[6].speed = 20;
                    pet_Butllet[6].SetActive(true);

                }
                else
                {
                    pet_Butllet[6].transform.position = new Vector3(this.transform.position.x - 1, -3.4f, 0);
                    pet_Butllet[6].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[6].speed = -20;
                    pet_Butllet[6].SetActive(true);
                }
                pet_Audi.clip = pet_Audi_Clip[3];
                pet_Audi.Stop();
                pet_Audi.Play();
                break;
            case 3:
                if (this.transform.localScale.x > 0)
                {

                    pet_Butllet[7].transform.position = new Vector3(this.transform.position.x + 1, -2.6f, 0);
                    pet_Butllet[7].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[7].speed = 20;
                    pet_Butllet[7].SetActive(true);
                }
                else
                {
                    pet_Butllet[7].transform.position = new Vector3(this.transform.position.x - 1, -2.6f, 0);
                    pet_Butllet[7].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[7].speed = -20;
                    pet_Butllet[7].SetActive(true);
                }
                pet_Audi.clip = pet_Audi_Clip[3];
                pet_Audi.Stop();
                pet_Audi.Play();
                break;
            case 4:
                // Kind 4 alternates between slots 8 and 9, so two of its skill bullets can be in
                // flight at once.
                switch (score_Bullet_Zoro)
                {
                    case 0:
                        if (this.transform.localScale.x > 0)
                        {

                            pet_Butllet[8].transform.position = new Vector3(this.transform.position.x + 1, -2.9f, 0);
                            pet_Butllet[8].transform.localScale = new Vector3(1, 1, 1);
                            pet_Butllet_Controll[8].speed = 20;
                            pet_Butllet[8].SetActive(true);
                        }
                        else
                        {
                            pet_Butllet[8].transform.position = new Vector3(this.transform.position.x - 1, -2.9f, 0);
                            pet_Butllet[8].transform.localScale = new Vector3(-1, 1, 1);
                            pet_Butllet_Controll[8].speed = -20;
                            pet_Butllet[8].SetActive(true);
                        }
                        score_Bullet_Zoro = 1;
                        pet_Audi.clip = pet_Audi_Clip[4];
                        pet_Audi.Stop();
                        pet_Audi.Play();
                        break;

                    case 1:
                        if (this.transform.localScale.x > 0)
                        {
                            pet_Butllet[9].transform.position = new Vector3(this.transform.position.x + 1, -2.9f, 0);
                            pet_Butllet[9].transform.localScale = new Vector3(1, 1, 1);
                            pet_Butllet_Controll[9].speed = 20;
                            pet_Butllet[9].SetActive(true);
                        }
                        else
                        {
                            pet_Butllet[9].transform.position = new Vector3(this.transform.position.x - 1, -2.9f, 0);
                            pet_Butllet[9].transform.localScale = new Vector3(-1, 1, 1);
                            pet_Butllet_Controll[9].speed = -20;
                            pet_Butllet[9].SetActive(true);
                        }
                        score_Bullet_Zoro = 0;
                        pet_Audi.clip = pet_Audi_Clip[4];
                        pet_Audi.Stop();
                        pet_Audi.Play();
                        break;
                }

                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Uses slot 4, which only kind 1 fills in Start.
    /// </summary>
    public void Add_Butllet_Skill_2_Ussop()
    {

        if (this.transform.localScale.x > 0)
        {
            pet_Butllet[4].transform.position = new Vector3(this.transform.position.x + 1, -2.9f, 0);
            pet_Butllet[4].transform.localScale = new Vector3(1, 1, 1);
            pet_Butllet_Controll[4].speed = 20;
            pet_Butllet[4].SetActive(true);

        }
        else
        {
            pet_Butllet[4].transform.position = new Vector3(this.transform.position.x - 1, -2.9f, 0);
            pet_Butllet[4].transform.localScale = new Vector3(-1, 1, 1);
            pet_Butllet_Controll[4].speed = -20;
            pet_Butllet[4].SetActive(true);
        }
        pet_Audi.clip = pet_Audi_Clip[4];
        pet_Audi.Stop();
        pet_Audi.Play();

    }
    public void Add_Butllet_Nomar_Ussop()
    {
        // Rotates through slots 0, 1, 2, 3 and back to 0, so up to four normal bullets can be in
        // flight. A fifth shot moves the first bullet, even if it is still flying.
        switch (score_Bullet_Ussop)
        {
            case 0:
                if (this.transform.localScale.x > 0)
                {
                    pet_Butllet[0].transform.position = new Vector3(this.transform.position.x + 1, -2.92f, 0);
                    pet_Butllet[0].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[0].speed = 20;
                    pet_Butllet[0].SetActive(true);

                }
                else
                {
                    pet_Butllet[0].transform.position = new Vector3(this.transform.position.x - 1, -2.92f, 0);
                    pet_Butllet[0].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[0].speed = -20;
                    pet_Butllet[0].SetActive(true);
                }
                score_Bullet_Ussop = 1;
                break;
            case 1:
                if (this.transform.localScale.x > 0)
                {
                    pet_Butllet[1].transform.position = new Vector3(this.transform.position.x + 1, -2.92f, 0);
                    pet_Butllet[1].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[1].speed = 20;
                    pet_Butllet[1].SetActive(true);

                }
                else
                {
                    pet_Butllet[1].transform.position = new Vector3(this.transform.position.x - 1, -2.92f, 0);
                    pet_Butllet[1].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[1].speed = -20;
                    pet_Butllet[1].SetActive(true);
                }
                score_Bullet_Ussop = 2;
                break;
            case 2:
                if (this.transform.localScale.x > 0)
                {
                    pet_Butllet[2].transform.position = new Vector3(this.transform.position.x + 1, -2.92f, 0);
                    pet_Butllet[2].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[2].speed = 20;
                    pet_Butllet[2].SetActive(true);

                }
                else
                {
                    pet_Butllet[2].transform.position = new Vector3(this.transform.position.x - 1, -2.92f, 0);
                    pet_Butllet[2].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[2].speed = -20;
                    pet_Butllet[2].SetActive(true);
                }
                score_Bullet_Ussop = 3;
                break;
            case 3:
                if (this.transform.localScale.x > 0)
                {
                    pet_Butllet[3].transform.position = new Vector3(this.transform.position.x + 1, -2.92f, 0);
                    pet_Butllet[3].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[3].speed = 20;
                    pet_Butllet[3].SetActive(true);

                }
                else
                {
                    pet_Butllet[3].transform.position = new Vector3(this.transform.position.x - 1, -2.92f, 0);
                    pet_Butllet[3].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[3].speed = -20;
                    pet_Butllet[3].SetActive(true);
                }
                score_Bullet_Ussop = 0;
                break;

        }
        // Played for every normal shot, whichever slot fired.
        pet_Audi.clip = pet_Audi_Clip[2];
        pet_Audi.Stop();
        pet_Audi.Play();
    }

    /// <summary>
    /// Each sound method swaps the single AudioSource's clip, so a new sound cuts off whatever this
    /// pet was playing.
    /// </summary>
    public void Add_Sound_Pet_Punch()
    {
        pet_Audi.clip = pet_Audi_Clip[0];
        pet_Audi.Stop();
        pet_Audi.Play();
    }
    public void Add_Sound_Pet_Sword()
    {
        pet_Audi.clip = pet_Audi_Clip[1];
        pet_Audi.Stop();
        pet_Audi.Play();
    }
    public void Add_Sound_Pet_5()
    {
        // Shares clip index 4 with the Ussop skill 2 shot and the kind 4 skill 1 shots.
        pet_Audi.clip = pet_Audi_Clip[4];
        pet_Audi.Stop();
        pet_Audi.Play();
    }
    public void Add_Sound_Pet_6()
    {
        // Needs pet_Audi_Clip to hold at least six clips.
        pet_Audi.clip = pet_Audi_Clip[5];
        pet_Audi.Stop();
        pet_Audi.Play();
    }
    public void Add_Sound_Pet_7()
    {
        // Needs pet_Audi_Clip to hold at least seven clips.
        pet_Audi.clip = pet_Audi_Clip[6];
        pet_Audi.Stop();
        pet_Audi.Play();
    }

}
