/*
 * Builds every enemy of the current level at load time and then releases them into play in one
 * timed wave. Awake finds the GameController, resets the timers and calls Set_UP_Level.
 * Set_UP_Level reads LevelController.this_Level, instantiates that level's melee and gun enemies
 * at a parking position with tiered health figures, and fills two pools through
 * Set_Resert_Enemy_Spawm. Update waits 10 seconds, then moves a random pooled melee enemy into the
 * play band every 2 seconds and a random gun enemy every 5 seconds, registering each with the
 * GameController. The wave ends when the GameController's shared spawn counter reaches its target.
 */
using UnityEngine;
using System.Collections.Generic;
   
    /// <summary>
    /// Needs an active object tagged GameController in the scene and non-empty prefab arrays set in
    /// the Inspector. All state lives in per-instance fields except the sorting value, which is a
    /// static on GameController and so is shared by every spawner and by both release blocks.
    /// </summary>
    public class Enemy_Spawm_Controller : MonoBehaviour {
        
        /// <summary>
        /// Copy of LevelController.this_Level taken once in Set_UP_Level; later changes to that
        /// static do not alter the roster already built for this instance.
        /// </summary>
        private int current_Level;
        /// <summary>
        /// Object found by the GameController tag in Awake, kept only so its GameController
        /// component can be fetched.
        /// </summary>
        private GameObject gameCon_Object;
        /// <summary>
        /// Shared game state read and written from Update: the win or lose flag, the wave-complete
        /// flag, the live-enemy list, and the per-wave spawn counter and its target.
        /// </summary>
        private GameController gameCon;
        /// <summary>
        /// Melee prefabs. Every melee slot picks one of these at random, so the array must hold at
        /// least one entry and each prefab must carry an EnemyController.
        /// </summary>
        public GameObject[] meel_Enemy_Peafabs;
        /// <summary>
        /// Gun prefabs. Every gun slot picks one of these at random, so the array must hold at
        /// least one entry and each prefab must carry a Gun_Enemy_Controller.
        /// </summary>
        public GameObject[] gun_Enemy_Peafabs;
        /// <summary>
        /// Every melee instance created for the level, sized to number_Melee_Enemy_Spawm. Nothing
        /// ever removes entries here, so it keeps references to instances after the pool has
        /// dropped them.
        /// </summary>
        private GameObject[] melee_Start_Enemy_Object;
        /// <summary>
        /// EnemyController of each melee instance, filled index by index alongside
        /// melee_Start_Enemy_Object in Set_UP_Level. Update writes into it again, using the drawn
        /// pool position as the index.
        /// </summary>
        private EnemyController[] melee_Enemy_Control;
        /// <summary>
        /// Seconds gathered toward the next melee release. It grows only while the wave is active
        /// and drops to 0 after each release, so melee releases are at least 2 seconds apart.
        /// </summary>
        private float time_Spawm_Melee_Enemy;
        /// <summary>
        /// Melee enemies per wave for this level, set by the level switch. It is also the length of
        /// both melee arrays and the number of entries added to the melee pool.
        /// </summary>
        private int number_Melee_Enemy_Spawm;
        /// <summary>
        /// Melee enemies released so far in the current wave. The release condition stops once it
        /// reaches number_Melee_Enemy_Spawm, and the stop step resets it to 0.
        /// </summary>
        private int current_Melee_Enemy_Spawm;
        /// <summary>
        /// Pool position drawn for the current melee release; it is only meaningful inside the
        /// release block that sets it.
        /// </summary>
        private int random_Melee_Enemy_Spawm;
        /// <summary>
        /// Where every enemy is instantiated: x 1000, y 1000. That lies far outside the x 14–99, y
        /// −3.35 band that Update later moves each released enemy into.
        /// </summary>
        private Vector3 spawn_bot_Pos = new Vector3(1000f,1000f,0f);
        /// <summary>
        /// Melee pool of instances not yet released. Update removes the drawn entry on each
        /// release, so no instance is drawn twice from one fill.
        /// </summary>
        public List<GameObject> melee_Current_Enemy_Object = new List<GameObject>();

        /// <summary>
        /// Every gun instance created for the level, sized to number_Gun_Enemy_Spawm. It keeps its
        /// references after the gun pool drops them.
        /// </summary>
        private GameObject[] gun_Start_Enemy_Object;
        /// <summary>
        /// Gun_Enemy_Controller of each gun instance, filled by index in Set_UP_Level and written
        /// again in Update at the drawn pool position.
        /// </summary>
        private Gun_Enemy_Controller[] gun_Enemy_Control;
        /// <summary>
        /// Seconds gathered toward the next gun release. It resets to 0 after each release, so gun
        /// releases are at least 5 seconds apart.
        /// </summary>
        private float time_Spawm_Gun_Enemy;
        /// <summary>
        /// Gun enemies per wave for this level. It sizes both gun arrays and sets how many entries
        /// go into the gun pool.
        /// </summary>
        private int number_Gun_Enemy_Spawm;
        /// <summary>
        /// Gun enemies released so far in the current wave, capped by number_Gun_Enemy_Spawm and
        /// reset to 0 by the stop step.
        /// </summary>
        private int current_Gun_Enemy_Spawm;
        /// <summary>
        /// Pool position drawn for the current gun release; it is only meaningful inside the gun
        /// release block.
        /// </summary>
        private int random_Gun_Enemy_Spawm;
        /// <summary>
        /// Gun pool of instances not yet released. Each gun release removes its entry.
        /// </summary>
        public List<GameObject> gun_Current_Enemy_Object = new List<GameObject>();

        /// <summary>
        /// Seconds waited before the wave becomes active. It counts only while is_State_Action is
        /// false and returns to 0 on activation.
        /// </summary>
        private float time_Begin_State;
        /// <summary>
        /// Delay before releasing starts, set to 10 seconds in Awake.
        /// </summary>
        private float time_Need_To_Begin_State;
        /// <summary>
        /// False during the pre-wave wait and true while enemies are being released. The stop step
        /// sets it back to false.
        /// </summary>
        private bool is_State_Action;

        /// <summary>
        /// Runs once when the component loads, before any Update on it. This means the pools are
        /// already full by the first frame that could release an enemy.
        /// </summary>
        void Awake(){
            // Needs an active object carrying the GameController tag. FindGameObjectWithTag
            // returns null when there is none, and the GetComponent call on the next line would
            // then fail.
            gameCon_Object = GameObject.FindGameObjectWithTag("GameController");
            gameCon = gameCon_Object.GetComponent<GameController>();

            // Timers start at zero. The first wave therefore waits the full 10 seconds, and the
            // first melee and gun releases come about 2 and 5 seconds after activation.
            time_Begin_State = 0;
            time_Spawm_Melee_Enemy = 0f;
            time_Spawm_Gun_Enemy = 0f;
            is_State_Action = false;
            time_Need_To_Begin_State = 10f;

            // Release counts begin at zero. They are compared against the per-level totals that
            // Set_UP_Level sets on the next call.
            current_Melee_Enemy_Spawm = 0;
            current_Gun_Enemy_Spawm = 0;

            // Called last, after the counters are reset. It builds the roster and fills the pools
            // that Update draws from.
            Set_UP_Level();
        }
   
        /// <summary>
        /// Drives the wave each frame. It does nothing once the game is won or lost, otherwise it
        /// runs a 10 second wait and then timed releases of both kinds until the GameController's
        /// spawn target is met. Both release blocks can fire in the same frame, and each consumes
        /// one sorting value.
        /// </summary>
        void Update () {
            // Once the GameController reports a win or loss, nothing advances: timers freeze and
            // no enemy is released.
            if (gameCon.isLost_Win)
            {
                return;
            }
            // When the GameController already marks spawning complete, all wave logic is skipped.
            // The stop step below sets this flag, so a wave runs once until the flag is cleared
            // again.
            if (!(gameCon.is_Compalete_Spawm_Enemy))
            {
                // Waiting phase. deltaTime adds up until 10 seconds have passed, which is about
                // 600 frames at 60 frames per second.
                if (!is_State_Action)
                {
                    time_Begin_State += Time.deltaTime;
                    // The test is >= rather than == because deltaTime steps almost never land
                    // exactly on 10.
                    if (time_Begin_State >= time_Need_To_Begin_State)
                    {
                        // Resetting time_Begin_State here means any later wait again starts from
                        // 0. The two spawn timers are not touched, so they keep whatever value
                        // they already held.
                        is_State_Action = true;
                        time_Begin_State = 0f;
                    }
                }else
                {
                    //time_Spawm_Melee_Enemy Action
                    time_Spawm_Melee_Enemy += Time.deltaTime;
                    // A melee enemy is released once 2 seconds have gathered and the wave still
                    // owes melee enemies. Within one fill, this count guard keeps the pool
                    // non-empty here, because the pool starts with number_Melee_Enemy_Spawm
                    // entries and loses one per release. Example on level 1: the 9 melee releases
                    // come at about 2, 4, 6 and so on up to 18 seconds after activation.
                    if (time_Spawm_Melee_Enemy >= 2f && current_Melee_Enemy_Spawm < number_Melee_Enemy_Spawm)
                    {
                        // Random.Range with int arguments excludes the upper bound, so the index
                        // runs from 0 to Count−1; with 5 entries left it is 0–4. Any remaining
                        // health tier can be drawn, so the order of tiers in Set_UP_Level does not
                        // set the release order.
                        random_Melee_Enemy_Spawm = Random.Range(0,melee_Current_Enemy_Object.Count);
                        // Activates the drawn instance. It has sat at the parking position since
                        // Set_UP_Level and only now enters play.
                        melee_Current_Enemy_Object[random_Melee_Enemy_Spawm].SetActive(true);
                        // Fetches the EnemyController again and stores it in the array slot
                        // numbered by the pool position. The two calls below then act on the drawn
                        // instance through that slot.
                        melee_Enemy_Control[random_Melee_Enemy_Spawm] = melee_Current_Enemy_Object[random_Melee_Enemy_Spawm].GetComponent<EnemyController>();
                        // Moves the instance to a random x in the play band. The integer
                        // Random.Range(14,100) gives 14–99, so a draw of 57 places it at (57,
                        // −3.35, 0).
                        melee_Current_Enemy_Object[random_Melee_Enemy_Spawm].transform.position = new Vector3(Random.Range(14,100),-3.35f, 0);
                        // Adds the instance to GameController.enemy_Live, the shared list of
                        // released enemies.
                        gameCon.enemy_Live.Add(melee_Current_Enemy_Object[random_Melee_Enemy_Spawm]);
                        // Called after the move and the registration, so whatever Add_Begin_Enemy
                        // does sees the final position and the enemy's membership in enemy_Live.
                        melee_Enemy_Control[random_Melee_Enemy_Spawm].Add_Begin_Enemy();
                        
                        // Passes the shared sorting value before it is incremented, so successive
                        // releases of either kind receive consecutive values.
                        melee_Enemy_Control[random_Melee_Enemy_Spawm].Add_Color_Start_Game(GameController.number_sortingLayer_Enemy);
                        
                        // Removing by the drawn position keeps the pool to unreleased instances.
                        // List.RemoveAt shifts every later entry down by one.
                        melee_Current_Enemy_Object.RemoveAt(random_Melee_Enemy_Spawm);
                        // The counter is a static on GameController, so every spawner and both
                        // release blocks advance the same value.
                        GameController.number_sortingLayer_Enemy++;

                        // Counts releases of both kinds in this wave. The stop step compares this
                        // value against the target.
                        gameCon.enemy_Live_List_Number++;
                        current_Melee_Enemy_Spawm++;
                        // Reset to 0 rather than reduced by 2, so any excess time from the
                        // triggering frame is dropped. At 60 fps each interval is therefore 2
                        // seconds plus up to one frame.
                        time_Spawm_Melee_Enemy = 0f;

                        // Wraps the sorting value into 1–28. A release that passes 28 leaves the
                        // counter at 29, which is set back to 1 here, so the next release passes
                        // 1.
                        if (GameController.number_sortingLayer_Enemy >= 29)
                        {
                            GameController.number_sortingLayer_Enemy = 1;
                        }
                    }

                    //time_Spawm_Gun_Enemy Action
                    time_Spawm_Gun_Enemy += Time.deltaTime;
                    // Gun releases follow the same steps as melee but need 5 seconds. On level 1
                    // its 2 gun enemies arrive about 5 and 10 seconds after activation, while the
                    // melee side runs until about 18 seconds.
                    if (time_Spawm_Gun_Enemy >= 5f && current_Gun_Enemy_Spawm < number_Gun_Enemy_Spawm)
                    {
                        // Same exclusive-upper-bound draw over the gun pool: with 3 entries
                        // remaining, the index is 0–2.
                        random_Gun_Enemy_Spawm = Random.Range(0,gun_Current_Enemy_Object.Count);
                        // Brings the parked gun instance into play.
                        gun_Current_Enemy_Object[random_Gun_Enemy_Spawm].SetActive(true);
                        // Stores the Gun_Enemy_Controller in the slot numbered by the pool
                        // position, as the melee block does, so the calls below reach the drawn
                        // instance.
                        gun_Enemy_Control[random_Gun_Enemy_Spawm] = gun_Current_Enemy_Object[random_Gun_Enemy_Spawm].GetComponent<Gun_Enemy_Controller>();
                        // Same band as melee, x 14–99 at y −3.35, so both kinds share one strip.
                        gun_Current_Enemy_Object[random_Gun_Enemy_Spawm].transform.position = new Vector3(Random.Range(14,100),-3.35f, 0);
                        // Goes into the same enemy_Live list as melee releases; the list keeps no
                        // record of which kind each entry is.
                        gameCon.enemy_Live.Add(gun_Current_Enemy_Object[random_Gun_Enemy_Spawm]);
                        // Called after positioning and registration, as in the melee block.
                        gun_Enemy_Control[random_Gun_Enemy_Spawm].Add_Begin_Enemy();

                        // If melee and gun both release in the same frame, melee passes value n
                        // and gun passes n+1, because the melee block has already incremented the
                        // counter.
                        gun_Enemy_Control[random_Gun_Enemy_Spawm].Add_Color_Start_Game(GameController.number_sortingLayer_Enemy);
                        
                        // Drops the released gun instance from the pool so it cannot be drawn
                        // again from this fill.
                        gun_Current_Enemy_Object.RemoveAt(random_Gun_Enemy_Spawm);
                        // Advances the shared static sorting value, the same one the melee block
                        // uses.
                        GameController.number_sortingLayer_Enemy++;
                        
                        // Gun releases add to the same wave count as melee, so the target covers
                        // both kinds together.
                        gameCon.enemy_Live_List_Number++;
                        current_Gun_Enemy_Spawm++;
                        // Restarts the 5 second interval from zero, discarding any overshoot.
                        time_Spawm_Gun_Enemy = 0f;   
                        
                         // Same 1–28 wrap as the melee block, needed here because the gun
                         // increment can also take the value to 29.
                         if (GameController.number_sortingLayer_Enemy >= 29)
                        {
                            GameController.number_sortingLayer_Enemy = 1;
                        }
                    }
                    
                    //Action : Stop 
                    if (gameCon.enemy_Live_List_Number >= gameCon.number_Compalete_Enemy_Spawm)
                    {
                        // The check runs on every active frame after both release blocks, with the
                        // target number_Compalete_Enemy_Spawm coming from the GameController.
                        // Example on level 1: with a target of 11 it passes on the frame of the
                        // eleventh release; with a target of 12 it never passes, because only 9 +
                        // 2 = 11 releases can happen.
                        is_State_Action = false;
                        // Release counts go back to 0 so a later wave can release a full level's
                        // worth again. The pools themselves are not refilled here.
                        current_Melee_Enemy_Spawm = 0;
                        current_Gun_Enemy_Spawm = 0;
                        // Clears the shared spawn count that the condition above just used.
                        gameCon.enemy_Live_List_Number = 0;
                        // Setting this makes the outer check skip all wave logic from the next
                        // frame on.
                        gameCon.is_Compalete_Spawm_Enemy = true;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the level's roster. Each case sets the melee and gun totals, sizes the four
        /// arrays to them, instantiates one copy of a randomly chosen prefab per slot at
        /// spawn_bot_Pos, and passes a health figure to each copy through Add_Health_Enemy. Melee
        /// slots are split into two to four index ranges, each with its own figure, and gun slots
        /// into one or two. Levels outside 1–50 fall to default.
        /// </summary>
        void Set_UP_Level()
        {
            // Read once here; nothing else in this component consults the level afterwards.
            current_Level = LevelController.this_Level;
            // Each case must fill every index of the arrays it allocates, because
            // Set_Resert_Enemy_Spawm copies indices 0 to each total minus one. In every case the
            // loop ranges join up to exactly those totals.
            switch(current_Level)
            {
                // Level 1: 9 melee, with indices 0–3 passed 400 and 4–8 passed 450, plus 2 gun
                // passed 300, for 11 releases in all. At one release every 2 and 5 seconds, the
                // melee side finishes about 18 seconds after activation and the gun side about 10.
                case 1:
                    // These totals bound the release counts in Update and size every array below,
                    // so each must match the loop ranges that follow.
                    number_Melee_Enemy_Spawm = 9;
                    number_Gun_Enemy_Spawm = 2;
                    // Fresh arrays replace any earlier ones and are sized exactly to the totals
                    // just set.
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // First melee tier, i from 0 to 3: four instances. Melee figures for the level
                    // come to 4 × 400 + 5 × 450 = 1600 + 2250 = 3850, and gun figures to 2 × 300 =
                    // 600.
                    for (int i = 0; i < 4; i++)
                    {
                        // Random.Range(0, Length) with ints picks any prefab index from 0 to
                        // Length−1; with 3 prefabs it is 0, 1 or 2. Each slot draws independently,
                        // so one level can repeat a prefab.
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        // GetComponent must find an EnemyController on the new copy, or the next
                        // call fails on null.
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        // Health figure for the first tier; the second tier below passes 450.
                        melee_Enemy_Control[i].Add_Health_Enemy(400);
                    }
                    // The second tier continues from i = 4, so the two loops together cover all 9
                    // slots without overlap.
                    for (int i = 4; i < 9; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(450);
                    }
                    // Gun slots use their own arrays and start again at index 0.
                    for (int i = 0; i < 2; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        // Every gun enemy on this level is passed 300.
                        gun_Enemy_Control[i].Add_Health_Enemy(300);
                    }
                                
                    

                    break;
                
                // Level 2: 10 melee, with 0–4 passed 450 and 5–9 passed 500, plus 2 gun at 350,
                // for 12 releases. The melee side finishes about 20 seconds after activation and
                // the gun side about 10.
                case 2:
                    number_Melee_Enemy_Spawm = 10;
                    number_Gun_Enemy_Spawm = 2;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // A five-and-five split: i from 0 to 4 here and 5 to 9 below fill the 10
                    // slots. Melee figures total 5 × 450 + 5 × 500 = 4750, and gun figures 2 × 350
                    // = 700.
                    for (int i = 0; i < 5; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(450);
                    }
                    for (int i = 5; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(500);
                    }
                    for (int i = 0; i < 2; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(350);
                    }
 
                    break;

                // Level 3: 12 melee, with 0–5 passed 500 and 6–11 passed 600, plus 2 gun at 350,
                // for 14 releases. The melee side takes about 24 seconds.
                case 3:
                    number_Melee_Enemy_Spawm = 12;
                    number_Gun_Enemy_Spawm = 2;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // A six-and-six split. Melee figures total 6 × 500 + 6 × 600 = 3000 + 3600 =
                    // 6600, and gun figures 700.
                    for (int i = 0; i < 6; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(500);
                    }
                    for (int i = 6; i < 12; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(600);
                    }
                    for (int i = 0; i < 2; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(350);
                    }
                    break;

                // Level 4: 13 melee, with 0–6 passed 600 and 7–12 passed 750, plus 3 gun at 400,
                // for 16 releases. Melee finishes about 26 seconds after activation and gun about
                // 15.
                case 4:
                    number_Melee_Enemy_Spawm = 13;
                    number_Gun_Enemy_Spawm = 3;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Seven slots at 600 here and six at 750 below. Melee figures total 4200 +
                    // 4500 = 8700, and gun figures 3 × 400 = 1200.
                    for (int i = 0; i < 7; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(600);
                    }
                    for (int i = 7; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(750);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(400);
                    }
                    break;

                // Level 5: 14 melee, with 0–9 passed 700 and 10–13 passed 800, plus 4 gun at 400,
                // for 18 releases. Melee finishes about 28 seconds after activation and gun about
                // 20.
                case 5:
                    number_Melee_Enemy_Spawm = 14;
                    number_Gun_Enemy_Spawm = 4;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Ten slots at 700 and four at 800 total 7000 + 3200 = 10200. The four gun
                    // slots total 1600.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(700);
                    }
                    for (int i = 10; i < 14; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(800);
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(400);
                    }
                    break;

                // Level 6: 8 melee, with 0–5 passed 850 and 6–7 passed 1000, plus 2 gun at 500,
                // for 10 releases. That is fewer enemies than level 5's 18 but higher figures per
                // enemy; melee finishes in about 16 seconds.
                case 6:
                    number_Melee_Enemy_Spawm = 8;
                    number_Gun_Enemy_Spawm = 2;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Six slots at 850 and two at 1000 total 5100 + 2000 = 7100. The gun slots
                    // total 1000.
                    for (int i = 0; i < 6; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(850);
                    }
                    for (int i = 6; i < 8; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(1000);
                    }
                    for (int i = 0; i < 2; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(500);
                    }
                
                    break;

                // Level 7: 10 melee, with 0–5 passed 1000 and 6–9 passed 1300, plus 2 gun at 600,
                // for 12 releases. Melee finishes about 20 seconds after activation and gun about
                // 10.
                case 7:
                    number_Melee_Enemy_Spawm = 10;
                    number_Gun_Enemy_Spawm = 2;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Six slots at 1000 and four at 1300 total 6000 + 5200 = 11200. The gun slots
                    // total 1200.
                    for (int i = 0; i < 6; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(1000);
                    }
                    for (int i = 6; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(1300);
                    }
                    for (int i = 0; i < 2; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(600);
                    }
                        break;

                // Level 8: 10 melee, with 0–5 passed 1200 and 6–9 passed 1600, plus 4 gun at 700,
                // for 14 releases. Both sides finish at about 20 seconds, since 10 × 2 and 4 × 5
                // are equal.
                case 8:
                    number_Melee_Enemy_Spawm = 10;
                    number_Gun_Enemy_Spawm = 4;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                     // Six slots at 1200 and four at 1600 total 7200 + 6400 = 13600. The four gun
                     // slots total 2800.
                     for (int i = 0; i < 6; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(1200);
                    }
                    for (int i = 6; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(1600);
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(700);
                    }

                        break;

                // Level 9: same layout as level 8, with 10 melee (0–5 passed 1500, 6–9 passed
                // 2000) and 4 gun at 900, for 14 releases.
                case 9:
                    number_Melee_Enemy_Spawm = 10;
                    number_Gun_Enemy_Spawm = 4;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Six slots at 1500 and four at 2000 total 9000 + 8000 = 17000. The gun slots
                    // total 3600.
                    for (int i = 0; i < 6; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(1500);
                    }
                    for (int i = 6; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(2000);
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(900);
                    }
                    break;

                // Level 10: 11 melee, with 0–6 passed 1500 and 7–10 passed 2000, plus 4 gun at
                // 900, for 15 releases. Melee finishes about 22 seconds after activation and gun
                // about 20.
                case 10:
                    number_Melee_Enemy_Spawm = 11;
                    number_Gun_Enemy_Spawm = 4;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Seven slots at 1500 and four at 2000 total 10500 + 8000 = 18500. The gun
                    // slots total 3600, the same as level 9.
                    for (int i = 0; i < 7; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(1500);
                    }
                    for (int i = 7; i < 11; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(2000);
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(900);
                    }

                    break;

                // Level 11: 12 melee, with 0–6 passed 1800 and 7–11 passed 2500, plus 5 gun split
                // 0–2 and 3–4 but all passed 1300, for 17 releases. Here the gun side finishes
                // last, at about 25 seconds against melee's 24.
                case 11:
                    number_Melee_Enemy_Spawm = 12;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Seven slots at 1800 and five at 2500 total 12600 + 12500 = 25100. The gun
                    // slots total 5 × 1300 = 6500.
                    for (int i = 0; i < 7; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(1800);
                    }
                    for (int i = 7; i < 12; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(2500);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(1300);
                    }
                    // The second gun range passes the same 1300 as the first, so the split has the
                    // same effect as one loop over 0–4.
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(1300);
                    }
                    break;

                // Level 12: 13 melee, with 0–7 passed 2300 and 8–12 passed 3000, plus 5 gun at
                // 1500, for 18 releases. Melee finishes about 26 seconds after activation and gun
                // about 25.
                case 12:
                    number_Melee_Enemy_Spawm = 13;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Eight slots at 2300 and five at 3000 total 18400 + 15000 = 33400. The gun
                    // slots total 7500.
                    for (int i = 0; i < 8; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(2300);
                    }
                    for (int i = 8; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(3000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(1500);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(1500);
                    }
                    break;

                // Level 13 is the first level with three melee ranges: 15 melee, with 0–7 passed
                // 2800, 8–12 passed 3800 and 13–14 passed 4000, plus 5 gun at 1700, for 20
                // releases. Melee finishes about 30 seconds after activation.
                case 13:
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Eight slots at 2800, five at 3800 and two at 4000 total 22400 + 19000 + 8000
                    // = 49400. The gun slots total 8500.
                    for (int i = 0; i < 8; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(2800);
                    }
                    for (int i = 8; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(3800);
                    }
                    // The third range, i from 13 to 14, closes the 15 slots.
                    for (int i = 13; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(4000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(1700);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(1700);
                    }
                    break;

                // Level 14: 15 melee, with 0–7 passed 3300 and both 8–12 and 13–14 passed 4500,
                // plus 5 gun at 2000, for 20 releases.
                case 14:
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // With the last two ranges equal, seven slots carry 4500. Melee figures total
                    // 26400 + 31500 = 57900, and gun figures 10000.
                    for (int i = 0; i < 8; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(3300);
                    }
                    for (int i = 8; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(4500);
                    }
                    for (int i = 13; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(4500);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(2000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(2000);
                    }
                    break;

                // Level 15: 15 melee, with 0–7 passed 3800, 8–12 passed 5000 and 13–14 passed
                // 5500, plus 5 gun at 2300, for 20 releases.
                case 15:
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 8 × 3800 + 5 × 5000 + 2 × 5500 = 30400 + 25000 + 11000 =
                    // 66400. Gun figures total 11500.
                    for (int i = 0; i < 8; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(3800);
                    }
                    for (int i = 8; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(5000);
                    }
                    for (int i = 13; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(5500);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(2300);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(2300);
                    }
                    break;

                // Level 16: 15 melee, with 0–7 passed 4500, 8–12 passed 5700 and 13–14 passed
                // 6000, plus 5 gun at 2800, for 20 releases.
                case 16:
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 36000 + 28500 + 12000 = 76500. Gun figures total 14000.
                    for (int i = 0; i < 8; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(4500);
                    }
                    for (int i = 8; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(5700);
                    }
                    for (int i = 13; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(6000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(2800);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(2800);
                    }
                    break;

                // Level 17: 15 melee, with 0–7 and 8–12 both passed 5200 and 13–14 passed 6500,
                // plus 5 gun at 3200, for 20 releases.
                case 17:
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Thirteen slots at 5200 and two at 6500 total 67600 + 13000 = 80600. Gun
                    // figures total 16000.
                    for (int i = 0; i < 8; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(5200);
                    }
                    for (int i = 8; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(5200);
                    }
                    for (int i = 13; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(6500);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(3200);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(3200);
                    }
                    break;

                // Level 18: 15 melee, with 0–7 and 8–12 passed 6000 and 13–14 passed 8000, plus 5
                // gun at 3700, for 20 releases.
                case 18:
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Thirteen slots at 6000 and two at 8000 total 78000 + 16000 = 94000. Gun
                    // figures total 18500.
                    for (int i = 0; i < 8; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(6000);
                    }
                    for (int i = 8; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(6000);
                    }
                    for (int i = 13; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(8000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(3700);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(3700);
                    }
                    break;

                // Level 19: 15 melee, with 0–7 and 8–12 passed 7000 and 13–14 passed 8800, plus 5
                // gun at 4500, for 20 releases.
                case 19:
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Thirteen slots at 7000 and two at 8800 total 91000 + 17600 = 108600. Gun
                    // figures total 22500.
                    for (int i = 0; i < 8; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(7000);
                    }
                    for (int i = 8; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(7000);
                    }
                    for (int i = 13; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(8800);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(4500);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(4500);
                    }
                    break;

                // Level 20 uses the same figures as level 19 in every range: 15 melee at 7000,
                // 7000 and 8800, and 5 gun at 4500. The two rosters differ only in their random
                // prefab picks.
                case 20:
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Same totals as level 19: 108600 across the melee slots and 22500 across the
                    // gun slots.
                    for (int i = 0; i < 8; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(7000);
                    }
                    for (int i = 8; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(7000);
                    }
                    for (int i = 13; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(8800);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(4500);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(4500);
                    }
                    break;

                // Level 21: 10 melee, with 0–6 and 7–8 passed 8000 and slot 9 alone passed 10000,
                // plus 5 gun at 4700, for 15 releases. The gun side finishes last, at about 25
                // seconds against melee's 20.
                case 21:
                    number_Melee_Enemy_Spawm = 10;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Nine slots at 8000 and one at 10000 total 72000 + 10000 = 82000. Gun figures
                    // total 23500.
                    for (int i = 0; i < 7; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(8000);
                    }
                    for (int i = 7; i < 9; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(8000);
                    }
                    // The range from 9 to 10 runs once, giving a single instance at 10000 in the
                    // last slot.
                    for (int i = 9; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(10000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(4700);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(4700);
                    }
                    break;
                
                // Level 22: 13 melee, with 0–6 and 7–9 passed 9000 and 10–12 passed 11500, plus 5
                // gun at 5500, for 18 releases. Melee finishes about 26 seconds after activation
                // and gun about 25.
                case 22:
                    number_Melee_Enemy_Spawm = 13;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Ten slots at 9000 and three at 11500 total 90000 + 34500 = 124500. Gun
                    // figures total 27500.
                    for (int i = 0; i < 7; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(9000);
                    }
                    for (int i = 7; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(9000);
                    }
                    for (int i = 10; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(11500);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(5500);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(5500);
                    }
                    break;

                // Level 23: 15 melee, with 0–8 and 9–11 passed 10000 and 12–14 passed 13000, plus
                // 5 gun at 6000, for 20 releases.
                case 23:
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Twelve slots at 10000 and three at 13000 total 120000 + 39000 = 159000. Gun
                    // figures total 30000.
                    for (int i = 0; i < 9; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(10000);
                    }
                    for (int i = 9; i < 12; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(10000);
                    }
                    for (int i = 12; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(13000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(6000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(6000);
                    }
                    break;

                // Level 24 keeps level 23's index ranges, with 15 melee passed 11000, 11000 and
                // 14500 and 5 gun at 7000, for 20 releases.
                case 24:
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Twelve slots at 11000 and three at 14500 total 132000 + 43500 = 175500. Gun
                    // figures total 35000.
                    for (int i = 0; i < 9; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(11000);
                    }
                    for (int i = 9; i < 12; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(11000);
                    }
                    for (int i = 12; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(14500);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(7000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(7000);
                    }
                    break;

                // Level 25: 17 melee, with 0–9 and 10–13 passed 12000 and 14–16 passed 16000, plus
                // 8 gun split 0–4 and 5–7 but all passed 8000, for 25 releases. The gun side
                // finishes last, at about 40 seconds against melee's 34.
                case 25:
                    number_Melee_Enemy_Spawm = 17;
                    number_Gun_Enemy_Spawm = 8;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Fourteen slots at 12000 and three at 16000 total 168000 + 48000 = 216000.
                    // The eight gun slots total 64000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(12000);
                    }
                    for (int i = 10; i < 14; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(12000);
                    }
                    for (int i = 14; i < 17; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(16000);
                    }
                    for (int i = 0; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(8000);
                    }
                    // The second gun range, 5–7, fills the last three of the eight gun slots with
                    // the same 8000.
                    for (int i = 5; i < 8; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(8000);
                    }
                    break;

                // Level 26 keeps level 25's layout, with 17 melee passed 13000, 13000 and 17000
                // and 8 gun at 9000, for 25 releases.
                case 26:
                    number_Melee_Enemy_Spawm = 17;
                    number_Gun_Enemy_Spawm = 8;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 14 × 13000 + 3 × 17000 = 182000 + 51000 = 233000. Gun
                    // figures total 72000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(13000);
                    }
                    for (int i = 10; i < 14; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(13000);
                    }
                    for (int i = 14; i < 17; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(17000);
                    }
                    for (int i = 0; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(9000);
                    }
                    for (int i = 5; i < 8; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(9000);
                    }
                    break;
                // Level 27 keeps the same layout, with 17 melee passed 14000, 14000 and 18000 and
                // 8 gun at 10000.
                case 27:
                    number_Melee_Enemy_Spawm = 17;
                    number_Gun_Enemy_Spawm = 8;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 196000 + 54000 = 250000. Gun figures total 80000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(14000);
                    }
                    for (int i = 10; i < 14; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(14000);
                    }
                    for (int i = 14; i < 17; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(18000);
                    }
                    for (int i = 0; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(10000);
                    }
                    for (int i = 5; i < 8; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(10000);
                    }
                    break;

                // Level 28 keeps the same layout, with 17 melee passed 15000, 15000 and 19000 and
                // 8 gun at 11000.
                case 28:
                    number_Melee_Enemy_Spawm = 17;
                    number_Gun_Enemy_Spawm = 8;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 210000 + 57000 = 267000. Gun figures total 88000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(15000);
                    }
                    for (int i = 10; i < 14; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(15000);
                    }
                    for (int i = 14; i < 17; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(19000);
                    }
                    for (int i = 0; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(11000);
                    }
                    for (int i = 5; i < 8; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(11000);
                    }
                    break;

                // Level 29 keeps the same layout, with 17 melee passed 16000, 16000 and 20000 and
                // 8 gun at 12000.
                case 29:
                    number_Melee_Enemy_Spawm = 17;
                    number_Gun_Enemy_Spawm = 8;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 224000 + 60000 = 284000. Gun figures total 96000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(16000);
                    }
                    for (int i = 10; i < 14; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(16000);
                    }
                    for (int i = 14; i < 17; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(20000);
                    }
                    for (int i = 0; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(12000);
                    }
                    for (int i = 5; i < 8; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(12000);
                    }
                    break;
                
                // Level 30 repeats level 29 exactly: 17 melee at 16000, 16000 and 20000 and 8 gun
                // at 12000, for 25 releases.
                case 30:
                    number_Melee_Enemy_Spawm = 17;
                    number_Gun_Enemy_Spawm = 8;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Same totals as level 29: 284000 across melee and 96000 across gun.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(16000);
                    }
                    for (int i = 10; i < 14; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(16000);
                    }
                    for (int i = 14; i < 17; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(20000);
                    }
                    for (int i = 0; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(12000);
                    }
                    for (int i = 5; i < 8; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(12000);
                    }
                    break;

                // Level 31 drops back to 15 melee and 5 gun. Slots 0–9 and 10–12 are passed 17000
                // and 13–14 are passed 21000, and the gun slots 12000, for 20 releases. Melee
                // finishes about 30 seconds after activation and gun about 25.
                case 31:
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Thirteen slots at 17000 and two at 21000 total 221000 + 42000 = 263000. Gun
                    // figures total 60000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(17000);
                    }
                    for (int i = 10; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(17000);
                    }
                    for (int i = 13; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(21000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(12000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(12000);
                    }
                    break;
                
                // Level 32: 17 melee, with 0–9 and 10–14 passed 19000 and 15–16 passed 23000, plus
                // 5 gun at 14000, for 22 releases. Melee finishes about 34 seconds after
                // activation and gun about 25.
                case 32:
                    number_Melee_Enemy_Spawm = 17;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Fifteen slots at 19000 and two at 23000 total 285000 + 46000 = 331000. Gun
                    // figures total 70000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(19000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(19000);
                    }
                    for (int i = 15; i < 17; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(23000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(14000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(14000);
                    }
                    break;

                // Level 33 keeps level 32's layout, with 17 melee passed 21000, 21000 and 25000
                // and 5 gun at 15000.
                case 33:
                    number_Melee_Enemy_Spawm = 17;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 315000 + 50000 = 365000. Gun figures total 75000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(21000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(21000);
                    }
                    for (int i = 15; i < 17; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(25000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(15000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(15000);
                    }
                    break;

                // Level 34 keeps the same layout, with 17 melee passed 23000, 23000 and 27000 and
                // 5 gun at 17000.
                case 34:
                    number_Melee_Enemy_Spawm = 17;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 345000 + 54000 = 399000. Gun figures total 85000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(23000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(23000);
                    }
                    for (int i = 15; i < 17; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(27000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(17000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(17000);
                    }
                    break;

                // Level 35: 20 melee, with 0–9 and 10–14 passed 25000 and 15–19 passed 30000, plus
                // 5 gun at 19000, for 25 releases. Melee finishes about 40 seconds after
                // activation and gun about 25.
                case 35:
                    number_Melee_Enemy_Spawm = 20;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Fifteen slots at 25000 and five at 30000 total 375000 + 150000 = 525000. Gun
                    // figures total 95000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(25000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(25000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(30000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(19000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(19000);
                    }
                    break;

                // Level 36 keeps level 35's layout, with 20 melee passed 27000, 27000 and 32000
                // and 5 gun at 20000.
                case 36:
                    number_Melee_Enemy_Spawm = 20;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 405000 + 160000 = 565000. Gun figures total 100000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(27000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(27000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(32000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(20000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(20000);
                    }
                    break;

                // Level 37 keeps the same layout, with 20 melee passed 29000, 29000 and 35000 and
                // 5 gun at 21000.
                case 37:
                    number_Melee_Enemy_Spawm = 20;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 435000 + 175000 = 610000. Gun figures total 105000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(29000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(29000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(35000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(21000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(21000);
                    }
                    break;

                // Level 38 keeps the same layout, with 20 melee passed 30000, 30000 and 37000 and
                // 5 gun at 22000.
                case 38:
                    number_Melee_Enemy_Spawm = 20;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 450000 + 185000 = 635000. Gun figures total 110000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(30000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(30000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(37000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(22000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(22000);
                    }
                    break;

                // Level 39 keeps the same layout, with 20 melee passed 32000, 32000 and 40000 and
                // 5 gun at 23000.
                case 39:
                    number_Melee_Enemy_Spawm = 20;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 480000 + 200000 = 680000. Gun figures total 115000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(32000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(32000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(40000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    }
                    break;

                // Level 40 repeats level 39 exactly: 20 melee at 32000, 32000 and 40000 and 5 gun
                // at 23000, for 25 releases.
                case 40:
                    number_Melee_Enemy_Spawm = 20;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Same totals as level 39: 680000 across melee and 115000 across gun.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(32000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(32000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(40000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    }
                    break;
                // Level 41 uses level 40's figures with fewer melee: 15 melee, with 0–9 and 10–12
                // passed 32000 and 13–14 passed 40000, plus 5 gun at 23000, for 20 releases.
                case 41 :
                    number_Melee_Enemy_Spawm = 15;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Thirteen slots at 32000 and two at 40000 total 416000 + 80000 = 496000. Gun
                    // figures total 115000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(32000);
                    }
                    for (int i = 10; i < 13; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(32000);
                    }
                    for (int i = 13; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(40000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(23000);
                    }
                    break;

                // Level 42: 18 melee, with 0–9 and 10–14 passed 35000 and 15–17 passed 45000, plus
                // 5 gun at 25000, for 23 releases. Melee finishes about 36 seconds after
                // activation and gun about 25.
                case 42:
                    number_Melee_Enemy_Spawm = 18;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Fifteen slots at 35000 and three at 45000 total 525000 + 135000 = 660000.
                    // Gun figures total 125000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(35000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(35000);
                    }
                    for (int i = 15; i < 18; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(45000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(25000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(25000);
                    }
                    break;

                // Level 43: 20 melee, with 0–9 and 10–14 passed 37000 and 15–19 passed 46000, plus
                // 5 gun at 27000, for 25 releases.
                case 43:
                    number_Melee_Enemy_Spawm = 20;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Fifteen slots at 37000 and five at 46000 total 555000 + 230000 = 785000. Gun
                    // figures total 135000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(37000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(37000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(46000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(27000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(27000);
                    }
                    break;

                // Level 44 keeps level 43's layout, with 20 melee passed 40000, 40000 and 50000
                // and 5 gun at 30000.
                case 44:
                    number_Melee_Enemy_Spawm = 20;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 600000 + 250000 = 850000. Gun figures total 150000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(40000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(40000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(50000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(30000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(30000);
                    }
                        break;

                // Level 45 is the first level with four melee ranges: 25 melee, with 0–9 passed
                // 40000, 10–14 passed 42000, and 15–19 and 20–24 passed 52000, plus 5 gun at
                // 32000, for 30 releases. Melee finishes about 50 seconds after activation and gun
                // about 25.
                case 45:
                        number_Melee_Enemy_Spawm = 25;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 400000 + 210000 + 520000 = 1130000. Gun figures total
                    // 160000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(40000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(42000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(52000);
                    }
                    // The fourth range, i from 20 to 24, fills the last five of the 25 melee
                    // slots.
                    for (int i = 20; i < 25; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(52000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(32000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(32000);
                    }
                        break;

                // Level 46: 25 melee, with 0–9 passed 42000, 10–14 passed 45000, 15–19 passed
                // 55000 and 20–24 passed 57000, plus 5 gun at 32000.
                case 46:
                        number_Melee_Enemy_Spawm = 25;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 420000 + 225000 + 275000 + 285000 = 1205000. Gun figures
                    // total 160000, the same as level 45.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(42000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(45000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(55000);
                    }
                    for (int i = 20; i < 25; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(57000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(32000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(32000);
                    }
                        break;

                // Level 47: 25 melee passed 44000, 47000, 58000 and 60000 across the four ranges,
                // plus 5 gun at 33000.
                case 47:
                        number_Melee_Enemy_Spawm = 25;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 440000 + 235000 + 290000 + 300000 = 1265000. Gun figures
                    // total 165000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(44000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(47000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(58000);
                    }
                    for (int i = 20; i < 25; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(60000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(33000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(33000);
                    }
                        break;

                // Level 48: 25 melee passed 46000, 47000 is not used here; the four ranges get
                // 46000, 50000, 60000 and 63000, plus 5 gun at 34000. Levels 49, 50 and the
                // default reuse these exact figures.
                case 48:
                        number_Melee_Enemy_Spawm = 25;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Melee figures total 460000 + 250000 + 300000 + 315000 = 1325000. Gun figures
                    // total 170000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(46000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(50000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(60000);
                    }
                    for (int i = 20; i < 25; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(63000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(34000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(34000);
                    }
                        break;

                // Level 49 repeats level 48: 25 melee at 46000, 50000, 60000 and 63000 and 5 gun
                // at 34000, for 30 releases.
                case 49:
                        number_Melee_Enemy_Spawm = 25;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Same totals as level 48: 1325000 across melee and 170000 across gun.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(46000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(50000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(60000);
                    }
                    for (int i = 20; i < 25; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(63000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(34000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(34000);
                    }
                        break;

                // Level 50 repeats level 48 as well, so levels 48 to 50 differ only in their
                // random prefab picks.
                case 50:
                        number_Melee_Enemy_Spawm = 25;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Same totals as level 48: 1325000 across melee and 170000 across gun.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(46000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(50000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(60000);
                    }
                    for (int i = 20; i < 25; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(63000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(34000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(34000);
                    }
                        break;
                // Any level not matched above, such as 0, a negative value, or 51 and beyond, gets
                // the level 48–50 roster: 25 melee at 46000, 50000, 60000 and 63000 and 5 gun at
                // 34000.
                default:
                        number_Melee_Enemy_Spawm = 25;
                    number_Gun_Enemy_Spawm = 5;
                    melee_Start_Enemy_Object = new GameObject[number_Melee_Enemy_Spawm];
                    melee_Enemy_Control = new EnemyController[number_Melee_Enemy_Spawm];
                    
                    gun_Start_Enemy_Object = new GameObject[number_Gun_Enemy_Spawm];
                    gun_Enemy_Control = new Gun_Enemy_Controller[number_Gun_Enemy_Spawm];

                    // Same ranges and totals as levels 48–50: ten, five, five and five melee slots
                    // totalling 1325000, and five gun slots totalling 170000.
                    for (int i = 0; i < 10; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(46000);
                    }
                    for (int i = 10; i < 15; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(50000);
                    }
                    for (int i = 15; i < 20; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(60000);
                    }
                    for (int i = 20; i < 25; i++)
                    {
                        melee_Start_Enemy_Object[i] = Instantiate(meel_Enemy_Peafabs[Random.Range(0,meel_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                        melee_Enemy_Control[i].Add_Health_Enemy(63000);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(34000);
                    }
                    for (int i = 3; i < 5; i++)
                    {
                        gun_Start_Enemy_Object[i] = Instantiate(gun_Enemy_Peafabs[Random.Range(0,gun_Enemy_Peafabs.Length)], spawn_bot_Pos, Quaternion.identity);
                        gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                        gun_Enemy_Control[i].Add_Health_Enemy(34000);
                    }
                        break;

            }
            // Runs after the switch because it reads the arrays each case has just filled, using
            // the two totals as copy lengths.
            Set_Resert_Enemy_Spawm();
        }

        /// <summary>
        /// Appends every stored instance to its pool: melee indices 0 to number_Melee_Enemy_Spawm−1
        /// into melee_Current_Enemy_Object, and gun indices 0 to number_Gun_Enemy_Spawm−1 into
        /// gun_Current_Enemy_Object. It only adds and never clears, so each pool ends up holding
        /// its previous entries plus the full roster; on level 1 fresh pools end with 9 melee and 2
        /// gun entries. It is public, so code outside this component can call it.
        /// </summary>
        public void Set_Resert_Enemy_Spawm()
        {
            // The bound is the level total, which equals the length of melee_Start_Enemy_Object as
            // allocated in Set_UP_Level, so every index is in range.
            for (int i = 0; i < number_Melee_Enemy_Spawm ; i++)
            {
                // Adds a reference to the same instance, so activating a pooled entry in Update
                // activates the object stored in melee_Start_Enemy_Object.
                this.melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                
            }
            // The same copy runs for gun instances, bounded by number_Gun_Enemy_Spawm, which
            // matches the gun array length.
            for (int i = 0; i < number_Gun_Enemy_Spawm ; i++)
            {
                // Adds references to the gun instances, which Update later draws at random and
                // removes one by one.
                this.gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                
            }
           
        }
        
        
    }
