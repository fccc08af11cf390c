/*
 * Drives one ranged enemy. It picks the nearest target from GameController's target list, walks
 * toward it horizontally, plays alternating attack animations once in range, and fires pooled
 * arrows when Add_Bullet_Enemy is called. OnTriggerEnter2D takes damage from pet and player attack
 * tags, shows the amount on a ring of three pooled damage popups, and sends the enemy to the hurt
 * or death path. The flags isAttack, isEnd_Attack, isEnemy_Hurt and isEnemy_Death form the state
 * that Update checks each frame. The public End_ and Reset_ methods move that state on through
 * hurt cooldown, death knockback, reward spawning and deactivation, and Add_Begin_Enemy restores
 * it so the same object can be reused.
 */
using UnityEngine;

public class Gun_Enemy_Controller : MonoBehaviour {

    /// <summary>
    /// Loaded from Resources under the name Ui_Hp in Awake, and used here only as the template for
    /// the three popups.
    /// </summary>
    private GameObject hp_Ui_Perfabs;
    /// <summary>
    /// Three popup instances reused in turn, so each of the three most recent hits gets its own
    /// popup before the first one is reused.
    /// </summary>
    private GameObject[] hp_Ui_Object;
    public Ui_Hp_Controller[] hp_Ui_Controll;
    /// <summary>
    /// Index of the popup the next hit uses. Every damage branch adds one and wraps to 0 at 3,
    /// giving 0, 1, 2, 0 and so on.
    /// </summary>
    private int score_Hp_Ui;

    private GameObject gameCon;
    /// <summary>
    /// Shared game state: the target list, the win/lose flag, and the sound, reward and spawn
    /// calls.
    /// </summary>
    private GameController gameControll;

    /// <summary>
    /// Add_Color_Start_Game replaces the sorting layer of every renderer in this array.
    /// </summary>
    public SpriteRenderer[] spoting_layer_Sprite_Render;
    
    /// <summary>
    /// The object that Update measures against, faces and walks toward. In this class it is set
    /// only by Check_Player_Pos_To_Add_Fight.
    /// </summary>
    public GameObject check_Target_Player;
    private GameObject who_Attack_Enemy;    //biet enemy bi tan cong boi ai
    private float[] distance_Player_Pet;    //de biet pet va player ai gan enemy hon
    private float distance_Check_Poss_Fight;
    /// <summary>
    /// Cached component of the chosen target when that target is a pet; it is left unchanged when
    /// the player is chosen.
    /// </summary>
    public Pet_Controller pet_Con;
    /// <summary>
    /// True when check_Target_Player came from index 1 or 2 of the target list.
    /// Check_When_per_pet_Death retargets only in that case.
    /// </summary>
    public bool is_Pet_Target;
    /// <summary>
    /// Set to index 0 of the target list on player hits, index 1 on pet 1 hits and index 2 on pet 2
    /// hits. Set_Enemy_Death_Enemy reads its x position to choose the knockback direction.
    /// </summary>
    public GameObject target_Attack_Me;     /*Enemy bi tan cong boi thang nao !!!
                                              Enemy tu dong chuyen de tan cong lai thang bi trung dan cung cua minh 
                                            */

    public int kind_Of_Enemy;               //gan thuoc loai enemy cua minh len

    
    /// <summary>
    /// Crit roll from integer Random.Range(0, 200), so the value is 0 to 199. A roll at or below
    /// PlayerController.crit_Times_Static doubles the hit: with that value at 19, rolls 0 to 19
    /// crit, which is 20 of 200, a 10 percent chance.
    /// </summary>
    private int set_Random_Crit_dame;
    /// <summary>
    /// Damage of the last player hit after any crit doubling. The same value is shown in the popup
    /// and subtracted from health.
    /// </summary>
    private int enemy_Hit_Dame;             //luong sat thuong cua gun 

