using UnityEngine;
using UnityEngine.UI;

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
        time_P_Hurt+=Time.deltaTime;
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
            player_Con.Player_Hit_Dame(game_Controll.enemy_Dame);
            ani.SetTrigger("Hit_Active");
            // Damage and the hit animation apply on every hit; only the sound is skipped while the
            // flag is set.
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
            player_Con.Player_Hit_Dame(game_Controll.boss_Dame);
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
            player_Con.Player_Hit_Dame(game_Controll.boss_Skill1_Dame);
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
            player_Con.Player_Hit_Dame(game_Controll.boss_Skill1_Dame/2);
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
    public void End_Hit_Player()
    {
        ani.SetTrigger("Hit_Idle");
    }
}
