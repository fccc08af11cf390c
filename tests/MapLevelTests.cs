/*
 * Drives the map and level-select scenes through a scripted Game, checking which islands and level
 * buttons the saved LEVELS count opens and where each pick leads. Each test builds a fresh Game,
 * sends click and wait commands with Run, and then reads scene names, enabled flags, texts and
 * statics. Reload starts again with chosen saved values, so one test can compare a new save with
 * an advanced one.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MapLevelTests
{
    [Fact]
    public void Islands_open_by_levels_and_entering_one_loads_the_level_select()
    {
        var game = new Game();
        game.Run("click UI Load_Map", "wait 0.05");
        Assert.True(game.Enabled("Island_1"));
        Assert.All(new[] { 2, 3, 4, 5 }, i => Assert.False(game.Enabled("Island_" + i)));

        // With LEVELS at 25 the first three islands open and the last two stay locked, and an open
        // island is drawn in plain white.
        game.Reload(1, ("LEVELS", 25));
        Assert.Equal(new[] { true, true, true, false, false }, Enumerable.Range(1, 5).Select(i => game.Enabled("Island_" + i)));
        Assert.Equal(new Color(1, 1, 1, 1), game.Get<Image>("Island_3").color);
        game.Run("click Island_3 Enter_Island", "wait 0.05");
        Assert.Equal("Level", Host.Scene.name);
        Assert.Equal(3, Island_Controller.score_Island);
        game.Run("click Level_1 OnClickButton");
        // Of the eight island panels only Island_Panel_2 shows, one below the entered island
        // number 3.
        Assert.Equal(new[] { "Island_Panel_2" }, Enumerable.Range(0, 8).Select(i => "Island_Panel_" + i).Where(n => game.All(n).Any()));

        game.Run("click UI Load_Map", "wait 0.05", "click Set_Island ReturnHome", "wait 0.05");
        Assert.Equal("Menu", Host.Scene.name);
    }

    [Fact]
    public void Levels_above_LEVELS_are_locked_and_a_pick_opens_the_pre_level_screen()
    {
        var game = new Game();
        game.Run("click UI Load_Level_Game", "wait 0.05");
        Assert.True(game.Enabled("Level_1"));
        Assert.False(game.Enabled("Level_2"));
        Assert.Equal("Level_Lock", game.Get<Image>("Level_2").sprite.name);
        game.Run("click Level_2 OnClickButton");
        Assert.Contains("error: Level_2's button is disabled", game.Log);
        Assert.False(game.All("Level_Selected").Any());

        // LEVELS 7 opens the buttons up to Level_7 and keeps Level_8 locked.
        game.Reload(2, ("LEVELS", 7));
        Assert.True(game.Enabled("Level_7"));
        Assert.False(game.Enabled("Level_8"));
        game.Run("click Level_7 OnClickButton");
        Assert.Equal(7, LevelController.this_Level);
        Assert.Equal("Level 7", game.Text("Level_Select_Text"));
        Assert.True(game.All("Character_Selected").Any());
    }

    [Fact]
    public void The_pre_level_screen_shows_the_team_and_loads_Play_2_s_after_the_press()
    {
        var game = new Game();
        game.Reload(2, ("SLOT_1_Pet_CHOSE", 3));
        game.Run("click Level_1 OnClickButton");
        Assert.Equal("Pet_Icon_3", game.Get<Image>("Pet_Icon_1").sprite.name);
        Assert.False(game.Get<Image>("Pet_Icon_2").enabled);
        game.Run("click Next_Back_Level Exit_Character_Selected");
        Assert.False(game.All("Level_Selected").Any() || game.All("Character_Selected").Any());

        game.Run("click Level_1 OnClickButton", "click Next_Back_Level Play_Game");
        Assert.True(game.All("Loading").Any());
        // The Level scene stays until 1.9 s after Play_Game, and Play has loaded by 2.1 s.
        game.Run("wait 1.9");
        Assert.Equal("Level", Host.Scene.name);
        game.Run("wait 0.2");
        Assert.Equal("Play", Host.Scene.name);
    }
}