    private Rigidbody2D rb;                 
    private Animator ani;
    /// <summary>
    /// Set when an attack starts or a hit lands. While it is true, Update neither starts a new
    /// attack nor walks.
    /// </summary>
    private bool isAttack;                  //trang thai tan cong
    /// <summary>
    /// Set by EndAttack or End_Hurt_Enemy. The cooldown timer in Update runs only when this flag
    /// and isAttack are both set.
    /// </summary>
    private bool isEnd_Attack;
    /// <summary>
    /// Seconds counted toward time_Wait_Attack. End_Hurt_Enemy starts it at half, so the wait after
    /// a hurt is half a full cooldown.
    /// </summary>
    private float timeAttack;
    /// <summary>
    /// Cooldown in seconds, counted after an attack ends, before the next attack can start.
    /// </summary>
    public float time_Wait_Attack;
    /// <summary>
    /// Picked once in Awake from A to B with float Random.Range, so each instance keeps its own
    /// range. Add_Begin_Enemy does not pick it again.
    /// </summary>
    private float distance_Range_Attack;    //khoang cach den player
    public float random_Distance_Attack_A;  //khoang cach toi thieu enemy den player de tan cong
    public float random_Distance_Attack_B;  //khoang cach toi da enemy den player de tan cong
    /// <summary>
    /// World units per second, scaled by Time.deltaTime in Update.
    /// </summary>
    public float speed;

    public int start_Health_Enemy;          //mau lon nhat 
    public int current_Health_Enemy;        //mau hien tai 
    /// <summary>
    /// Either 1 or 2, chosen on each death. Value 1 adds a knockback push; value 2 only plays the
    /// second death animation.
    /// </summary>
    private int random_Death;               //kieu random death

    private bool isEnemy_Hurt;              //trang thai bi bat
    private bool isEnemy_Death;             //trang thai chet 

    public GameObject arrow_Enemy_Peafabs;      //dan enemy
    /// <summary>
    /// Controllers of the pooled arrows, at the same index as arrow_Enemy_Object. Add_Bullet_Enemy
    /// sets their speed sign from the enemy's facing.
    /// </summary>
    private Suriken_Controller[] bullet_Enemy_Con;
    /// <summary>
    /// number_Butllet arrows, created once in Awake and parked at (100, 100) until fired.
    /// </summary>
    private GameObject[] arrow_Enemy_Object;
    public GameObject butllet_Position;         //Vi tri stand "body" len ban ra
    /// <summary>
    /// Read in Awake to size the arrow pool, so it must hold its value before Awake runs.
    /// Add_Bullet_Enemy acts only on 1 and 2 and does nothing for other values.
    /// </summary>
    public int number_Butllet;                  //so luong dan tren 1 lan ban
    /// <summary>
    /// Which of the two arrows fires next when number_Butllet is 2; it toggles 0, 1, 0 and so on.
    /// </summary>
    private int score_Butllet;

    /// <summary>
    /// Gate for Update: while false, the enemy neither moves nor attacks. Add_Begin_Enemy sets it
    /// for kind 1 and Summon_Boss_Play_Game_3 sets it; Reset_Death clears it, and Add_Begin_Enemy
    /// clears it for kind 2.
    /// </summary>
    public bool is_Summon_Enemy;

    /// <summary>
    /// Alternates the attack trigger: E_Attack_1, then E_Attack_2, then back to E_Attack_1.
    /// </summary>
    private int score_Attack;
    /// <summary>
    /// Passed to GameController.Add_Death_Sound to identify this enemy.
    /// </summary>
    private GameObject thisName_Enemy;      //bieet chinh xac ten cai enemy
	
