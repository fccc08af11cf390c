/*
 * Drives the player character in a 2D Unity scene: it loads saved levels from PlayerPrefs, derives
 * defence, crit, health and damage from them, and then handles movement, a four-step melee combo,
 * four cooldown skills, jumping, taking damage and experience. Public methods are the entry points
 * for UI buttons and other objects; flags such as isSkill, isAttack_Combo and is_Jum block
 * overlapping actions until the matching End method clears them. Awake has to load the character
 * before it computes skill damage, because skill damage is built from current_Dame_Player. Level
 * and experience are written back to PlayerPrefs on level-up, death and win.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerController : MonoBehaviour
{
    private AudioSource audi;
    /// <summary>
    /// Clip slots used below: 0 punch hit, 1 sword hit, 2 thrown projectile, 3 to 5 the sounds for
    /// skills 2 to 4, so the array needs at least six entries.
    /// </summary>
    public AudioClip[] clip_Audi;
    public Button[] skill_2_3_4_Button;
    private Animator ani;
    private Rigidbody2D rb;
    private float moveSpeed;
    private GameObject game_Object;
    private GameController gameControll;
    private GameObject bullets_Peafabs;
    /// <summary>
    /// One projectile instance is created in Start and reused for every throw, so at most one is
    /// active at a time and a new throw moves the current one.
    /// </summary>
    private GameObject bullets;
    private Suriken_Controller bullet_Con;

    public Text player_health_Text;
    public Slider slider_Player_Health, slider_Player_Exp;
    /// <summary>
    /// isSkill and is_Jum stay true from the start of a skill, stalled combo or jump until
    /// EndSkill, End_Attack_4 or End_Jum clears them, and the input methods reject new actions
    /// while they are set.
    /// </summary>
    private bool isSkill, is_Jum;
    public Image skill_1_Image, skill_2_Image, skill_3_Image, skill_4_Image;
    /// <summary>
    /// A true flag means that skill is cooling down: its image fills from 0 to 1 in Update, and the
    /// skill can't be used again until the fill reaches 1.
    /// </summary>
    private bool isTime_Skill_1, isTime_Skill_2, isTime_Skill_3, isTime_Skill_4;
    private float time_Skill_1, time_Skill_2, time_Skill_3, time_Skill_4;

    /// <summary>
    /// Counts extra attack presses during a combo, from 0 to 3; each Check_Combo step reads it to
    /// decide whether the next attack animation plays or the combo stalls.
    /// </summary>
    private int score_Attack;
    private bool isAttack_Combo, isAttack_NextCombo, isAttack_LastCombo;
    private bool isMove_Right, isMove_Left;
    private int skill_Dame_1_Level, skill_Dame_2_Level, skill_Dame_3_Level, skill_Dame_4_Level;
    private float skill_1_Dame_Per_100, skill_2_Dame_Per_100, skill_3_Dame_Per_100, skill_4_Dame_Per_100;
    /// <summary>
    /// Public statics expose the computed skill damage, base damage, defence, crit and some passive
    /// levels without a reference to this component.
    /// </summary>
    public static int skill_1_Dame, skill_2_Dame, skill_3_Dame, skill_4_Dame;
    private bool isDash_Active;
    public Text level_Text;
    public int level_Player;
    private int current_Exp_Player, next_Exp_Player;
    public Slider exp_Win_Game_Slider, exp_Lost_Game_Slider;
    public Text[] text_Level_Win_Lost_Game;
    private float first_Dame_Player;
    private int dame_Player;
    public static int current_Dame_Player;
    private float first_Defe_Player;
    private int defe_Player;
    public static int current_Defe_Player;
    private float first_Health_Player;
    private int start_Health, current_Player_Health;
    private float crit_Times;
    public static int crit_Times_Static;
    private int health_Player_Lost;
    private int passive_Skill_1, passive_Skill_2, passive_Skill_3;
    public static int passive_Skill_4, passive_Skill_5, passive_Skill_6;
    private int passive_Skill_7;
    private int helmet_Level, armor_Level, ring_Level, neck_Level;

    /// <summary>
    /// Load_Player_Charater has to run before Get_Ability_Player, because the skill damage and the
    /// experience threshold use current_Dame_Player and level_Player, which it sets.
    /// </summary>
    private void Awake()
    {
        ani = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>();
        game_Object = GameObject.FindGameObjectWithTag("GameController");
        gameControll = game_Object.GetComponent<GameController>();
        audi = GetComponent<AudioSource>();
        Load_Player_Charater();

        isTime_Skill_1 = isTime_Skill_2 = isTime_Skill_3 = isTime_Skill_4 = false;
        isAttack_Combo = isAttack_NextCombo = isAttack_LastCombo = false;
        isDash_Active = false;

        score_Attack = 0;
        moveSpeed = 8.0f;

        Get_Ability_Player();
        isMove_Right = isMove_Left = false;
        isSkill = false;
        is_Jum = false;
    }

    /// <summary>
    /// The "Boom" resource is instantiated once at (100, 100, 100) and kept; Add_Suriken only
    /// moves, turns and activates this same object.
    /// </summary>
    void Start()
    {
        bullets_Peafabs = Resources.Load("Boom") as GameObject;
        bullets = Instantiate(bullets_Peafabs, Vector3.one * 100f, Quaternion.identity);
        bullet_Con = bullets.GetComponent<Suriken_Controller>();
    }

    /// <summary>
    /// Any key that has never been saved reads as 0, so a fresh save starts with level 0 and every
    /// equipment, passive and skill level at 0, which still gives valid base stats from the
    /// constants below.
    /// </summary>
    private void Load_Player_Charater()
    {
        level_Player = PlayerPrefs.GetInt("PLAYER_LEVELS");
        level_Text.text = "Lv." + level_Player;
        current_Exp_Player = PlayerPrefs.GetInt("PLAYER_EXP");

        helmet_Level = PlayerPrefs.GetInt("HELMET_LEVELS");
        armor_Level = PlayerPrefs.GetInt("ARMOR_LEVELS");
        ring_Level = PlayerPrefs.GetInt("RING_LEVELS");
        neck_Level = PlayerPrefs.GetInt("NECK_LEVELS");

        passive_Skill_1 = PlayerPrefs.GetInt("SKILL_PASSIVE_1_LEVELS");
        passive_Skill_2 = PlayerPrefs.GetInt("SKILL_PASSIVE_2_LEVELS");
        passive_Skill_3 = PlayerPrefs.GetInt("SKILL_PASSIVE_3_LEVELS");
        passive_Skill_4 = PlayerPrefs.GetInt("SKILL_PASSIVE_4_LEVELS");
        passive_Skill_5 = PlayerPrefs.GetInt("SKILL_PASSIVE_5_LEVELS");
        passive_Skill_6 = PlayerPrefs.GetInt("SKILL_PASSIVE_6_LEVELS");
        passive_Skill_7 = PlayerPrefs.GetInt("SKILL_PASSIVE_7_LEVELS");

        skill_Dame_1_Level = PlayerPrefs.GetInt("SKILL_DAME_1_LEVELS");
        skill_Dame_2_Level = PlayerPrefs.GetInt("SKILL_DAME_2_LEVELS");
        skill_Dame_3_Level = PlayerPrefs.GetInt("SKILL_DAME_3_LEVELS");
        skill_Dame_4_Level = PlayerPrefs.GetInt("SKILL_DAME_4_LEVELS");

        // Defence is a base of armor*10 + 20 + level*5 raised by a percentage. Example with armor
        // 2, passive 2 at level 1 and player level 3: percent = (2 + 3 + 1) / 100 = 0.06, base =
        // 55, defence = (int)(0.06*55) + 55 = 3 + 55 = 58.
        if (passive_Skill_2 > 0)
        {
            first_Defe_Player = (passive_Skill_2 * 2 + 3 + armor_Level * 0.5f) / 100;
        }
        if (passive_Skill_2 <= 0)
        {
            first_Defe_Player = armor_Level * 0.5f / 100;
        }
        defe_Player = (int)(first_Defe_Player * (armor_Level * 10 + 20 + level_Player * 5)) + (armor_Level * 10 + 20 + level_Player * 5);
        current_Defe_Player = defe_Player;

        // Crit doubles the sum. With passive 7 at 0, neck 2 and level 3 it is (1 + 1.5) * 2 = 5.
        // The int cast for the static copy drops any fraction.
        if (passive_Skill_7 > 0)
        {
            crit_Times = (passive_Skill_7 * 2 + 1 + neck_Level * 0.5f + level_Player * 0.5f) * 2;
        }
        if (passive_Skill_7 <= 0)
        {
            crit_Times = (neck_Level * 0.5f + level_Player * 0.5f) * 2;
        }
        crit_Times_Static = (int)crit_Times;

        // Health works the same way with a base of ring*30 + 70 + level*40. Example: ring 1,
        // passive 3 at 0, level 3 gives percent 0.005, base 220, so (int)(1.1) + 220 = 221 health.
        if (passive_Skill_3 > 0)
        {
            first_Health_Player = (passive_Skill_3 * 2 + 3 + ring_Level * 0.5f) / 100;
        }
        if (passive_Skill_3 <= 0)
        {
            first_Health_Player = ring_Level * 0.5f / 100;
        }
        start_Health = (int)(first_Health_Player * (ring_Level * 30 + 70 + level_Player * 40)) + (ring_Level * 30 + 70 + level_Player * 40);
        current_Player_Health = start_Health;
        player_health_Text.text = "" + current_Player_Health + "/" + start_Health;

        slider_Player_Health.maxValue = start_Health;
        slider_Player_Health.value = current_Player_Health;

        // Damage base is helmet*20 + 30 + neck*5 + 15 + level*10. Example: helmet 1, neck 2, level
        // 3, passive 1 at 2 gives percent (4 + 3 + 0.5) / 100 = 0.075, base 105, damage
        // (int)(7.875) + 105 = 112.
        if (passive_Skill_1 > 0)
        {
            first_Dame_Player = (passive_Skill_1 * 2 + 3 + helmet_Level * 0.5f) / 100;
        }
        if (passive_Skill_1 <= 0)
        {
            first_Dame_Player = helmet_Level * 0.5f / 100;
        }
        dame_Player = (int)(first_Dame_Player * (helmet_Level * 20 + 30 + (neck_Level * 5 + 15) + level_Player * 10)) + (helmet_Level * 20 + 30 + (neck_Level * 5 + 15) + level_Player * 10);
        current_Dame_Player = dame_Player;
    }


    /// <summary>
    /// Experience gained depends on how the player level compares with LevelController.this_Level.
    /// With this_Level 5: a level 3 player gains 5*2 + 3 = 13, a level 5 player gains 7, and a
    /// level 7 player gains 5/2 + 1 = 3 (integer division). The three conditions don't overlap, so
    /// exactly one applies.
    /// </summary>
    public void Add_Exp_Player()
    {
        if(level_Player < LevelController.this_Level)
        {
            current_Exp_Player = current_Exp_Player + (LevelController.this_Level * 2 + 3);
        }
        if (level_Player == LevelController.this_Level)
        {
            current_Exp_Player = current_Exp_Player + (LevelController.this_Level + 2);
        }
        if (level_Player > LevelController.this_Level)
        {
            current_Exp_Player = current_Exp_Player + (LevelController.this_Level / 2 + 1);
        }

        slider_Player_Exp.value = current_Exp_Player;
        // On reaching the threshold, leftover experience is dropped (reset to 0) and health is
        // refilled to start_Health. Defence, damage and start_Health are not recomputed for the
        // new level here; they change only when Load_Player_Charater runs again.
        if(current_Exp_Player >= next_Exp_Player)
        {
            level_Player++;
            level_Text.text = "Lv." + level_Player;
            current_Exp_Player = 0;
            current_Player_Health = start_Health;
            slider_Player_Health.value = current_Player_Health;
            player_health_Text.text = "" + current_Player_Health + "/" + start_Health;
            Set_Next_Exp_Level();
            PlayerPrefs.SetInt("PLAYER_LEVELS", level_Player);
            PlayerPrefs.SetInt("PLAYER_EXP", current_Exp_Player);
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// Sets the experience needed to pass the current level and resizes the experience bar to
    /// match. Only levels 1 to 50 have an entry.
    /// </summary>
    private void Set_Next_Exp_Level()
    {
        switch (level_Player)
        {
            case 1:
                next_Exp_Player = 50;
                break;
            case 2:
                next_Exp_Player = 80;
                break;
            case 3:
                next_Exp_Player = 150;
                break;
            case 4:
                next_Exp_Player = 270;
                break;
            case 5:
                next_Exp_Player = 550;
                break;
            case 6:
                next_Exp_Player = 1000;
                break;
            case 7:
                next_Exp_Player = 1600;
                break;
            case 8:
                next_Exp_Player = 2400;
                break;
            case 9:
                next_Exp_Player = 3100;
                break;
            case 10:
                next_Exp_Player = 4000;
                break;
            case 11:
                next_Exp_Player = 5000;
                break;
            case 12:
                next_Exp_Player = 6500;
                break;
            case 13:
                next_Exp_Player = 8000;
                break;
            case 14:
                next_Exp_Player = 10000;
                break;
            case 15:
                next_Exp_Player = 12000;
                break;
            case 16:
                next_Exp_Player = 14500;
                break;
            case 17:
                next_Exp_Player = 17000;
                break;
            case 18:
                next_Exp_Player = 20000;
                break;
            case 19:
                next_Exp_Player = 23000;
                break;
            case 20:
                next_Exp_Player = 26000;
                break;
            case 21:
                next_Exp_Player = 29000;
                break;
            case 22:
                next_Exp_Player = 32000;
                break;
            case 23:
                next_Exp_Player = 34000;
                break;
            case 24:
                next_Exp_Player = 37000;
                break;
            case 25:
                next_Exp_Player = 40000;
                break;
            case 26:
                next_Exp_Player = 44000;
                break;
            case 27:
                next_Exp_Player = 49000;
                break;
            case 28:
                next_Exp_Player = 53000;
                break;
            case 29:
                next_Exp_Player = 57000;
                break;
            case 30:
                next_Exp_Player = 62000;
                break;
            case 31:
                next_Exp_Player = 67000;
                break;
            case 32:
                next_Exp_Player = 73000;
                break;
            case 33:
                next_Exp_Player = 79000;
                break;
            case 34:
                next_Exp_Player = 86000;
                break;
            case 35:
                next_Exp_Player = 92000;
                break;
            case 36:
                next_Exp_Player = 100000;
                break;
            case 37:
                next_Exp_Player = 110000;
                break;
            case 38:
                next_Exp_Player = 120000;
                break;
            case 39:
                next_Exp_Player = 130000;
                break;
            case 40:
                next_Exp_Player = 140000;
                break;
            case 41:
                next_Exp_Player = 150000;
                break;
            case 42:
                next_Exp_Player = 160000;
                break;
            case 43:
                next_Exp_Player = 170000;
                break;
            case 44:
                next_Exp_Player = 180000;
                break;
            case 45:
                next_Exp_Player = 195000;
                break;
            case 46:
                next_Exp_Player = 210000;
                break;
            case 47:
                next_Exp_Player = 225000;
                break;
            case 48:
                next_Exp_Player = 240000;
                break;
            case 49:
                next_Exp_Player = 260000;
                break;
            case 50:
                next_Exp_Player = 280000;
                break;
            // For a level outside 1 to 50, next_Exp_Player keeps its previous value. At level 0
            // that value is still 0, so the next Add_Exp_Player call meets the threshold and moves
            // the player to level 1.
            default:
                break;
        }

        slider_Player_Exp.maxValue = next_Exp_Player;
        slider_Player_Exp.value = current_Exp_Player;
    }

    /// <summary>
    /// Computes all four skills' damage and cooldowns, then sets the experience threshold, using
    /// the stats already loaded in Awake.
    /// </summary>
    private void Get_Ability_Player()
    {
        Add_Skill_1();
        Add_Skill_2();
        Add_Skill_3();
        Add_Skill_4();
        Set_Next_Exp_Level();
    }

    /// <summary>
    /// Each skill adds a percentage of base damage that grows with its saved level. With skill
    /// level 0 and base damage 112: 0.10 * 112 = 11.2, so skill 1 deals (int)123.2 = 123. The
    /// cooldown is fixed at 8 seconds.
    /// </summary>
    private void Add_Skill_1()
    {
        skill_1_Dame_Per_100 = (skill_Dame_1_Level * 10 + 10) / 100f;
        skill_1_Dame = (int)(current_Dame_Player + skill_1_Dame_Per_100 * current_Dame_Player);
        time_Skill_1 = 8.0f;
    }

    /// <summary>
    /// Same pattern at 20% per level plus 10%, with a 12-second cooldown.
    /// </summary>
    private void Add_Skill_2()
    {
        skill_2_Dame_Per_100 = (skill_Dame_2_Level * 20 + 10) / 100f;
        skill_2_Dame = (int)(current_Dame_Player + skill_2_Dame_Per_100 * current_Dame_Player);
        time_Skill_2 = 12.0f;
    }

    /// <summary>
    /// Same pattern at 30% per level plus 20%, with an 18-second cooldown.
    /// </summary>
    private void Add_Skill_3()
    {
        skill_3_Dame_Per_100 = (skill_Dame_3_Level * 30 + 20) / 100f;
        skill_3_Dame = (int)(current_Dame_Player + skill_3_Dame_Per_100 * current_Dame_Player);
        time_Skill_3 = 18.0f;
    }

    /// <summary>
    /// Same pattern at 10% per level plus 5%, with a 21-second cooldown.
    /// </summary>
    private void Add_Skill_4()
    {
        skill_4_Dame_Per_100 = (skill_Dame_4_Level * 10 + 5) / 100f;
        skill_4_Dame = (int)(current_Dame_Player + skill_4_Dame_Per_100 * current_Dame_Player);
        time_Skill_4 = 21.0f;
    }

    /// <summary>
    /// Applies incoming damage a after defence. The hit is ignored once the game is won or lost,
    /// while a win is pending, or while a dash is active.
    /// </summary>
    public void Player_Hit_Dame(int a)
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        
        if (gameControll.is_Wait_To_win_Game)
        {
            return;
        }

        if (isDash_Active)
        {
            return;
        }
        
        health_Player_Lost = a - defe_Player;

        // If defence cancels almost all of the hit, a small amount is still taken, scaled by the
        // raw hit. Unity's integer Random.Range excludes the max, so a hit from 10 to 99 costs 2
        // to 4. Example: defence 58 and a = 50 gives -8, which becomes 2 to 4. At 10000 or more
        // the difference is kept as computed.
        if (health_Player_Lost <= 1)
        {
            if (a < 10)
            {
                health_Player_Lost = 1;
            }
            if (a >= 10 && a < 100)
            {
                health_Player_Lost = Random.Range(2,5);
            }
            if (a >= 100 && a < 1000)
            {
                health_Player_Lost = Random.Range(4, 9);
            }
            if (a >= 1000 && a < 10000)
            {
                health_Player_Lost = Random.Range(10, 21);
            }
        }
        
        current_Player_Health = current_Player_Health - health_Player_Lost;

        slider_Player_Health.value = current_Player_Health;

        player_health_Text.text = "" + current_Player_Health + "/" + start_Health;
        
        // On death, motion stops, the death animation plays, and progress is saved and shown on
        // the lose panel (text slot 1). The lost-game call is delayed 3 seconds so the animation
        // can play. Setting isLost_Win blocks all further input and damage.
        if (current_Player_Health <= 0)
        {
            rb.velocity = Vector3.zero;
            current_Player_Health = 0;
            ani.SetTrigger("Death");
            Invoke("Set_Lost_Game", 3.0f);
            PlayerPrefs.SetInt("PLAYER_LEVELS", level_Player);
            PlayerPrefs.SetInt("PLAYER_EXP", current_Exp_Player);
            PlayerPrefs.Save();
            text_Level_Win_Lost_Game[1].text = "" + level_Player;
            exp_Lost_Game_Slider.maxValue = next_Exp_Player;
            exp_Lost_Game_Slider.value = current_Exp_Player;
            gameControll.isLost_Win = true;
        }
        // Rewritten after the death branch so the text shows 0 instead of the negative value
        // written above.
        player_health_Text.text = "" + current_Player_Health + "/" + start_Health;
    }

    /// <summary>
    /// Saves progress and fills the win panel, using text slot 0 where the lose path uses slot 1.
    /// </summary>
    public void Add_Slider_Win_Game()
    {
        PlayerPrefs.SetInt("PLAYER_LEVELS", level_Player);
        PlayerPrefs.SetInt("PLAYER_EXP", current_Exp_Player);
        PlayerPrefs.Save();
        text_Level_Win_Lost_Game[0].text = "" + level_Player;
        exp_Win_Game_Slider.maxValue = next_Exp_Player;
        exp_Win_Game_Slider.value = current_Exp_Player;
    }

    // Update is called once per frame
    void Update()
    {
        // Cooldown fills advance before the isSkill and combo checks, so cooldowns keep running
        // during skills and attacks, while movement is skipped.
        if (gameControll.isLost_Win)
        {
            return;
        }
        Make_Player_In_Zone();
        // Adding 1/time * deltaTime each frame fills the image from 0 to 1 in time_Skill_1
        // seconds, for example 8 seconds for skill 1. Image.fillAmount is clamped to 1, so the
        // exact equality test is reached.
        if (isTime_Skill_1)
        {
            skill_1_Image.fillAmount += 1 / time_Skill_1 * Time.deltaTime;
            if (skill_1_Image.fillAmount == 1)
            {
                isTime_Skill_1 = false;
            }
        }
        if (isTime_Skill_2)
        {
            skill_2_Image.fillAmount += 1 / time_Skill_2 * Time.deltaTime;
            if (skill_2_Image.fillAmount == 1)
            {
                isTime_Skill_2 = false;
            }
        }
        if (isTime_Skill_3)
        {
            skill_3_Image.fillAmount += 1 / time_Skill_3 * Time.deltaTime;
            if (skill_3_Image.fillAmount == 1)
            {
                isTime_Skill_3 = false;
            }
        }
        if (isTime_Skill_4)
        {
            skill_4_Image.fillAmount += 1 / time_Skill_4 * Time.deltaTime;
            if (skill_4_Image.fillAmount == 1)
            {
                isTime_Skill_4 = false;
            }
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        // Facing comes from the sign of localScale.x, which Add_Suriken later reads. If both
        // directions are held, neither branch moves the player but Run is still set true.
        if (isMove_Right && (!isMove_Left))
        {
            transform.localScale = new Vector3(1, 1, 1);
            transform.position += Vector3.right * moveSpeed * Time.deltaTime;
        }
        if ((!isMove_Right) && isMove_Left)
        {
            transform.localScale = new Vector3(-1, 1, 1);
            transform.position += Vector3.left * moveSpeed * Time.deltaTime;
        }
        if (isMove_Left || isMove_Right)
        {
            ani.SetBool("Run", true);
        }
        if (!isMove_Left && !isMove_Right)
        {
            ani.SetBool("Run", false);
        }
        // Clamping again after the move keeps the position inside bounds within the same frame.
        Make_Player_In_Zone();
    }

    /// <summary>
    /// Keeps x in -13 to 102 and y in -200 to 200, and forces z to 0.
    /// </summary>
    private void Make_Player_In_Zone()
    {
        transform.position = new Vector3(Mathf.Clamp(transform.position.x, -13, 102),
           Mathf.Clamp(transform.position.y, -200, 200),
           0);
    }

    /// <summary>
    /// The Down and Up pairs set and clear held-direction flags, so movement continues for as long
    /// as the button is held.
    /// </summary>
    public void Down_Move_Left()
    {
        isMove_Left = true;
    }

    public void Up_Move_Left()
    {
        isMove_Left = false;
    }

    public void Down_Move_Right()
    {
        isMove_Right = true;
    }
    public void Up_Move_Right()
    {
        isMove_Right = false;
    }

    /// <summary>
    /// The first press starts the combo with Attack 1. Later presses only raise score_Attack, one
    /// step per stage, and only if it is at the value that stage expects. The Check_Combo methods
    /// then read it to go on or stop. The press is rejected while jumping or during a skill or
    /// stalled combo.
    /// </summary>
    public void Attack_Combo_Player()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Jum)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        rb.velocity = Vector3.zero;
        if (!isAttack_Combo)
        {
            isAttack_Combo = true;
            ani.SetTrigger("Attack 1");
        }
        else if (!isAttack_NextCombo)
        {
            if (score_Attack == 0)
            {
                score_Attack = 1;
            }
        }
        else if (!isAttack_LastCombo)
        {
            if (score_Attack == 1)
            {
                score_Attack = 2;
            }
        }
        else
        {
            if (score_Attack == 2)
            {
                score_Attack = 3;
            }
        }
    }

    /// <summary>
    /// At the second-stage check, score 1 (a second press arrived) plays Attack 2. Score 0 sets
    /// isSkill, which freezes movement and new attacks until End_Attack_4 resets the combo.
    /// </summary>
    public void Check_Combo_2()
    {
        switch (score_Attack)
        {
            case 0:
                isSkill = true;
                break;
            case 1:
                ani.SetTrigger("Attack 2");
                isAttack_NextCombo = true;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// At the third stage, score 2 plays Attack 3 and score 1 (no third press) stalls the combo
    /// through isSkill.
    /// </summary>
    public void Check_Combo_3()
    {
        switch (score_Attack)
        {
            case 1:
                isSkill = true;
                break;
            case 2:
                ani.SetTrigger("Attack 3");
                isAttack_LastCombo = true;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// At the fourth stage, score 3 plays Attack 4 and score 2 stalls. Nothing here clears
    /// isAttack_Combo, so End_Attack_4 must run to end the combo.
    /// </summary>
    public void Check_Combo_4()
    {
        switch (score_Attack)
        {
            case 2:
                isSkill = true;
                break;
            case 3:
                ani.SetTrigger("Attack 4");
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Clears every combo flag and the press count, so the next Attack_Combo_Player call starts
    /// again at Attack 1.
    /// </summary>
    public void End_Attack_4()
    {
        isSkill = false;
        isAttack_Combo = false;
        isAttack_NextCombo = false;
        isAttack_LastCombo = false;
        ani.SetTrigger("Idle");
        score_Attack = 0;
    }

    /// <summary>
    /// A skill starts only when no other action, cooldown, game end or stage transition is in
    /// progress. Starting it sets isSkill, which EndSkill must clear, and resets its image fill to
    /// 0 to begin the cooldown.
    /// </summary>
    public void Skill_1()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (Next_Stage_Controller.is_Nexting)
        {
            return;
        }
        if (is_Jum)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (isTime_Skill_1)
        {
            return;
        }
        
        rb.velocity = Vector3.zero;
        isSkill = true;
        isTime_Skill_1 = true;
        skill_1_Image.fillAmount = 0;
        ani.SetTrigger("Skill 1");
    }

    /// <summary>
    /// Places the shared projectile one unit in front of the player at a fixed height of -3.15,
    /// mirrored and moving at 25 or -25 depending on facing, then activates it.
    /// </summary>
    public void Add_Suriken()
    {
        if (transform.localScale.x > 0)
        {
            bullets.transform.position = new Vector3(transform.position.x + 1.0f, -3.15f, 0);
            bullets.transform.localScale = new Vector3(1, 1, 1);
            bullet_Con.speed = 25;
            bullets.SetActive(true);
        }
        else
        {
            bullets.transform.position = new Vector3(transform.position.x - 1.0f, -3.15f, 0);
            bullets.transform.localScale = new Vector3(-1, 1, 1);
            bullet_Con.speed = -25;
            bullets.SetActive(true);
        }
        // Stop before Play restarts the clip from the beginning even if it is already playing.
        audi.clip = clip_Audi[2];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Same gates and cooldown start as Skill_1, using skill 2's flag and image.
    /// </summary>
    public void Skill_2()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (Next_Stage_Controller.is_Nexting)
        {
            return;
        }
        if (is_Jum)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (isTime_Skill_2)
        {
            return;
        }
        
        rb.velocity = Vector3.zero;
        isSkill = true;
        isTime_Skill_2 = true;
        skill_2_Image.fillAmount = 0;
        ani.SetTrigger("Skill 2");
    }

    /// <summary>
    /// Same gates and cooldown start as Skill_1, using skill 3's flag and image.
    /// </summary>
    public void Skill_3()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (Next_Stage_Controller.is_Nexting)
        {
            return;
        }
        if (is_Jum)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (isTime_Skill_3)
        {
            return;
        }
        
        rb.velocity = Vector3.zero;
        isSkill = true;
        isTime_Skill_3 = true;
        skill_3_Image.fillAmount = 0;
        ani.SetTrigger("Skill 3");
    }

    /// <summary>
    /// Same gates and cooldown start as Skill_1, using skill 4's flag and image.
    /// </summary>
    public void Skill_4()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (Next_Stage_Controller.is_Nexting)
        {
            return;
        }
        if (is_Jum)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        if (isTime_Skill_4)
        {
            return;
        }
        
        rb.velocity = Vector3.zero;
        isSkill = true;
        isTime_Skill_4 = true;
        skill_4_Image.fillAmount = 0;
        ani.SetTrigger("Skill 4");
    }

    /// <summary>
    /// Unlike the skills, a jump does not check Next_Stage_Controller.is_Nexting. It stays active
    /// until End_Jum clears is_Jum.
    /// </summary>
    public void Jum()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }
        if (is_Jum)
        {
            return;
        }
        if (isSkill)
        {
            return;
        }
        if (isAttack_Combo)
        {
            return;
        }
        
        is_Jum = true;
        ani.SetTrigger("Jum");
    }

    /// <summary>
    /// Returns to idle and reopens input after a skill. It does not touch the cooldown flag, so the
    /// skill stays unavailable until its fill completes.
    /// </summary>
    public void EndSkill()
    {
        ani.SetTrigger("Idle");
        isSkill = false;
    }

    public void End_Jum()
    {
        ani.SetTrigger("Idle");
        is_Jum = false;
    }

    /// <summary>
    /// Pausing with timeScale 0 also stops Update's movement and cooldown fills, since both scale
    /// by Time.deltaTime.
    /// </summary>
    public void Set_Lost_Game()
    {
        Time.timeScale = 0;
        gameControll.CheckLost();
    }

    /// <summary>
    /// Each sound method swaps the single AudioSource's clip, so a new sound cuts off whichever one
    /// was playing.
    /// </summary>
    public void Add_Sound_Punch_Hit()
    {
        audi.clip = clip_Audi[0];
        audi.Stop();
        audi.Play();
    }

    public void Add_Sound_Sword_Hit()
    {
        audi.clip = clip_Audi[1];
        audi.Stop();
        audi.Play();
    }

    public void Add_Sound_Skill_2()
    {
        audi.clip = clip_Audi[3];
        audi.Stop();
        audi.Play();
    }

    public void Add_Sound_Skill_3()
    {
        audi.clip = clip_Audi[4];
        audi.Stop();
        audi.Play();
    }

    public void Add_Sound_Skill_4()
    {
        audi.clip = clip_Audi[5];
        audi.Stop();
        audi.Play();
    }
}
