using System.Linq;
using UnityEngine;
using Xunit;

public class PickUpTests
{
    [Fact]
    public void An_enemy_hit_hurts_the_player_and_enough_hits_lose_the_run_3_s_later()
    {
        var game = new Game();
        GameController play = game.Play(1);
        Assert.Equal("140/140", game.Text("player_health_Text"));
        // enemy_Dame 5 is under the defence of 35, so each hit costs the minimum of 1.
        game.Run("touch Player_Body Enemy_Attack");
        Assert.Equal("139/140", game.Text("player_health_Text"));
        for (int i = 0; i < 139; i++) game.Run("touch Player_Body Enemy_Attack");
        Assert.Equal("0/140", game.Text("player_health_Text"));
        Assert.False(play.gameoverCanvas.enabled);
        game.Run("wait 3.1");
        Assert.True(play.gameoverCanvas.enabled);
        Assert.True(play.gameover_Object.activeSelf);
        Assert.Equal(50, PlayerPrefs.GetInt("TOTAL_GOLD"));
        Assert.Contains("HandleInterstitialOpened event received", game.Log);
    }

    [Fact]
    public void Coins_and_gems_dropped_by_a_kill_add_to_the_run_and_a_win_saves_them_with_the_bonus()
    {
        var game = new Game();
        GameController play = game.Play(1);
        GameObject enemy = play.enemy_Live.First(e => e.GetComponent<EnemyController>() != null);
        while (enemy.GetComponent<EnemyController>().current_Health_Enemy > 0) game.Session.Touch(enemy, "Player_Attack");
        GameObject coin = null, gem = null;
        for (int i = 0; i < 500 && (coin == null || gem == null); i++)
        {
            game.Session.Click(enemy, "End_Death_Enemy_2");
            coin ??= game.All("Gold_Coin(Clone)").FirstOrDefault(c => c.transform.position.x != 100);
            gem ??= game.All("Gem(Clone)").FirstOrDefault(c => c.transform.position.x != 100);
        }
        game.Session.Touch(coin, "Player_Collider");
        game.Session.Touch(gem, "Player_Collider");
        Assert.Equal(5, play.currentGold);
        Assert.Equal(1, play.current_Gem);
        Assert.Equal(new Vector3(100, 100, 100).ToString(), coin.transform.position.ToString());

        play.CheckWin();
        // First clear of level 1: the bonus of 10 gold counts four times, and 2 gems.
        Assert.Equal(50 + 40 + 5, PlayerPrefs.GetInt("TOTAL_GOLD"));
        Assert.Equal(1 + 2, PlayerPrefs.GetInt("TOTAL_GEM"));
    }

    [Fact]
    public void Pet_1s_skill_1_shot_deals_its_skill_1_damage()
    {
        var game = new Game();
        PlayerPrefs.SetInt("SLOT_1_Pet_CHOSE", 1);
        PlayerPrefs.SetInt("Pet_1_UPDATE", 1);
        GameController play = game.Play(1);
        game.Run("wait 0.1", "click Pet_1(Clone) Add_Butllet_Skill_1");
        Assert.NotEqual(Pet_Controller.pet_1_Dame_Skill_1, Pet_Controller.pet_1_Dame_Skill_2);
        EnemyController enemy = play.enemy_Live.Select(e => e.GetComponent<EnemyController>()).First(e => e != null);
        int health = enemy.current_Health_Enemy;
        game.Session.Touch(enemy.gameObject, "Pet_Bullet_5(Clone)");
        Assert.Equal(health - Pet_Controller.pet_1_Dame_Skill_1, enemy.current_Health_Enemy);
    }
}
