/*
 * Advances the stage and plays the panel's Next animation, then later hides the panel and clears
 * the static nexting flag and the controller's lost/win flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_Next : MonoBehaviour
{
    private Animator ani;
    public GameController game_Contro;
    public Next_Stage_Controller next_Stage_Con;

    void Awake()
    {
        ani=GetComponent<Animator>();
    }

    public void Add_Nexted_Sage()
    {
        next_Stage_Con.Nexted_Stage();
        ani.SetTrigger("Next");
    }
    
    public void Set_Active_Panel_Object()
    {
        Next_Stage_Controller.is_Nexting=false;
        gameObject.SetActive(false);
        game_Contro.isLost_Win=false;
    }
}
