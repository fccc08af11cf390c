/*
 * Covers the menu scene's economy and settings: first-launch defaults, the shop panels, gear,
 * skill and pet upgrades, quests, gem trades, chests, paid gem packs, rewarded videos, music and
 * scene navigation. Each test starts a Game, runs click and wait commands against named objects,
 * and then reads the saved PlayerPrefs values and the on-screen texts. Reload restarts the menu
 * with chosen saved values, so a test can set gold, gems, dollars or levels before it acts.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Audio;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    [Fact]
    public void A_first_launch_writes_the_defaults_and_a_second_start_keeps_the_players_changes()
    {
        // Both Games share one save file, so the second start reads what the first one wrote, and
        // finally removes the file even when an assertion fails.
        string save = Game.TempSave();
        try
        {
            var first = new Game(save);
            Assert.Equal("50", first.Text("total_Gold_Text"));
            Assert.Equal(1, PlayerPrefs.GetInt("FIRST_LOG_GAME"));
            Assert.Equal(1, PlayerPrefs.GetInt("LEVELS"));
            Assert.Equal(1, PlayerPrefs.GetInt("SKILL_DAME_4_LEVELS"));
            // Quest 10 pays 250 and the level 1 helmet upgrade costs 150, so the gold goes 50 +
            // 250 - 150 = 150, which the second start must still show.
            first.Run("click Shop Opent_Quest", "click Quest_Clam_9 Quest_10_Clam_Button", "click Shop Opent_Update_Armor", "click update_Button[0] Helmet_Update_Button");

            var second = new Game(save);
            Assert.Equal("150", second.Text("total_Gold_Text"));
            Assert.Equal(2, PlayerPrefs.GetInt("HELMET_LEVELS"));
        }
        finally { File.Delete(save); }
    }

    [Fact]
    public void The_shop_shows_the_totals_and_opens_one_panel_at_a_time()
    {
        var game = new Game();
        game.Reload(0, ("TOTAL_GEM", 75));
        Assert.Equal("50", game.Text("total_Gold_Text"));
        Assert.Equal("75", game.Text("total_Gem_Text"));
        string[] panels = { "Shop_Store", "Quest", "Skill", "Update_Armor", "Team" };
        string[] opens = { "Opent_Shop_Store", "Opent_Quest", "Opent_Skill", "Opent_Update_Armor", "Opent_Team" };
        for (int i = 0; i < panels.Length; i++)
        {
            game.Run("click Shop " + opens[i]);
            // After each open command exactly one of the five panels is open, so opening one
            // closes the one before it.
            Assert.Equal(new[] { panels[i] }, panels.Where(p => game.All(p).Any()));
        }
        game.Run("click Shop End_All_UI");
        Assert.False(game.All("Menu_Panel").Any());
    }

    [Fact]
    public void Gear_spends_gold_for_a_level_and_too_little_gold_leaves_the_button_disabled()
    {
        var game = new Game();
        game.Run("click Shop Opent_Update_Armor");
        // At the starting 50 gold the helmet button is disabled, and a click on it leaves
        // HELMET_LEVELS at 1.
        Assert.False(game.Enabled("update_Button[0]"));
        game.Run("click update_Button[0] Helmet_Update_Button");
        Assert.Equal(1, PlayerPrefs.GetInt("HELMET_LEVELS"));

        // From 400 gold the ring upgrade from level 1 costs 150, leaving 250, and the armor
        // upgrade another 150, leaving 100, at which none of the four buttons is enabled.
        game.Reload(0, ("TOTAL_GOLD", 400));
        game.Run("click Shop Opent_Update_Armor", "click update_Button[2] Ring_Update_Button");
        Assert.Equal(2, PlayerPrefs.GetInt("RING_LEVELS"));
        Assert.Equal(250, PlayerPrefs.GetInt("TOTAL_GOLD"));
        Assert.Equal("Lv.2", game.Text("ring_Text[0]"));
        Assert.Equal("200", game.Text("ring_Text[3]"));
        game.Run("click update_Button[1] Armor_Update_Button");
        Assert.Equal(100, PlayerPrefs.GetInt("TOTAL_GOLD"));
        Assert.All(new[] { 0, 1, 2, 3 }, i => Assert.False(game.Enabled("update_Button[" + i + "]")));
    }

    [Fact]
    public void A_chosen_skill_is_shown_and_its_upgrade_spends_gems()
    {
        var game = new Game();
        game.Run("click Shop Opent_Skill", "click Shop Passive_Skill_1_Button_Selected");
        Assert.Equal("+3% Base def", game.Text("skill_Ablity_text"));
        // A fresh save has no gems, so this passive skill's 30-gem price keeps the upgrade button
        // disabled.
        Assert.Equal("-30", game.Text("need_Gem_Update_Skill_Text"));
        Assert.False(game.Enabled("skill_Button_Update"));

        game.Reload(0, ("TOTAL_GEM", 100));
        // From 100 gems, raising damage skill 3 from level 1 to 2 costs 60, so 40 remain and
        // SPEND_GEM records the 60, and at 40 gems the button is disabled again.
        game.Run("click Shop Opent_Skill", "click Shop Dame_Skill_3_Button_Selected", "click skill_Button_Update Update_Skill");
        Assert.Equal(2, PlayerPrefs.GetInt("SKILL_DAME_3_LEVELS"));
        Assert.Equal(40, PlayerPrefs.GetInt("TOTAL_GEM"));
        Assert.Equal(60, PlayerPrefs.GetInt("SPEND_GEM"));
        Assert.Equal("+80% Dame ", game.Text("skill_Ablity_text"));
        Assert.False(game.Enabled("skill_Button_Update"));
    }

    [Fact]
    public void A_pet_is_unlocked_with_gems_and_put_into_the_team_slots()
    {
        var game = new Game();
        game.Run("click Shop Opent_Team", "click Shop Pet_1_Chose");
        // On a fresh save the pet's upgrade button is disabled, and the next block reloads with 21
        // levels and 600 gems.
        Assert.False(game.Enabled("update_Button_Pet"));

        game.Reload(0, ("LEVELS", 21), ("TOTAL_GEM", 600));
        game.Run("click Shop Opent_Team", "click Shop Pet_1_Chose");
        Assert.Equal("Unlock", game.Text("unlock_And_Sellect_Text"));
        Assert.False(game.Enabled("sellected_Button_Chose"));
        // Unlocking pet 1 costs 200 gems, 600 to 400, and turns the button text from Unlock to
        // Select.
        game.Run("click update_Button_Pet Pet_Upgrades");
        Assert.Equal(1, PlayerPrefs.GetInt("Pet_1_UPDATE"));
        Assert.Equal(400, PlayerPrefs.GetInt("TOTAL_GEM"));
        Assert.Equal("Select", game.Text("unlock_And_Sellect_Text"));
        game.Run("click sellected_Button_Chose Pet_Selected");
        Assert.Equal(1, PlayerPrefs.GetInt("SLOT_1_Pet_CHOSE"));
        Assert.False(game.Enabled("sellected_Button_Chose"));

        // Pet 2 costs 250 gems to unlock, 400 to 150, and once selected it goes into the second
        // slot.
        game.Run("click Shop Pet_2_Chose", "click update_Button_Pet Pet_Upgrades", "click sellected_Button_Chose Pet_Selected");
        Assert.Equal(2, PlayerPrefs.GetInt("SLOT_2_Pet_CHOSE"));
        Assert.Equal(150, PlayerPrefs.GetInt("TOTAL_GEM"));
    }

    [Fact]
    public void A_reached_quest_pays_and_moves_to_its_next_goal()
    {
        var game = new Game();
        game.Run("click Shop Opent_Quest");
        // Quest 1 isn't reached on a fresh save, so its claim button is hidden and a click on it
        // pays nothing.
        Assert.False(game.All("Quest_Clam_0").Any());
        game.Run("click Quest_Clam_0 Quest_1_Clam_Button");
        Assert.Equal(50, PlayerPrefs.GetInt("TOTAL_GOLD"));

        // Quest 10's first goal pays 250 gold, 50 to 300, then the quest moves to level 2 with a
        // new goal text, and its claim button hides until that goal is met.
        game.Run("click Quest_Clam_9 Quest_10_Clam_Button");
        Assert.Equal("300", game.Text("total_Gold_Text"));
        Assert.Equal(2, PlayerPrefs.GetInt("QUEST_10_LEVELS"));
        Assert.Equal("Upgrade Skill 10 times.", game.Text("quest_Text[9]"));
        Assert.False(game.All("Quest_Clam_9").Any());
    }

    [Fact]
    public void Gems_trade_for_gold_and_a_trade_is_refused_when_gems_are_short()
    {
        var game = new Game();
        game.Reload(0, ("TOTAL_GEM", 1100));
        // 1100 gems don't cover the 55000-gold trade, so the gold stays at 50, and the next two
        // trades take 1050 gems together, leaving 50, and add 26000 gold.
        game.Run("click Shop Trans_55000_Gold");
        Assert.Equal(50, PlayerPrefs.GetInt("TOTAL_GOLD"));
        game.Run("click Shop Trans_25000_Gold", "click Shop Trans_1000_Gold");
        Assert.Equal(26050, PlayerPrefs.GetInt("TOTAL_GOLD"));
        Assert.Equal(50, PlayerPrefs.GetInt("TOTAL_GEM"));
        Assert.Equal("+ 1000 Gold", game.Text("notice_Text_Text[1]"));
    }

    [Fact]
    public void Chests_open_by_dollars_bought()
    {
        var game = new Game();
        game.Reload(0, ("TOTAL_DOLLA", 12));
        game.Run("click Shop Opent_Shop_Store");
        // 12 dollars meet two tiers, but with no chest taken yet only the first chest opens.
        Assert.True(game.Enabled("Cheap_1"));
        Assert.False(game.Enabled("Cheap_2"));
        // Chest 1 gives 100 gems and raises GET_CHEAP, which opens chest 2, and chest 2 adds 200
        // more, while chest 3 stays shut at 12 dollars.
        game.Run("click Cheap_1 Cheap_1");
        Assert.Equal(100, PlayerPrefs.GetInt("TOTAL_GEM"));
        Assert.Equal(1, PlayerPrefs.GetInt("GET_CHEAP"));
        Assert.False(game.Enabled("Cheap_1"));
        Assert.True(game.Enabled("Cheap_2"));
        game.Run("click Cheap_2 Cheap_2");
        Assert.Equal(300, PlayerPrefs.GetInt("TOTAL_GEM"));
        Assert.False(game.Enabled("Cheap_3"));
    }

    [Fact]
    public void A_gem_pack_credits_nothing_unpaid_and_its_gems_and_dollars_once_paid()
    {
        var game = new Game();
        // Before paidByTest is set the purchase is declined, and a direct Buy_50_Dollar call is
        // refused, so neither credits gems nor dollars.
        game.Run("wait 0.1", "click Purchaser Buy_Gem_Pack 1", "click Shop Buy_50_Dollar");
        Assert.Equal(0, PlayerPrefs.GetInt("TOTAL_GEM"));
        Assert.Equal(0, PlayerPrefs.GetInt("TOTAL_DOLLA"));
        Assert.Contains("Purchase of gem_pack_5 failed: PaymentDeclined", game.Log);
        Assert.Contains("error: only a paid purchase reaches Buy_50_Dollar", game.Log);

        // Once paid, the pack credits 300 gems and 5 dollars, and 5 dollars are enough to open the
        // first chest.
        UnityPurchasing.paidByTest = true;
        game.Run("click Purchaser Buy_Gem_Pack 1", "click Shop Opent_Shop_Store");
        Assert.Equal(300, PlayerPrefs.GetInt("TOTAL_GEM"));
        Assert.Equal(5, PlayerPrefs.GetInt("TOTAL_DOLLA"));
        Assert.Equal("300", game.Text("total_Gem_Text"));
        Assert.True(game.Enabled("Cheap_1"));
    }

    [Fact]
    public void A_finished_video_gives_10_gems_and_a_skipped_or_failed_one_nothing()
    {
        var game = new Game();
        // A finished video pays 10 gems, counts one view and hides the free-gem button.
        game.Run("click Free_Gem ShowAd");
        Assert.Equal(10, PlayerPrefs.GetInt("TOTAL_GEM"));
        Assert.Equal(1, PlayerPrefs.GetInt("WATCH_VIDEO_ADS"));
        Assert.False(game.All("Free_Gem").Any());

        foreach (ShowResult result in new[] { ShowResult.Skipped, ShowResult.Failed })
        {
            // Each reload keeps the earlier 10 gems and one view, so a skipped or failed video
            // must add to neither.
            Advertisement.nextResult = result;
            game.Reload(0);
            game.Run("click Free_Gem ShowAd");
            Assert.Equal(10, PlayerPrefs.GetInt("TOTAL_GEM"));
            Assert.Equal(1, PlayerPrefs.GetInt("WATCH_VIDEO_ADS"));
        }
    }

    [Fact]
    public void Music_switches_snapshot_and_icon_and_the_choice_is_kept()
    {
        var game = new Game();
        game.Run("wait 0.05");
        Assert.Equal("Normal", AudioMixerSnapshot.current.name);
        // The mute button switches the snapshot and the music sprite and saves MUTE as 1, which
        // the reload restores. A second press saves 0.
        game.Run("click Main_Camera OnMusic");
        Assert.Equal("Mute", AudioMixerSnapshot.current.name);
        Assert.Equal("spriteMute", game.Get<Image>("musicImage").sprite.name);
        Assert.Equal(1, PlayerPrefs.GetInt("MUTE"));
        game.Reload(0);
        game.Run("wait 0.05");
        Assert.Equal("Mute", AudioMixerSnapshot.current.name);
        game.Run("click Main_Camera OnMusic");
        Assert.Equal(0, PlayerPrefs.GetInt("MUTE"));
    }

    [Fact]
    public void The_navigation_buttons_load_their_scenes()
    {
        var game = new Game();
        game.Run("click UI Load_Map", "wait 0.05");
        Assert.Equal("Map", Host.Scene.name);
        game.Run("click UI Load_Level_Game", "wait 0.05");
        Assert.Equal("Level", Host.Scene.name);
        // PlayAgain loads the Level scene again, so the scene log lists Level twice in a row.
        game.Run("click UI PlayAgain", "wait 0.05");
        Assert.Equal("Level", Host.Scene.name);
        game.Run("click UI ReturnHome", "wait 0.05");
        Assert.Equal("Menu", Host.Scene.name);
        // The store button only logs an OpenURL line and loads no scene.
        game.Run("click UI Google");
        Assert.Contains(game.Log, l => l.StartsWith("OpenURL https://play.google.com/store/apps/details"));
        Assert.Equal(new[] { "== scene Menu", "== scene Map", "== scene Level", "== scene Level", "== scene Menu" }, game.Log.Where(l => l.StartsWith("==")));
    }
}
