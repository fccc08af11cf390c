/*
 * Checks the game's rules one case at a time with xUnit theories: stage counts and bosses by level
 * band, the gate, crits, the damage floor, experience and level thresholds, drop odds, chest
 * tiers, quest goals and pet skill damage. Each case starts a new Game at a chosen level, or at
 * the menu, with set saved values. It then triggers one rule through a method call, click or
 * touch, and checks the result on screen or in PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules that the jobs rest on, case by case.</summary>
public class RuleTests
{
    [Theory]
    [InlineData(1, 1, 0)]
    [InlineData(6, 2, 0)]
    [InlineData(10, 2, 1)]
    [InlineData(19, 2, 0)]
    [InlineData(20, 3, 2)]
    [InlineData(29, 3, 0)]
    [InlineData(30, 4, 3)]
    [InlineData(40, 5, 4)]
    [InlineData(50, 6, 5)]
    public void Each_level_band_has_its_number_of_stages_and_its_first_level_a_boss_on_the_last(int level, int stages, int boss)
    {
        var game = new Game();
        GameController play = game.Play(level);
        // Setting current_State by hand and calling State_Set_Up moves to the next stage, shown as
        // stage n + 1 of the band's count, without starting the win.
        for (int stage = 1; stage < stages; stage++)
        {
            GameController.current_State = stage;
            play.State_Set_Up();
            Assert.Equal("Stage " + (stage + 1) + "-" + stages, game.Text("stage_Text"));
            Assert.False(play.is_Wait_To_win_Game);
        }
        // In these cases a boss comes only at levels 10, 20, 30, 40 and 50, numbered 1 to 5, and
        // exactly one cloud set shows, picked by the stage count, so two stages show Cloud_3.
        Assert.Equal(boss > 0, game.All("Boss_" + boss + "(Clone)").Any());
        Assert.Single(game.All("Cloud_" + new[] { 0, 3, 4, 1, 4, 4 }[stages - 1]));
        // At the last stage State_Set_Up starts the win, whose canvas opens within 2.1 s.
        GameController.current_State = stages;
        play.State_Set_Up();
        Assert.True(play.is_Wait_To_win_Game);
        game.Run("wait 2.1");
        Assert.True(play.levelCompoleteCanvas.enabled);
    }

    [Theory]
    [InlineData(1, 1, false)]
    [InlineData(6, 1, true)]
    [InlineData(6, 2, false)]
    [InlineData(25, 2, true)]
    [InlineData(25, 3, false)]
    [InlineData(55, 5, true)]
    [InlineData(55, 6, false)]
    public void Touching_the_open_gate_opens_the_panel_before_the_last_stage_and_starts_the_win_on_it(int level, int stage, bool panel)
    {
        var game = new Game();
        GameController play = game.Play(level);
        // A gate touch before the last stage opens the panel, and on the last stage it starts the
        // win. Either way the gate closes and its collider goes off, so a second touch is refused.
        GameController.current_State = stage;
        game.Get<Next_Stage_Controller>("Next_Stage").Set_Next_Stage(stage);
        game.Run("touch Next_Stage Player_Body");
        Assert.Equal(panel, game.All("Panel_Next").Any());
        Assert.Equal(!panel, play.is_Wait_To_win_Game);
        Assert.False(game.All("Gate").Any());
        game.Run("touch Next_Stage Player_Body");
        Assert.Contains("error: Next_Stage has no enabled collider", game.Log);
    }

    [Theory]
    [InlineData(199, true)]
    [InlineData(-1, false)]
    public void A_hit_crits_for_double_damage_when_the_roll_is_within_the_crit_value(int crit, bool crits)
    {
        var game = new Game();
        GameController play = game.Play(1);
        // With crit_Times_Static at 199 the hit crits, doubling the loss from 400 and drawing
        // Crit_ digits, and at -1 it doesn't.
        PlayerController.crit_Times_Static = crit;
        EnemyController enemy = play.enemy_Live.Select(e => e.GetComponent<EnemyController>()).First(e => e != null);
        game.Session.Touch(enemy.gameObject, "Player_Attack");
        Assert.Equal(400 - (crits ? 2 : 1) * PlayerController.current_Dame_Player, enemy.current_Health_Enemy);
        string digit = enemy.hp_Ui_Controll[0].number_Render[0].sprite.name;
        Assert.Equal(crits, digit.StartsWith("Crit_"));
    }

    [Theory]
    [InlineData(1, 100, 65, 65)]
    [InlineData(100, 5, 1, 1)]
    [InlineData(100, 50, 2, 4)]
    [InlineData(100, 500, 4, 8)]
    [InlineData(100, 1500, 10, 20)]
    [InlineData(100, 12000, 12000 - 1537, 12000 - 1537)]
    public void A_hit_under_the_defence_costs_a_floor_by_its_size(int armor, int hit, int least, int most)
    {
        // ARMOR_LEVELS sets the defence: at level 1 a 100 hit costs 65, so 35, and at 100 a 12000
        // hit costs 12000 - 1537. A hit below the defence still costs a floor that grows with its
        // size: 1 for 5, 2 to 4 for 50, 4 to 8 for 500 and 10 to 20 for 1500.
        var game = new Game();
        game.Play(1, ("ARMOR_LEVELS", armor), ("RING_LEVELS", 500));
        int health = (int)game.Get<UnityEngine.UI.Slider>("slider_Player_Health").value;
        game.Run("click Player Player_Hit_Dame " + hit);
        Assert.InRange(health - (int)game.Get<UnityEngine.UI.Slider>("slider_Player_Health").value, least, most);
    }

    [Theory]
    [InlineData(5, 3, 13)]
    [InlineData(5, 5, 7)]
    [InlineData(5, 8, 3)]
    public void A_kill_gives_experience_by_the_players_level_against_the_levels(int level, int playerLevel, int gain)
    {
        // At level 5 a kill gives 2 x 5 + 3 = 13 to a lower player, 5 + 2 = 7 to a level 5 player
        // and 3 to a level 8 one.
        var game = new Game();
        game.Play(level, ("PLAYER_LEVELS", playerLevel));
        game.Run("click Player Add_Exp_Player");
        Assert.Equal(gain, game.Get<UnityEngine.UI.Slider>("slider_Player_Exp").value);
    }

    [Theory]
    [InlineData(1, 46, 1, 50)]
    [InlineData(1, 47, 2, 80)]
    [InlineData(10, 3988, 11, 5000)]
    [InlineData(49, 259949, 50, 280000)]
    [InlineData(50, 279948, 51, 280000)]
    public void Reaching_a_levels_threshold_raises_the_level_and_starts_the_next_one(int playerLevel, int exp, int next, int threshold)
    {
        var game = new Game();
        // Playing the player's own level gives the level + 2 a kill.
        game.Play(playerLevel, ("PLAYER_LEVELS", playerLevel), ("PLAYER_EXP", exp));
        // Reaching the threshold exactly counts, so 46 + 3 = 49 stays at level 1 while 47 + 3 = 50
        // moves to 2 with a bar of 80. Past level 50 the bar stays at 280000.
        game.Run("click Player Add_Exp_Player");
        Assert.Equal(next, game.Player.level_Player);
        Assert.Equal(threshold, game.Get<UnityEngine.UI.Slider>("slider_Player_Exp").maxValue);
    }

    [Theory]
    [InlineData("Gold_Coin(Clone)", "SKILL_PASSIVE_5_LEVELS", 0, 8)]
    [InlineData("Gold_Coin(Clone)", "SKILL_PASSIVE_5_LEVELS", 12, 3)]
    [InlineData("Gem(Clone)", "SKILL_PASSIVE_6_LEVELS", 0, 20)]
    [InlineData("Gem(Clone)", "SKILL_PASSIVE_6_LEVELS", 12, 10)]
    public void Drops_come_one_in_the_bound_that_the_passive_level_sets(string pickUp, string passive, int skill, int bound)
    {
        var game = new Game();
        GameController play = game.Play(1, (passive, skill));
        // Each of the 3000 spawns uses its own x, so a pickup found there counts once, and the
        // count must fall within 20 % of 3000 / bound, 300 to 450 for one in 8. Passive level 12
        // raises the odds to 1 in 3 for coins and 1 in 10 for gems.
        int drops = 0;
        for (int i = 1; i <= 3000; i++)
        {
            var at = new Vector3(i, 0, 0);
            if (pickUp == "Gem(Clone)") play.Spawn_Gem(at);
            else play.Spawn_Gold_Coin(at);
            if (game.All(pickUp).Any(o => o.transform.position.x == i)) drops++;
        }
        Assert.InRange(drops, 3000 / bound * 0.8, 3000 / bound * 1.2);
    }

    [Theory]
    [InlineData(0, 0, 0)]
    [InlineData(5, 0, 1)]
    [InlineData(5, 1, 0)]
    [InlineData(12, 1, 2)]
    [InlineData(12, 2, 0)]
    [InlineData(35, 2, 3)]
    [InlineData(35, 3, 0)]
    [InlineData(120, 3, 4)]
    [InlineData(120, 4, 0)]
    public void Each_dollar_tier_opens_the_next_chest_once(int dollars, int got, int open)
    {
        var game = new Game();
        // Only the chest after the GET_CHEAP count opens, and only when TOTAL_DOLLA is enough: 5,
        // 12, 35 and 120 dollars open chests 1 to 4 in turn.
        game.Reload(0, ("TOTAL_DOLLA", dollars), ("GET_CHEAP", got));
        game.Run("click Shop Opent_Shop_Store");
        Assert.Equal(Enumerable.Range(1, 4).Where(i => i == open), Enumerable.Range(1, 4).Where(i => game.Enabled("Cheap_" + i)));
    }

    [Theory]
    [InlineData("QUEST_1_LEVELS", 3, "MONTER_KILLED", 500, 0, "Kill 500 Monters.", 750)]
    [InlineData("QUEST_3_LEVELS", 2, "HELMET_LEVELS", 4, 2, "Upgrade Helmet to Level 5.", -1)]
    [InlineData("QUEST_8_LEVELS", 1, "PLAYER_LEVELS", 5, 7, "Reach Level 5.", 50)]
    [InlineData("QUEST_9_LEVELS", 6, "LEVELS", 60, 8, "Max", -1)]
    [InlineData("QUEST_2_LEVELS", 11, "WATCH_VIDEO_ADS", 500, 1, "Max", -1)]
    public void Each_quest_level_sets_its_goal_and_its_pay(string quest, int level, string key, int value, int index, string text, int pay)
    {
        var game = new Game();
        // Quest n's row sits at index n - 1. A met goal shows its claim and pay, and a quest past
        // its last level reads Max with no claim, as quest 3 at level 2 does with the helmet still
        // at 4.
        game.Reload(0, (quest, level), (key, value));
        game.Run("click Shop Opent_Quest");
        Assert.Equal(text, game.Text("quest_Text[" + index + "]"));
        Assert.Equal(pay > 0, game.All("Quest_Clam_" + index).Any());
        if (pay > 0) Assert.Equal("" + pay, game.Text("quest_Clam_Text[" + index + "]"));
    }

    [Fact]
    public void Pet_1s_two_skill_shots_each_deal_their_own_skills_damage()
    {
        var game = new Game();
        // Pet 1's skill 1 event fires Pet_Bullet_5 and its skill 2 event Pet_Bullet_4, and each
        // hit takes its own skill's damage from the enemy's 400.
        GameController play = game.Play(1, ("SLOT_1_Pet_CHOSE", 1), ("Pet_1_UPDATE", 1));
        Assert.NotEqual(Pet_Controller.pet_1_Dame_Skill_1, Pet_Controller.pet_1_Dame_Skill_2);
        EnemyController enemy = play.enemy_Live.Select(e => e.GetComponent<EnemyController>()).First(e => e != null);
        game.Run("click Pet_1(Clone) Add_Butllet_Skill_1", "click Pet_1(Clone) Add_Butllet_Skill_2_Ussop");
        game.Session.Touch(enemy.gameObject, "Pet_Bullet_5(Clone)");
        Assert.Equal(400 - Pet_Controller.pet_1_Dame_Skill_1, enemy.current_Health_Enemy);
        game.Session.Touch(enemy.gameObject, "Pet_Bullet_4(Clone)");
        Assert.Equal(400 - Pet_Controller.pet_1_Dame_Skill_1 - Pet_Controller.pet_1_Dame_Skill_2, enemy.current_Health_Enemy);
    }
}
