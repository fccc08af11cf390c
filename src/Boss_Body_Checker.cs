/*
 * Turns hits on a boss's body into damage. Each 2D trigger contact from a pet or player attack is
 * matched by its tag, and its damage is worked out. That damage goes to
 * Boss_Controller.Add_Dame_Player_Attack along with the attacker's target object from
 * GameController, and it is shown on one of three pooled HP popups. Pet hits use fixed static
 * values from Pet_Controller, while player hits add a passive bonus and roll for a doubled
 * critical hit. The popups are created once in Awake and reused in turn through a wrapping index,
 * so Awake must run before any trigger contact.
 */
using UnityEngine;

public class Boss_Body_Checker : MonoBehaviour
{
    private GameObject game_Con_Object;
    /// <summary>
    /// Found by the GameController tag in Awake. Its set_Target_Object array supplies the attacker
    /// passed with each hit: slot 0 for player tags, 1 for Pet 1 tags, 2 for Pet 2 tags.
    /// </summary>
    private GameController game_Con;
    private GameObject hp_Ui_Perfabs;
    /// <summary>
    /// Pool of three HP popup instances that hits cycle through, so a fourth hit repositions and
    /// refills the first one.
    /// </summary>
    private GameObject[] hp_Ui_Object;
    private Ui_Hp_Controller[] hp_Ui_Controll;
    /// <summary>
    /// Index of the popup slot used by the next hit, from 0 to 2. Each branch advances it after use
    /// and wraps it back to 0 at the pool length.
    /// </summary>
    private int score_Hp_Ui;
    private Animator ani;
    /// <summary>
    /// Public and not set in Awake, so it must be assigned before the first hit reaches
    /// OnTriggerEnter2D.
    /// </summary>
    public Boss_Controller bos_Con;
    /// <summary>
    /// Scratch values rewritten by each player hit; none carries meaning from one hit to the next.
    /// </summary>
    private int set_Random_Crit_dame;
    private int enemy_Hit_Dame;
    private float increct_Dame_Boss;
    private int dame_Boss;
    void Awake()
    {
        ani = GetComponent<Animator>();
        // The result is used without a check, so a scene with no object tagged GameController
        // throws here.
        game_Con_Object = GameObject.FindGameObjectWithTag("GameController");
        game_Con = game_Con_Object.GetComponent<GameController>();
        hp_Ui_Object = new GameObject[3];
        hp_Ui_Controll = new Ui_Hp_Controller[3];
        score_Hp_Ui = 0;
        // Loaded from a Resources folder by the name Ui_Hp; each copy must carry a
        // Ui_Hp_Controller for the lookups below.
        hp_Ui_Perfabs = Resources.Load("Ui_Hp") as GameObject;
        for (int i = 0; i < hp_Ui_Object.Length; i++)
        {
            // Each popup starts parked at (100, 100, 0) and is moved beside the boss only when a
            // hit uses it.
            hp_Ui_Object[i] = Instantiate(hp_Ui_Perfabs, new Vector3(100, 100, 0), Quaternion.identity);
            hp_Ui_Controll[i] = hp_Ui_Object[i].GetComponent<Ui_Hp_Controller>();
        }
    }
    /// <summary>
    /// Each branch tests one tag with its own if, so a collider matches at most one branch per
    /// contact, and an unlisted tag does nothing.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Pet 1_Attack")
        {
            // Pet damage goes to the boss unchanged, with no bonus or critical roll, and the popup
            // shows the same value with the critical flag false.
            bos_Con.Add_Dame_Player_Attack(Pet_Controller.dame_Pet_1, game_Con.set_Target_Object[1]);
            // The popup lands at a random offset from the boss: x within 0.5 either side and y
            // between 0 and 2 units above.
            hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.dame_Pet_1, false);
            // Advance to the next pool slot and wrap, so after slot 2 the index returns to 0.
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        if (other.tag == "Pet 1_Skill_1")
        {
            // Pet 1 skill hits follow the same steps with their own static damage.
            bos_Con.Add_Dame_Player_Attack(Pet_Controller.pet_1_Dame_Skill_1, game_Con.set_Target_Object[1]);
            hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_1_Dame_Skill_1, false);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        if (other.tag == "Pet 1_Skill_2")
        {
            bos_Con.Add_Dame_Player_Attack(Pet_Controller.pet_1_Dame_Skill_2, game_Con.set_Target_Object[1]);
            hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_1_Dame_Skill_2, false);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        if (other.tag == "Pet 1_Skill_3")
        {
            bos_Con.Add_Dame_Player_Attack(Pet_Controller.pet_1_Dame_Skill_3, game_Con.set_Target_Object[1]);
            hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_1_Dame_Skill_3, false);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        if (other.tag == "Pet 2_Attack")
        {
            // Pet 2 branches mirror Pet 1 but pass target slot 2.
            bos_Con.Add_Dame_Player_Attack(Pet_Controller.dame_Pet_2, game_Con.set_Target_Object[2]);
            hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.dame_Pet_2, false);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        if (other.tag == "Pet 2_Skill_1")
        {
            bos_Con.Add_Dame_Player_Attack(Pet_Controller.pet_2_Dame_Skill_1, game_Con.set_Target_Object[2]);
            hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_2_Dame_Skill_1, false);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        if (other.tag == "Pet 2_Skill_2")
        {
            bos_Con.Add_Dame_Player_Attack(Pet_Controller.pet_2_Dame_Skill_2, game_Con.set_Target_Object[2]);
            hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_2_Dame_Skill_2, false);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        if (other.tag == "Pet 2_Skill_3")
        {
            bos_Con.Add_Dame_Player_Attack(Pet_Controller.pet_2_Dame_Skill_3, game_Con.set_Target_Object[2]);
            hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
            hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(Pet_Controller.pet_2_Dame_Skill_3, false);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        if (other.tag == "Player_Attack")
        {
            // Bonus fraction from the passive level: level 2 gives (2*2+3)/100 = 0.07 and level 0
            // gives 0.03. The 100f divisor keeps integer division from cutting the result to zero.
            increct_Dame_Boss = ((PlayerController.passive_Skill_4 * 2) + 3) / 100f;
            // Truncated to int: with 0.07 and 50 damage, 3.5 becomes 3, and with 0.03 and 20
            // damage, 0.6 becomes 0, so small hits can get no bonus.
            dame_Boss = (int)(increct_Dame_Boss * PlayerController.current_Dame_Player);
            // Integer Random.Range excludes its upper bound, giving 0 to 199. A hit crits when the
            // roll is at most crit_Times_Static, so a value of 9 gives 10 chances in 200.
            set_Random_Crit_dame = Random.Range(0, 200);
            if (set_Random_Crit_dame <= PlayerController.crit_Times_Static)
            {
                // A critical hit doubles base plus bonus, so 100 damage at level 2 gives (100 + 7)
                // * 2 = 214, and the popup is flagged true.
                enemy_Hit_Dame = (PlayerController.current_Dame_Player + dame_Boss) * 2;
                hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, true);
            }
            // The complement of the test above, so exactly one branch sets enemy_Hit_Dame before
            // it is sent to the boss.
            if (set_Random_Crit_dame > PlayerController.crit_Times_Static)
            {
                // A normal hit in the same example gives 100 + 7 = 107.
                enemy_Hit_Dame = PlayerController.current_Dame_Player + dame_Boss;
                hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, false);
            }
            // Sent after the popup, with the player's target taken from slot 0.
            bos_Con.Add_Dame_Player_Attack(enemy_Hit_Dame, game_Con.set_Target_Object[0]);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        if (other.tag == "Player_Skill_1")
        {
            // Skill branches repeat the Player_Attack steps, swapping current_Dame_Player for the
            // skill's own damage value.
            increct_Dame_Boss = ((PlayerController.passive_Skill_4 * 2) + 3) / 100f;
            dame_Boss = (int)(increct_Dame_Boss * PlayerController.skill_1_Dame);
            set_Random_Crit_dame = Random.Range(0, 200);
            if (set_Random_Crit_dame <= PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = (PlayerController.skill_1_Dame + dame_Boss) * 2;
                hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, true);
            }
            if (set_Random_Crit_dame > PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_1_Dame + dame_Boss;
                hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, false);
            }
            bos_Con.Add_Dame_Player_Attack(enemy_Hit_Dame, game_Con.set_Target_Object[0]);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        if (other.tag == "Player_Skill_2")
        {
            increct_Dame_Boss = ((PlayerController.passive_Skill_4 * 2) + 3) / 100f;
            dame_Boss = (int)(increct_Dame_Boss * PlayerController.skill_2_Dame);
            set_Random_Crit_dame = Random.Range(0, 200);
            if (set_Random_Crit_dame <= PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = (PlayerController.skill_2_Dame + dame_Boss) * 2;
                hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, true);
            }
            if (set_Random_Crit_dame > PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_2_Dame + dame_Boss;
                hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, false);
            }
            bos_Con.Add_Dame_Player_Attack(enemy_Hit_Dame, game_Con.set_Target_Object[0]);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        if (other.tag == "Player_Skill_3")
        {
            increct_Dame_Boss = ((PlayerController.passive_Skill_4 * 2) + 3) / 100f;
            dame_Boss = (int)(increct_Dame_Boss * PlayerController.skill_3_Dame);
            set_Random_Crit_dame = Random.Range(0, 200);
            if (set_Random_Crit_dame <= PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = (PlayerController.skill_3_Dame + dame_Boss) * 2;
                hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, true);
            }
            if (set_Random_Crit_dame > PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_3_Dame + dame_Boss;
                hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, false);
            }
            bos_Con.Add_Dame_Player_Attack(enemy_Hit_Dame, game_Con.set_Target_Object[0]);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
        // Same steps with skill_4_Dame; passive_Skill_4 feeds the bonus for every player tag, not
        // only this one.
        if (other.tag == "Player_Skill_4")
        {
            increct_Dame_Boss = ((PlayerController.passive_Skill_4 * 2) + 3) / 100f;
            dame_Boss = (int)(increct_Dame_Boss * PlayerController.skill_4_Dame);
            set_Random_Crit_dame = Random.Range(0, 200);
            if (set_Random_Crit_dame <= PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = (PlayerController.skill_4_Dame + dame_Boss) * 2;
                hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, true);
            }
            if (set_Random_Crit_dame > PlayerController.crit_Times_Static)
            {
                enemy_Hit_Dame = PlayerController.skill_4_Dame + dame_Boss;
                hp_Ui_Object[score_Hp_Ui].transform.position = transform.position + new Vector3(Random.Range(-0.5f, 0.5f), Random.Range(0.0f, 2.0f), 0);
                hp_Ui_Controll[score_Hp_Ui].Add_Level_Ui_Hp(enemy_Hit_Dame, false);
            }
            bos_Con.Add_Dame_Player_Attack(enemy_Hit_Dame, game_Con.set_Target_Object[0]);
            score_Hp_Ui++;
            if (score_Hp_Ui >= hp_Ui_Object.Length)
            {
                score_Hp_Ui = 0;
            }
        }
    }
    /// <summary>
    /// Fires the Hit_Idle trigger on this object's Animator; nothing in this class calls it.
    /// </summary>
    public void End_Hit_Player()
    {
        ani.SetTrigger("Hit_Idle");
    }
}