    /// <summary>
    /// Creates this instance's pools before anything else uses them, so the arrays exist by the
    /// time Add_Bullet_Enemy or a trigger hit touches them.
    /// </summary>
    private void Awake()
    {
        // Needs an object tagged GameController in the scene; every later call on gameControll
        // depends on it.
        gameCon = GameObject.FindGameObjectWithTag("GameController");
        gameControll = gameCon.GetComponent<GameController>();
        ani = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>();
        thisName_Enemy = this.gameObject;

        isAttack = false;
        isEnemy_Hurt = false;
        isEnemy_Death = false;
        isEnd_Attack = false;

        // The two pool arrays share indexes: arrow i goes with controller i.
        arrow_Enemy_Object = new GameObject[number_Butllet];
        bullet_Enemy_Con = new Suriken_Controller[number_Butllet];
        score_Butllet = 0;
        for (int i = 0; i < arrow_Enemy_Object.Length; i++)
        {
            // Arrows spawn at (100, 100), the same far-off point End_Death_Enemy_2 moves a dead
            // enemy to, and wait there until fired.
            arrow_Enemy_Object[i] = Instantiate(arrow_Enemy_Peafabs, new Vector3(100f, 100f, 0f), Quaternion.identity);
            bullet_Enemy_Con[i] = arrow_Enemy_Object[i].GetComponent<Suriken_Controller>();
        }

        hp_Ui_Object = new GameObject[3];
        hp_Ui_Controll = new Ui_Hp_Controller[3];
        score_Hp_Ui = 0;
        score_Attack = 0;

        random_Death = 0;
        // Float Random.Range includes both ends, so with A = 2 and B = 4 the range may be any
        // value from 2 to 4.
        distance_Range_Attack = Random.Range(random_Distance_Attack_A, random_Distance_Attack_B);

        hp_Ui_Perfabs = Resources.Load("Ui_Hp") as GameObject;
        for (int i = 0; i < hp_Ui_Object.Length; i++)
        {
            hp_Ui_Object[i] = Instantiate(hp_Ui_Perfabs, new Vector3(100f, 100f, 0f), Quaternion.identity);
            hp_Ui_Controll[i] = hp_Ui_Object[i].GetComponent<Ui_Hp_Controller>();
        }
    }

    /// <summary>
    /// Chooses the target by absolute horizontal distance only and ignores y. Index 0 of
    /// set_Target_Object counts as the player; indexes 1 and 2 count as pets.
    /// </summary>
    private void Check_Player_Pos_To_Add_Fight()
    {
        // A dead enemy keeps its last target.
        if (isEnemy_Death)
        {
            return;
        }

        // The list length tells how many of the player and pets are present.
        switch (gameControll.set_Target_Object.Length)
        {
            case 1:     //truong hop chi co player
                check_Target_Player = gameControll.set_Target_Object[0];
                is_Pet_Target = false;
                break;

            case 2:   //Chi co 1 pet
                distance_Player_Pet = new float[2];
                distance_Player_Pet[0] = (this.gameObject.transform.position.x - gameControll.set_Target_Object[0].transform.position.x);
                distance_Player_Pet[1] = (this.gameObject.transform.position.x - gameControll.set_Target_Object[1].transform.position.x);
                // Turns each signed difference into an absolute distance: an enemy at x 3 and a
                // target at x 5 give -2, which becomes 2.
                if (distance_Player_Pet[0] <= 0.0f) { distance_Player_Pet[0] = distance_Player_Pet[0] * -1.0f; }
                if (distance_Player_Pet[1] <= 0.0f) { distance_Player_Pet[1] = distance_Player_Pet[1] * -1.0f; }
                distance_Check_Poss_Fight = Mathf.Min(distance_Player_Pet[0], distance_Player_Pet[1]);

                // Each if compares against the minimum on its own, so on an exact tie the later
                // index overwrites the earlier one and the pet is chosen over the player.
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
                break;

            case 3:        //2 pet
                distance_Player_Pet = new float[3];
                distance_Player_Pet[0] = (this.gameObject.transform.position.x - gameControll.set_Target_Object[0].transform.position.x);
                distance_Player_Pet[1] = (this.gameObject.transform.position.x - gameControll.set_Target_Object[1].transform.position.x);
                distance_Player_Pet[2] = (this.gameObject.transform.position.x - gameControll.set_Target_Object[2].transform.position.x);

                if (distance_Player_Pet[0] <= 0.0f) { distance_Player_Pet[0] = distance_Player_Pet[0] * -1.0f; }
                if (distance_Player_Pet[1] <= 0.0f) { distance_Player_Pet[1] = distance_Player_Pet[1] * -1.0f; }
                if (distance_Player_Pet[2] <= 0.0f) { distance_Player_Pet[2] = distance_Player_Pet[2] * -1.0f; }

                // With the enemy at x 0 and targets at 4, -2 and 6, the distances are 4, 2 and 6.
                // The minimum, 2, selects index 1, a pet.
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

            default :
                // Any other length takes index 0 and leaves is_Pet_Target as it was.
                check_Target_Player = gameControll.set_Target_Object[0];
                break;
        }
    }

