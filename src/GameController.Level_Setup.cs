/*
 * Sets up one level of GameController at load time. It reads the current level number, keeps one
 * set of cloud and background objects and destroys the rest, then fills the per-level fields for
 * enemy counts, damage, rewards and the stage label. It also instantiates the opening melee and
 * gun enemies. The level number drives two separate choices: a range test for the scenery and a
 * switch with one case per level for the enemy data. Nothing is returned; every result lands in
 * fields. The last step calls Spawm_Enemy_Every_Stage, and that call comes only after all of those
 * fields have been assigned.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Stores;

public partial class GameController : MonoBehaviour {
    /// <summary>
    /// Runs in four steps: read the level, pick scenery by level range, fill the level's numbers
    /// and enemies through the switch, then call Spawm_Enemy_Every_Stage. Each scenery path indexes
    /// prefab elements that an earlier run may already have destroyed. SetActive on a destroyed
    /// object throws in Unity, so the method expects those elements to still be alive when it runs.
    /// It also expects both prefab arrays to have at least five elements, because indexes up to 4
    /// are used without a length check.
    /// </summary>
    private void Set_UP_Level() {
        // LevelController.this_Level is read once and copied into currentLevel. Every later test
        // in this method uses the copy, so the scenery range and the switch case are always chosen
        // from the same value. A change to this_Level during the method would not split the two
        // choices.
        currentLevel = LevelController.this_Level;

        // There are six range blocks: under 6, 6–19, 20–29, 30–39, 40–49 and 50–59. They do not
        // overlap, so at most one runs. Only the upper bound is tested here, so 0 and negative
        // levels also take this block. From 60 upward no block matches. In that case nothing is
        // destroyed or activated, and clond_Object and background_Object keep whatever they
        // referenced before this call.
        if (currentLevel < 6)
        {
            // Unity's Destroy is deferred: indexes 1 to 4 are removed at the end of the current
            // frame, not at once. Their slots stay in clond_Preafabs and later compare equal to
            // null under Unity's object equality. Indexes 1 to 4 plus the kept index 0 cover all
            // five elements, so every cloud element is either kept or destroyed in this range.
            Destroy(clond_Preafabs[1]);
            Destroy(clond_Preafabs[2]);
            Destroy(clond_Preafabs[3]);
            Destroy(clond_Preafabs[4]);
            // A fresh one-slot array replaces whatever clond_Object referenced before, so it holds
            // only this range's clouds. The slot stores the same instance as clond_Preafabs[0],
            // not a copy, and nothing is instantiated for the scenery anywhere in this method.
            clond_Object = new GameObject[1];
            clond_Object[0] = clond_Preafabs[0];
            // Only slot 0 is switched on. With one slot that is the whole set. In the wider ranges
            // below, the later slots keep whatever active state they already had, because none of
            // the blocks activates or deactivates them.
            clond_Object[0].SetActive(true);

            // The background choice mirrors the cloud choice index for index in every block. The
            // same indexes are destroyed and the same ones kept in the same order, so each block
            // gives clond_Object and background_Object the same length.
            Destroy(background_Preafabs[1]);
            Destroy(background_Preafabs[2]);
            Destroy(background_Preafabs[3]);
            Destroy(background_Preafabs[4]);
            // Same one-slot shape as clond_Object, holding background_Preafabs[0] itself.
            background_Object = new GameObject[1];
            background_Object[0] = background_Preafabs[0];
            // As with the clouds, only the first kept background is activated.
            background_Object[0].SetActive(true);
        }

        // Levels 6 to 19 keep indexes 2 and 3 and destroy 0, 1 and 4. Example: level 12 fails the
        // first test (12 < 6 is false) and passes this one (12 >= 6 and 12 < 20). clond_Object
        // becomes {clond_Preafabs[2], clond_Preafabs[3]}, and only clond_Preafabs[2] is activated.
        if (currentLevel >= 6 && currentLevel < 20)
        {
            // Indexes 0, 1 and 4 are removed here. With 2 and 3 kept, that again accounts for each
            // of the five cloud elements exactly once.
            Destroy(clond_Preafabs[0]);
            Destroy(clond_Preafabs[1]);
            Destroy(clond_Preafabs[4]);
            // Two slots, filled in index order 2 then 3.
            clond_Object = new GameObject[2];
            clond_Object[0] = clond_Preafabs[2];
            clond_Object[1] = clond_Preafabs[3];
            // Only clond_Object[0], which is clond_Preafabs[2], is activated. clond_Preafabs[3]
            // keeps its current active state and stays reachable through clond_Object[1].
            clond_Object[0].SetActive(true);

            // Backgrounds drop the same three indexes, 0, 1 and 4, so the kept background pair is
            // 2 and 3, matching the clouds.
            Destroy(background_Preafabs[0]);
            Destroy(background_Preafabs[1]);
            Destroy(background_Preafabs[4]);
            // Two-slot background array with the same order as the clouds: slot 0 is index 2 and
            // slot 1 is index 3.
            background_Object = new GameObject[2];
            background_Object[0] = background_Preafabs[2];
            background_Object[1] = background_Preafabs[3];
            background_Object[0].SetActive(true);
        }

        // Levels 20 to 29 keep three elements in the order 0, 1, 4 and destroy 2 and 3. Slot 2 of
        // the new array holds index 4, so slot numbers and prefab indexes no longer line up.
        // Example: level 25 gives clond_Object = {[0], [1], [4]} with clond_Preafabs[0] active.
        if (currentLevel >= 20 && currentLevel < 30)
        {
            // Only two destroys in this range, since three of the five elements stay.
            Destroy(clond_Preafabs[2]);
            Destroy(clond_Preafabs[3]);
            // Three slots for levels 20 to 29, one more than the 6–19 range.
            clond_Object = new GameObject[3];
            clond_Object[0] = clond_Preafabs[0];
            clond_Object[1] = clond_Preafabs[1];
            // The last slot takes prefab index 4, skipping the destroyed 2 and 3.
            clond_Object[2] = clond_Preafabs[4];
            // Index 0 is the object shown first here, as it is for levels under 6; slots 1 and 2
            // are left as they are.
            clond_Object[0].SetActive(true);

            // Same two background indexes destroyed as for the clouds, keeping 0, 1 and 4.
            Destroy(background_Preafabs[2]);
            Destroy(background_Preafabs[3]);
            background_Object = new GameObject[3];
            background_Object[0] = background_Preafabs[0];
            background_Object[1] = background_Preafabs[1];
            background_Object[2] = background_Preafabs[4];
            // Only background_Preafabs[0] is switched on for this range.
            background_Object[0].SetActive(true);
        }

        // Levels 30 to 39 keep four elements and destroy only index 4. The kept ones are stored in
        // the order 3, 0, 2, 1, so clond_Object[0] is clond_Preafabs[3] and that is the one
        // activated. Example: level 35 removes clond_Preafabs[4] and shows clond_Preafabs[3].
        if (currentLevel >= 30 && currentLevel < 40) {
            // Index 4 is the only cloud element removed in this range.
            Destroy(clond_Preafabs[4]);
            // Four slots, one per surviving element, none repeated.
            clond_Object = new GameObject[4];
            // Slot 0, the only one activated below, is prefab index 3 rather than 0.
            clond_Object[0] = clond_Preafabs[3];
            clond_Object[1] = clond_Preafabs[0];
            clond_Object[2] = clond_Preafabs[2];
            clond_Object[3] = clond_Preafabs[1];
            clond_Object[0].SetActive(true);

            // The background mirrors the clouds: index 4 destroyed, and 3, 0, 2, 1 kept in that
            // order.
            Destroy(background_Preafabs[4]);
            background_Object = new GameObject[4];
            background_Object[0] = background_Preafabs[3];
            background_Object[1] = background_Preafabs[0];
            background_Object[2] = background_Preafabs[2];
            background_Object[3] = background_Preafabs[1];
            // background_Preafabs[3] is the background shown first for levels 30 to 39.
            background_Object[0].SetActive(true);
        }

        // Levels 40 to 49 destroy only index 0 and build five slots from 2, 3, 2, 1, 4. Index 2
        // appears in both slot 0 and slot 2, so the five slots refer to four distinct objects.
        // Activating slot 0 therefore also makes slot 2 active, because they are the same
        // GameObject.
        if (currentLevel >= 40 && currentLevel < 50) {
            // Index 0 is the only element removed here; 1, 2, 3 and 4 all stay referenced.
            Destroy(clond_Preafabs[0]);
            // Five slots but four distinct objects, since index 2 fills two of them.
            clond_Object = new GameObject[5];
            clond_Object[0] = clond_Preafabs[2];
            clond_Object[1] = clond_Preafabs[3];
            // Same reference as slot 0, so any change made through one slot is seen through the
            // other.
            clond_Object[2] = clond_Preafabs[2];
            clond_Object[3] = clond_Preafabs[1];
            clond_Object[4] = clond_Preafabs[4];
            // Switching on slot 0 turns on clond_Preafabs[2], which slot 2 also holds.
            clond_Object[0].SetActive(true);

            // Background index 0 is removed, matching the cloud choice for this range.
            Destroy(background_Preafabs[0]);
            background_Object = new GameObject[5];
            background_Object[0] = background_Preafabs[2];
            background_Object[1] = background_Preafabs[3];
            // As with the clouds, background slot 2 repeats background_Preafabs[2] from slot 0.
            background_Object[2] = background_Preafabs[2];
            background_Object[3] = background_Preafabs[1];
            background_Object[4] = background_Preafabs[4];
            // Activates background_Preafabs[2], which is visible through slots 0 and 2.
            background_Object[0].SetActive(true);
        }

        // Levels 50 to 59 destroy nothing, so every element of both prefab arrays survives. Six
        // slots are filled from 2, 3, 2, 0, 1, 4, again with index 2 in slots 0 and 2, giving five
        // distinct objects. Example: level 50 keeps all five cloud elements and activates
        // clond_Preafabs[2]. Level 60 and above fail the < 60 test, so even this block is skipped.
        if (currentLevel >= 50 && currentLevel < 60) {
            // Six slots, the largest scenery array of any range.
            clond_Object = new GameObject[6];
            clond_Object[0] = clond_Preafabs[2];
            clond_Object[1] = clond_Preafabs[3];
            clond_Object[2] = clond_Preafabs[2];
            // Index 0 comes back into use here after being destroyed in the 40–49 range; this
            // range destroys nothing, so it is still alive.
            clond_Object[3] = clond_Preafabs[0];
            clond_Object[4] = clond_Preafabs[1];
            clond_Object[5] = clond_Preafabs[4];
            // Slot 0 is prefab index 2, as in the 40–49 range.
            clond_Object[0].SetActive(true);

            // Backgrounds take the same six-slot layout, with no destroys.
            background_Object = new GameObject[6];
            background_Object[0] = background_Preafabs[2];
            background_Object[1] = background_Preafabs[3];
            background_Object[2] = background_Preafabs[2];
            background_Object[3] = background_Preafabs[0];
            background_Object[4] = background_Preafabs[1];
            background_Object[5] = background_Preafabs[4];
            // background_Preafabs[2] is the background switched on for levels 50 to 59.
            background_Object[0].SetActive(true);
        }

        // One case per level from 1 to 50; each sets the same group of fields to its own constants
        // and then instantiates that level's starting enemies. Every other value, including 0,
        // negatives and anything above 50, goes to default, which repeats the level-50 numbers.
        // Fields a case does not assign keep whatever value they had before. Examples are
        // boss_Dame outside every tenth level and sprite_Ren.sprite after level 5.
        switch (currentLevel) {
            // Level 1 places 3 melee enemies at 400 health and 1 gun enemy at 300, four objects in
            // all. number_Compalete_Enemy_Spawm is set to 15 separately. The method does not
            // derive that value from the four objects created here.
            case 1:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 3;
                // These two counts size the four arrays just below. Each loop bound further down
                // is a literal, so the literals in a case must add up to these counts. A larger
                // literal would index past the end and throw IndexOutOfRangeException. A smaller
                // one would leave trailing null slots.
                number_Gun_Enemy_Spawm = 1;

                // New arrays are created on every run, so references from an earlier level are
                // dropped from these fields. The objects those references pointed to are not
                // destroyed by this method.
                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                // Holds the EnemyController of each melee object, slot for slot with
                // melee_Start_Enemy_Object, so index i in one array belongs to index i in the
                // other.
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                // Gun arrays are sized from number_Gun_Enemy_Spawm the same way the melee arrays
                // use the melee count.
                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                // Gun_Enemy_Controller slots pair with gun_Start_Enemy_Object slots by index, as
                // on the melee side.
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                // A per-level constant that grows over levels 1 to 5: 15, 17, 20, 24, 28.
                number_Compalete_Enemy_Spawm = 15;

                // enemy_Dame for levels 1 to 5 runs 5, 7, 9, 12, 15. Each case writes a plain
                // constant; nothing is computed from the level number.
                enemy_Dame = 5;

                // All four reward fields are constants per case. gold_Per_Coin is 5 in every case,
                // including default. gem_Per_Pick_Up is 1 through level 40 and 2 from level 41.
                // bouns_Gold peaks on each tenth level (40, 75, 100, 150, 200) and is lower on the
                // levels after, and bouns_Gem follows the same pattern.
                bouns_Gold = 10;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 2;
                // Only cases 1 to 5 assign sprite_Ren.sprite, always to cheap_Win_Game. From level
                // 6 on, the renderer keeps whatever sprite it already had.
                sprite_Ren.sprite = cheap_Win_Game;
                // Levels 1 to 5 share this label. Across the switch the label groups are 1–5,
                // 6–19, 20–29, 30–39, 40–49, and 50 plus default. Those are the same boundaries as
                // the scenery ranges above, up to level 50, so the label and the chosen scenery
                // change at the same levels.
                begin_Stage_Text.text = "Stage 1-1";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 3; i++) {
                    // Random.Range with two ints includes the lower bound and excludes the upper,
                    // so any index of meel_Enemy_Peafabs can be picked. Each enemy is drawn
                    // independently, so repeats are possible. An empty array gives Range(0, 0),
                    // which returns 0 and then fails on the index. Every enemy starts at
                    // spawn_bot_Pos with no rotation.
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    // GetComponent returns null when the picked prefab has no EnemyController, and
                    // the next call would then throw. Every entry of meel_Enemy_Peafabs therefore
                    // needs that component.
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    // number_sortingLayer_Enemy is passed before it is increased, so each enemy
                    // gets the current value and the next one gets one more. Level 1 example: if
                    // the counter starts at n, the three melee enemies receive n, n+1 and n+2, and
                    // the gun enemy receives n+3.
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    // The health figure is a constant of this case. Later cases add a second loop
                    // that gives the last few slots a higher figure.
                    melee_Enemy_Control[i].Add_Health_Enemy(400);
                    // The counter is never reset in this method. It carries on from the melee
                    // loops into the gun loops and across calls, and level 1 leaves it four higher
                    // than it found it.
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 1; i++) {
                    // Gun enemies draw from gun_Enemy_Peafabs with the same exclusive-upper-bound
                    // rule and the same spawn point. They are created after all melee enemies, so
                    // they take the later counter values.
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    // Each gun prefab must carry Gun_Enemy_Controller, or the two following calls
                    // fail on null.
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    // Level 1's single gun enemy gets 300 health, below the 400 of its melee
                    // enemies.
                    gun_Enemy_Control[i].Add_Health_Enemy(300);
                    number_sortingLayer_Enemy++;
                }
                // C# forbids falling from one case into the next, so each case ends with break and
                // only its own assignments apply.
                break;
            // Level 2 places 4 melee enemies at 450 and 1 gun enemy at 350, five objects in all.
            // number_Compalete_Enemy_Spawm is 17 and enemy_Dame is 7. Melee health totals 4 × 450
            // = 1800.
            case 2:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 4;
                number_Gun_Enemy_Spawm = 1;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 17;

                // Up from 5 at level 1.
                enemy_Dame = 7;

                bouns_Gold = 10;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 2;
                sprite_Ren.sprite = cheap_Win_Game;
                // Same label and rewards as level 1; only the counts, health and damage differ.
                begin_Stage_Text.text = "Stage 1-1";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 4; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    // 450 here against 400 in level 1, for every melee slot.
                    melee_Enemy_Control[i].Add_Health_Enemy(450);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 1; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(350);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 3 places 4 melee enemies at 500 and 2 gun enemies at 350, six objects, so the
            // sorting counter rises by 6. number_Compalete_Enemy_Spawm is 20 and enemy_Dame is 9.
            case 3:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 4;
                // The gun count doubles from level 2's 1 to 2, while gun health stays at 350.
                number_Gun_Enemy_Spawm = 2;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 20;

                enemy_Dame = 9;

                bouns_Gold = 10;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 2;
                sprite_Ren.sprite = cheap_Win_Game;
                // Still labelled Stage 1-1; the first label change comes at level 6.
                begin_Stage_Text.text = "Stage 1-1";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 4; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(500);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 2; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(350);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 4 places 5 melee enemies at 600 and 3 gun enemies at 400, eight objects.
            // number_Compalete_Enemy_Spawm is 24 and enemy_Dame is 12. Melee health totals 5 × 600
            // = 3000 and gun health 3 × 400 = 1200.
            case 4:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 5;
                number_Gun_Enemy_Spawm = 3;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 24;

                enemy_Dame = 12;

                bouns_Gold = 10;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 2;
                sprite_Ren.sprite = cheap_Win_Game;
                begin_Stage_Text.text = "Stage 1-1";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    // Every melee slot in this level gets 600; there is no second tier yet.
                    melee_Enemy_Control[i].Add_Health_Enemy(600);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(400);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 5 has seven melee enemies, 5 at 700 and 2 at 800, plus 3 gun enemies at 400,
            // ten objects in all. number_Compalete_Enemy_Spawm is 28 and enemy_Dame is 15. This is
            // the last case that sets sprite_Ren.sprite.
            case 5:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 3;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 28;

                enemy_Dame = 15;

                bouns_Gold = 10;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 2;
                sprite_Ren.sprite = cheap_Win_Game;
                begin_Stage_Text.text = "Stage 1-1";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(700);
                    number_sortingLayer_Enemy++;
                }
                // The second melee loop starts at 5, where the first stopped, and fills slots 5
                // and 6 with the 800-health enemies. Ranges 0–4 and 5–6 together cover exactly
                // number_Melee_Enemy_Spawm = 7.
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(800);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(400);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 6 has four melee enemies, 2 at 850 and 2 at 1000, plus 2 gun enemies at 500.
            // number_Compalete_Enemy_Spawm drops from level 5's 28 to 16, while enemy_Dame rises
            // to 18. From here on no sprite is assigned, and the label becomes Stage 1-2.
            case 6:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 4;
                // Fewer starting enemies than level 5 (six against ten), even though health and
                // damage rise.
                number_Gun_Enemy_Spawm = 2;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 16;

                enemy_Dame = 18;

                bouns_Gold = 10;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 2;
                // Levels 6 to 19 all show this label, matching the 6–19 scenery range.
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 2; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(850);
                    number_sortingLayer_Enemy++;
                }
                // Slots 2 and 3 take the higher 1000 health. The split point 2 plus the remaining
                // 2 gives the count of 4.
                for (int i = 2; i < 4; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 2; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(500);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 7 places 2 melee enemies at 1000, 2 at 1300 and 2 gun enemies at 600.
            // number_Compalete_Enemy_Spawm is 18 and enemy_Dame is 22. Melee health totals 2 ×
            // 1000 + 2 × 1300 = 4600.
            case 7:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 4;
                number_Gun_Enemy_Spawm = 2;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 18;

                enemy_Dame = 22;

                bouns_Gold = 10;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 2;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 2; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 2; i < 4; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    // The upper tier moves from 1000 at level 6 to 1300 here.
                    melee_Enemy_Control[i].Add_Health_Enemy(1300);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 2; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(600);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 8 places 2 melee enemies at 1200, 2 at 1600 and 2 gun enemies at 700.
            // number_Compalete_Enemy_Spawm is 20 and enemy_Dame is 26.
            case 8:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 4;
                number_Gun_Enemy_Spawm = 2;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 20;

                enemy_Dame = 26;

                bouns_Gold = 10;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 2;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 2; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1200);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 2; i < 4; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1600);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 2; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(700);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 9 has six melee enemies, 4 at 1500 and 2 at 2000, plus 2 gun enemies at 900.
            // number_Compalete_Enemy_Spawm is 22 and enemy_Dame is 30.
            case 9:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 6;
                number_Gun_Enemy_Spawm = 2;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 22;

                enemy_Dame = 30;

                bouns_Gold = 10;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 2;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 4; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1500);
                    number_sortingLayer_Enemy++;
                }
                // The split is at 4: slots 0–3 get 1500 and slots 4–5 get 2000, filling all 6
                // melee slots.
                for (int i = 4; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i <2; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(900);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 10 keeps level 9's melee layout, 4 at 1500 and 2 at 2000, but doubles the gun
            // enemies to 4 at 900. number_Compalete_Enemy_Spawm is 25. This is the first case that
            // writes the boss fields, and it raises bouns_Gold to 40 and bouns_Gem to 5.
            case 10:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 6;
                number_Gun_Enemy_Spawm = 4;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 25;

                // Boss values are set only in cases 10, 20, 30, 40, 50 and default: 50 and 70,
                // then 150 and 150, 250 and 300, 400 and 550, and 550 and 650 for level 50 and
                // default. On every other level these fields keep whatever they held before this
                // method ran.
                boss_Dame = 50;
                boss_Skill1_Dame = 70;

                // Unchanged from level 9's 30.
                enemy_Dame = 30;

                // 40 gold and 5 gems here are above the 25 and 4 used by levels 11 to 19.
                bouns_Gold = 40;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 5;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 4; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 4; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 4; i++) {
                    // Four gun enemies, all at 900, the same health as level 9's two.
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(900);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 11 places 4 melee enemies at 1800, 2 at 2500 and 4 gun enemies at 1300.
            // number_Compalete_Enemy_Spawm is 27 and enemy_Dame is 35. Rewards settle at 25 gold
            // and 4 gems for levels 11 to 19.
            case 11:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 6;
                number_Gun_Enemy_Spawm = 4;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 27;

                enemy_Dame = 35;

                // Lower than level 10's 40, which is one of the tenth-level peaks.
                bouns_Gold = 25;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 4;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 4; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 4; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2500);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 4; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(1300);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 12 places 4 melee enemies at 2300, 2 at 3000 and 4 gun enemies at 1500.
            // number_Compalete_Enemy_Spawm is 28 and enemy_Dame is 40.
            case 12:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 6;
                number_Gun_Enemy_Spawm = 4;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 28;

                enemy_Dame = 40;

                bouns_Gold = 25;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 4;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 4; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2300);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 4; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(3000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 4; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(1500);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 13 grows to 7 melee enemies, 5 at 2800 and 2 at 3800, with 4 gun enemies at
            // 1700. number_Compalete_Enemy_Spawm is 31 and enemy_Dame is 47.
            case 13:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 4;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 31;

                enemy_Dame = 47;

                bouns_Gold = 25;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 4;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2800);
                    number_sortingLayer_Enemy++;
                }
                // Slots 5 and 6 complete the seven melee slots at 3800.
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(3800);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 4; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(1700);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 14 has 9 melee enemies, 5 at 3300 and 4 at 4500, plus 4 gun enemies at 2000,
            // thirteen objects. number_Compalete_Enemy_Spawm is 33 and enemy_Dame is 55.
            case 14:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 9;
                number_Gun_Enemy_Spawm = 4;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 33;

                enemy_Dame = 55;

                bouns_Gold = 25;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 4;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(3300);
                    number_sortingLayer_Enemy++;
                }
                // The second loop covers slots 5 through 8, four enemies, so 5 + 4 matches the
                // count of 9.
                for (int i = 5; i < 9; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(4500);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 4; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(2000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 15 has the same counts as level 14, with 5 melee enemies at 3800, 4 at 5000
            // and 4 gun enemies at 2300. number_Compalete_Enemy_Spawm stays 33 and enemy_Dame is
            // 63.
            case 15:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 9;
                number_Gun_Enemy_Spawm = 4;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 33;

                enemy_Dame = 63;

                bouns_Gold = 25;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 4;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(3800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 9; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(5000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 4; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(2300);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 16 places 5 melee enemies at 4500, 4 at 5700 and 4 gun enemies at 2800.
            // number_Compalete_Enemy_Spawm is 33 and enemy_Dame is 70.
            case 16:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 9;
                number_Gun_Enemy_Spawm = 4;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 33;

                enemy_Dame = 70;

                bouns_Gold = 25;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 4;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(4500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 9; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(5700);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 4; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(2800);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 17 places 5 melee enemies at 5200, 4 at 6500 and 4 gun enemies at 3200.
            // number_Compalete_Enemy_Spawm is 33 and enemy_Dame is 80.
            case 17:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 9;
                number_Gun_Enemy_Spawm = 4;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 33;

                enemy_Dame = 80;

                bouns_Gold = 25;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 4;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(5200);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 9; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(6500);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 4; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(3200);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 18 places 5 melee enemies at 6000, 4 at 7500 and 4 gun enemies at 3700.
            // number_Compalete_Enemy_Spawm is 33 and enemy_Dame is 90. Melee health totals 5 ×
            // 6000 + 4 × 7500 = 60000.
            case 18:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 9;
                number_Gun_Enemy_Spawm = 4;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 33;

                enemy_Dame = 90;

                bouns_Gold = 25;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 4;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(6000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 9; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(7500);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 4; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(3700);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 19 places 5 melee enemies at 7000, 4 at 8800 and 4 gun enemies at 4500.
            // number_Compalete_Enemy_Spawm is 33 and enemy_Dame is 100. This is the last level
            // with the Stage 1-2 label.
            case 19:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 9;
                number_Gun_Enemy_Spawm = 4;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 33;

                enemy_Dame = 100;

                bouns_Gold = 25;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 4;
                begin_Stage_Text.text = "Stage 1-2";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(7000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 9; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(8800);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 4; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(4500);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 20 cuts the opening group to 7 melee enemies, 5 at 7000 and 2 at 8800, and 3
            // gun enemies at 4500, ten objects against level 19's thirteen.
            // number_Compalete_Enemy_Spawm is 30 and enemy_Dame stays 100. It sets both boss
            // fields to 150, gives 75 gold and 8 gems, and starts the Stage 1-3 label.
            case 20:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 3;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 30;

                // Both boss values are 150 here; at level 10 the skill value was 70 and the base
                // value 50.
                boss_Dame = 150;
                boss_Skill1_Dame = 150;

                enemy_Dame = 100;

                bouns_Gold = 75;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 8;
                begin_Stage_Text.text = "Stage 1-3";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(7000);
                    number_sortingLayer_Enemy++;
                }
                // These slots reuse level 19's 8800 figure for the upper tier, with only two slots
                // instead of four.
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(8800);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(4500);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 21 places 5 melee enemies at 8000, 2 at 10000 and 3 gun enemies at 4700.
            // number_Compalete_Enemy_Spawm is 25 and enemy_Dame is 100. Rewards are 50 gold and 6
            // gems for levels 21 to 29.
            case 21:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 3;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 25;

                enemy_Dame = 100;

                bouns_Gold = 50;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 6;
                begin_Stage_Text.text = "Stage 1-3";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(8000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(10000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(4700);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 22 places 5 melee enemies at 9000, 2 at 11500 and 3 gun enemies at 5200.
            // number_Compalete_Enemy_Spawm is 28 and enemy_Dame is 110.
            case 22:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 3;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 28;

                enemy_Dame = 110;

                bouns_Gold = 50;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 6;
                begin_Stage_Text.text = "Stage 1-3";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(9000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(11500);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(5200);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 23 places 5 melee enemies at 10000, 2 at 12000 and 3 gun enemies at 6100.
            // number_Compalete_Enemy_Spawm is 30 and enemy_Dame is 120.
            case 23:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 3;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 30;

                enemy_Dame = 120;

                bouns_Gold = 50;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 6;
                begin_Stage_Text.text = "Stage 1-3";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(10000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(12000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(6100);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 24 raises number_Gun_Enemy_Spawm to 5, all at 7000, built by two gun loops.
            // Melee stays at 5 enemies at 11000 and 2 at 14000. number_Compalete_Enemy_Spawm is 32
            // and enemy_Dame is 130.
            case 24:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 32;

                enemy_Dame = 130;

                bouns_Gold = 50;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 6;
                begin_Stage_Text.text = "Stage 1-3";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(11000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(14000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(7000);
                    number_sortingLayer_Enemy++;
                }

                // This second gun loop fills slots 3 and 4 of the five-slot gun arrays with the
                // same 7000 as slots 0–2. Its upper bound 5 is tied to number_Gun_Enemy_Spawm = 5,
                // so lowering that count without changing this bound would throw.
                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(7000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 25 places 5 melee enemies at 12000, 2 at 15000 and 5 gun enemies at 8000.
            // number_Compalete_Enemy_Spawm is 37 and enemy_Dame is 140.
            case 25:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 37;

                enemy_Dame = 140;

                bouns_Gold = 50;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 6;
                begin_Stage_Text.text = "Stage 1-3";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(12000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(15000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(8000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(8000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 26 places 5 melee enemies at 13000, 2 at 16000 and 5 gun enemies at 9000.
            // number_Compalete_Enemy_Spawm is 37 and enemy_Dame is 155.
            case 26:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 37;

                enemy_Dame = 155;

                bouns_Gold = 50;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 6;
                begin_Stage_Text.text = "Stage 1-3";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(13000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(16000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(9000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(9000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 27 places 5 melee enemies at 14000, 2 at 17000 and 5 gun enemies at 9700.
            // number_Compalete_Enemy_Spawm is 37 and enemy_Dame is 170.
            case 27:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 37;

                enemy_Dame = 170;

                bouns_Gold = 50;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 6;
                begin_Stage_Text.text = "Stage 1-3";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(14000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(17000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(9700);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(9700);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 28 places 5 melee enemies at 15000, 2 at 18000 and 5 gun enemies at 10500.
            // number_Compalete_Enemy_Spawm is 37 and enemy_Dame is 185.
            case 28:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 37;

                enemy_Dame = 185;

                bouns_Gold = 50;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 6;
                begin_Stage_Text.text = "Stage 1-3";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(15000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(18000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(10500);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(10500);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 29 places 5 melee enemies at 17000, 2 at 19000 and 5 gun enemies at 11000.
            // number_Compalete_Enemy_Spawm is 37 and enemy_Dame is 200.
            case 29:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 37;

                enemy_Dame = 200;

                bouns_Gold = 50;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 6;
                begin_Stage_Text.text = "Stage 1-3";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(17000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(19000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(11000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(11000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 30 repeats level 29's enemies exactly: 5 melee at 17000, 2 at 19000 and 5 gun
            // at 11000, with number_Compalete_Enemy_Spawm 37 and enemy_Dame 200. What changes is
            // boss_Dame 250, boss_Skill1_Dame 300, rewards of 100 gold and 10 gems, and the Stage
            // 1-4 label.
            case 30:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 37;

                boss_Dame = 250;
                boss_Skill1_Dame = 300;

                enemy_Dame = 200;

                bouns_Gold = 100;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 10;
                begin_Stage_Text.text = "Stage 1-4";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(17000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(19000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(11000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(11000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 31 places 5 melee enemies at 17000 and 2 at 20000, and the gun count drops
            // back to 3 at 12000, split 2 plus 1 over two loops. number_Compalete_Enemy_Spawm is
            // 30 and enemy_Dame is 200. Rewards are 75 gold and 8 gems for levels 31 to 39.
            case 31:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 3;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 30;

                enemy_Dame = 200;

                bouns_Gold = 75;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 8;
                begin_Stage_Text.text = "Stage 1-4";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(17000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(20000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 2; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(12000);
                    number_sortingLayer_Enemy++;
                }

                // A single-pass loop that fills only slot 2; with slots 0–1 above it fills the
                // three gun slots.
                for (int i = 2; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(12000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 32 places 5 melee enemies at 19000, 2 at 22000 and 3 gun enemies at 13000.
            // number_Compalete_Enemy_Spawm is 32 and enemy_Dame is 215.
            case 32:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 3;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 32;

                enemy_Dame = 215;

                bouns_Gold = 75;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 8;
                begin_Stage_Text.text = "Stage 1-4";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(19000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(22000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 2; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(13000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 2; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(13000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 33 has 9 melee enemies, 6 at 21000 and 3 at 25000, plus 4 gun enemies at 15000
            // placed in two pairs. number_Compalete_Enemy_Spawm is 35 and enemy_Dame is 230.
            case 33:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 9;
                number_Gun_Enemy_Spawm = 4;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 35;

                enemy_Dame = 230;

                bouns_Gold = 75;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 8;
                begin_Stage_Text.text = "Stage 1-4";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(21000);
                    number_sortingLayer_Enemy++;
                }
                // Slots 6 to 8 take 25000. This is the first level where the lower-health melee
                // group has six members.
                for (int i = 6; i < 9; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(25000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 2; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(15000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 2; i < 4; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(15000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 34 has 10 melee enemies, 6 at 23000 and 4 at 27000, plus 5 gun enemies at
            // 17000, fifteen objects. number_Compalete_Enemy_Spawm is 37 and enemy_Dame is 245.
            // Melee health totals 6 × 23000 + 4 × 27000 = 246000.
            case 34:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 37;

                enemy_Dame = 245;

                bouns_Gold = 75;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 8;
                begin_Stage_Text.text = "Stage 1-4";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(23000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(27000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(17000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(17000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 35 places 6 melee enemies at 25000, 4 at 30000 and 5 gun enemies at 18000.
            // number_Compalete_Enemy_Spawm is 40 and enemy_Dame is 260.
            case 35:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 40;

                enemy_Dame = 260;

                bouns_Gold = 75;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 8;
                begin_Stage_Text.text = "Stage 1-4";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(25000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(30000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(18000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(18000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 36 places 6 melee enemies at 27000, 4 at 32000 and 5 gun enemies at 20000.
            // number_Compalete_Enemy_Spawm is 40 and enemy_Dame is 280.
            case 36:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 40;

                enemy_Dame = 280;

                bouns_Gold = 75;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 8;
                begin_Stage_Text.text = "Stage 1-4";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(27000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(32000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(20000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(20000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 37 places 6 melee enemies at 29000, 4 at 35000 and 5 gun enemies at 21000.
            // number_Compalete_Enemy_Spawm is 40 and enemy_Dame is 300.
            case 37:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 40;

                enemy_Dame = 300;

                bouns_Gold = 75;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 8;
                begin_Stage_Text.text = "Stage 1-4";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(29000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(35000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(21000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(21000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 38 places 6 melee enemies at 31000, 4 at 37000 and 5 gun enemies at 22000.
            // number_Compalete_Enemy_Spawm is 40 and enemy_Dame is 320.
            case 38:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 40;

                enemy_Dame = 320;

                bouns_Gold = 75;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 8;
                begin_Stage_Text.text = "Stage 1-4";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(31000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(37000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(22000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(22000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 39 places 6 melee enemies at 33000, 4 at 40000 and 5 gun enemies at 23000.
            // number_Compalete_Enemy_Spawm is 40 and enemy_Dame is 340.
            case 39:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 40;

                enemy_Dame = 340;

                bouns_Gold = 75;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                bouns_Gem = 8;
                begin_Stage_Text.text = "Stage 1-4";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(33000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(40000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 40 has the same enemies, number_Compalete_Enemy_Spawm and enemy_Dame as level
            // 39. It adds boss values of 400 and 550, rewards of 150 gold and 15 gems, and the
            // Stage 1-5 label.
            case 40:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 40;

                boss_Dame = 400;
                boss_Skill1_Dame = 550;

                enemy_Dame = 340;

                bouns_Gold = 150;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 1;
                // 15 is the largest bouns_Gem of any case; level 50 and default give 10.
                bouns_Gem = 15;
                begin_Stage_Text.text = "Stage 1-5";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 6; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(33000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(40000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 41 returns to 7 melee enemies, 5 at 33000 and 2 at 40000, plus 3 gun enemies
            // at 23000. number_Compalete_Enemy_Spawm is 30 and enemy_Dame is 340. Rewards are 100
            // gold and 10 gems.
            case 41:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 3;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 30;

                enemy_Dame = 340;

                bouns_Gold = 100;
                gold_Per_Coin = 5;
                // From level 41 on gem_Per_Pick_Up is 2 instead of 1, and every later case and
                // default keep it at 2.
                gem_Per_Pick_Up = 2;
                bouns_Gem = 10;
                begin_Stage_Text.text = "Stage 1-5";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(33000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(40000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 2; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 2; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 42 places 5 melee enemies at 35000, 2 at 44000 and 3 gun enemies at 25000.
            // number_Compalete_Enemy_Spawm is 33 and enemy_Dame is 360.
            case 42:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 3;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 33;

                enemy_Dame = 360;

                bouns_Gold = 100;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 2;
                bouns_Gem = 10;
                begin_Stage_Text.text = "Stage 1-5";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(35000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(44000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 2; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(25000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 2; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(25000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 43 places 5 melee enemies at 37000, 2 at 46000 and 5 gun enemies at 27000
            // split 3 plus 2. number_Compalete_Enemy_Spawm is 37 and enemy_Dame is 380.
            case 43:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 7;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 37;

                enemy_Dame = 380;

                bouns_Gold = 100;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 2;
                bouns_Gem = 10;
                begin_Stage_Text.text = "Stage 1-5";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(37000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 7; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(46000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(27000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(27000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 44 uses three melee loops, 5 at 40000, 3 at 46000 and 2 at 50000, for 10 melee
            // enemies. It adds 5 gun enemies: the first three at 30000 and the last two at 27000.
            // number_Compalete_Enemy_Spawm is 40 and enemy_Dame is 400. Melee health totals 200000
            // + 138000 + 100000 = 438000.
            case 44:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 40;

                enemy_Dame = 400;

                bouns_Gold = 100;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 2;
                bouns_Gem = 10;
                begin_Stage_Text.text = "Stage 1-5";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(40000);
                    number_sortingLayer_Enemy++;
                }
                // The middle tier covers slots 5 to 7, three enemies at 46000.
                for (int i = 5; i < 8; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(46000);
                    number_sortingLayer_Enemy++;
                }
                // The third melee loop fills slots 8 and 9. The boundaries 5, 8 and 10 must stay
                // in step with number_Melee_Enemy_Spawm = 10.
                for (int i = 8; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(50000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(30000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    // Here the last two gun enemies get less health than the first three, 27000
                    // against 30000.
                    gun_Enemy_Control[i].Add_Health_Enemy(27000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 45 places 5 melee enemies at 42000, 3 at 48000 and 2 at 52000, plus 3 gun
            // enemies at 31000 and 2 at 30000. number_Compalete_Enemy_Spawm is 45 and enemy_Dame
            // is 420.
            case 45:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 45;

                enemy_Dame = 420;

                bouns_Gold = 100;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 2;
                bouns_Gem = 10;
                begin_Stage_Text.text = "Stage 1-5";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(42000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 8; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(48000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 8; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(52000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(31000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(30000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 46 places 5 melee enemies at 44000, 3 at 50000 and 2 at 55000, plus 5 gun
            // enemies all at 33000. number_Compalete_Enemy_Spawm is 45 and enemy_Dame is 440.
            case 46:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 45;

                enemy_Dame = 440;

                bouns_Gold = 100;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 2;
                bouns_Gem = 10;
                begin_Stage_Text.text = "Stage 1-5";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(44000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 8; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(50000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 8; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(55000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(33000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(33000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 47 places 5 melee enemies at 46000, 3 at 52000 and 2 at 57000, plus 5 gun
            // enemies at 35000. number_Compalete_Enemy_Spawm is 45 and enemy_Dame is 460.
            case 47:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 45;

                enemy_Dame = 460;

                bouns_Gold = 100;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 2;
                bouns_Gem = 10;
                begin_Stage_Text.text = "Stage 1-5";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(46000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 8; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(52000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 8; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(57000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(35000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(35000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 48 places 5 melee enemies at 48000, 3 at 54000 and 2 at 60000, plus 5 gun
            // enemies at 37000. number_Compalete_Enemy_Spawm is 45 and enemy_Dame is 480.
            case 48:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 45;

                enemy_Dame = 480;

                bouns_Gold = 100;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 2;
                bouns_Gem = 10;
                begin_Stage_Text.text = "Stage 1-5";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(48000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 8; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(54000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 8; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(60000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(37000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(37000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 49 places 5 melee enemies at 50000, 3 at 55000 and 2 at 60000, plus 5 gun
            // enemies at 38000. number_Compalete_Enemy_Spawm is 45 and enemy_Dame is 500.
            case 49:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 45;

                enemy_Dame = 500;

                bouns_Gold = 100;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 2;
                bouns_Gem = 10;
                begin_Stage_Text.text = "Stage 1-5";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(50000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 8; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(55000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 8; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(60000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(38000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(38000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Level 50 keeps level 49's enemies, number_Compalete_Enemy_Spawm and enemy_Dame. It
            // adds boss values of 550 and 650, rewards of 200 gold and 10 gems, and the Stage 1-6
            // label.
            case 50:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 45;

                boss_Dame = 550;
                boss_Skill1_Dame = 650;

                enemy_Dame = 500;

                bouns_Gold = 200;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 2;
                bouns_Gem = 10;
                begin_Stage_Text.text = "Stage 1-6";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(50000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 8; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(55000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 8; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(60000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(38000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(38000);
                    number_sortingLayer_Enemy++;
                }
                break;
            // Every level not matched above lands here: 0, negative values and anything past 50.
            // Its assignments are identical to case 50, so level 51 and level 500 both get the
            // level-50 enemies, boss values and rewards. For levels 51 to 59 the 50–59 scenery
            // block has also run. From 60 on no scenery block runs, but this case still places
            // enemies.
            default:
                /*** Cai Dat Tat Ca So Lieu Can Thiet Cho Man Choi ***/
                number_Melee_Enemy_Spawm = 10;
                number_Gun_Enemy_Spawm = 5;

                melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];

                gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                number_Compalete_Enemy_Spawm = 45;

                // Default writes the boss fields too, so any level past 50 gets 550 and 650 even
                // though most of those levels are not multiples of ten.
                boss_Dame = 550;
                boss_Skill1_Dame = 650;

                enemy_Dame = 500;

                bouns_Gold = 200;
                gold_Per_Coin = 5;
                gem_Per_Pick_Up = 2;
                bouns_Gem = 10;
                // Every level past 50 shows this label. Levels 0 and below show it too, while
                // their scenery comes from the under-6 block.
                begin_Stage_Text.text = "Stage 1-6";

                /*** Spawm Quai Dau ***/
                for (int i = 0; i < 5; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(50000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 8; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(55000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 8; i < 10; i++) {
                    melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[UnityEngine.Random.Range(0, meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(60000);
                    number_sortingLayer_Enemy++;
                }

                /*** Spawm Quai Ban ***/
                for (int i = 0; i < 3; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(38000);
                    number_sortingLayer_Enemy++;
                }

                for (int i = 3; i < 5; i++) {
                    gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[UnityEngine.Random.Range(0, gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(38000);
                    number_sortingLayer_Enemy++;
                }
                break;
        }

        // Called once, after both the scenery step and the switch, so anything it reads from the
        // fields set above already holds this level's values. Every path reaches it, because no
        // case returns early.
        Spawm_Enemy_Every_Stage();
    }
}
