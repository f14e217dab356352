/*
 * Drives the main menu, starting from the start screen that the shared constructor opens for each
 * test. Screens switch by showing and hiding GameObjects, which the tests read through Active.
 * Settings and level locks live in PlayerPrefs and in the Menu_global statics. Several tests write
 * PlayerPrefs first and reload the menu with Engine.Load so that it reads them on start, then
 * check tiles, sprites and which levels load.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void Screens_follow_their_buttons()
    {
        // Each button hides its screen and shows the next; the next and back buttons page between
        // tiles 1 and 11 and between tiles 21 and 31.
        Assert.True(Active("start_game"));
        Run("click start_game");
        Assert.False(Active("start_game"));
        Run("click Button_Parking_MODE", "click SESON1_button");
        Assert.True(Active("levelload1"));
        Run("click next_sel_levels");
        Assert.True(Active("levelload11"));
        Assert.False(Active("levelload1"));
        Run("click back_to_select_level1", "click back_to_menu", "click SESON2_button");
        Assert.True(Active("levelload21"));
        Run("click next_sel_levels_z2");
        Assert.True(Active("levelload31"));
        Run("click back_to_select_zima_0_10", "click back_to_select_level_z");
        Assert.True(Active("SESON1_button"));
        Run("click back_to_menu_sesons");
        Assert.True(Active("Button_Parking_MODE"));
        Run("click back_to_StartScreen", "click Settings_button");
        Assert.True(Active("RESET_GAME_BUTTON"));
        Assert.False(Active("start_game"));
        Run("click Back_Settings_button");
        Assert.True(Active("start_game"));
    }

    [Fact]
    public void Settings_are_shown_saved_and_read_again_when_the_menu_starts()
    {
        Run("click Settings_button", "click Control_button_plus", "click Color_EFF_button_plus", "click BLOOM_EFF_button_plus",
            "click MUSIC_button_plus", "click quality_button_plus");
        // One plus click sets each setting to 1, shows it on screen and saves it under its key.
        Assert.True(Active("Control_mode_wheel") && Active("Color_EFF_ON") && Active("Blomm_EFF_ON") && Active("MUSIC_ON") && Active("medium_quality_set"));
        Assert.False(Active("MUSIC_OFF"));
        Assert.Equal(1, QualitySettings.GetQualityLevel());
        foreach (string key in new[] { "Control_carsss", "EFEECTS_COLOR_CORRECTION", "EFEECTS_FAST_BLOOMS", "Music_ON_OFF", "Quality_graphicsss" })
            Assert.Equal(1, PlayerPrefs.GetInt(key));
        // A new run starts with every static at 0.
        Menu_global.Control_car_1 = Menu_global.Color_corection_eff = Menu_global.Fast_bloom_eff = Menu_global.Music_ON_OFF = Menu_global.Quality_graphics = 0;
        // Reloading after the statics are cleared shows that the settings screen is filled from
        // PlayerPrefs, not from values left in memory.
        Engine.Load("menu");
        Run("click Settings_button");
        Assert.True(Active("Control_mode_wheel") && Active("Color_EFF_ON") && Active("Blomm_EFF_ON") && Active("MUSIC_ON") && Active("medium_quality_set"));
    }

    [Fact]
    public void Settings_are_clamped_to_their_range()
    {
        Run("click Settings_button", "click MUSIC_button_plus", "click MUSIC_button_plus",
            "click quality_button_plus", "click quality_button_plus", "click quality_button_plus");
        // However many plus clicks, music stops at 1 and quality at 2; the minus clicks stop both
        // at 0.
        Assert.Equal(1, Menu_global.Music_ON_OFF);
        Assert.Equal(2, Menu_global.Quality_graphics);
        Assert.True(Active("High_quality_set"));
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Run("click MUSIC_button_minus", "click MUSIC_button_minus",
            "click quality_button_minus", "click quality_button_minus", "click quality_button_minus");
        Assert.Equal(0, Menu_global.Music_ON_OFF);
        // The -1 default shows that the 0 was saved, not merely missing.
        Assert.Equal(0, PlayerPrefs.GetInt("Music_ON_OFF", -1));
        Assert.Equal(0, Menu_global.Quality_graphics);
        Assert.True(Active("MUSIC_OFF") && Active("low_quality_set"));
        Assert.Equal(0, PlayerPrefs.GetInt("Quality_graphicsss", -1));
    }

    [Fact]
    public void Reset_game_puts_locks_stars_and_settings_back()
    {
        string[] zeroed = { "Level1_star_0", "Level40_star_0", "Control_carsss", "EFEECTS_COLOR_CORRECTION", "EFEECTS_FAST_BLOOMS", "Music_ON_OFF" };
        foreach (string key in zeroed) PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.SetInt("Level1", 1);
        PlayerPrefs.SetInt("Level2", 0);
        PlayerPrefs.SetInt("Level40", 0);
        PlayerPrefs.SetInt("Level2_star_0", 2);
        PlayerPrefs.SetInt("Quality_graphicsss", 1);
        Engine.Load("menu");
        Run("click Settings_button", "click RESET_GAME_BUTTON");
        // Reset opens level 1 (0), locks levels 2 and 40 (1) and zeroes every listed star and
        // setting key.
        Assert.Equal(0, PlayerPrefs.GetInt("Level1"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level2"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level40"));
        foreach (string key in zeroed) Assert.Equal(0, PlayerPrefs.GetInt(key, -1));
        // The menu shows and plays what was reset without starting again.
        Assert.True(Active("low_quality_set") && Active("Control_mode_arrows") && Active("MUSIC_OFF"));
        Run("click Back_Settings_button", "click start_game", "click Button_Parking_MODE", "click SESON1_button");
        // A locked tile shows the closed texture and its star the closed star, and clicking the
        // tile leaves the menu in place.
        Assert.Equal("texture_closed", Sprite("levelload2"));
        Assert.Equal("texture_star_closed", Sprite("star_object02"));
        Run("click levelload2");
        Assert.Equal("menu", Engine.SceneName);
    }

    [Fact]
    public void Level_tiles_show_their_lock_and_stars_and_only_open_ones_load()
    {
        // A value of 0 marks a level open and the star key holds its rating; level 3 has no key
        // and shows as locked.
        PlayerPrefs.SetInt("Level2", 0);
        PlayerPrefs.SetInt("Level2_star_0", 2);
        Engine.Load("menu");
        Run("click start_game", "click Button_Parking_MODE", "click SESON1_button");
        Assert.Equal("texture_level2_open", Sprite("levelload2"));
        Assert.Equal("texture_closed", Sprite("levelload3"));
        Assert.Equal("texture_star02", Sprite("star_object02"));
        Assert.Equal("texture_star_closed", Sprite("star_object03"));
        Run("click levelload3");
        Assert.Equal("menu", Engine.SceneName);
        Run("click levelload2");
        Assert.Equal("level2", Engine.SceneName);
        // Loading level 2 leaves Menu_global.Level1_status_game at 2.
        Assert.Equal(2, Menu_global.Level1_status_game);
    }

    [Fact]
    public void Exit_quits()
    {
        // The exit_to_menu button quits the game rather than returning to a menu.
        Run("click exit_to_menu");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void A_button_click_plays_the_click_sound_at_the_menu_camera()
    {
        // A click plays its sound through PlayClipAtPoint at the origin.
        Assert.Contains("PlayClipAtPoint Click_sound at (0.0, 0.0, 0.0)", Run("click start_game"));
    }
}
