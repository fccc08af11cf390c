/*
 * Applies damage to a pet whenever its trigger collider meets an enemy attack, boss attack or boss
 * skill, taking the amount for each tag from the scene's GameController. Every matching hit deals
 * damage and fires the hit animation. The hurt sound plays only when no hurt window is open, and
 * that hit opens a 1.2-second window that Update times and then closes.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pet_Body_Check : MonoBehaviour
{
    public Pet_Controller pet_Con;

    private GameObject game_Control_Object;
    private GameController game_Controll;

    private AudioSource audi;

    private float time_P_Hurt;
    private bool is_P_Hurt;

    private Animator ani;
    void Awake()
    {
        // The GameController is looked up by tag once here, so an object with that tag must exist
        // when this awakes, or reading its component throws.
        ani=GetComponent<Animator>();
        audi=GetComponent<AudioSource>();
        game_Control_Object=GameObject.FindGameObjectWithTag("GameController");
        game_Controll=game_Control_Object.GetComponent<GameController>();
        time_P_Hurt=0;
        is_P_Hurt=false;
    }

    void Update()
    {
        if(is_P_Hurt)
        {
            time_P_Hurt+=Time.deltaTime;
        }
        // The timer runs only while the flag is set, so it clears 1.2 seconds after the hit that
        // set it, and the timer restarts.
        if(time_P_Hurt>=1.2f &&is_P_Hurt)
        {
            is_P_Hurt=false;
            time_P_Hurt=0;
        }
    }

    void OnTriggerEnter2D(Collider2D other) 
    {
        if(other.tag=="Enemy_Attack")
        {
            // Damage and animation come before the hurt-window check, so hits inside the window
            // still hurt and animate; only the sound restart is skipped.
            pet_Con.Add_Pet_Hit_Dame(game_Controll.enemy_Dame);
            ani.SetTrigger("Hit_Active");
            if(is_P_Hurt)
            {
                return;
            }
            audi.Stop();
            audi.Play();
            is_P_Hurt=true;
        }
        if(other.tag=="Boss_Attack")
        {
            pet_Con.Add_Pet_Hit_Dame(game_Controll.boss_Dame);
            ani.SetTrigger("Hit_Active");
            if(is_P_Hurt)
            {
                return;
            }
            audi.Stop();
            audi.Play();
            is_P_Hurt=true;
        }
        if(other.tag=="Boss_Skill")
        {
            pet_Con.Add_Pet_Hit_Dame(game_Controll.boss_Skill1_Dame);
            ani.SetTrigger("Hit_Active");
            if(is_P_Hurt)
            {
                return;
            }
            audi.Stop();
            audi.Play();
            is_P_Hurt=true;
        }
        if(other.tag=="1_2_Boss_Skill")
        {
            // This tag deals half of boss_Skill1_Dame; for example, 40 gives 20.
            pet_Con.Add_Pet_Hit_Dame(game_Controll.boss_Skill1_Dame/2);
            Debug.Log(25);
            ani.SetTrigger("Hit_Active");
            if(is_P_Hurt)
            {
                return;
            }
            audi.Stop();
            audi.Play();
            is_P_Hurt=true;
        }
    }
    /// <summary>
    /// Sends the animator from the hit state back to idle through the Hit_Idle trigger.
    /// </summary>
    public void End_Hit_Player()
    {
        ani.SetTrigger("Hit_Idle");
    }
}