	/// <summary>
	/// Returns a pooled enemy to full health and clear flags before reuse. Health is copied from
	/// start_Health_Enemy, so a value set by Add_Health_Enemy before this call carries over.
	/// </summary>
	public void Add_Begin_Enemy()
    {
        current_Health_Enemy = start_Health_Enemy;
        isAttack = false;
        isEnemy_Hurt = false;
        isEnemy_Death = false;
        isEnd_Attack = false;
        timeAttack = 0.0f;

        // Kind 1 becomes active at once and picks a target. Kind 2 stays idle in Update until
        // Summon_Boss_Play_Game_3 sets is_Summon_Enemy. Other kinds keep whatever is_Summon_Enemy
        // already held.
        switch (kind_Of_Enemy)
        {
            case 1:         //neu la attack range thi se tinh toan khoang cach giua player va pet
                is_Summon_Enemy = true;
                Check_Player_Pos_To_Add_Fight();
                break;

            case 2:         //neu la summon mother boss thi lua chon se ko tinh toan
                is_Summon_Enemy = false;
                break;

            default :
                break;
        }
    }

    /// <summary>
    /// Moves every listed renderer to the sorting layer named "Enemy " followed by m; for example,
    /// m = 2 gives "Enemy 2".
    /// </summary>
    public void Add_Color_Start_Game(int m)
    {
        for (int i = 0; i < spoting_layer_Sprite_Render.Length; i++)
        {
            spoting_layer_Sprite_Render[i].sortingLayerName = "Enemy " + m;
        }
    }

    /// <summary>
    /// Sets both maximum and current health, so any earlier damage is discarded.
    /// </summary>
    public void Add_Health_Enemy(int a)
    {
        start_Health_Enemy = a;
        current_Health_Enemy = start_Health_Enemy;
    }

    /// <summary>
    /// Places an arrow at butllet_Position and sends it the way the enemy faces. A positive
    /// localScale.x gives arrow scale x 1 and speed 20; otherwise the arrow gets scale x -1 and
    /// speed -20. The method only sets position, scale and speed and activates the arrow; the
    /// flight itself is left to Suriken_Controller.
    /// </summary>
    public void Add_Bullet_Enemy()
    {
        switch (number_Butllet)
        {
            case 1:
                if (transform.localScale.x > 0.0f)
                {
                    arrow_Enemy_Object[0].transform.position = butllet_Position.transform.position;
                    arrow_Enemy_Object[0].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                    bullet_Enemy_Con[0].speed = 20.0f;
                }
                else
                {
                    arrow_Enemy_Object[0].transform.position = butllet_Position.transform.position;
                    arrow_Enemy_Object[0].transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
                    bullet_Enemy_Con[0].speed = -20.0f;
                }
                arrow_Enemy_Object[0].SetActive(true);
                break;

            case 2:
                // With two arrows, shots alternate between arrow 0 and arrow 1, so two consecutive
                // shots use different arrows instead of moving the same one.
                switch (score_Butllet)
                {
                    case 0:
                        if (transform.localScale.x > 0.0f)
                        {
                            arrow_Enemy_Object[0].transform.position = butllet_Position.transform.position;
                            arrow_Enemy_Object[0].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            bullet_Enemy_Con[0].speed = 20.0f;
                        }
                        else
                        {
                            arrow_Enemy_Object[0].transform.position = butllet_Position.transform.position;
                            arrow_Enemy_Object[0].transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
                            bullet_Enemy_Con[0].speed = -20.0f;
                        }
                        arrow_Enemy_Object[0].SetActive(true);
                        score_Butllet = 1;
                        break;

                    case 1:
                        if (transform.localScale.x > 0.0f)
                        {
                            arrow_Enemy_Object[1].transform.position = butllet_Position.transform.position;
                            arrow_Enemy_Object[1].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            bullet_Enemy_Con[1].speed = 20.0f;
                        }
                        else
                        {
                            arrow_Enemy_Object[1].transform.position = butllet_Position.transform.position;
                            arrow_Enemy_Object[1].transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
                            bullet_Enemy_Con[1].speed = -20.0f;
                        }
                        arrow_Enemy_Object[1].SetActive(true);
                        score_Butllet = 0;
                        break;
                }
                break;

            default :
                break;
        }
    }

