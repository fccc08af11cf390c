/*
 * Sets up a level-selection screen. On Awake it shows the icons of the pets stored in the two slot
 * PlayerPrefs keys and activates the one selected_Island_Level entry that matches
 * Island_Controller.score_Island. Play_Game shows a loading object, then after a two-second Invoke
 * delay starts a coroutine that loads the Play scene asynchronously. Exit_Character_Selected hides
 * the two selection panels.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Next_Back_Level_Canvas : MonoBehaviour
{
    /// <summary>
    /// Index 0 shows slot 1's pet and index 1 shows slot 2's pet.
    /// </summary>
    public Image[] pet_icon_Image;
    /// <summary>
    /// Pet number n, from 1 to 4, maps to sprite index n - 1, so at least four sprites are needed.
    /// </summary>
    public Sprite[] pet_Icon_Sprite;

    /// <summary>
    /// Read once in Awake; 0, the value written on first run, means the slot is empty.
    /// </summary>
    private int pet_Slot_1_Number, pet_Slot_2_Number;

    public GameObject[] level_Selected_GameObject;
    public GameObject levelLoadScene;
    /// <summary>
    /// Needs at least eight entries, one for each score_Island value from 1 to 8.
    /// </summary>
    public GameObject[] selected_Island_Level;

    private void Awake()
    {
        // A missing key reads as 0 and falls to the default branch.
        pet_Slot_1_Number = PlayerPrefs.GetInt("SLOT_1_Pet_CHOSE");
        pet_Slot_2_Number = PlayerPrefs.GetInt("SLOT_2_Pet_CHOSE");

        // For example, a stored 3 sets image 0 to sprite 2; any value outside 1 to 4 disables the
        // image so no icon shows.
        switch( pet_Slot_1_Number )
        {
            case 1:

                pet_icon_Image[0].sprite = pet_Icon_Sprite[0];

                break;

            case 2:

                pet_icon_Image[0].sprite = pet_Icon_Sprite[1];

                break;

            case 3:

                pet_icon_Image[0].sprite = pet_Icon_Sprite[2];

                break;

            case 4:

                pet_icon_Image[0].sprite = pet_Icon_Sprite[3];

                break;

            default:

                pet_icon_Image[0].enabled = false;

                break;
        }

        // Uses the same mapping as slot 1, applied to image 1.
        switch (pet_Slot_2_Number)
        {
            case 1:

                pet_icon_Image[1].sprite = pet_Icon_Sprite[0];

                break;

            case 2:

                pet_icon_Image[1].sprite = pet_Icon_Sprite[1];

                break;

            case 3:

                pet_icon_Image[1].sprite = pet_Icon_Sprite[2];

                break;

            case 4:

                pet_icon_Image[1].sprite = pet_Icon_Sprite[3];

                break;

            default:

                pet_icon_Image[1].enabled = false;

                break;
        }

        // score_Island is a static field on Island_Controller. Each case from 1 to 8 enables entry
        // value - 1 and disables the other seven. Any other value matches no case and leaves every
        // entry as set in the scene.
        switch(Island_Controller.score_Island)
        {
            case 1:

                selected_Island_Level[0].SetActive(true);
                selected_Island_Level[1].SetActive(false);
                selected_Island_Level[2].SetActive(false);
                selected_Island_Level[3].SetActive(false);
                selected_Island_Level[4].SetActive(false);
                selected_Island_Level[5].SetActive(false);
                selected_Island_Level[6].SetActive(false);
                selected_Island_Level[7].SetActive(false);

                break;

            case 2:

                selected_Island_Level[0].SetActive(false);
                selected_Island_Level[1].SetActive(true);
                selected_Island_Level[2].SetActive(false);
                selected_Island_Level[3].SetActive(false);
                selected_Island_Level[4].SetActive(false);
                selected_Island_Level[5].SetActive(false);
                selected_Island_Level[6].SetActive(false);
                selected_Island_Level[7].SetActive(false);

                break;

            case 3:

                selected_Island_Level[0].SetActive(false);
                selected_Island_Level[1].SetActive(false);
                selected_Island_Level[2].SetActive(true);
                selected_Island_Level[3].SetActive(false);
                selected_Island_Level[4].SetActive(false);
                selected_Island_Level[5].SetActive(false);
                selected_Island_Level[6].SetActive(false);
                selected_Island_Level[7].SetActive(false);

                break;

            case 4:

                selected_Island_Level[0].SetActive(false);
                selected_Island_Level[1].SetActive(false);
                selected_Island_Level[2].SetActive(false);
                selected_Island_Level[3].SetActive(true);
                selected_Island_Level[4].SetActive(false);
                selected_Island_Level[5].SetActive(false);
                selected_Island_Level[6].SetActive(false);
                selected_Island_Level[7].SetActive(false);

                break;

            case 5:

                selected_Island_Level[0].SetActive(false);
                selected_Island_Level[1].SetActive(false);
                selected_Island_Level[2].SetActive(false);
                selected_Island_Level[3].SetActive(false);
                selected_Island_Level[4].SetActive(true);
                selected_Island_Level[5].SetActive(false);
                selected_Island_Level[6].SetActive(false);
                selected_Island_Level[7].SetActive(false);

                break;

            case 6:

                selected_Island_Level[0].SetActive(false);
                selected_Island_Level[1].SetActive(false);
                selected_Island_Level[2].SetActive(false);
                selected_Island_Level[3].SetActive(false);
                selected_Island_Level[4].SetActive(false);
                selected_Island_Level[5].SetActive(true);
                selected_Island_Level[6].SetActive(false);
                selected_Island_Level[7].SetActive(false);

                break;

            case 7:

                selected_Island_Level[0].SetActive(false);
                selected_Island_Level[1].SetActive(false);
                selected_Island_Level[2].SetActive(false);
                selected_Island_Level[3].SetActive(false);
                selected_Island_Level[4].SetActive(false);
                selected_Island_Level[5].SetActive(false);
                selected_Island_Level[6].SetActive(true);
                selected_Island_Level[7].SetActive(false);

                break;

            case 8:

                selected_Island_Level[0].SetActive(false);
                selected_Island_Level[1].SetActive(false);
                selected_Island_Level[2].SetActive(false);
                selected_Island_Level[3].SetActive(false);
                selected_Island_Level[4].SetActive(false);
                selected_Island_Level[5].SetActive(false);
                selected_Island_Level[6].SetActive(false);
                selected_Island_Level[7].SetActive(true);

                break;
        }
    }

    public void Play_Game()
    {
        // Shown first so the loading object stays visible through both the delay and the load.
        levelLoadScene.SetActive(true);

        // Invoke finds Load_Game by name, so renaming that method means changing this string too.
        Invoke("Load_Game", 2f);
    }

    void Load_Game()
    {
        // Invoke calls a method that takes no arguments, and this wrapper is what starts the
        // coroutine.
        StartCoroutine(LevelLoad());
    }

    public void Exit_Character_Selected()
    {
        // Hides the first two entries of level_Selected_GameObject, so the array needs at least
        // two.
        level_Selected_GameObject[0].SetActive(false);

        level_Selected_GameObject[1].SetActive(false);
    }

    IEnumerator LevelLoad()
    {
        // Loading by name needs a scene called Play in the build settings; the switch happens once
        // loading completes.
        AsyncOperation asyncLoad = SceneManager.LoadSceneAsync("Play");

        // Yields one frame at a time until the load reports done; nothing else runs after the
        // loop.
        while (!asyncLoad.isDone)
        {
            yield return null;
        }
    }
}
