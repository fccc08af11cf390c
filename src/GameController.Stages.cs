/*
 * Builds each stage of a level on top of the shared GameController state. State_Set_Up uses
 * currentLevel to choose a band (below 6, then 6–19, 20–29, 30–39, 40–49 and 50–59), and each band
 * fixes how many stages the level has. It then uses current_State to choose a step. A middle step
 * swaps the cloud and background objects, spawns enemies through Spawm_Enemy_Every_Stage and
 * replays the stage banner. The band's last value schedules the win checks. Add_Boss runs in the
 * step that builds a band's final stage, before the regular enemies spawn, so the boss enters
 * enemy_Live first for that stage.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameController : MonoBehaviour
{
    // Spawm enemy in each stage
    void Spawm_Enemy_Every_Stage()
    {
        // Copies the first number_Melee_Enemy_Spawm pooled melee objects into the working list, so
        // melee_Start_Enemy_Object must hold at least that many. The list is added to and never
        // cleared here, so anything already in it stays in the draw.
        for (int i = 0; i < number_Melee_Enemy_Spawm; i++)
        {
            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
        }

        // Same copy for gun enemies, taken from gun_Start_Enemy_Object and bounded by
        // number_Gun_Enemy_Spawm.
        for (int i = 0; i < number_Gun_Enemy_Spawm;i++)
        {
            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
        }

        // Draws without replacement: each pass picks a random position, spawns that object and
        // removes it from the working list. Example with a count of 3 and an empty list before the
        // call: the list holds A, B, C; Random.Range(0, 3) returns 1 and spawns B, leaving A, C;
        // the next draw uses Random.Range(0, 2).
        for (int i = 0; i < number_Melee_Enemy_Spawm; i++)
        {
            // The int overload of Random.Range excludes its maximum, so the drawn index lies
            // inside the current list.
            random_Melee_Enemy_Spawm = Random.Range(0, melee_Current_Enemy_Object.Count);
            melee_Current_Enemy_Object[random_Melee_Enemy_Spawm].SetActive(true);
            // The controller slot is indexed by the drawn list position, not by i, and later draws
            // that land on the same position overwrite it. It is used right away for
            // Add_Begin_Enemy, and melee_Enemy_Control needs a slot for every position the list
            // can have.
            melee_Enemy_Control[random_Melee_Enemy_Spawm] = melee_Current_Enemy_Object[random_Melee_Enemy_Spawm].GetComponent<EnemyController>();
            // Places the enemy at a random x between 15 and 90 on a fixed ground height of -3.35.
            melee_Current_Enemy_Object[random_Melee_Enemy_Spawm].transform.position = new Vector3(Random.Range(15.0f, 90.0f), -3.35f, 0);
            enemy_Live.Add(melee_Current_Enemy_Object[random_Melee_Enemy_Spawm]);
            melee_Enemy_Control[random_Melee_Enemy_Spawm].Add_Begin_Enemy();
            // Removal must come after every use of the drawn index above, because RemoveAt shifts
            // later entries down one place.
            melee_Current_Enemy_Object.RemoveAt(random_Melee_Enemy_Spawm);
            // Counts each regular enemy spawned, alongside its entry in enemy_Live.
            enemy_Live_List_Number++;
        }

        // Gun enemies are drawn the same way from their own working list, and their
        // Gun_Enemy_Controller goes into gun_Enemy_Control.
        for (int i = 0; i < number_Gun_Enemy_Spawm; i++)
        {
            random_Gun_Enemy_Spawm = Random.Range(0, gun_Current_Enemy_Object.Count);
            gun_Current_Enemy_Object[random_Gun_Enemy_Spawm].SetActive(true);
            gun_Enemy_Control[random_Gun_Enemy_Spawm] = gun_Current_Enemy_Object[random_Gun_Enemy_Spawm].GetComponent<Gun_Enemy_Controller>();
            gun_Current_Enemy_Object[random_Gun_Enemy_Spawm].transform.position = new Vector3(Random.Range(15.0f, 90.0f), -3.35f, 0);
            enemy_Live.Add(gun_Current_Enemy_Object[random_Gun_Enemy_Spawm]);
            gun_Enemy_Control[random_Gun_Enemy_Spawm].Add_Begin_Enemy();
            gun_Current_Enemy_Object.RemoveAt(random_Gun_Enemy_Spawm);
            enemy_Live_List_Number++;
        }

        // This method never changes number_sortingLayer_Enemy. Once spawning is done, a value of
        // 29 or more is wound back to 1.
        if(number_sortingLayer_Enemy >= 29)
        {
           number_sortingLayer_Enemy = 1;
        }
    }

    // Set up stage
    public void State_Set_Up()
    {
        // Levels below 6 have a single stage, so their only case, 1, goes straight to the win
        // sequence. A currentLevel of 60 or more matches no band, and then the method does
        // nothing. A current_State value with no case in its band also does nothing. current_State
        // is only read here.
        if (currentLevel < 6)
        {
            switch (current_State)
            {
                case 1:
                    // Invoke finds the method by its name string, so renaming Add_Void_Win or
                    // CheckWin breaks this without a compile error. Add_Void_Win fires after 1
                    // second and CheckWin after 2.
                    Invoke("Add_Void_Win", 1);
                    is_Wait_To_win_Game = true;
                    isLost_Win = true;
                    Invoke("CheckWin", 2);
                    break;
            }
        }

        // Level 2
        if (currentLevel >= 6 && currentLevel < 20)
        {
            // Levels 6 to 19 have two stages: case 1 builds the second and case 2 schedules the
            // win.
            switch (current_State)
            {
                case 1:
                    // Each build step hides the scenery pair used so far and shows the next one.
                    // clond_Object and background_Object therefore need six entries each, one for
                    // every stage of the longest band.
                    clond_Object[0].SetActive(false);
                    clond_Object[1].SetActive(true);
                    background_Object[0].SetActive(false);
                    background_Object[1].SetActive(true);
                    // Only level 10 gets a boss and keeps the boss-level sprite; the other levels
                    // of the band show cheap_Win_Game instead.
                    if (currentLevel == 10)
                    {
                        Add_Boss(1);
                    }
                    else
                    {
                        sprite_Ren.sprite = cheap_Win_Game;
                    }
                    // Regular enemies spawn after any boss. is_Compalete_Spawm_Enemy is set back
                    // to false once the new wave is placed.
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    // The trigger replays the banner animation. The text reads "Stage k-N", where
                    // N is the band's stage count and k is the stage just built.
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 2-2";
                    break;
                case 2:
                    Invoke("Add_Void_Win", 1);
                    is_Wait_To_win_Game = true;
                    isLost_Win = true;
                    Invoke("CheckWin", 2);
                    break;
            }
        }

        // Level 3
        if (currentLevel >= 20 && currentLevel < 30)
        {
            // Levels 20 to 29 have three stages. Case 1 builds stage 2, case 2 builds stage 3 and
            // carries the boss on level 20 only, and case 3 schedules the win.
            switch (current_State)
            {
                case 1:
                    clond_Object[0].SetActive(false);
                   clond_Object[1].SetActive(true);
                    background_Object[0].SetActive(false);
                    background_Object[1].SetActive(true);
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 2-3";
                    break;
                case 2:
                    clond_Object[1].SetActive(false);
                    clond_Object[2].SetActive(true);
                    background_Object[1].SetActive(false);
                    background_Object[2].SetActive(true);
                    if (currentLevel == 20)
                    {
                        Add_Boss(2);
                    }
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 3-3";
                    // This range covers only the band's non-boss levels, 21 to 29, so it acts like
                    // the else branch used for levels 6 to 19.
                    if(currentLevel > 20 && currentLevel < 30)
                    {
                        sprite_Ren.sprite = cheap_Win_Game;
                    }
                    break;
                case 3:
                    Invoke("Add_Void_Win", 1);
                    is_Wait_To_win_Game = true;
                    isLost_Win = true;
                    Invoke("CheckWin", 2);
                    break;
            }
        }

        // Level 4
        if (currentLevel >= 30 && currentLevel < 40)
        {
            // Levels 30 to 39 have four stages. Cases 1 to 3 move the scenery from index 0 to 1, 1
            // to 2 and 2 to 3. The boss appears on level 30 in case 3, and case 4 schedules the
            // win.
            switch (current_State)
            {
                case 1:
                    clond_Object[0].SetActive(false);
                   clond_Object[1].SetActive(true);
                    background_Object[0].SetActive(false);
                    background_Object[1].SetActive(true);
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 2-4";
                    break;
                case 2:
                    clond_Object[1].SetActive(false);
                   clond_Object[2].SetActive(true);
                    background_Object[1].SetActive(false);
                    background_Object[2].SetActive(true);
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 3-4";
                    break;
                case 3:
                    clond_Object[2].SetActive(false);
                    clond_Object[3].SetActive(true);
                    background_Object[2].SetActive(false);
                    background_Object[3].SetActive(true);
                    if (currentLevel == 30)
                    {
                        Add_Boss(3);
                    }
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 4-4";
                    if (currentLevel > 30 && currentLevel < 40)
                    {
                        sprite_Ren.sprite = cheap_Win_Game;
                    }
                    break;
                case 4:
                    Invoke("Add_Void_Win", 1);
                    is_Wait_To_win_Game = true;
                    isLost_Win = true;
                    Invoke("CheckWin", 2);
                    break;
            }
        }

        // Level 5
        if (currentLevel >= 40 && currentLevel < 50)
        {
            // Levels 40 to 49 have five stages and use scenery indices 0 to 4. The boss appears on
            // level 40 in case 4, and case 5 schedules the win.
            switch (current_State)
            {
                case 1:
                    clond_Object[0].SetActive(false);
                   clond_Object[1].SetActive(true);
                    background_Object[0].SetActive(false);
                    background_Object[1].SetActive(true);
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 2-5";
                    break;
                case 2:
                    clond_Object[1].SetActive(false);
                   clond_Object[2].SetActive(true);
                    background_Object[1].SetActive(false);
                    background_Object[2].SetActive(true);
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 3-5";
                    break;
                case 3:
                    clond_Object[2].SetActive(false);
                    clond_Object[3].SetActive(true);
                    background_Object[2].SetActive(false);
                    background_Object[3].SetActive(true);
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 4-5";
                    break;
                case 4:
                    clond_Object[3].SetActive(false);
                    clond_Object[4].SetActive(true);
                    background_Object[3].SetActive(false);
                    background_Object[4].SetActive(true);
                    if (currentLevel == 40)
                    {
                        Add_Boss(4);
                    }
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 5-5";
                    if (currentLevel > 40 && currentLevel < 50)
                    {
                        sprite_Ren.sprite = cheap_Win_Game;
                    }
                    break;
                case 5:
                    Invoke("Add_Void_Win", 1);
                    is_Wait_To_win_Game = true;
                    isLost_Win = true;
                    Invoke("CheckWin", 2);
                    break;
            }
        }

        // Level 6
        if (currentLevel >= 50 && currentLevel < 60)
        {
            // Levels 50 to 59 have six stages and use scenery indices 0 to 5. The boss appears on
            // level 50 in case 5, and case 6 schedules the win.
            switch (current_State)
            {
                case 1:
                    clond_Object[0].SetActive(false);
                    clond_Object[1].SetActive(true);
                    background_Object[0].SetActive(false);
                    background_Object[1].SetActive(true);
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 2-6";
                    break;
                case 2:
                    clond_Object[1].SetActive(false);
                    clond_Object[2].SetActive(true);
                    background_Object[1].SetActive(false);
                    background_Object[2].SetActive(true);
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 3-6";
                    break;
                case 3:
                    clond_Object[2].SetActive(false);
                    clond_Object[3].SetActive(true);
                    background_Object[2].SetActive(false);
                    background_Object[3].SetActive(true);
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 4-6";
                    break;
                case 4:
                    clond_Object[3].SetActive(false);
                    clond_Object[4].SetActive(true);
                    background_Object[3].SetActive(false);
                    background_Object[4].SetActive(true);
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 5-6";
                    break;
                case 5:
                    clond_Object[4].SetActive(false);
                    clond_Object[5].SetActive(true);
                    background_Object[4].SetActive(false);
                    background_Object[5].SetActive(true);
                    if (currentLevel == 50)
                    {
                        Add_Boss(5);
                    }
                    Spawm_Enemy_Every_Stage();
                    is_Compalete_Spawm_Enemy = false;
                    stage_Ui_Ani.SetTrigger("Stage_Action");
                    stage_Text.text = "Stage 6-6";
                    if (currentLevel > 50 && currentLevel < 60)
                    {
                        sprite_Ren.sprite = cheap_Win_Game;
                    }
                    break;
                case 6:
                    Invoke("Add_Void_Win", 1);
                    is_Wait_To_win_Game = true;
                    isLost_Win = true;
                    Invoke("CheckWin", 2);
                    break;
            }
        }
    }

    /// <summary>
    /// Spawns boss number_Boss from bossGame_Peafabs[number_Boss - 1] at x 80, y -2.6. Its starting
    /// health rises with the number: 10000, 40000, 100000, 170000 and 260000 for bosses 1 to 5, so
    /// bossGame_Peafabs needs five prefabs.
    /// </summary>
    void Add_Boss(int number_Boss)
    {
        switch (number_Boss)
        {
            case 1:
                // Instantiate makes a new copy each call, and boss_Object and boss_Con keep only
                // the latest boss.
                boss_Object = Instantiate(bossGame_Peafabs[0], new Vector3(80, -2.6f, 0), Quaternion.identity);
                boss_Object.SetActive(true);
                boss_Con = boss_Object.GetComponent<Boss_Controller>();
                // The boss goes into enemy_Live like a regular enemy, but enemy_Live_List_Number
                // is not incremented here.
                enemy_Live.Add(boss_Object);
                // Health is given only after the instance is active and its Boss_Controller has
                // been fetched.
                boss_Con.Add_Health_Boss(10000);
                break;
            case 2:
                boss_Object = Instantiate(bossGame_Peafabs[1], new Vector3(80, -2.6f, 0), Quaternion.identity);
                boss_Object.SetActive(true);
                boss_Con = boss_Object.GetComponent<Boss_Controller>();
                enemy_Live.Add(boss_Object);
                boss_Con.Add_Health_Boss(40000);
                break;
            case 3:
                boss_Object = Instantiate(bossGame_Peafabs[2], new Vector3(80, -2.6f, 0), Quaternion.identity);
                boss_Object.SetActive(true);
                boss_Con = boss_Object.GetComponent<Boss_Controller>();
                enemy_Live.Add(boss_Object);
                boss_Con.Add_Health_Boss(100000);
                break;
            case 4:
                boss_Object = Instantiate(bossGame_Peafabs[3], new Vector3(80, -2.6f, 0), Quaternion.identity);
                boss_Object.SetActive(true);
                boss_Con = boss_Object.GetComponent<Boss_Controller>();
                enemy_Live.Add(boss_Object);
                boss_Con.Add_Health_Boss(170000);
                break;
            case 5:
                boss_Object = Instantiate(bossGame_Peafabs[4], new Vector3(80, -2.6f, 0), Quaternion.identity);
                boss_Object.SetActive(true);
                boss_Con = boss_Object.GetComponent<Boss_Controller>();
                enemy_Live.Add(boss_Object);
                boss_Con.Add_Health_Boss(260000);
                break;

            // Any other number spawns nothing, yet the line below still runs.
            default:
                break;
        }
        // sprite_Ren_Object is hidden on every call, whatever number was passed.
        sprite_Ren_Object.SetActive(false);



    }
}