    /// <summary>
    /// Runs target selection again only when the current target is a pet; an enemy chasing the
    /// player keeps its target.
    /// </summary>
    public void Check_When_per_pet_Death()
    {
        if (is_Pet_Target)
        {
            Check_Player_Pos_To_Add_Fight();
        }
    }

	/// <summary>
	/// Each frame it stops on game end, death, not yet summoned, or hurt. Otherwise it advances the
	/// attack cooldown, then either attacks when the target is in range or walks toward it.
	/// </summary>
	private void Update()
    {
        if (gameControll.isLost_Win)
        {
            return;
        }

        if (isEnemy_Death)
        {
            return;
        }

        if (!is_Summon_Enemy)
        {
            return;
        }

        #region CODE BYPASS ATTACK STATUS
        /****Code bypass Attack status****/

        if (isEnemy_Hurt)
        {
            return;
        }

        // Counts the cooldown only after EndAttack or End_Hurt_Enemy has set isEnd_Attack.
        // isAttack stays true meanwhile, which blocks both attacking and walking below.
        if ((isAttack == true) && (isEnd_Attack == true) && (!isEnemy_Hurt))     
        {
            timeAttack += Time.deltaTime;
            // With time_Wait_Attack = 1.5, about 1.5 seconds of frames pass before isAttack clears
            // and the next attack can start.
            if(timeAttack >= time_Wait_Attack) 
            {
                isAttack = false;
                isEnd_Attack = false;
                timeAttack = 0.0f;
            }
        }
        #endregion

        // In range means the horizontal gap lies strictly between -range and range. With a range
        // of 3, a target 2.5 to the left qualifies and one exactly 3 away does not.
        if (((check_Target_Player.transform.position.x - gameObject.transform.position.x) > (-distance_Range_Attack)) &&
            ((check_Target_Player.transform.position.x - gameObject.transform.position.x) < (distance_Range_Attack)) && (isAttack == false) && (!gameControll.isLost_Win)) 
        {
            // Faces the target by flipping localScale.x, which Add_Bullet_Enemy reads to choose
            // the arrow's direction.
            if (gameObject.transform.position.x < check_Target_Player.transform.position.x) { gameObject.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f); }
            if (gameObject.transform.position.x > check_Target_Player.transform.position.x) { gameObject.transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f); }
            ani.SetBool("E_Run", false);
            
