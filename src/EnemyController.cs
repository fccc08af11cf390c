/*
 * Drives a pooled side-scrolling melee enemy. It picks the nearest target by x distance, walks
 * toward it, and alternates two attack animations with a cooldown. It also takes damage from
 * tagged player and pet colliders. Add_Begin_Enemy, or Summon_Boss_Play_Game_3 for kind 2, arms
 * it; Update then moves and attacks only while it is summoned, alive and unhurt, and while the
 * game is undecided. Hits subtract damage, show a number from a three-slot popup pool, and lead to
 * a hurt or death state. EndAttack, End_Hurt_Enemy and the End_Death/Reset_Death methods clear
 * those states, grant rewards, park the enemy at (100,100,0) and deactivate it for reuse.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;


public class EnemyController : MonoBehaviour {

 private GameObject hp_Ui_Perfabs;
 /// <summary>
 /// hp_Ui_Object and hp_Ui_Controll are parallel three-slot pools filled in Awake; score_Hp_Ui is
 /// the next slot to reuse and wraps 0, 1, 2, 0.
 /// </summary>
 private GameObject[] hp_Ui_Object;
 public Ui_Hp_Controller[] hp_Ui_Controll;
 private int score_Hp_Ui;
 private GameObject gameCon;
 private GameController gameControll;
 public SpriteRenderer[] spoting_layer_Sprite_Render;
 public GameObject check_Target_Player;
 private GameObject who_Attack_Enemy;
 /// <summary>
 /// Absolute x gaps to each entry of set_Target_Object, rebuilt on every retarget.
 /// </summary>
 private float[] distance_Player_Pet;
 private float distance_Check_Poss_Fight;
 public Pet_Controller pet_Con;
 public bool is_Pet_Target;
 /// <summary>
 /// The set_Target_Object entry that landed the latest hit: index 0 for player tags, 1 for Pet 1
 /// tags, 2 for Pet 2 tags; the death knockback pushes away from it.
 /// </summary>
 public GameObject target_Attack_Me;
 /// <summary>
 /// 1 starts fighting inside Add_Begin_Enemy; 2 stays idle until Summon_Boss_Play_Game_3; other
 /// values leave is_Summon_Enemy unchanged.
 /// </summary>
 public int kind_Of_Enemy;


 private int set_Random_Crit_dame;
 private int enemy_Hit_Dame;
 private Rigidbody2D rb;
 private Animator ani;
 /// <summary>
 /// While true, this blocks new attacks and movement; Update releases it only after isEnd_Attack is
 /// set and time_Wait_Attack seconds have passed.
 /// </summary>
 private bool isAttack;
 private bool isEnd_Attack;
 private float timeAttack;
 public float time_Wait_Attack;
 public float random_Distance_Attack_A;
 public float random_Distance_Attack_B;
 /// <summary>
 /// Half-width of the strike zone around the target, drawn once per instance in Awake.
 /// </summary>
 private float distance_Attack;
 public float speed;
 public int start_Health_Enemy;
 public int current_Health_Enemy;
 private int random_Death;
 private bool isEnemy_Hurt;
 private bool isEnemy_Death;
 private bool is_Summon_Enemy;
 private int score_Attack;
 private GameObject thisName_Enemy;


 private void Awake()
 {
   gameCon = GameObject.FindGameObjectWithTag("GameController");
   gameControll = gameCon.GetComponent<GameController>();
   ani = GetComponent<Animator>();
   rb = GetComponent<Rigidbody2D>();
   thisName_Enemy = this.gameObject;
   isAttack = false;
   isEnemy_Hurt = false;
   isEnemy_Death = false;
   isEnd_Attack = false;
   // The float Random.Range includes both ends, so A=1 and B=2 give any reach from 1 to 2;
   // Add_Begin_Enemy does not redraw it, so it lasts for the instance's whole life.
   distance_Attack = Random.Range(random_Distance_Attack_A, random_Distance_Attack_B);
   hp_Ui_Object = new GameObject[3];
   hp_Ui_Controll = new Ui_Hp_Controller[3];
   score_Hp_Ui = 0;
   score_Attack = 0;
   random_Death = 0;
   // The three popups are created once here and reused for every hit instead of one being spawned
   // per hit.
   hp_Ui_Perfabs = Resources.Load("Ui_Hp") as GameObject;
   for(int i = 0 ; i<hp_Ui_Object.Length; i++)
   {
     // Popups wait at (100,100,0), the same spot dead enemies are moved to, until a hit moves one
     // beside the enemy.
     hp_Ui_Object[i] = Instantiate(hp_Ui_Perfabs , new Vector3(100,100,0) , Quaternion.identity);
     hp_Ui_Controll[i] = hp_Ui_Object[i].GetComponent<Ui_Hp_Controller>();
   }
 }

 /// <summary>
 /// Picks the closest entry of set_Target_Object by horizontal distance only, treating index 0 as
 /// the player and indexes 1 and 2 as pets, and caches pet_Con for a pet. On an exact tie the later
 /// index wins, because each matching if overwrites the earlier choice. Example: enemy at x=5,
 /// player at x=2, pet at x=6 gives gaps 3 and 1, so the pet is chosen and is_Pet_Target becomes
 /// true.
 /// </summary>
 void Check_Player_Pos_To_Add_Fight()
 {
   if(isEnemy_Death){return;}
   // Any other length falls to default and takes index 0 but leaves is_Pet_Target as it was; an
   // empty array makes that index throw IndexOutOfRangeException.
   switch(gameControll.set_Target_Object.Length)
   {
     case 1:
     check_Target_Player = gameControll.set_Target_Object[0];
     is_Pet_Target = false;
     break;
     case 2:
     distance_Player_Pet = new float[2];
     distance_Player_Pet[0] = this.gameObject.transform.position.x - gameControll.set_Target_Object[0].transform.position.x;
     distance_Player_Pet[1] = this.gameObject.transform.position.x - gameControll.set_Target_Object[1].transform.position.x;
     // Negating a non-positive gap turns it into a distance: -3 becomes 3, and 0 stays 0.
     if(distance_Player_Pet[0] <=0)
     {
         distance_Player_Pet[0] =  distance_Player_Pet[0] * -1;
     }
     if(distance_Player_Pet[1] <=0)
     {
         distance_Player_Pet[1] =  distance_Player_Pet[1] * -1;
     }

     distance_Check_Poss_Fight = Mathf.Min(distance_Player_Pet[0] , distance_Player_Pet[1]);
     if(distance_Check_Poss_Fight == distance_Player_Pet[0])
     {
       check_Target_Player = gameControll.set_Target_Object[0];
       is_Pet_Target = false;
     }
     if(distance_Check_Poss_Fight == distance_Player_Pet[1])
     {
       check_Target_Player = gameControll.set_Target_Object[1];
       pet_Con = check_Target_Player.GetComponent<Pet_Controller>();
       is_Pet_Target = true;
     }
     break;
     case 3:
     distance_Player_Pet = new float[3];
     distance_Player_Pet[0] = this.gameObject.transform.position.x - gameControll.set_Target_Object[0].transform.position.x;
     distance_Player_Pet[1] = this.gameObject.transform.position.x - gameControll.set_Target_Object[1].transform.position.x;
     distance_Player_Pet[2] = this.gameObject.transform.position.x - gameControll.set_Target_Object[2].transform.position.x;

     if(distance_Player_Pet[0] <=0)
     {
         distance_Player_Pet[0] =  distance_Player_Pet[0] * -1;
     }
     if(distance_Player_Pet[1] <=0)
     {
         distance_Player_Pet[1] =  distance_Player_Pet[1] * -1;
     }
     if(distance_Player_Pet[2] <=0)
     {
         distance_Player_Pet[2] =  distance_Player_Pet[2] * -1;
     }

     distance_Check_Poss_Fight = Mathf.Min(distance_Player_Pet[0] , distance_Player_Pet[1] , distance_Player_Pet[2]);
     if(distance_Check_Poss_Fight == distance_Player_Pet[0])
     {
       check_Target_Player = gameControll.set_Target_Object[0];
       is_Pet_Target = false;
     }
     if(distance_Check_Poss_Fight == distance_Player_Pet[1])
     {
       check_Target_Player = gameControll.set_Target_Object[1];
       pet_Con = check_Target_Player.GetComponent<Pet_Controller>();
       is_Pet_Target = true;
     }
     if(distance_Check_Poss_Fight == distance_Player_Pet[2])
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
 /// Readies a pooled enemy for a new round with full health and all flags cleared. Update reads
 /// check_Target_Player, and only this method (kind 1) or Summon_Boss_Play_Game_3 sets
 /// is_Summon_Enemy and picks that target, so one of them must run first.
 /// </summary>
 public void Add_Begin_Enemy()
 {
   current_Health_Enemy = start_Health_Enemy;
   isAttack = false;
   isEnemy_Hurt = false;
   isEnemy_Death = false;
   isEnd_Attack = false;
   timeAttack = 0;
   switch(kind_Of_Enemy)
   {
     case 1:
     is_Summon_Enemy = true;
     Check_Player_Pos_To_Add_Fight();
     break;
     case 2:
     is_Summon_Enemy = false;
     break;
   }
 }


 /// <summary>
 /// Each sprite renderer moves to the sorting layer named "Enemy " plus m, so m=2 gives "Enemy 2".
 /// </summary>
 public void Add_Color_Start_Game(int m)
 {
   for(int i = 0 ; i < spoting_layer_Sprite_Render.Length; i++)
   {
     spoting_layer_Sprite_Render[i].sortingLayerName = "Enemy " + m;
   }
 }
 /// <summary>
 /// Sets both the maximum and the current health; Add_Begin_Enemy later restores current health
 /// from this value.
 /// </summary>
 public void Add_Health_Enemy(int a)
 {
   start_Health_Enemy = a;
   current_Health_Enemy = start_Health_Enemy;
 }



 /// <summary>
 /// Retargets only when the current target is a pet, so an enemy chasing the player keeps its
 /// target when a pet dies.
 /// </summary>
 public void Check_When_per_pet_Death()
 {
   if(is_Pet_Target)
   {
     Check_Player_Pos_To_Add_Fight();
   }
 }



 /// <summary>
 /// Each early return freezes the enemy in place: the game is decided, the enemy is dead or not yet
 /// summoned, or it is playing its hurt reaction.
 /// </summary>
 private void Update()
 {
   if(gameControll.isLost_Win){return;}
   if(isEnemy_Death){return;}
   if(!is_Summon_Enemy)
   {
     return;
   }
   if(isEnemy_Hurt)
   {
     return;
   }
   // After an attack isAttack stays true. Once EndAttack or End_Hurt_Enemy sets isEnd_Attack, time
   // accumulates until time_Wait_Attack, for example 1.5 s, and then attacking and moving are
   // allowed again.
   if (isAttack && isEnd_Attack && !isEnemy_Hurt)
   {
     timeAttack += Time.deltaTime;
     if (timeAttack >= time_Wait_Attack)
     {
       isAttack = false;
       isEnd_Attack = false;
       timeAttack = 0;
     }
   }

   // The strike zone is the open interval dx in (-distance_Attack, distance_Attack), where dx is
   // the target x minus the enemy's own x. With reach 1.5, dx=1 starts an attack and dx=2 walks
   // right.
   if(((check_Target_Player.transform.position.x - this.transform.position.x) > - distance_Attack) )
   {
     if((( check_Target_Player.transform.position.x - this.transform.position.x) < distance_Attack) && (!isAttack) && !gameControll.isLost_Win)
     {
       // Faces the target through the sign of the x scale; when both x values are equal neither
       // branch runs and the facing is kept.
       if(this.transform.position.x < check_Target_Player.transform.position.x)
       {
           transform.localScale = new Vector3(1, 1, 1);
       }
       if(this.transform.position.x > check_Target_Player.transform.position.x)
       {
           transform.localScale = new Vector3(-1, 1, 1);
       }
       ani.SetBool("E_Run" , false);
       // Alternates the two attack triggers, so consecutive attacks go 1, 2, 1, 2.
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
         }
       isAttack = true;
       // Returning here keeps the movement checks below from running in the same frame an attack
       // starts.
       return;
     }
   }
   // Outside the zone the enemy walks toward the target at speed units per second; both walk
   // checks need !isAttack, so it stands still during an attack and its cooldown.
   if((this.transform.position.x + distance_Attack < check_Target_Player.transform.position.x) && (!isAttack) && !gameControll.isLost_Win)
   {
     ani.SetBool("E_Run" , true);
     transform.localScale = new Vector3( 1 ,  1 , 1);
     transform.position += Vector3.right * speed * Time.deltaTime;
   }
   if((this.transform.position.x > check_Target_Player.transform.position.x + distance_Attack) && (!isAttack) && !gameControll.isLost_Win)
   {
     ani.SetBool("E_Run" , true);
     transform.localScale = new Vector3(-1,  1 , 1);
     transform.position += Vector3.left * speed * Time.deltaTime;
   }
 }



 /// <summary>
 /// Every hit branch follows one pattern: stop running, set isAttack so a cooldown follows,
 /// subtract damage, and show it in the next popup slot. It then records the attacker and goes to
 /// the hurt or death state. The tags are tested with separate ifs, but a collider has a single
 /// tag, so at most one branch runs per contact.
 /// </summary>
 private void OnTriggerEnter2D(Collider2D other)
 {
   if(gameControll.isLost_Win){return;}
   // This check sits before the death guard, so it applies even to an enemy already dead; it
   // bypasses Set_Enemy_Death_Enemy, so there is no knockback and no random death style.
   if(other.tag == "Enemy_Error_Death")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     current_Health_Enemy = 0;
     isEnemy_Death = true;
     ani.SetTrigger("E_Death_1");
     gameControll.Add_Death_Sound(thisName_Enemy);
   }
   // Dead enemies ignore all later damage tags, so no extra popups or death calls occur.
   if(isEnemy_Death){return;}





   //khi dinh dan cua pet 1 cham enemy
   if(other.tag == "Pet 1_Attack")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     current_Health_Enemy -= Pet_Controller.dame_Pet_1;
     // The popup lands at a random offset: x within -0.5 to 0.5 and y within 0 to 2 of the enemy's
     // position.
     hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
     hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.dame_Pet_1 , false);
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     // Records index 1 of set_Target_Object as the attacker, so that index must exist when a Pet 1
     // hit lands.
     target_Attack_Me = gameControll.set_Target_Object[1];
     // Health is clamped at 0, so an overkill never leaves it negative.
     if(current_Health_Enemy <= 0)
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

   if(other.tag == "Pet 1_Skill_1")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     current_Health_Enemy -= Pet_Controller.pet_1_Dame_Skill_1;
     hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
     hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_1_Dame_Skill_1 , false);
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     target_Attack_Me = gameControll.set_Target_Object[1];
     if(current_Health_Enemy <= 0)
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
   if(other.tag == "Pet 1_Skill_2")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     current_Health_Enemy -= Pet_Controller.pet_1_Dame_Skill_2;
     hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
     hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_1_Dame_Skill_2 , false);
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     target_Attack_Me = gameControll.set_Target_Object[1];
     if(current_Health_Enemy <= 0)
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
   if(other.tag == "Pet 1_Skill_3")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     current_Health_Enemy -= Pet_Controller.pet_1_Dame_Skill_3;
     hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
     hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_1_Dame_Skill_3 , false);
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     target_Attack_Me = gameControll.set_Target_Object[1];
     if(current_Health_Enemy <= 0)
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







   //khi dinh dan cua pet 2 cham enemy
   if(other.tag == "Pet 2_Attack")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     current_Health_Enemy -= Pet_Controller.dame_Pet_2;
     hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
     hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.dame_Pet_2 , false);
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     // Pet 2 hits record index 2, so a third target entry is required here.
     target_Attack_Me = gameControll.set_Target_Object[2];
     if(current_Health_Enemy <= 0)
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
   if(other.tag == "Pet 2_Skill_1")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     current_Health_Enemy -= Pet_Controller.pet_2_Dame_Skill_1;
     hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
     hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_2_Dame_Skill_1 , false);
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     target_Attack_Me = gameControll.set_Target_Object[2];
     if(current_Health_Enemy <= 0)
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
   if(other.tag == "Pet 2_Skill_2")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     current_Health_Enemy -= Pet_Controller.pet_2_Dame_Skill_2;
     hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
     hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_2_Dame_Skill_2 , false);
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     target_Attack_Me = gameControll.set_Target_Object[2];
     if(current_Health_Enemy <= 0)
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
   if(other.tag == "Pet 2_Skill_3")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     current_Health_Enemy -= Pet_Controller.pet_2_Dame_Skill_3;
     hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
     hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_2_Dame_Skill_3 , false);
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     target_Attack_Me = gameControll.set_Target_Object[2];
     if(current_Health_Enemy <= 0)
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






   //khi Player cham enemmy
   if(other.tag == "Player_Attack")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     // The integer Random.Range(0,200) yields 0 to 199, and a crit happens when the roll is at
     // most crit_Times_Static. A value of 19 gives 20 chances in 200, which is 10%, and a crit
     // doubles the damage. The two ifs are exact complements, so one of them always sets
     // enemy_Hit_Dame.
     set_Random_Crit_dame = Random.Range(0 , 200);
     if(set_Random_Crit_dame <= PlayerController.crit_Times_Static)//gao vo hai la nhan 2
     {
       enemy_Hit_Dame = (PlayerController.current_Dame_Player*2);
       hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
       // The true flag marks the popup as a critical hit.
       hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame , true);
     }
     if(set_Random_Crit_dame > PlayerController.crit_Times_Static)//neu khong thi dame nhu cu
     {
       enemy_Hit_Dame = PlayerController.current_Dame_Player;
       hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
       hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame , false);
     }
     // Damage is applied after the popup is set, whichever branch chose the amount.
     current_Health_Enemy -= enemy_Hit_Dame;
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     // Player hits record index 0 as the attacker.
     target_Attack_Me = gameControll.set_Target_Object[0];
     if(current_Health_Enemy <= 0)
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

   // The skill branches use the same crit roll and doubling as the basic attack; only the base
   // damage differs.
   if(other.tag == "Player_Skill_1")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     set_Random_Crit_dame = Random.Range(0 , 200);
     if(set_Random_Crit_dame <= PlayerController.crit_Times_Static)
     {
       enemy_Hit_Dame = (PlayerController.skill_1_Dame*2);
       hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
       hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame , true);
     }
     if(set_Random_Crit_dame > PlayerController.crit_Times_Static)
     {
       enemy_Hit_Dame = PlayerController.skill_1_Dame;
       hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
       hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame , false);
     }
     current_Health_Enemy -= enemy_Hit_Dame;
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     target_Attack_Me = gameControll.set_Target_Object[0];
     if(current_Health_Enemy <= 0)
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
   if(other.tag == "Player_Skill_2")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     set_Random_Crit_dame = Random.Range(0 , 200);
     if(set_Random_Crit_dame <= PlayerController.crit_Times_Static)
     {
       enemy_Hit_Dame = (PlayerController.skill_2_Dame*2);
       hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
       hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame , true);
     }
     if(set_Random_Crit_dame > PlayerController.crit_Times_Static)
     {
       enemy_Hit_Dame = PlayerController.skill_2_Dame;
       hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
       hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame , false);
     }
     current_Health_Enemy -= enemy_Hit_Dame;
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     target_Attack_Me = gameControll.set_Target_Object[0];
     if(current_Health_Enemy <= 0)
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
   if(other.tag == "Player_Skill_3")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     set_Random_Crit_dame = Random.Range(0 , 200);
     if(set_Random_Crit_dame <= PlayerController.crit_Times_Static)
     {
       enemy_Hit_Dame = (PlayerController.skill_3_Dame*2);
       hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
       hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame , true);
     }
     if(set_Random_Crit_dame > PlayerController.crit_Times_Static)
     {
       enemy_Hit_Dame = PlayerController.skill_3_Dame;
       hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
       hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame , false);
     }
     current_Health_Enemy -= enemy_Hit_Dame;
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     target_Attack_Me = gameControll.set_Target_Object[0];
     if(current_Health_Enemy <= 0)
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
   if(other.tag == "Player_Skill_4")
   {
     ani.SetBool("E_Run" , false);
     isAttack = true;
     set_Random_Crit_dame = Random.Range(0 , 200);
     if(set_Random_Crit_dame <= PlayerController.crit_Times_Static)
     {
       enemy_Hit_Dame = (PlayerController.skill_4_Dame*2);
       hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
       hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame , true);
     }
     if(set_Random_Crit_dame > PlayerController.crit_Times_Static)
     {
       enemy_Hit_Dame = PlayerController.skill_4_Dame;
       hp_Ui_Object[score_Hp_Ui].transform.position = this.transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0f, 2f),0);
       hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame , false);
     }
     current_Health_Enemy -= enemy_Hit_Dame;
     score_Hp_Ui++;
     if(score_Hp_Ui >= hp_Ui_Object.Length)
     {
       score_Hp_Ui = 0;
     }
     target_Attack_Me = gameControll.set_Target_Object[0];
     if(current_Health_Enemy <= 0)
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
 }
 /// <summary>
 /// Update returns early while isEnemy_Hurt is true, and only End_Hurt_Enemy clears it.
 /// </summary>
 private void Set_Hurt_Enemy()
 {
   ani.SetTrigger("E_Hurt");
   isEnemy_Hurt = true;

 }

 /// <summary>
 /// Picks death style 1 or 2, because the integer upper bound 3 is excluded. Style 1 throws the
 /// body away from the last attacker at 12 to 15 units per second, and goes left when the
 /// attacker's x equals the enemy's. target_Attack_Me must be set, and every hit branch sets it
 /// before calling this.
 /// </summary>
 private void Set_Enemy_Death_Enemy()
 {
   random_Death = Random.Range(1,3);
   if(random_Death == 1)
   {
     if(target_Attack_Me.transform.position.x < this.transform.position.x)
     {
           rb.velocity = Vector3.right * Random.Range(12 , 16);
     }
     else
     {
           rb.velocity = Vector3.left * Random.Range(12 , 16);
     }
     ani.SetTrigger("E_Death_1");
   }
   if(random_Death == 2)
   {
     ani.SetTrigger("E_Death_2");
   }
   gameControll.Add_Death_Sound(thisName_Enemy);
 }



 /// <summary>
 /// Opens the cooldown gate by setting isEnd_Attack. If the enemy died in the meantime, it also
 /// stops the body and runs the reward and parking step at once.
 /// </summary>
 public void EndAttack()
 {
   ani.SetTrigger("E_Idle");
   isEnd_Attack = true;
   if(isEnemy_Death)
   {
     rb.velocity = Vector3.zero;
     End_Death_Enemy_2();
   }
 }

 /// <summary>
 /// Leaves the hurt state with the cooldown half elapsed, so time_Wait_Attack 2 leaves 1 second
 /// before the next attack. It then re-picks the nearest target, because positions may have
 /// changed.
 /// </summary>
 public void End_Hurt_Enemy()
 {
   ani.SetTrigger("E_Idle");
   isEnemy_Hurt = false;
   isEnd_Attack = true;
   timeAttack = time_Wait_Attack/2;
   Check_Player_Pos_To_Add_Fight();
 }
 public void End_Death_Enemy_1()
 {
   rb.velocity = Vector3.zero;
 }
 /// <summary>
 /// Grants experience and drops one coin and one gem just below the body. The drop positions are
 /// read before the enemy is moved to (100,100,0), and then the Reset_Death animator trigger is
 /// set.
 /// </summary>
 public void End_Death_Enemy_2()
 {
   gameControll.Add_Exp_Player_Pet();
   gameControll.Spawn_Gold_Coin(new Vector3(this.transform.position.x  , this.transform.position.y - 0.95f  , 0));
   gameControll.Spawn_Gem(new Vector3(this.transform.position.x - 0.5f  , this.transform.position.y - 0.95f  , 0));
   this.transform.position = new Vector3(100,100,0);
   ani.SetTrigger("Reset_Death");
 }
 /// <summary>
 /// Clears every flag and deactivates the object, so Add_Begin_Enemy must run again before it can
 /// be reused.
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
 /// Arms a kind 2 enemy and picks a target before Update starts reading check_Target_Player.
 /// </summary>
 public void Summon_Boss_Play_Game_3()
 {
  is_Summon_Enemy = true;
  Check_Player_Pos_To_Add_Fight();
  ani.SetTrigger("E_Idle");
 }

 public void Add_Sound_Summon_Enemy()
 {
   gameControll.Add_Summon_Enemy_Sound();
 }

}
