/*
 * Writes starting progress, equipment, skill, pet, quest and currency values to PlayerPrefs the
 * first time the game runs. It then sets FIRST_LOG_GAME so later runs keep saved progress. Other
 * scripts read these keys, such as LEVELS for island unlocks and the slot keys for pet icons.
 */
using UnityEngine;

public class Set_First_Log_Game : MonoBehaviour
{
    private int first_Login_Game;

    private void Awake()
    {
        // Running in Awake writes the defaults before any Start in the same scene reads them.
        Load_First_Login_Game();
    }

    private void Load_First_Login_Game()
    {
        // A missing key reads as 0, so a fresh install or cleared PlayerPrefs takes the seeding
        // branch; any value of 1 or more skips it.
        first_Login_Game = PlayerPrefs.GetInt("FIRST_LOG_GAME");

        if (first_Login_Game <= 0)
        {
            // With LEVELS at 1, Set_Island unlocks only the first island, since that needs a value
            // above 0 and the next needs one above 10.
            PlayerPrefs.SetInt("LEVELS", 1);

            PlayerPrefs.SetInt("PLAYER_LEVELS", 1);
            PlayerPrefs.SetInt("PLAYER_EXP", 0);

            PlayerPrefs.SetInt("HELMET_LEVELS", 1);
            PlayerPrefs.SetInt("ARMOR_LEVELS", 1);
            PlayerPrefs.SetInt("RING_LEVELS", 1);
            PlayerPrefs.SetInt("NECK_LEVELS", 1);

            PlayerPrefs.SetInt("SKILL_PASSIVE_1_LEVELS", 1);
            // Only passive skill 1 starts at level 1; passives 2 to 7 start at 0.
            PlayerPrefs.SetInt("SKILL_PASSIVE_2_LEVELS", 0);
            PlayerPrefs.SetInt("SKILL_PASSIVE_3_LEVELS", 0);
            PlayerPrefs.SetInt("SKILL_PASSIVE_4_LEVELS", 0);
            PlayerPrefs.SetInt("SKILL_PASSIVE_5_LEVELS", 0);
            PlayerPrefs.SetInt("SKILL_PASSIVE_6_LEVELS", 0);
            PlayerPrefs.SetInt("SKILL_PASSIVE_7_LEVELS", 0);

            PlayerPrefs.SetInt("SKILL_DAME_1_LEVELS", 1);
            PlayerPrefs.SetInt("SKILL_DAME_2_LEVELS", 1);
            PlayerPrefs.SetInt("SKILL_DAME_3_LEVELS", 1);
            PlayerPrefs.SetInt("SKILL_DAME_4_LEVELS", 1);

            PlayerPrefs.SetInt("Pet_1_UPDATE", 0);
            PlayerPrefs.SetInt("Pet_1_LEVELS", 1);
            PlayerPrefs.SetInt("Pet_1_EXP", 0);

            PlayerPrefs.SetInt("Pet_2_UPDATE", 0);
            PlayerPrefs.SetInt("Pet_2_LEVELS", 1);
            PlayerPrefs.SetInt("Pet_2_EXP", 0);

            PlayerPrefs.SetInt("Pet_3_UPDATE", 0);
            PlayerPrefs.SetInt("Pet_3_LEVELS", 1);
            PlayerPrefs.SetInt("Pet_3_EXP", 0);

            PlayerPrefs.SetInt("Pet_4_UPDATE", 0);
            PlayerPrefs.SetInt("Pet_4_LEVELS", 1);
            PlayerPrefs.SetInt("Pet_4_EXP", 0);

            PlayerPrefs.SetInt("Pet_5_UPDATE", 0);
            PlayerPrefs.SetInt("Pet_5_LEVELS", 1);
            PlayerPrefs.SetInt("Pet_5_EXP", 0);

            // 0 leaves both pet slots empty, and the level screen then hides both icons.
            PlayerPrefs.SetInt("SLOT_1_Pet_CHOSE", 0);
            PlayerPrefs.SetInt("SLOT_2_Pet_CHOSE", 0);

            PlayerPrefs.SetInt("QUEST_1_LEVELS", 1);
            PlayerPrefs.SetInt("MONTER_KILLED", 0);

            PlayerPrefs.SetInt("QUEST_2_LEVELS", 1);
            PlayerPrefs.SetInt("WATCH_VIDEO_ADS", 0);

            PlayerPrefs.SetInt("QUEST_3_LEVELS", 1);

            PlayerPrefs.SetInt("QUEST_4_LEVELS", 1);

            PlayerPrefs.SetInt("QUEST_5_LEVELS", 1);

            PlayerPrefs.SetInt("QUEST_6_LEVELS", 1);

            PlayerPrefs.SetInt("QUEST_7_LEVELS", 1);
            PlayerPrefs.SetInt("SPEND_GEM", 0);

            PlayerPrefs.SetInt("QUEST_8_LEVELS", 1);

            PlayerPrefs.SetInt("QUEST_9_LEVELS", 1);

            PlayerPrefs.SetInt("QUEST_10_LEVELS", 1);

            // The player starts with 50 gold and no gems or dollars.
            PlayerPrefs.SetInt("TOTAL_GOLD", 50);
            PlayerPrefs.SetInt("TOTAL_GEM", 0);
            PlayerPrefs.SetInt("TOTAL_DOLLA", 0);

            PlayerPrefs.SetInt("GET_CHEAP", 0);

            // The flag is set after all the defaults, and Save writes the whole batch together.
            first_Login_Game = 1;
            PlayerPrefs.SetInt("FIRST_LOG_GAME", first_Login_Game);
            PlayerPrefs.Save();
        }
    }
}
