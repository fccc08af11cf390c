/*
 * Turns trigger contacts on the player's body into damage. Each attack tag maps to a damage value
 * read from GameController at the moment of the hit, and Add_Player_Hit passes that value to
 * PlayerController and triggers the hit animation. A hurt sound plays only when no earlier one is
 * still inside its 1.2-second window.
 */
using UnityEngine;

/// <summary>
/// Applies hit damage to the player and plays a hurt sound that a flag blocks until it is cleared.
/// </summary>
public class Player_Body_Check : MonoBehaviour
{
    public PlayerController player_Con;

    private GameObject game_Control_Object;
    private GameController game_Controll;

    private AudioSource audi;

    private float time_P_Hurt;
    private bool is_P_Hurt;

    private Animator ani;
    void Awake()
    {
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
        // The flag clears 1.2 seconds of frame time after a sound started. Hits inside that window
        // still deal damage and animate, but make no sound.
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
            Add_Player_Hit(game_Controll.enemy_Dame);
        }
        if(other.tag=="Boss_Attack")
        {
            Add_Player_Hit(game_Controll.boss_Dame);
        }
        if(other.tag=="Boss_Skill")
        {
            Add_Player_Hit(game_Controll.boss_Skill1_Dame);
        }
        if(other.tag=="1_2_Boss_Skill")
        {
            // Integer division, so a skill damage of 25 gives 12.
            Add_Player_Hit(game_Controll.boss_Skill1_Dame/2);
        }
    }
    void Add_Player_Hit(int dame)
    {
        player_Con.Player_Hit_Dame(dame);
        ani.SetTrigger("Hit_Active");
        if(is_P_Hurt)
        {
            return;
        }
        audi.Stop();
        audi.Play();
        is_P_Hurt=true;
    }
    public void End_Hit_Player()
    {
        ani.SetTrigger("Hit_Idle");
    }
}
