/*
 * Plays the fight scene through Game.Play, which loads a chosen level with optional saved values
 * and returns its GameController. The tests drive the player, enemies, pets, drops and the boss by
 * clicking animation-event methods, touching colliders and waiting simulated seconds, then read
 * health texts, sliders, animator triggers and PlayerPrefs. GameController carries the run's
 * shared state: the live enemy list, the target list, the gold, gems and kills of the run, and the
 * win, loss and pause canvases. A win or a loss writes the run into the save, and Kill and
 * ClearStage shorten a fight to one call.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayTests
{
    [Fact]
    public void The_level_is_built_from_the_picked_level_and_the_team()
    {
        var game = new Game();
        // Level 1 has one stage and starts with four enemies, three of them melee, all placed
        // between x 15 and 90, and only the first cloud and background sets show.
        GameController play = game.Play(1, ("SLOT_1_Pet_CHOSE", 1), ("SLOT_2_Pet_CHOSE", 2), ("Pet_1_UPDATE", 1), ("Pet_2_UPDATE", 1));
        Assert.Equal("Stage 1-1", game.Text("begin_Stage_Text"));
        Assert.Equal(4, play.enemy_Live.Count);
        Assert.Equal(3, play.enemy_Live.Count(e => e.GetComponent<EnemyController>() != null));
        Assert.All(play.enemy_Live, e => Assert.InRange(e.transform.position.x, 15f, 90f));
        Assert.True(game.All("Cloud_0").Any() && game.All("Background_0").Any());
        Assert.Null(Host.Scene.All().FirstOrDefault(o => o.name == "Cloud_1"));
        // The target list holds the player and then each chosen pet in slot order, and each pet
        // gets its own UI panel.
        Assert.Equal(new[] { "Player", "Pet_1(Clone)", "Pet_2(Clone)" }, play.set_Target_Object.Select(o => o.name));
        Assert.True(game.All("Pet_UI_0").Any() && game.All("Pet_UI_1").Any());
        Assert.False(play.isLost_Win);

        // Level 25 has three stages, and a slot value of 0 leaves the player alone on the team.
        play = game.Play(25, ("SLOT_1_Pet_CHOSE", 0));
        Assert.Equal("Stage 1-3", game.Text("begin_Stage_Text"));
        Assert.Equal(new[] { "Player" }, play.set_Target_Object.Select(o => o.name));
    }

    [Fact]
    public void The_player_moves_jumps_attacks_in_combos_and_uses_skills_with_cooldowns()
    {
        var game = new Game();
        game.Play(1);
        PlayerController player = game.Player;
        Animator animator = game.Get<Animator>("Player");
        // Holding left for 0.5 s brings the player to about x -4 and flips its x scale to -1.
        game.Run("click Player Down_Move_Left", "wait 0.5", "click Player Up_Move_Left");
        Assert.InRange(player.transform.position.x, -4.2f, -3.8f);
        Assert.Equal(-1f, player.transform.localScale.x);

        // An attack pressed mid-jump sets no trigger, and after landing each further press chained
        // with its Check_Combo event moves the combo on, from Attack 1 to Attack 3.
        game.Run("click Player Jum", "click Player Attack_Combo_Player");
        Assert.DoesNotContain("Attack 1", animator.Triggers);
        game.Run("click Player End_Jum", "click Player Attack_Combo_Player", "click Player Attack_Combo_Player", "click Player Check_Combo_2",
            "click Player Attack_Combo_Player", "click Player Check_Combo_3", "click Player Check_Combo_4");
        Assert.Equal(new[] { "Attack 1", "Attack 2", "Attack 3" }, animator.Triggers.Where(t => t.StartsWith("Attack")));
        // Skill 2 is refused while the attack runs and taken once End_Attack_4 ends it, and its
        // cooldown image then drops to 0.
        game.Run("click Player Skill_2");
        Assert.DoesNotContain("Skill 2", animator.Triggers);
        game.Run("click Player End_Attack_4", "click Player Skill_2");
        Assert.Contains("Skill 2", animator.Triggers);
        Assert.Equal(0f, game.Get<Image>("skill_2_Image").fillAmount);
        // The cooldown lasts between 6 s and 12.1 s: a press after 6 s is refused, and one after
        // 12.1 s in all sets the trigger again.
        game.Run("click Player EndSkill", "wait 6", "click Player Skill_2");
        Assert.Single(animator.Triggers, t => t == "Skill 2");
        game.Run("wait 6.1", "click Player Skill_2");
        Assert.Equal(2, animator.Triggers.Count(t => t == "Skill 2"));

        // The boom flies left and reaches x -18 to -16 within 0.5 s. Touching Wall_Left hides it
        // and parks it at x 100, and the next throw reuses the same object.
        game.Run("click Player EndSkill", "click Player Skill_1", "click Player Add_Suriken", "wait 0.5");
        Transform boom = game.Find("Boom(Clone)").transform;
        Assert.InRange(boom.position.x, -18f, -16f);
        game.Run("touch Boom(Clone) Wall_Left");
        Assert.False(boom.gameObject.activeSelf);
        Assert.Equal(100f, boom.position.x);
        // Facing right, the boom lands 13 to 14 ahead of the player.
        game.Run("click Player EndSkill", "click Player Down_Move_Right", "wait 0.1", "click Player Up_Move_Right", "click Player Add_Suriken", "wait 0.5");
        Assert.InRange(boom.position.x, player.transform.position.x + 13, player.transform.position.x + 14);
    }

    [Fact]
    public void Enemies_chase_and_attack_and_a_hit_hurts_or_kills_with_drops_and_experience()
    {
        var game = new Game();
        GameController play = game.Play(1);
        EnemyController melee = play.enemy_Live.Select(e => e.GetComponent<EnemyController>()).First(e => e != null);
        float x = melee.transform.position.x;
        // A melee enemy closes on the player, moving 1 to 3.1 units left in a second.
        game.Run("wait 1");
        Assert.InRange(melee.transform.position.x, x - 3.1f, x - 1f);
        // Placed at x 1.5 it attacks within 0.05 s, facing left by its x scale of -1.
        melee.transform.position = new Vector3(1.5f, -3.35f, 0);
        game.Run("wait 0.05");
        Assert.Contains("E_Attack_1", melee.GetComponent<Animator>().Triggers);
        Assert.Equal(-1f, melee.transform.localScale.x);

        // One player hit takes the damage, or double on a crit, from the 400 health and plays the
        // hurt trigger and the first hit-point popup.
        game.Session.Touch(melee.gameObject, "Player_Attack");
        int hit = 400 - melee.current_Health_Enemy;
        Assert.True(hit == PlayerController.current_Dame_Player || hit == 2 * PlayerController.current_Dame_Player);
        Assert.Contains(melee.GetComponent<Animator>().Triggers, t => t == "E_Hurt");
        Assert.Contains("Hp_Action", melee.hp_Ui_Controll[0].GetComponent<Animator>().Triggers);
        // A kill drops the enemy from the live list, counts it and gives 3 experience, level 1 + 2
        // for a level 1 player, then hides the body and parks it at x 100.
        game.Kill(melee.gameObject);
        Assert.DoesNotContain(melee.gameObject, play.enemy_Live);
        Assert.Equal(1, play.monter_Killed);
        Assert.Equal(3, game.Get<Slider>("slider_Player_Exp").value);
        Assert.False(melee.gameObject.activeSelf);
        Assert.Equal(100f, melee.transform.position.x);

        Gun_Enemy_Controller ranged = play.enemy_Live.Select(e => e.GetComponent<Gun_Enemy_Controller>()).First(e => e != null);
        ranged.transform.position = new Vector3(5, -3.35f, 0);
        // Add_Bullet_Enemy fires one arrow that sits between x 2 and 3.5 after 0.1 s from an
        // archer at x 5, and its hit on the body costs the minimum of 1.
        game.Run("wait 0.05", "click " + ranged.name + " Add_Bullet_Enemy", "wait 0.1");
        GameObject arrow = game.All("Arrow(Clone)").Single();
        Assert.InRange(arrow.transform.position.x, 2f, 3.5f);
        game.Session.Touch(game.Find("Player_Body"), "Arrow(Clone)");
        Assert.Equal("139/140", game.Text("player_health_Text"));
    }

    [Fact]
    public void The_waves_release_after_10_s_melee_every_2_s_and_ranged_every_5_s_up_to_the_quota()
    {
        var game = new Game();
        GameController play = game.Play(1);
        // No wave enemy comes before 10 s. The counts, 5 at 12.1 s, 6 at 14.1 s, 7 at 15.2 s and 8
        // at 16.2 s, fit melee arrivals at 12, 14 and 16 s and a ranged one at 15 s.
        game.Run("wait 9.9");
        Assert.Equal(4, play.enemy_Live.Count);
        game.Run("wait 2.2");
        Assert.Equal(5, play.enemy_Live.Count);
        game.Run("wait 2");
        Assert.Equal(6, play.enemy_Live.Count);
        game.Run("wait 1.1");
        Assert.Equal(7, play.enemy_Live.Count);
        game.Run("wait 1");
        Assert.Equal(8, play.enemy_Live.Count);
        // By 46 s, 11 wave enemies have joined the first 4 for 15, and the spawn-complete flag is
        // set.
        game.Run("wait 30");
        Assert.Equal(15, play.enemy_Live.Count);
        Assert.True(play.is_Compalete_Spawm_Enemy);
    }

    [Fact]
    public void A_dropped_coin_and_gem_add_to_the_run_and_a_win_saves_them_with_the_bonus()
    {
        var game = new Game();
        GameController play = game.Play(1);
        GameObject enemy = play.enemy_Live.First(e => e.GetComponent<EnemyController>() != null);
        while (enemy.GetComponent<EnemyController>().current_Health_Enemy > 0) game.Session.Touch(enemy, "Player_Attack");
        GameObject coin = null, gem = null;
        // Drops are random, so the death event is replayed up to 500 times until both a coin and a
        // gem are out. One still at x 100 is parked, not dropped.
        for (int i = 0; i < 500 && (coin == null || gem == null); i++)
        {
            game.Session.Click(enemy, "End_Death_Enemy_2");
            coin ??= game.All("Gold_Coin(Clone)").FirstOrDefault(c => c.transform.position.x != 100);
            gem ??= game.All("Gem(Clone)").FirstOrDefault(c => c.transform.position.x != 100);
        }
        // Picking up adds 5 gold and 1 gem to the run and parks the coin at (100, 100, 100).
        game.Session.Touch(coin, "Player_Body");
        game.Session.Touch(gem, "Player_Body");
        Assert.Equal(5, play.currentGold);
        Assert.Equal(1, play.current_Gem);
        Assert.Equal(new Vector3(100, 100, 100).ToString(), coin.transform.position.ToString());

        play.CheckWin();
        // First clear of level 1: the bonus of 10 gold counts four times, and 2 gems.
        Assert.Equal(50 + 40 + 5, PlayerPrefs.GetInt("TOTAL_GOLD"));
        Assert.Equal(1 + 2, PlayerPrefs.GetInt("TOTAL_GEM"));
    }

    [Fact]
    public void Enemy_hits_on_the_body_lower_health_and_at_0_the_run_is_lost_3_s_later()
    {
        var game = new Game();
        GameController play = game.Play(1);
        Assert.Equal("140/140", game.Text("player_health_Text"));
        // enemy_Dame 5 is under the defence of 35, so each hit costs the minimum of 1.
        game.Run("touch Player_Body Enemy_Attack");
        Assert.Equal("139/140", game.Text("player_health_Text"));
        Assert.Contains("Hit_Active", game.Get<Animator>("Player_Body").Triggers);
        play.currentGold = 15;
        play.monter_Killed = 4;
        // 139 more minimum hits empty the 140 health and play the death trigger.
        for (int i = 0; i < 139; i++) game.Run("touch Player_Body Enemy_Attack");
        Assert.Equal("0/140", game.Text("player_health_Text"));
        Assert.Contains("Death", game.Get<Animator>("Player").Triggers);
        // The game-over canvas opens between 2.9 s and 3.1 s after the death, and the loss saves
        // 50 + 15 = 65 gold with no bonus, the 4 kills, and shows +15.
        game.Run("wait 2.9");
        Assert.False(play.gameoverCanvas.enabled);
        game.Run("wait 0.2");
        Assert.True(play.gameoverCanvas.enabled);
        Assert.True(play.gameover_Object.activeSelf);
        Assert.Equal(65, PlayerPrefs.GetInt("TOTAL_GOLD"));
        Assert.Equal(4, PlayerPrefs.GetInt("MONTER_KILLED"));
        Assert.Equal("+15", game.Text("earnGold[0]"));
    }

    [Fact]
    public void The_stages_kills_open_the_gate_the_next_stage_panel_and_on_the_last_stage_the_win()
    {
        var game = new Game();
        GameController play = game.Play(6);
        // Level 6 has two stages: clearing the first opens the gate, and touching it shows the
        // next-stage panel.
        game.ClearStage(play);
        Assert.Equal(1, GameController.current_State);
        Assert.True(game.All("Gate").Any());
        game.Run("touch Next_Stage Player_Body");
        Assert.True(game.All("Panel_Next").Any());
        // The panel's two events move to stage 2 of 2 and put the player back at (0, -2.9, 0).
        game.Run("click Panel_Next Add_Nexted_Sage", "click Panel_Next Set_Active_Panel_Object");
        Assert.Equal("Stage 2-2", game.Text("stage_Text"));
        Assert.False(game.All("Panel_Next").Any());
        Assert.False(play.isLost_Win);
        Assert.Equal(new Vector3(0, -2.9f, 0).ToString(), game.Find("Player").transform.position.ToString());

        game.ClearStage(play);
        // Clearing the last stage and touching the gate wins within about 2 s. LEVELS goes from 6
        // to 7, the first clear adds 4 x 10 bonus gold to the 50, and both stages' kills add up to
        // 32.
        game.Run("touch Next_Stage Player_Body", "wait 2.1");
        Assert.True(play.levelCompoleteCanvas.enabled);
        Assert.Equal(7, PlayerPrefs.GetInt("LEVELS"));
        Assert.Equal(50 + 4 * 10, PlayerPrefs.GetInt("TOTAL_GOLD"));
        Assert.Equal(32, PlayerPrefs.GetInt("MONTER_KILLED"));

        // Replaying a cleared level leaves LEVELS at 7 and adds the 10 bonus once, 90 to 100.
        play = game.Play(6);
        game.ClearStage(play);
        game.Run("touch Next_Stage Player_Body", "click Panel_Next Add_Nexted_Sage", "click Panel_Next Set_Active_Panel_Object");
        game.ClearStage(play);
        game.Run("touch Next_Stage Player_Body", "wait 2.1");
        Assert.Equal(7, PlayerPrefs.GetInt("LEVELS"));
        Assert.Equal(90 + 10, PlayerPrefs.GetInt("TOTAL_GOLD"));
    }

    [Fact]
    public void Level_10_adds_a_boss_whose_body_takes_hits_whose_bullets_hurt_and_whose_death_wins()
    {
        var game = new Game();
        GameController play = game.Play(10);
        // Stage 2 of level 10 brings Boss_1 into the live list with 10000 health.
        game.ClearStage(play);
        game.Run("touch Next_Stage Player_Body", "click Panel_Next Add_Nexted_Sage", "click Panel_Next Set_Active_Panel_Object", "wait 0.05");
        Boss_Controller boss = game.Get<Boss_Controller>("Boss_1(Clone)");
        Assert.Contains(boss.gameObject, play.enemy_Live);
        Assert.Equal(10000, boss.current_Health_Boss);
        game.Run("touch Boss_Body Player_Attack");
        int hit = 10000 - boss.current_Health_Boss;
        // The boss takes the player damage plus 3 % of it, truncated, or double that on a crit, so
        // a damage of 50 gives 50 + (int)1.5 = 51 or 102, and the health slider follows each hit.
        int normal = PlayerController.current_Dame_Player + (int)(0.03f * PlayerController.current_Dame_Player);
        Assert.True(hit == normal || hit == 2 * normal);
        Assert.Equal(boss.current_Health_Boss, game.Get<Slider>("Boss_Health").value);

        // A normal boss bullet costs 15 health, 140 to 125.
        game.Run("click Boss_1(Clone) Add_Butllet_Nomar_Ussop", "wait 0.05", "touch Player_Body Boss_Bullet_0(Clone)");
        Assert.Equal("125/140", game.Text("player_health_Text"));

        // Once the boss dies the win wait starts and bullets no longer hurt, and the complete
        // canvas opens between 3.9 s and 4.1 s later, raising LEVELS from 10 to 11.
        for (int i = 0; i < 1000 && boss.current_Health_Boss > 0; i++) game.Run("touch Boss_Body Player_Attack");
        Assert.True(play.is_Wait_To_win_Game);
        game.Run("touch Player_Body Boss_Bullet_0(Clone)", "wait 3.9");
        Assert.Equal("125/140", game.Text("player_health_Text"));
        Assert.False(play.levelCompoleteCanvas.enabled);
        game.Run("wait 0.2");
        Assert.True(play.levelCompoleteCanvas.enabled);
        Assert.Equal(11, PlayerPrefs.GetInt("LEVELS"));
    }

    [Fact]
    public void Pets_follow_attack_shoot_take_hits_die_and_save_their_experience()
    {
        var game = new Game();
        GameController play = game.Play(20, ("SLOT_1_Pet_CHOSE", 1), ("Pet_1_UPDATE", 1), ("PLAYER_LEVELS", 3));
        Pet_Controller pet = game.Get<Pet_Controller>("Pet_1(Clone)");
        // With every enemy sent to x 60, the pet follows the player at x -12 and stays within 3.6
        // of it.
        foreach (GameObject e in play.enemy_Live) e.transform.position = new Vector3(60, -3.35f, 0);
        game.Find("Player").transform.position = new Vector3(-12, -2.9f, 0);
        game.Run("wait 2");
        Assert.InRange(pet.transform.position.x, -12 - 3.6f, -12 + 3.6f);

        GameObject enemy = play.enemy_Live[0];
        enemy.transform.position = new Vector3(pet.transform.position.x + 3, -3.35f, 0);
        // An enemy 3 units ahead becomes the pet's target within 1.5 s of the check event, and the
        // pet starts its first attack.
        game.Run("click Pet_1(Clone) Add_Start_Game_Check_Enemy", "wait 1.5");
        Assert.Same(enemy, pet.target_Enemy_Need_Attack);
        Assert.Contains("Attack 1", pet.GetComponent<Animator>().Triggers);
        game.Run("click Pet_1(Clone) Add_Butllet_Nomar_Ussop", "wait 0.05");
        Assert.True(game.All("Pet_Bullet_0(Clone)").Any());
        // Health is read from whichever enemy script the target carries, and a normal pet bullet
        // takes exactly dame_Pet_1.
        int health = enemy.GetComponent<EnemyController>()?.current_Health_Enemy ?? enemy.GetComponent<Gun_Enemy_Controller>().current_Health_Enemy;
        game.Session.Touch(enemy, "Pet_Bullet_0(Clone)");
        Assert.Equal(health - Pet_Controller.dame_Pet_1, enemy.GetComponent<EnemyController>()?.current_Health_Enemy ?? enemy.GetComponent<Gun_Enemy_Controller>().current_Health_Enemy);

        game.Kill(play.enemy_Live.Last());
        // A pet below the player's level gains 20 * 2 + 3 for a kill in level 20.
        Assert.Equal(43, game.Get<Slider>("add_pet_Slider[1]").value);

        EnemyController chaser = play.enemy_Live.Select(e => e.GetComponent<EnemyController>()).First(e => e != null);
        chaser.transform.position = new Vector3(pet.transform.position.x + 1, -3.35f, 0);
        // After its hurt event, a melee enemy 1 unit from the pet picks the pet as its target.
        game.Session.Click(chaser.gameObject, "End_Hurt_Enemy");
        Assert.Same(pet.gameObject, chaser.check_Target_Player);
        // enemy_Dame 100 against the pet's defence of 75 costs 25 a hit, from 230.
        game.Run("touch Pet_Body Enemy_Attack");
        Assert.Equal(205, pet.current_Health_Pet);
        // 205 less 9 x 25 would go below 0, so the health stops at 0 and the death trigger plays.
        for (int i = 0; i < 9; i++) game.Run("touch Pet_Body Enemy_Attack");
        Assert.Equal(0, pet.current_Health_Pet);
        Assert.Contains("Death", pet.GetComponent<Animator>().Triggers);
        // The pet's death event hides it and sends the chaser back to the player, and the later
        // loss still saves the pet's 43 experience.
        game.Run("click Pet_1(Clone) End_Death_Enemy_2");
        Assert.False(pet.gameObject.activeSelf);
        Assert.Same(game.Find("Player"), chaser.check_Target_Player);

        play.CheckLost();
        Assert.Equal(43, PlayerPrefs.GetInt("Pet_1_EXP"));
    }

    [Fact]
    public void Pause_freezes_the_fight_and_resume_restarts_it_but_a_decided_game_is_not_paused()
    {
        var game = new Game();
        GameController play = game.Play(1);
        GameObject enemy = play.enemy_Live[0];
        // Pausing shows the pause canvas, hides the battle UI and freezes the enemies, and
        // resuming hides it again and lets them move.
        game.Run("click GameController PauseGame");
        Assert.True(play.pauseConvas.enabled);
        Assert.False(play.uiCanvas.enabled);
        float x = enemy.transform.position.x;
        game.Run("wait 1");
        Assert.Equal(x, enemy.transform.position.x);
        game.Run("click GameController ResumeGame", "wait 1");
        Assert.NotEqual(x, enemy.transform.position.x);
        Assert.False(play.pauseConvas.enabled);

        // 140 minimum hits kill the player, and a pause after that changes nothing and leaves
        // timeScale at 1.
        for (int i = 0; i < 140; i++) game.Run("touch Player_Body Enemy_Attack");
        game.Run("click GameController PauseGame");
        Assert.False(play.pauseConvas.enabled);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void The_interstitial_loads_at_start_shows_after_every_loss_and_half_the_wins()
    {
        var game = new Game();
        GameController play = game.Play(1);
        // The interstitial loads with the level, a loss opens and closes it once, and after
        // OnDesTroy_Ads a loss shows none.
        Assert.Contains("HandleInterstitialLoaded event received.", game.Log);
        play.CheckLost();
        Assert.Single(game.Log, l => l == "HandleInterstitialOpened event received");
        Assert.Single(game.Log, l => l == "HandleInterstitialClosed event received");
        play.OnDesTroy_Ads();
        play.CheckLost();
        Assert.Single(game.Log, l => l == "HandleInterstitialOpened event received");

        // Across 20 wins at least one and at most 19 must show it, so wins show it only some of
        // the time.
        int shown = 0;
        for (int i = 0; i < 20; i++)
        {
            play = game.Play(1);
            int before = game.Log.Count(l => l == "HandleInterstitialOpened event received");
            play.CheckWin();
            shown += game.Log.Count(l => l == "HandleInterstitialOpened event received") - before;
        }
        Assert.InRange(shown, 1, 19);
    }

    [Fact]
    public void The_camera_follows_the_player_inside_the_levels_bounds()
    {
        var game = new Game();
        game.Play(1);
        Transform camera = game.Find("Main_Camera").transform;
        // With a 5:3 view the camera keeps the player's x exactly, then stops at x 89.3 after 22 s
        // of running right.
        Assert.Equal(1.6666666f, Camera.main.aspect);
        game.Run("click Player Down_Move_Right", "wait 2");
        Assert.Equal(game.Find("Player").transform.position.x, camera.position.x);
        game.Run("wait 20");
        Assert.Equal(89.3f, camera.position.x);
        // Add_Mathf_Y sets the camera height to its argument, and z stays at -10.
        game.Run("click Main_Camera Add_Mathf_Y 1.5", "wait 0.05");
        Assert.Equal(1.5f, camera.position.y);
        Assert.Equal(-10f, camera.position.z);
    }

    [Fact]
    public void Kills_raise_the_players_experience_and_level_and_save_them()
    {
        var game = new Game();
        GameController play = game.Play(5);
        // Level 5 against a level 1 player gives 5 * 2 + 3 = 13 a kill; level 2 needs 50.
        for (int i = 0; i < 3; i++) game.Kill(play.enemy_Live[0]);
        Assert.Equal(39, game.Get<Slider>("slider_Player_Exp").value);
        Assert.Equal("Lv.1", game.Text("level_Text"));
        // The fourth kill reaches 52, past the 50 needed. The level rises to 2, the saved
        // experience is 0 with the extra 2 dropped, and the bar's maximum becomes 80.
        game.Kill(play.enemy_Live[0]);
        Assert.Equal("Lv.2", game.Text("level_Text"));
        Assert.Equal(2, PlayerPrefs.GetInt("PLAYER_LEVELS"));
        Assert.Equal(0, PlayerPrefs.GetInt("PLAYER_EXP"));
        Assert.Equal(80, game.Get<Slider>("slider_Player_Exp").maxValue);
        // A fifth kill gives 13 more, the level 2 player still being below level 5, and the win
        // saves it with level 2 shown.
        game.Kill(play.enemy_Live[0]);
        play.CheckWin();
        Assert.Equal(13, PlayerPrefs.GetInt("PLAYER_EXP"));
        Assert.Equal("2", game.Text("text_Level_Win_Lost_Game[0]"));
    }
}