            switch(score_Attack)
            {
                case 0:
                    ani.SetTrigger("E_Attack_1");
                    score_Attack = 1;
                    break;
                case 1:
                    ani.SetTrigger("E_Attack_2");
                    score_Attack = 0;
                    break;
                default :
                    break;
            }
            // Blocks further attacks until EndAttack sets isEnd_Attack and the cooldown runs out.
            // The return skips the walking code for this frame.
            isAttack = true;
            return;
        }

        // When the target is farther right than the range, the enemy walks right and faces right.
        if ((gameObject.transform.position.x + distance_Range_Attack) < check_Target_Player.transform.position.x && isAttack == false && (!gameControll.isLost_Win))     //neu enmy nhay sang phan tu thu i-len de tan cong
        {
            ani.SetBool("E_Run", true);
            gameObject.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            gameObject.transform.position += Vector3.right * speed * Time.deltaTime;
        }
        // When the target is farther left than the range, it walks left and faces left. Only one
        // of these two conditions can hold in a frame.
        if (gameObject.transform.position.x > (check_Target_Player.transform.position.x + distance_Range_Attack) && isAttack == false && (!gameControll.isLost_Win))     //neu enmy nhay sang phan tu thu i-len de tan cong
        {
            ani.SetBool("E_Run", true);
            gameObject.transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
            gameObject.transform.position += Vector3.left * speed * Time.deltaTime;
        }
    }

    /// <summary>
    /// Each tag branch subtracts a damage value, shows it in the next popup and records who hit. It
    /// then sends the enemy to death at zero or below, and to hurt otherwise. The tags are tested
    /// in separate ifs, but a collider has one tag, so at most one branch runs per contact.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {

        if (gameControll.isLost_Win)
        {
            return;
        }

        if (isEnemy_Death)
        {
            return;
        }

        //nhan sat thuong tu dan cung cua pet 1
        if (other.tag == "Pet 1_Attack") 
        {
            // Stops the run animation and sets isAttack, so Update can neither start an attack nor
            // walk while the hit is handled.
            ani.SetBool("E_Run", false);
            isAttack = true;

            // Pet damage comes from static fields on Pet_Controller and never crits.
            current_Health_Enemy -= Pet_Controller.dame_Pet_1;

            // The popup goes at a random offset, up to 0.5 to either side and 0 to 2 above, so
            // repeated hits do not land on the same spot.
            hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.dame_Pet_1, false);
            // Moves on to the next of the three popups, wrapping 2 back to 0.
            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            // Pet 1 hits point to index 1 of the target list, which sets the knockback direction
            // on death.
            target_Attack_Me = gameControll.set_Target_Object[1];
            // Clamps health at 0 and sets the death flag before calling Set_Enemy_Death_Enemy, so
            // later triggers and Update return early.
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;
                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        //nhan sat thuong tu dan cung cua pet 1
        if (other.tag == "Pet 1_Skill_1")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            current_Health_Enemy = current_Health_Enemy - Pet_Controller.pet_1_Dame_Skill_1;

            hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_1_Dame_Skill_1, false);
            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            target_Attack_Me = gameControll.set_Target_Object[1];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;
                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        if (other.tag == "Pet 1_Skill_2")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            current_Health_Enemy = current_Health_Enemy - Pet_Controller.pet_1_Dame_Skill_2;

            hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_1_Dame_Skill_2, false);
            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            target_Attack_Me = gameControll.set_Target_Object[1];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;
                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        if (other.tag == "Pet 1_Skill_3")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            current_Health_Enemy = current_Health_Enemy - Pet_Controller.pet_1_Dame_Skill_3;

            hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_1_Dame_Skill_3, false);
            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            target_Attack_Me = gameControll.set_Target_Object[1];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;
                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        //Nhan sat thuong tu cung cua pet 2
        if (other.tag == "Pet 2_Attack")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            current_Health_Enemy -= Pet_Controller.dame_Pet_2;

            hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.dame_Pet_2, false);
            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            // Pet 2 hits point to index 2 of the target list.
            target_Attack_Me = gameControll.set_Target_Object[2];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;

                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        if (other.tag == "Pet 2_Skill_1")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            current_Health_Enemy -= Pet_Controller.pet_2_Dame_Skill_1;

            hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_2_Dame_Skill_1, false);
            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
            
            target_Attack_Me = gameControll.set_Target_Object[2];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;

                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        if (other.tag == "Pet 2_Skill_2")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            current_Health_Enemy -= Pet_Controller.pet_2_Dame_Skill_2;

            hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_2_Dame_Skill_2, false);
            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            target_Attack_Me = gameControll.set_Target_Object[2];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;

                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        if (other.tag == "Pet 2_Skill_3")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            current_Health_Enemy -= Pet_Controller.pet_2_Dame_Skill_3;

            hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_2_Dame_Skill_3, false);
            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            target_Attack_Me = gameControll.set_Target_Object[2];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;

                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        #region CAC TRUONG HOP NGUOI CHOI BAN TRUNG ENEMY 

        //so sanh player voi enemy
        if (other.tag == "Player_Attack")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            // Player hits can crit. A crit doubles the damage and marks the popup as a crit: with
            // current_Dame_Player at 40, a crit shows and subtracts 80.
            set_Random_Crit_dame = Random.Range(0, 200);
            if (set_Random_Crit_dame <= PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.current_Dame_Player * 2;  //con so sat thuong cua player su dung stab

                hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, true);
            }
            // Exactly one of these two ifs runs, because the roll is either at or below the
            // threshold or above it.
            if (set_Random_Crit_dame > PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.current_Dame_Player;  //con so sat thuong cua player su dung stab

                hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, false);
            }

            current_Health_Enemy -= enemy_Hit_Dame;

            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            // Player hits point to index 0 of the target list.
            target_Attack_Me = gameControll.set_Target_Object[0];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;

                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        // Same flow as the basic attack, with skill_1_Dame as the base damage.
        if (other.tag == "Player_Skill_1")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            set_Random_Crit_dame = Random.Range(0, 200);
            if (set_Random_Crit_dame <= PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_1_Dame * 2;  //con so sat thuong cua player su dung stab

                hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, true);
            }
            if (set_Random_Crit_dame > PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_1_Dame;  //con so sat thuong cua player su dung stab

                hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, false);
            }

            current_Health_Enemy -= enemy_Hit_Dame;

            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            target_Attack_Me = gameControll.set_Target_Object[0];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;

                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        // Same flow, with skill_2_Dame as the base damage.
        if (other.tag == "Player_Skill_2")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            set_Random_Crit_dame = Random.Range(0, 200);
            if (set_Random_Crit_dame <= PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_2_Dame * 2;  //con so sat thuong cua player su dung stab

                hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, true);
            }
            if (set_Random_Crit_dame > PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_2_Dame;  //con so sat thuong cua player su dung stab

                hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, false);
            }

            current_Health_Enemy -= enemy_Hit_Dame;

            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            target_Attack_Me = gameControll.set_Target_Object[0];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;

                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        // Same flow, with skill_3_Dame as the base damage.
        if (other.tag == "Player_Skill_3")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            set_Random_Crit_dame = Random.Range(0, 200);
            if (set_Random_Crit_dame <= PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_3_Dame * 2;  //con so sat thuong cua player su dung stab

                hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, true);
            }
            if (set_Random_Crit_dame > PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_3_Dame;  //con so sat thuong cua player su dung stab

                hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, false);
            }

            current_Health_Enemy -= enemy_Hit_Dame;

            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            target_Attack_Me = gameControll.set_Target_Object[0];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;

                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }

        // Same flow, with skill_4_Dame as the base damage.
        if (other.tag == "Player_Skill_4")
        {
            ani.SetBool("E_Run", false);
            isAttack = true;

            set_Random_Crit_dame = Random.Range(0, 200);
            if (set_Random_Crit_dame <= PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_4_Dame * 2;  //con so sat thuong cua player su dung stab

                hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, true);
            }
            if (set_Random_Crit_dame > PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_4_Dame;  //con so sat thuong cua player su dung stab

                hp_Ui_Object[score_Hp_Ui].transform.position = gameObject.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0.0f);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, false);
            }

            current_Health_Enemy -= enemy_Hit_Dame;

            score_Hp_Ui += 1;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }

            target_Attack_Me = gameControll.set_Target_Object[0];
            if (current_Health_Enemy <= 0)
            {
                current_Health_Enemy = 0;
                isEnemy_Death = true;

                Set_Enemy_Death_Enemy();
            }
            else
            {
                Set_Hurt_Enemy();
            }
        }
        #endregion
    }

    /// <summary>
    /// Starts the hurt animation and sets the flag that makes Update return early; End_Hurt_Enemy
    /// clears it.
    /// </summary>
    private void Set_Hurt_Enemy()
    {
        ani.SetTrigger("E_Hurt");     //bi xoay => slow motion ==> bi khoa tan cong ==> set bool false ==> enemy sau khi bi khoa tan cong se chay lai sang player
        isEnemy_Hurt = true;
    }

    private void Set_Enemy_Death_Enemy()
    {
        // Integer Random.Range excludes the maximum, so the result is 1 or 2, each about half the
        // time.
        random_Death = Random.Range(1, 3);
        if (random_Death == 1)
        {
            // Pushes the body away from whoever landed the killing hit: an attacker on the left
            // sends it right. The speed is an integer from 12 to 15.
            if (target_Attack_Me.transform.position.x < this.transform.position.x)
            {
                rb.velocity = Vector3.right * Random.Range(12, 16);
            }
            else
            {
                rb.velocity = Vector3.left * Random.Range(12, 16);
            }
            
            ani.SetTrigger("E_Death_1");
        }

        if (random_Death == 2)
        {
            ani.SetTrigger("E_Death_2");
        }
        // Both death variants end with the death sound.
        gameControll.Add_Death_Sound(thisName_Enemy);
    }

    /// <summary>
    /// Marks the current attack as finished so the cooldown in Update can start, and returns to
    /// idle. If the enemy has died in the meantime, it also stops the knockback and hands out
    /// rewards through End_Death_Enemy_2.
    /// </summary>
    public void EndAttack()
    {
        ani.SetTrigger("E_Idle");
        isEnd_Attack = true;

        if (isEnemy_Death)
        {
            rb.velocity = Vector3.zero;
            End_Death_Enemy_2();
        }
    }

    /// <summary>
    /// Leaves the hurt state with the cooldown half done: with time_Wait_Attack at 2, the next
    /// attack waits 1 more second. The target is chosen again because the nearest of the player and
    /// pets may have changed.
    /// </summary>
    public void End_Hurt_Enemy()
    {
        ani.SetTrigger("E_Idle");
        isEnemy_Hurt = false;
        isEnd_Attack = true;
        timeAttack = time_Wait_Attack / 2.0f;

        Check_Player_Pos_To_Add_Fight();
    }

    /// <summary>
    /// Stops the knockback slide from the first death variant.
    /// </summary>
    public void End_Death_Enemy_1()
    {
        rb.velocity = Vector3.zero;
    }

    /// <summary>
    /// Gives experience, spawns a coin just below the body and a gem half a unit to its left, then
    /// parks the enemy at (100, 100) and fires the Reset_Death animation trigger.
    /// </summary>
    public void End_Death_Enemy_2()
    {
        gameControll.Add_Exp_Player_Pet();
        gameControll.Spawn_Gold_Coin(new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y - 0.95f, 0.0f));
        gameControll.Spawn_Gem(new Vector3(this.gameObject.transform.position.x - 0.5f, this.gameObject.transform.position.y - 0.95f, 0.0f));
        
        transform.position = new Vector3(100.0f, 100.0f, 0.0f);
        ani.SetTrigger("Reset_Death");
    }

    /// <summary>
    /// Clears every state flag, including is_Summon_Enemy, and deactivates the object. Health is
    /// restored by Add_Begin_Enemy, not here.
    /// </summary>
    public void Reset_Death()
    {
        isAttack = false;
        isEnemy_Hurt = false;
        isEnemy_Death = false;
        isEnd_Attack = false;
        is_Summon_Enemy = false;

        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Activates an enemy that Add_Begin_Enemy left waiting, such as kind 2: it enables Update,
    /// picks the nearest target and returns to idle.
    /// </summary>
    public void Summon_Boss_Play_Game_3()
    {
        is_Summon_Enemy = true;
        Check_Player_Pos_To_Add_Fight();
        ani.SetTrigger("E_Idle");
    }

    /// <summary>
    /// Forwards to GameController so the summon sound plays.
    /// </summary>
    public void Add_Sound_Summon_Enemy()
    {
        gameControll.Add_Summon_Enemy_Sound();
    }
}
