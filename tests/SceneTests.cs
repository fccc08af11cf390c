using System.Linq;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using Xunit;

public class SceneTests
{
    [Fact]
    public void Menu_on_a_first_launch_shows_50_gold_and_writes_the_defaults()
    {
        var game = new Game();
        Assert.Equal("50", game.Text("total_Gold_Text"));
        Assert.Equal(1, PlayerPrefs.GetInt("FIRST_LOG_GAME"));
        Assert.Equal(1, PlayerPrefs.GetInt("LEVELS"));
        Assert.Equal(50, PlayerPrefs.GetInt("TOTAL_GOLD"));
    }

    [Fact]
    public void Map_enables_only_island_1_on_a_new_save()
    {
        var game = new Game();
        game.Run("click UI Load_Map", "wait 0.1");
        Assert.Equal("Map", Host.Scene.name);
        Assert.True(game.Get<Button>("Island_1").enabled);
        Assert.All(new[] { 2, 3, 4, 5 }, i => Assert.False(game.Get<Button>("Island_" + i).enabled));
    }

    [Fact]
    public void Level_locks_level_2_on_a_new_save()
    {
        var game = new Game();
        game.Run("click UI Load_Level_Game", "wait 0.1");
        Assert.True(game.Get<Button>("Level_1").enabled);
        Assert.False(game.Get<Button>("Level_2").enabled);
        game.Run("click Level_2 OnClickButton");
        Assert.Contains("error: Level_2's button is disabled", game.Log);
    }

    [Fact]
    public void Play_for_level_1_places_its_opening_enemies_and_the_title()
    {
        var game = new Game();
        GameController play = game.Play(1);
        Assert.Equal("Stage 1-1", game.Text("begin_Stage_Text"));
        Assert.Equal(4, play.enemy_Live.Count);
        Assert.All(play.enemy_Live, e => Assert.InRange(e.transform.position.x, 15f, 90f));
        Assert.Equal(3, play.enemy_Live.Count(e => e.GetComponent<EnemyController>() != null));
    }
}
