/*
 * Unlocks island buttons from the saved LEVELS value: the island at index i, for i from 0 to 4,
 * becomes enabled and fully opaque once LEVELS exceeds 10 × i. ReturnHome loads the Menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Set_Island : MonoBehaviour
{
    public Button[] isLand_Button;
    public Image[] isLand_Image;

    private int level_Stage;


    private void Awake()
    {
        // For example, LEVELS of 25 unlocks indices 0, 1 and 2; locked islands keep the button and
        // color set in the scene.
        level_Stage = PlayerPrefs.GetInt("LEVELS");

        if (level_Stage > 0)
        {
            isLand_Button[0].enabled = true;
            isLand_Image[0].color = new Color(1, 1, 1, 1);
        }

        if (level_Stage > 10)
        {
            isLand_Button[1].enabled = true;
            isLand_Image[1].color = new Color(1, 1, 1, 1);
        }

        if (level_Stage > 20)
        {
            isLand_Button[2].enabled = true;
            isLand_Image[2].color = new Color(1, 1, 1, 1);
        }

        if (level_Stage > 30)
        {
            isLand_Button[3].enabled = true;
            isLand_Image[3].color = new Color(1, 1, 1, 1);
        }

        if (level_Stage > 40)
        {
            isLand_Button[4].enabled = true;
            isLand_Image[4].color = new Color(1, 1, 1, 1);
        }        
    }

    public void ReturnHome()
    {
        SceneManager.LoadScene("Menu");
    }
}
