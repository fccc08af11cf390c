using UnityEngine;

/// <summary>
/// A dropped gold coin or gem. The player's body picks it up for the run, and it goes back to the
/// pool spot where GameController keeps it until the next drop.
/// </summary>
public class Pick_Up_Coin_Gem : MonoBehaviour
{
    public bool is_Gem;

    private GameObject game_Control_Object;
    private GameController game_Controll;

    void Awake()
    {
        game_Control_Object = GameObject.FindGameObjectWithTag("GameController");
        game_Controll = game_Control_Object.GetComponent<GameController>();
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player_Collider")
        {
            if (is_Gem)
            {
                game_Controll.Add_Gem();
            }
            else
            {
                game_Controll.Add_Coin();
            }
            transform.position = new Vector3(100, 100, 100);
        }
    }
}
