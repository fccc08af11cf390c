/*
 * Drives a boss enemy that picks the nearest of up to three targets listed by the GameController,
 * walks toward it, and once within range alternates a three-hit melee combo with one of three
 * random skills on a timer. An attack locks the boss until the animation calls EndAttack and a
 * short wait elapses. Depending on score_Pet, Start pre-spawns a set of bullet objects that are
 * parked at (100, 100) and reused: the public fire methods move one of them beside the boss, set
 * its direction and activate it. Incoming damage drains a health slider, and at zero the boss is
 * knocked back and the GameController's win steps are scheduled.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public class Boss_Controller : MonoBehaviour
{
    /// <summary>
    /// Canvas holding the health bar; its x scale is flipped to keep the same sign as the boss's
    /// own x scale.
    /// </summary>
    public RectTransform health_Boss_Canvas;
    public Slider health_Boss_Slider;
    /// <summary>
    /// Selects which bullet prefabs Start spawns and which ones Add_Butllet_Skill_1 fires; values
    /// outside 1 to 5 spawn none.
    /// </summary>
    public int score_Pet;

    private GameObject gameCon;
    private GameController gameControll;

    /// <summary>
    /// Current target: index 0 of set_Target_Object at first, and later whichever entry
    /// Check_Player_Pos_To_Add_Fight finds nearest on x.
    /// </summary>
    private GameObject check_Target_Player;
    private GameObject who_Attack_Enemy;
    private float[] distance_Player_Pet;
    private float distance_Check_Poss_Fight;
    private Pet_Controller pet_Con;
    /// <summary>
    /// True when the target came from index 1 or 2, in which case pet_Con holds its Pet_Controller
    /// so Update can watch that target's health.
    /// </summary>
    private bool is_Pet_Target;
    private GameObject target_Attack_Me;

    private AudioSource audi;
    public AudioClip[] clip;

    private Rigidbody2D rb;
    private Animator ani;
    private bool isAttack;
    /// <summary>
    /// Set by the EndAttack animation event; only while it is true does timeAttack count toward
    /// time_Wait_Attack and release isAttack.
    /// </summary>
    private bool isEnd_Attack;
    private float timeAttack;
    /// <summary>
    /// Lock time after EndAttack before the next action: 0.3 s after the first two combo hits, 1 s
    /// after the third hit or a skill.
    /// </summary>
    private float time_Wait_Attack;
    /// <summary>
    /// Half-width of the attack zone on x: the boss attacks when the target is strictly less than
    /// this far away on either side, and runs when it is farther.
    /// </summary>
    public float distance_Attack;
    private float speed;
    private int start_Health_Boss;
    public int current_Health_Boss;

    public Animator hit_Ani;

    private float time_Skill;
    /// <summary>
    /// Seconds time_Skill must reach before the next in-range action becomes a random skill instead
    /// of a combo hit.
    /// </summary>
    public int time_Need_To_Skill;
    public bool isBoss_Death;
    private int random_Number_Skill;

    /// <summary>
    /// Size of the boss's x and y scale; the sign of the x scale is used as its facing, and the
    /// fire methods read it.
    /// </summary>
    public float scale_A_B;

    /// <summary>
    /// Combo step 0, 1 or 2, cycling Attack 1, Attack 2, Attack 3; skills leave it unchanged.
    /// </summary>
    private int score_Attack;
    /// <summary>
    /// Rotation counters: Ussop normal shots cycle bullets 0 to 3, and Zoro shots alternate bullets
    /// 8 and 9, so a previous bullet need not finish before the next is fired.
    /// </summary>
    private int score_Bullet_Ussop;
    private int score_Bullet_Zoro;

    public GameObject[] pet_Butllet_preafabs;
    /// <summary>
    /// Pool parallel to pet_Butllet_preafabs: slot i holds the instance of prefab i, and only the
    /// slots for the current score_Pet are filled.
    /// </summary>
    private GameObject[] pet_Butllet;
    private Boss_Buttlets[] pet_Butllet_Controll;

    /// <summary>
    /// Caches components and resets the attack state; the GameController must already exist with
    /// its tag, since GetComponent is called on the found object without a check.
    /// </summary>
    void Awake()
    {
        gameCon = GameObject.FindGameObjectWithTag("GameController");
        gameControll = gameCon.GetComponent<GameController>();

        ani = GetComponent<Animator>();
        audi = GetComponent<AudioSource>();
        rb = GetComponent<Rigidbody2D>();

        isAttack = false;
        isBoss_Death = false;
        isEnd_Attack = false;
        time_Skill = 0;
        random_Number_Skill = 0;
        time_Wait_Attack = 0.1f;
        score_Attack = 0;

        speed = 7;

        // Both arrays match the prefab count, so Start needs at least 6 prefabs for score_Pet 1
        // and at least 11 for score_Pet 5, because it indexes up to slot 10.
        pet_Butllet = new GameObject[pet_Butllet_preafabs.Length];
        pet_Butllet_Controll = new Boss_Buttlets[pet_Butllet_preafabs.Length];
    }

    void Start()
    {
        // Reads set_Target_Object in Start rather than Awake, after every Awake has run, so the
        // GameController has had a chance to fill the list.
        check_Target_Player = gameControll.set_Target_Object[0];
        is_Pet_Target = false;

        // Each case fills only the slots its fire methods use: 0 to 5 for 1, slot 6 for 2, slot 7
        // for 3, slots 8 and 9 for 4, and slot 10 for 5.
        switch (score_Pet)
        {
            case 1:
                //Fire Bullet Ussop
                pet_Butllet[0] = Instantiate(pet_Butllet_preafabs[0], new Vector3(100, 100, 0), Quaternion.identity);
                pet_Butllet_Controll[0] = pet_Butllet[0].GetComponent<Boss_Buttlets>();
                pet_Butllet[1] = Instantiate(pet_Butllet_preafabs[1], new Vector3(100, 100, 0), Quaternion.identity);
                pet_Butllet_Controll[1] = pet_Butllet[1].GetComponent<Boss_Buttlets>();
                pet_Butllet[2] = Instantiate(pet_Butllet_preafabs[2], new Vector3(100, 100, 0), Quaternion.identity);
                pet_Butllet_Controll[2] = pet_Butllet[2].GetComponent<Boss_Buttlets>();
                pet_Butllet[3] = Instantiate(pet_Butllet_preafabs[3], new Vector3(100, 100, 0), Quaternion.identity);
                pet_Butllet_Controll[3] = pet_Butllet[3].GetComponent<Boss_Buttlets>();

                //Skill Bullet Ussop
                pet_Butllet[4] = Instantiate(pet_Butllet_preafabs[4], new Vector3(100, 100, 0), Quaternion.identity);
                pet_Butllet_Controll[4] = pet_Butllet[4].GetComponent<Boss_Buttlets>();

                pet_Butllet[5] = Instantiate(pet_Butllet_preafabs[5], new Vector3(100, 100, 0), Quaternion.identity);
                pet_Butllet_Controll[5] = pet_Butllet[5].GetComponent<Boss_Buttlets>();
                break;

            case 2:
                pet_Butllet[6] = Instantiate(pet_Butllet_preafabs[6], new Vector3(100, 100, 0), Quaternion.identity);
                pet_Butllet_Controll[6] = pet_Butllet[6].GetComponent<Boss_Buttlets>();
                break;

            case 3:
                pet_Butllet[7] = Instantiate(pet_Butllet_preafabs[7], new Vector3(100, 100, 0), Quaternion.identity);
                pet_Butllet_Controll[7] = pet_Butllet[7].GetComponent<Boss_Buttlets>();
                break;

            case 4:
                pet_Butllet[8] = Instantiate(pet_Butllet_preafabs[8], new Vector3(100, 100, 0), Quaternion.identity);
                pet_Butllet_Controll[8] = pet_Butllet[8].GetComponent<Boss_Buttlets>();
                pet_Butllet[9] = Instantiate(pet_Butllet_preafabs[9], new Vector3(100, 100, 0), Quaternion.identity);
                pet_Butllet_Controll[9] = pet_Butllet[9].GetComponent<Boss_Buttlets>();
                break;

            case 5:
                pet_Butllet[10] = Instantiate(pet_Butllet_preafabs[10], new Vector3(100, 100, 0), Quaternion.identity);
                pet_Butllet_Controll[10] = pet_Butllet[10].GetComponent<Boss_Buttlets>();
                break;

            default:
                break;
        }
    }
   
    /// <summary>
    /// Sets both the maximum and the current health to a and fills the slider, e.g.
    /// Add_Health_Boss(500) gives a full bar of 500; damage is subtracted from this value.
    /// </summary>
    public void Add_Health_Boss(int a)
    {
        start_Health_Boss = a;
        current_Health_Boss = start_Health_Boss;
        health_Boss_Slider.maxValue = start_Health_Boss;
        health_Boss_Slider.value = current_Health_Boss;
    }

    /// <summary>
    /// Chooses the target nearest on x, ignoring y; index 0 counts as a non-pet target and indices
    /// 1 and 2 as pets. Called after every skill, after the third combo hit, and from Update while
    /// a targeted pet has no health left.
    /// </summary>
    private void Check_Player_Pos_To_Add_Fight()
    {
        if (isBoss_Death == true)
        {
            return;
        }

        // Only list lengths 1 to 3 are compared; any other length falls back to index 0 and leaves
        // is_Pet_Target as it was.
        switch (gameControll.set_Target_Object.Length)
        {
            case 1:
                check_Target_Player = gameControll.set_Target_Object[0];
                is_Pet_Target = false;
                break;

            case 2:
                distance_Player_Pet = new float[2];
                distance_Player_Pet[0] = gameObject.transform.position.x - gameControll.set_Target_Object[0].transform.position.x;
                distance_Player_Pet[1] = gameObject.transform.position.x - gameControll.set_Target_Object[1].transform.position.x;
                // Multiplying by -1 turns each signed x difference into an absolute distance.
                if (distance_Player_Pet[0] <= 0)
                {
                    distance_Player_Pet[0] = distance_Player_Pet[0] * -1;
                }
                if (distance_Player_Pet[1] <= 0)
                {
                    distance_Player_Pet[1] = distance_Player_Pet[1] * -1;
                }
                // Example: boss at x=5 and targets at 2, 7 and 9 give distances 3, 2 and 4, so the
                // minimum 2 picks index 1 and the target is a pet.
                distance_Check_Poss_Fight = Mathf.Min(distance_Player_Pet[0], distance_Player_Pet[1]);
                if (distance_Check_Poss_Fight == distance_Player_Pet[0])
                {
                    check_Target_Player = gameControll.set_Target_Object[0];
                    is_Pet_Target = false;
                }
                // The checks are not exclusive, so on a tie the later index wins; equal distances
                // to entries 0 and 1 leave entry 1 as the target.
                if (distance_Check_Poss_Fight == distance_Player_Pet[1])
                {
                    check_Target_Player = gameControll.set_Target_Object[1];
                    pet_Con = check_Target_Player.GetComponent<Pet_Controller>();
                    is_Pet_Target = true;
                }
                break;

            case 3:
                distance_Player_Pet = new float[3];
                distance_Player_Pet[0] = gameObject.transform.position.x - gameControll.set_Target_Object[0].transform.position.x;
                distance_Player_Pet[1] = gameObject.transform.position.x - gameControll.set_Target_Object[1].transform.position.x;
                distance_Player_Pet[2] = gameObject.transform.position.x - gameControll.set_Target_Object[2].transform.position.x;
                if (distance_Player_Pet[0] <= 0)
                {
                    distance_Player_Pet[0] = distance_Player_Pet[0] * -1;
                }
                if (distance_Player_Pet[1] <= 0)
                {
                    distance_Player_Pet[1] = distance_Player_Pet[1] * -1;
                }
                if (distance_Player_Pet[2] <= 0)
                {
                    distance_Player_Pet[2] = distance_Player_Pet[2] * -1;
                }
                distance_Check_Poss_Fight = Mathf.Min(distance_Player_Pet[0], distance_Player_Pet[1], distance_Player_Pet[2]);
                if (distance_Check_Poss_Fight == distance_Player_Pet[0])
                {
                    check_Target_Player = gameControll.set_Target_Object[0];
                    is_Pet_Target = false;
                }
                if (distance_Check_Poss_Fight == distance_Player_Pet[1])
                {
                    check_Target_Player = gameControll.set_Target_Object[1];
                    pet_Con = check_Target_Player.GetComponent<Pet_Controller>();
                    is_Pet_Target = true;
                }
                if (distance_Check_Poss_Fight == distance_Player_Pet[2])
                {
                    check_Target_Player = gameControll.set_Target_Object[2];
                    pet_Con = check_Target_Player.GetComponent<Pet_Controller>();
                    is_Pet_Target = true;
                }
                break;

            default:
                check_Target_Player = gameControll.set_Target_Object[0];
                break;

        }
    }

    /// <summary>
    /// Each frame: advance the skill timer, release a finished attack lock, retarget if the
    /// targeted pet has no health left, then either attack when in range or run toward the target.
    /// </summary>
    void Update()
    {
        if (gameControll.isLost_Win == true)
        {
            return;
        }


        if (isBoss_Death == true)
        {
            return;
        }

        // Keeps counting while the boss runs or attacks, so a skill can fire on the first in-range
        // action after the timer has elapsed.
        time_Skill += Time.deltaTime;

        // The lock releases in two stages: EndAttack sets isEnd_Attack, then timeAttack must reach
        // time_Wait_Attack; if EndAttack never fires, isAttack stays true and the boss neither
        // attacks nor runs.
        if (isAttack == true)
        {
            if (isEnd_Attack == true)
            {
                
                timeAttack += Time.deltaTime;
                if (timeAttack >= time_Wait_Attack)
                {
                    isAttack = false;
                    isEnd_Attack = false;
                    timeAttack = 0;
                }
            }
        }

        if (is_Pet_Target == true)
        {
            // pet_Con comes from the last retarget, and this check repeats every frame for as long
            // as that pet's health is zero or less.
            if (pet_Con.current_Health_Pet <= 0)
            {
                Check_Player_Pos_To_Add_Fight();
            }
        }

        //Attack
        if (((check_Target_Player.transform.position.x - transform.position.x) > (-distance_Attack)))
        {
            // Both bounds are strict, so with distance_Attack 2 a target 1.5 units away is
            // attacked, while a target exactly 2 units away matches neither this branch nor the
            // run branches and the boss stands still.
            if (((check_Target_Player.transform.position.x - transform.position.x) < distance_Attack) && isAttack == false && gameControll.isLost_Win == false)
            {
                // Turns to face the target before attacking; when both x values are equal, the
                // facing is left unchanged.
                if (transform.position.x < check_Target_Player.transform.position.x)
                {
                    transform.localScale = new Vector3(scale_A_B, scale_A_B, 1);
                    health_Boss_Canvas.localScale = new Vector3(0.01f, 0.01f, 1);
                }

                if (transform.position.x > check_Target_Player.transform.position.x)
                {
                    transform.localScale = new Vector3(-scale_A_B, scale_A_B, 1);
                    health_Boss_Canvas.localScale = new Vector3(-0.01f, 0.01f, 1);
                }

                ani.SetBool("Run", false);

                if (time_Skill >= time_Need_To_Skill)
                {
                    // The integer overload of Random.Range excludes its upper bound, so this
                    // yields 1, 2 or 3 with equal chance.
                    random_Number_Skill = Random.Range(1, 4);
                    if (random_Number_Skill == 1)
                    {
                        ani.SetTrigger("Skill 1");
                        time_Skill = 0;
                        time_Wait_Attack = 1f;
                        isAttack = true;
                        Check_Player_Pos_To_Add_Fight();
                        // Returns so that the combo switch below does not also fire in the same
                        // frame; the skill resets time_Skill and holds the boss for 1 s after
                        // EndAttack.
                        return;
                    }

                    if (random_Number_Skill == 2)
                    {
                        ani.SetTrigger("Skill 2");
                        time_Skill = 0;
                        time_Wait_Attack = 1f;
                        isAttack = true;
                        Check_Player_Pos_To_Add_Fight();
                        return;
                    }

                    if (random_Number_Skill == 3)
                    {
                        ani.SetTrigger("Skill 3");
                        time_Skill = 0;
                        time_Wait_Attack = 1f;
                        isAttack = true;
                        Check_Player_Pos_To_Add_Fight();
                        return;
                    }
                }

                // Combo step example: steps 0 and 1 set a 0.3 s wait, and step 2 sets 1 s,
                // retargets and wraps back to step 0.
                switch (score_Attack)
                {
                    case 0:
                        ani.SetTrigger("Attack 1");
                        score_Attack = 1;
                        time_Wait_Attack = 0.3f;
                        break;

                    case 1:
                        ani.SetTrigger("Attack 2");
                        score_Attack = 2;
                        time_Wait_Attack = 0.3f;
                        break;

                    case 2:
                        ani.SetTrigger("Attack 3");
                        score_Attack = 0;
                        time_Wait_Attack = 1f;
                        Check_Player_Pos_To_Add_Fight();
                        break;

                    default:
                        break;
                }
                // Reached on every in-range pass, so any attack started here blocks further
                // actions until the lock in the block above releases.
                isAttack = true;
                return;
            }
        }
        //Run
        if (((transform.position.x + distance_Attack) < check_Target_Player.transform.position.x) && isAttack == false && gameControll.isLost_Win == false)
        {
            ani.SetBool("Run", true);
            transform.localScale = new Vector3(scale_A_B , scale_A_B, 1);
            transform.position += Vector3.right * speed * Time.deltaTime;
            health_Boss_Canvas.localScale = new Vector3(0.01f, 0.01f, 1);
        }
        //Run
        if ((transform.position.x > (check_Target_Player.transform.position.x + distance_Attack)) && isAttack == false && gameControll.isLost_Win == false)
        {
            ani.SetBool("Run", true);
            transform.localScale = new Vector3(-scale_A_B, scale_A_B, 1);
            transform.position += Vector3.left * speed * Time.deltaTime;
            health_Boss_Canvas.localScale = new Vector3(-0.01f, 0.01f, 1);
        }
    }

    /// <summary>
    /// Applies x damage; a, the attacker, is only read to choose the direction of the death
    /// knockback. Hits are ignored after the game ends or once the boss is dead, so the death steps
    /// run once.
    /// </summary>
    public void Add_Dame_Player_Attack(int x, GameObject a)
    {
        if (gameControll.isLost_Win == true)
        {
            return;
        }

        if (isBoss_Death == true)
        {
            return;
        }

        current_Health_Boss = current_Health_Boss - x;
        if (current_Health_Boss <= 0)
        {
            //get knocked back
            rb.velocity = Vector3.zero;
            // An attacker whose x scale is negative pushes the boss left, otherwise right; the
            // integer Random.Range(8, 12) gives a speed from 8 to 11.
            if (a.transform.localScale.x < 0)
            {
                rb.velocity = Vector3.left * Random.Range(8, 12);
            }
            else
            {
                rb.velocity = Vector3.right * Random.Range(8, 12);
            }
            // Clamped to zero so that the slider update below shows an empty bar rather than a
            // negative value.
            current_Health_Boss = 0;
            isBoss_Death=true;
            ani.SetTrigger("Death");
            // Sets the flag on the GameController, then schedules Death_Boss_Void after 1 s and
            // Death_Boss_Win_Game after 4 s through Invoke, which looks the methods up by name.
            gameControll.is_Wait_To_win_Game = true;
            Invoke("Death_Boss_Void", 1.0f);
            Invoke("Death_Boss_Win_Game", 4.0f);
        }

        else
        {
            hit_Ani.SetTrigger("Hit_Active");//play vfax
        }
        health_Boss_Slider.value = current_Health_Boss;
    }

    /// <summary>
    /// Called from the attack animation; sets isEnd_Attack so Update can start the post-attack
    /// wait.
    /// </summary>
    public void EndAttack()//Animation
    {
        ani.SetTrigger("Idle");
        isEnd_Attack = true;
    }

    /// <summary>
    /// Called from the death animation; stops the knockback velocity set in Add_Dame_Player_Attack.
    /// </summary>
    public void End_Death_Enemy_1()//Animation
    {
        rb.velocity = Vector3.zero;
    }

    public void Death_Boss_Void()
    {
        gameControll.Add_Void_Win();
    }

    public void Death_Boss_Win_Game()
    {
        gameControll.CheckWin();
    }

    /// <summary>
    /// Fires the skill bullet for the current score_Pet beside the boss, on the side its x scale
    /// faces: 1 unit ahead, at a fixed height, with speed +20 or -20 and a matching mirrored scale.
    /// Reuses a single pooled object, so calling it again moves that bullet even if it is still in
    /// flight.
    /// </summary>
    public void Add_Butllet_Skill_1()
    {
        switch (score_Pet)
        {
            case 1:
                // A positive x scale means the boss faces right, so the bullet starts to its right
                // and moves with positive speed.
                if (transform.localScale.x > 0)
                {
                    pet_Butllet[5].transform.position = new Vector3(transform.position.x + 1, -2.9f, 0);
                    pet_Butllet[5].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[5].speed = 20;
                    pet_Butllet[5].SetActive(true);
                }
                else
                {
                    pet_Butllet[5].transform.position = new Vector3(transform.position.x - 1, -2.9f, 0);
                    pet_Butllet[5].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[5].speed = -20;
                    pet_Butllet[5].SetActive(true);
                }
                audi.clip = clip[3];
                audi.Stop();
                audi.Play();
                break;

            case 2:
                if (transform.localScale.x > 0)
                {
                    pet_Butllet[6].transform.position = new Vector3(transform.position.x + 1, -3.4f, 0);
                    pet_Butllet[6].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[6].speed = 20;
                    pet_Butllet[6].SetActive(true);
                }
                else
                {
                    pet_Butllet[6].transform.position = new Vector3(transform.position.x - 1, -3.4f, 0);
                    pet_Butllet[6].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[6].speed = -20;
                    pet_Butllet[6].SetActive(true);
                }
                audi.clip = clip[3];
                audi.Stop();
                audi.Play();
                break;

            case 3:
                if (transform.localScale.x > 0)
                {
                    pet_Butllet[7].transform.position = new Vector3(transform.position.x + 1, -2.6f, 0);
                    pet_Butllet[7].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[7].speed = 20;
                    pet_Butllet[7].SetActive(true);
                }
                else
                {
                    pet_Butllet[7].transform.position = new Vector3(transform.position.x - 1, -2.6f, 0);
                    pet_Butllet[7].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[7].speed = -20;
                    pet_Butllet[7].SetActive(true);
                }
                audi.clip = clip[3];
                audi.Stop();
                audi.Play();
                break;

            case 4:
                // Alternates between slots 8 and 9, so two of these bullets can be in flight at
                // once.
                switch (score_Bullet_Zoro)
                {
                    case 0:
                        if (transform.localScale.x > 0)
                        {
                            pet_Butllet[8].transform.position = new Vector3(transform.position.x + 1, -2.9f, 0);
                            pet_Butllet[8].transform.localScale = new Vector3(1, 1, 1);
                            pet_Butllet_Controll[8].speed = 20;
                            pet_Butllet[8].SetActive(true);
                        }
                        else
                        {
                            pet_Butllet[8].transform.position = new Vector3(transform.position.x - 1, -2.9f, 0);
                            pet_Butllet[8].transform.localScale = new Vector3(-1, 1, 1);
                            pet_Butllet_Controll[8].speed = -20;
                            pet_Butllet[8].SetActive(true);
                        }
                        score_Bullet_Zoro = 1;
                        audi.clip = clip[4];
                        audi.Stop();
                        audi.Play();
                        break;

                    case 1:
                        if (transform.localScale.x > 0)
                        {
                            pet_Butllet[9].transform.position = new Vector3(transform.position.x + 1, -2.9f, 0);
                            pet_Butllet[9].transform.localScale = new Vector3(1, 1, 1);
                            pet_Butllet_Controll[9].speed = 20;
                            pet_Butllet[9].SetActive(true);
                        }
                        else
                        {
                            pet_Butllet[9].transform.position = new Vector3(transform.position.x - 1, -2.9f, 0);
                            pet_Butllet[9].transform.localScale = new Vector3(-1, 1, 1);
                            pet_Butllet_Controll[9].speed = -20;
                            pet_Butllet[9].SetActive(true);
                        }
                        score_Bullet_Zoro = 0;
                        audi.clip = clip[4];
                        audi.Stop();
                        audi.Play();
                        break;
                }
                break;

            case 5:
                if (transform.localScale.x > 0)
                {
                    pet_Butllet[10].transform.position = new Vector3(transform.position.x + 1, -2.6f, 0);
                    pet_Butllet[10].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[10].speed = 20;
                    pet_Butllet[10].SetActive(true);
                }
                else
                {
                    pet_Butllet[10].transform.position = new Vector3(transform.position.x - 1, -2.6f, 0);
                    pet_Butllet[10].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[10].speed = -20;
                    pet_Butllet[10].SetActive(true);
                }
                break;
        }
    }

    /// <summary>
    /// Uses slot 4, which Start fills only when score_Pet is 1; it follows the same facing, offset
    /// and speed pattern as the other fire methods.
    /// </summary>
    public void Add_Butllet_Skill_2_Ussop()
    {
        if (transform.localScale.x > 0)
        {
            pet_Butllet[4].transform.position = new Vector3(transform.position.x + 1, -2.9f, 0);
            pet_Butllet[4].transform.localScale = new Vector3(1, 1, 1);
            pet_Butllet_Controll[4].speed = 20;
            pet_Butllet[4].SetActive(true);
        }
        else
        {
            pet_Butllet[4].transform.position = new Vector3(transform.position.x - 1, -2.9f, 0);
            pet_Butllet[4].transform.localScale = new Vector3(-1, 1, 1);
            pet_Butllet_Controll[4].speed = -20;
            pet_Butllet[4].SetActive(true);
        }
        audi.clip = clip[4];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Each call fires the next of four pooled bullets, slots 0 to 3, and then advances the
    /// counter, wrapping from 3 back to 0.
    /// </summary>
    public void Add_Butllet_Nomar_Ussop()
    {
        switch (score_Bullet_Ussop)
        {
            case 0:
                if (transform.localScale.x > 0)
                {
                    pet_Butllet[0].transform.position = new Vector3(transform.position.x + 1, -2.92f, 0);
                    pet_Butllet[0].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[0].speed = 20;
                    pet_Butllet[0].SetActive(true);
                }
                else
                {
                    pet_Butllet[0].transform.position = new Vector3(transform.position.x - 1, -2.92f, 0);
                    pet_Butllet[0].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[0].speed = -20;
                    pet_Butllet[0].SetActive(true);
                }
                score_Bullet_Ussop = 1;
                break;

            case 1:
                if (transform.localScale.x > 0)
                {
                    pet_Butllet[1].transform.position = new Vector3(transform.position.x + 1, -2.92f, 0);
                    pet_Butllet[1].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[1].speed = 20;
                    pet_Butllet[1].SetActive(true);
                }
                else
                {
                    pet_Butllet[1].transform.position = new Vector3(transform.position.x - 1, -2.92f, 0);
                    pet_Butllet[1].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[1].speed = -20;
                    pet_Butllet[1].SetActive(true);
                }
                score_Bullet_Ussop = 2;
                break;

            case 2: 
                if (transform.localScale.x > 0)
                {
                    pet_Butllet[2].transform.position = new Vector3(transform.position.x + 1, -2.92f, 0);
                    pet_Butllet[2].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[2].speed = 20;
                    pet_Butllet[2].SetActive(true);
                }
                else
                {
                    pet_Butllet[2].transform.position = new Vector3(transform.position.x - 1, -2.92f, 0);
                    pet_Butllet[2].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[2].speed = -20;
                    pet_Butllet[2].SetActive(true);
                }
                score_Bullet_Ussop = 3;
                break;

            case 3:
                if (transform.localScale.x > 0)
                {
                    pet_Butllet[3].transform.position = new Vector3(transform.position.x + 1, -2.92f, 0);
                    pet_Butllet[3].transform.localScale = new Vector3(1, 1, 1);
                    pet_Butllet_Controll[3].speed = 20;
                    pet_Butllet[3].SetActive(true);
                }
                else
                {
                    pet_Butllet[3].transform.position = new Vector3(transform.position.x - 1, -2.92f, 0);
                    pet_Butllet[3].transform.localScale = new Vector3(-1, 1, 1);
                    pet_Butllet_Controll[3].speed = -20;
                    pet_Butllet[3].SetActive(true);
                }
                score_Bullet_Ussop = 0;
                break;

        }
        // Stop before Play restarts the clip from the beginning even when the same sound is
        // already playing; the sound methods below do the same.
        audi.clip = clip[2];
        audi.Stop();
        audi.Play();
    }

    public void Add_Sound_Pet_Punch () 
    {
        audi.clip = clip[0];
        audi.Stop();
        audi.Play();
    }

    public void Add_Sound_Pet_Sword () 
    {
        audi.clip = clip[1];
        audi.Stop();
        audi.Play();
    }

    public void Add_Sound_Pet_5()
    {
        audi.clip = clip[4];
        audi.Stop();
        audi.Play();
    }

    public void Add_Sound_Pet_6()
    {
        audi.clip = clip[5];
        audi.Stop();
        audi.Play();
    }

    /// <summary>
    /// Reads clip index 6, so the clip array needs at least seven entries for this method.
    /// </summary>
    public void Add_Sound_Pet_7()
    {
        audi.clip = clip[6];
        audi.Stop();
        audi.Play();
    }
}
