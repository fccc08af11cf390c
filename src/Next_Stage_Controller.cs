/*
 * Drives the gate that ends a stage. Set_Next_Stage arms it by enabling its trigger collider and
 * gate object. While it is armed, Update shows an arrow when the gate is more than 15 units right
 * of the player. When the collider tagged Player_Collider enters, LevelController.this_Level and
 * GameController.current_State decide whether to open panel_Object or call State_Set_Up directly,
 * and either way the gate is disarmed. Nexted_Stage moves play to the next stage: it resets the
 * player, has GameController build the stage and resets enemy spawning.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Next_Stage_Controller : MonoBehaviour
{
    public Animator player_ani;

    public Enemy_Spawm_Controller enemy_Spawm_Script;
    public GameController game_Contro;
    
    GameObject player_Object;
     PlayerController player_Con;
    
    /// <summary>
    /// Static, so all instances share one value and other code can read it without a reference. In
    /// this class only Set_Next_Stage sets it and only Awake clears it.
    /// </summary>
    public static bool is_Nexting;

    public GameObject panel_Object;

    public GameObject gate;
    BoxCollider2D box_Collider_2D;

    public GameObject gate_Arrow;
    bool is_Next_Stage;
   
    void Awake()
    {
        // Throws at once if no object is tagged Player. The same object must carry a
        // PlayerController, and this object must carry a BoxCollider2D.
        player_Object = GameObject.FindGameObjectWithTag("Player");
        player_Con = player_Object.GetComponent<PlayerController>();
        box_Collider_2D = GetComponent<BoxCollider2D>();
        is_Next_Stage = false;
        is_Nexting = false;
    }

    private void Update()
    {
        // Nothing is shown or hidden until Set_Next_Stage arms the gate.
        if (is_Next_Stage == false) return;
        // The difference is positive only while the gate is right of the player. With the gate at
        // x 100, a player at x 80 gives 20 and the arrow shows; a player at x 90 gives 10 and the
        // arrow hides.
        if(transform.position.x - player_Object.transform.position.x > 15)
        {
            gate_Arrow.SetActive(true);
        }
        else
        {
            gate_Arrow.SetActive(false);
        }
    }

    /// <summary>
    /// Disarms the gate so it cannot fire again and puts the player back at x 0, y -2.9.
    /// Set_pet_Next_Stage runs before State_Set_Up, so State_Set_Up sees whatever that call
    /// changes. is_Nexting is left true.
    /// </summary>
    public void Nexted_Stage()
    {
        box_Collider_2D.enabled = false;
        gate.SetActive(false);
        player_Object.transform.position = new Vector3(0, -2.9f, 0);
        game_Contro.Set_pet_Next_Stage();
        game_Contro.State_Set_Up();
        is_Next_Stage = false;
        gate_Arrow.SetActive(false);
        // Enemy spawning is reset only after the new stage has been set up.
        enemy_Spawm_Script.Set_Resert_Enemy_Spawm();
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // Only a collider tagged Player_Collider counts; any other object entering has no effect.
        if (other.tag == "Player_Collider")
        {
           
            // Level 1
            if (LevelController.this_Level < 6)
            {
                switch(GameController.current_State)
                {
                    case 1:
                        game_Contro.State_Set_Up();
                        break;
                    default:
                        game_Contro.State_Set_Up();
                        break;
                }
            }

            // Level 2
             if (LevelController.this_Level >= 6 && LevelController.this_Level < 20)
            {
                switch (GameController.current_State)
                {
                case 1:
                    panel_Object.SetActive(true);
                    break;
                case 2:
                        game_Contro.State_Set_Up();
                    break;
                default:
                    game_Contro.State_Set_Up();
                        break;
                }
            }

            // Level 3
             if (LevelController.this_Level >= 20 && LevelController.this_Level < 30)
            {
                switch (GameController.current_State)
                {
                    case 1:
                        panel_Object.SetActive(true);
                        break;
                    case 2:
                        panel_Object.SetActive(true);
                        break;
                    case 3:
                        game_Contro.State_Set_Up();
                        break;
                    default:
                        game_Contro.State_Set_Up();
                        break;
                }
            }

            // Level 4
             if (LevelController.this_Level >= 30 && LevelController.this_Level < 40)
            {
                switch (GameController.current_State)
                {
                    case 1:
                        panel_Object.SetActive(true);
                        break;
                    case 2:
                        panel_Object.SetActive(true);
                        break;
                    case 3:
                        panel_Object.SetActive(true);
                        break;
                    case 4:
                        game_Contro.State_Set_Up();
                        break;
                    default:
                        game_Contro.State_Set_Up();
                        break;
                }
            }

            // Level 5
             if (LevelController.this_Level >= 40 && LevelController.this_Level < 50)
            {
                switch (GameController.current_State)
                {
                    case 1:
                        panel_Object.SetActive(true);
                        break;
                    case 2:
                        panel_Object.SetActive(true);
                        break;
                    case 3:
                        panel_Object.SetActive(true);
                        break;
                    case 4:
                        panel_Object.SetActive(true);
                        break;
                    case 5:
                        game_Contro.State_Set_Up();
                        break;
                    default:
                        game_Contro.State_Set_Up();
                        break;
                }
            }

            // Level 6
             if (LevelController.this_Level >= 50 && LevelController.this_Level < 60)
            {
                switch (GameController.current_State)
                {
                    case 1:
                        panel_Object.SetActive(true);
                        break;
                    case 2:
                        panel_Object.SetActive(true);
                        break;
                    case 3:
                        panel_Object.SetActive(true);
                        break;
                    case 4:
                        panel_Object.SetActive(true);
                        break;
                    case 5:
                        panel_Object.SetActive(true);
                        break;
                    case 6:
                        game_Contro.State_Set_Up();
                        break;
                    default:
                        game_Contro.State_Set_Up();
                        break;
                }
            }
            // Runs after the band checks even when no band matched. The collider is disabled so
            // the trigger cannot fire twice, the gate hides, isLost_Win is set, the run animation
            // stops and End_Jum is called.
            box_Collider_2D.enabled = false;
            gate.SetActive(false);
            game_Contro.isLost_Win = true;
            player_ani.SetBool("Run", false);
            player_Con.End_Jum();
        }
    }

    /// <summary>
    /// Re-arms the gate: the trigger and gate object come back and both flags are set, so Update
    /// starts driving the arrow again.
    /// </summary>
    public void Set_Next_Stage(int a)
    {
        box_Collider_2D.enabled = true;
        gate.SetActive(true);
        is_Next_Stage = true;
        is_Nexting = true;
       
    }
}
